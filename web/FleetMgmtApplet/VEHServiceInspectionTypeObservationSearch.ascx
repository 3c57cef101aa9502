<%@ Control Language="C#" %>
<w:NavigationBar ID="nbSearch" runat="server"><w:Button ID="btnSearch" runat="server" Text="Search" Method="PerformSearch" /> <w:Button ID="btnCancel" runat="server" Text="Cancel" Method="DefaultCancelRule" /></w:NavigationBar>
<table>
<tr><td>Observation</td><td><w:EditBox ID="EBObservationCode" runat="server" Bind="VEHServiceInspectionTypeObservation.ObservationCode" /></td></tr>
<tr><td>Description</td><td><w:EditBox ID="EBDescription" runat="server" Bind="VEHServiceInspectionTypeObservation.Description" /></td></tr>
</table>
<w:Grid ID="gdSearch" runat="server" Method="SelectRow" MethodText="Choose"><w:GridColumn ID="gcObservationCode" runat="server" Field="ObservationCode" Text="Observation" /><w:GridColumn ID="gcDescription" runat="server" Field="Description" Text="Description" /></w:Grid>
