<%@ Control Language="C#" %>
<w:NavigationBar ID="nbSetup" runat="server"><w:Button ID="btnDefaultUpdateRule" runat="server" Text="Save" Method="DefaultUpdateRule" /> <w:Button ID="btnDefaultCancelRule" runat="server" Text="Back" Method="DefaultCancelRule" /></w:NavigationBar>
<table>
<tr><td>Observation</td><td><w:EditBox ID="EBObservationCode" runat="server" Bind="InspTypeObs.ObservationCode" /></td></tr>
<tr><td>Description</td><td><w:EditBox ID="EBDescription" runat="server" Bind="InspTypeObs.Description" /></td></tr>
</table>
