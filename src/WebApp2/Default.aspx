<%@ Page Language="C#" %>
<p><%= new WebApp2.MyCode.Logics().GetMessage() %></p>
<img src="Image.aspx" />
