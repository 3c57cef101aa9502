<%@ Control Language="C#" %>
<table>
<tr><td>Completed by</td><td><w:EditBox ID="completedByEditBox" runat="server" Bind="ServiceInsp.CompletedBy" /></td></tr>
<tr><td>Crew</td><td><w:EditBox ID="crewEditBox" runat="server" Bind="ServiceInsp.Crew" /></td></tr>
<tr><td>Crew leader</td><td><w:EditBox ID="crewLeaderEditBox" runat="server" Bind="ServiceInsp.CrewLeader" /></td></tr>
</table>
<w:Grid ID="gdObservations" runat="server"><w:GridColumn ID="gcObsCode" runat="server" Field="ObservationCode" Text="Observation" /><w:GridColumn ID="gcObsSeverity" runat="server" Field="Severity" Text="Severity" /><w:GridColumn ID="gcObsComponent" runat="server" Field="ComponentType" Text="Component type" /><w:GridColumn ID="gcObsComments" runat="server" Field="Comments" Text="Comments" /></w:Grid>
<w:Grid ID="gdRequiredChecks" runat="server"><w:GridColumn ID="gcCheck" runat="server" Field="Description" Text="Required check" /></w:Grid>
