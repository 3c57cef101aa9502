<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.ViewHost" %>
<html><body><form runat="server"></form></body></html>
