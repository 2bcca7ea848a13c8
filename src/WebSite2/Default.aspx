<%@ Page Language="C#" %>
<p><%= new WebSite2.MyCode.Logics().GetMessage() %></p>
<img src="Image.aspx" />
