<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.AppletIndex" %>
<html><body><h1>Applets</h1><form runat="server"></form></body></html>
