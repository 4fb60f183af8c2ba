<%@ Page Language="C#" Inherits="Result" %>
<html><body><div id="divTransactionStatus" runat="server"></div></body></html>
