<%@ Control Language="C#" %>
<w:NavigationBar ID="nbSetup" runat="server"><w:Button ID="btnAddSeverity" runat="server" Text="Add severity" Method="AddSeverity" /> <w:Button ID="btnDefaultCancelRule" runat="server" Text="Back" Method="DefaultCancelRule" /></w:NavigationBar>
<w:Grid ID="gdRows" runat="server"><w:GridColumn ID="gcObservationDefinitionKeyObservationCode" runat="server" Field="ObservationDefinitionKey.ObservationCode" Text="Observation" /><w:GridColumn ID="gcSeverity" runat="server" Field="Severity" Text="Severity" /><w:GridColumn ID="gcDescription" runat="server" Field="Description" Text="Description" /></w:Grid>
<table>
<tr><td>Severity</td><td><w:EditBox ID="EBSeverity" runat="server" Bind="ObsSev.Severity" /></td></tr>
<tr><td>Description</td><td><w:EditBox ID="EBDescription" runat="server" Bind="ObsSev.Description" /></td></tr>
</table>
