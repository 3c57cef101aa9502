<%@ Control Language="C#" %>
<w:NavigationBar ID="nbSetup" runat="server"><w:Button ID="btnAddObservation" runat="server" Text="Add observation" Method="AddObservation" /> <w:Button ID="btnDefaultCancelRule" runat="server" Text="Back" Method="DefaultCancelRule" /></w:NavigationBar>
<w:Grid ID="gdRows" runat="server" Method="OpenObservation" MethodText="Recorded"><w:GridColumn ID="gcObservationCode" runat="server" Field="ObservationCode" Text="Observation" /><w:GridColumn ID="gcDescription" runat="server" Field="Description" Text="Description" /></w:Grid>
<table>
<tr><td>Observation</td><td><w:EditBox ID="EBObservationCode" runat="server" Bind="InspTypeObs.ObservationCode" /></td></tr>
<tr><td>Description</td><td><w:EditBox ID="EBDescription" runat="server" Bind="InspTypeObs.Description" /></td></tr>
</table>
