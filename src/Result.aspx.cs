/*
 * On first load with a query string, logs the decoded query and referrer and fills the session
 * user from ClientCode when unset. It then passes the whole query string to
 * CommonMethods.ProcessBankResponse under a key chosen by which parameter is present, and puts the
 * returned markup in divTransactionStatus. Any exception is logged and its message shown instead.
 */
using System;
using System.Web;
using System.Web.UI;
using FT;
using FT.iNetNet;

public partial class Result : FT.BasePageUI, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlGenericControl divTransactionStatus;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the initial request, so a postback from this page does not process the bank
        // response again.
        if (!IsPostBack)
        {
            try
            {
                if (Request.QueryString.Count > 0)
                {
                    LogWriter.WriteLog("Result.aspx", "Page_Load", "Querystring resp: " + HttpUtility.UrlDecode(Convert.ToString(Request.QueryString)), "PG");
                    LogWriter.WriteLog("Result.aspx", "Page_Load", Convert.ToString(Request.UrlReferrer), "PG");

                    // Fills the session user only when it is empty, so an existing value is not
                    // replaced by the query.
                    if (HttpContext.Current.Session["UserID"] == null && Request.QueryString["ClientCode"] != null)
                    {
                        HttpContext.Current.Session["UserID"] = Request.QueryString["ClientCode"];
                    }

                    AllBankResponse objAllBankResponse = new AllBankResponse();

                    // ClientCode selects "HDFCEPI"; every other query, with or without STATFLG,
                    // goes to "ANDHRA".
                    if (Request.QueryString["ClientCode"] != null)
                    {
                        divTransactionStatus.InnerHtml = CommonMethods.ProcessBankResponse("Result.aspx", "HDFCEPI", Request.QueryString, Convert.ToString(Request.UrlReferrer));
                    }
                    else if (Request.QueryString["STATFLG"] != null)
                    {
                        divTransactionStatus.InnerHtml = CommonMethods.ProcessBankResponse("Result.aspx", "ANDHRA", Request.QueryString, Convert.ToString(Request.UrlReferrer));
                    }
                    else
                    {
                        divTransactionStatus.InnerHtml = CommonMethods.ProcessBankResponse("Result.aspx", "ANDHRA", Request.QueryString, Convert.ToString(Request.UrlReferrer));
                    }
                }
            }
            catch (Exception Ex)
            {
                LogWriter.WriteLog("Result.aspx", "Page_Load", Ex.ToString(), "PG");
                // InnerText encodes the message, so it appears as text rather than markup.
                divTransactionStatus.InnerText = Ex.Message.ToString();
            }
        }
    }
}
