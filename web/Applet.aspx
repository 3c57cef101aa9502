<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.AppletLauncher" %>
<html><body><form runat="server"></form></body></html>
