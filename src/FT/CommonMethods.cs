/*
 * Logs a bank's response, then renders each of its keys and values as rows of an HTML table headed
 * with the bank name.
 */
using System.Collections.Specialized;
using System.Text;
using System.Web;

namespace FT
{
    public class CommonMethods
    {
        public static string ProcessBankResponse(string strPage, string strBank, NameValueCollection objResponse, string strReferrer)
        {
            LogWriter.WriteLog(strPage, "ProcessBankResponse", strBank + " response from " + strReferrer, "PG");
            StringBuilder objHtml = new StringBuilder("<h3>" + strBank + " transaction status</h3><table>");
            // Enumerating a NameValueCollection yields its keys, and the indexer joins several
            // values for one key with commas.
            foreach (string strKey in objResponse)
            {
                // Keys and values are HTML-encoded so response text shows as text, not markup.
                objHtml.Append("<tr><td>" + HttpUtility.HtmlEncode(strKey) + "</td><td>" + HttpUtility.HtmlEncode(objResponse[strKey]) + "</td></tr>");
            }
            return objHtml.Append("</table>").ToString();
        }
    }
}
