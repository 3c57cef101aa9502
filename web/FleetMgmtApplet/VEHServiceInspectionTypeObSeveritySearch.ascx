<%@ Control Language="C#" %>
<w:NavigationBar ID="nbSearch" runat="server"><w:Button ID="btnSearch" runat="server" Text="Search" Method="PerformSearch" /> <w:Button ID="btnCancel" runat="server" Text="Cancel" Method="DefaultCancelRule" /></w:NavigationBar>
<table>
<tr><td>Severity</td><td><w:EditBox ID="EBSeverity" runat="server" Bind="VEHServiceInspectionTypeObSeverity.Severity" /></td></tr>
<tr><td>Description</td><td><w:EditBox ID="EBDescription" runat="server" Bind="VEHServiceInspectionTypeObSeverity.Description" /></td></tr>
</table>
<w:Grid ID="gdSearch" runat="server" Method="SelectRow" MethodText="Choose"><w:GridColumn ID="gcObservationDefinitionKeyObservationCode" runat="server" Field="ObservationDefinitionKey.ObservationCode" Text="Observation" /><w:GridColumn ID="gcSeverity" runat="server" Field="Severity" Text="Severity" /><w:GridColumn ID="gcDescription" runat="server" Field="Description" Text="Description" /></w:Grid>
