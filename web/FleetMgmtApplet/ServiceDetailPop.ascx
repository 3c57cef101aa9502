<%@ Control Language="C#" %>
<w:NavigationBar ID="nbSetup" runat="server"><w:Button ID="btnPerformCheck" runat="server" Text="Perform" Method="PerformCheck" /> <w:Button ID="btnSelectPage" runat="server" Text="Select another" Method="SelectPage" /> <w:Button ID="btnChooseCheck" runat="server" Text="Require this check" Method="ChooseCheck" /> <w:Button ID="btnDefaultCancelRule" runat="server" Text="Back" Method="DefaultCancelRule" /></w:NavigationBar>
<table>
<tr><td>Check</td><td><w:Label ID="EBDescription" runat="server" Bind="ServiceInspDetail.Description" /></td></tr>
<tr><td>Performed by</td><td><w:Label ID="EBApplet" runat="server" Bind="ServiceInspDetail.Applet" /></td></tr>
</table>
