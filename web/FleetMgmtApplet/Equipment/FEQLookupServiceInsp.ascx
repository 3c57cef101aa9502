<%@ Control Language="C#" Inherits="Welririx.AssetManagement.FleetMgmt.FEQLookupServiceInsp" %>
<w:NavigationBar ID="NavigationBar1" runat="server"><w:Button ID="btnSearch" runat="server" Text="Search" Method="PerformSearch" /></w:NavigationBar>
<w:SearchGridLayout ID="SearchGridLayout1" runat="server">
<w:GroupBox ID="GroupBox1" runat="server" GroupingText="Service inspections">
<table>
<tr><td>Number</td><td><w:EditBox ID="ebInspNum" runat="server" Bind="ServiceInspection.InspectionNumber" /></td></tr>
<tr><td>Type</td><td><w:EditBox ID="inspTypeEditBox" runat="server" Bind="ServiceInspection.InspectionType.InspectionType" /></td></tr>
<tr><td>Asset (key)</td><td><w:AssetControl ID="acAsset" runat="server" Bind="ServiceInspection.Asset.AssetKey" /></td></tr>
<tr><td>Scheduled</td><td><w:SearchRange ID="srSchedDate" runat="server" Field="ScheduledDate" /></td></tr>
<tr><td>Completed</td><td><w:SearchRange ID="srCompDate" runat="server" Field="CompletedDate" /></td></tr>
</table>
</w:GroupBox>
<w:Grid ID="gLookupInsp" runat="server" Method="DeleteSelected" MethodText="Delete">
<w:GridColumn ID="gcNumber" runat="server" Field="InspectionNumber" Text="Number" />
<w:GridColumn ID="gcType" runat="server" Field="InspectionType.InspectionType" Text="Type" />
<w:GridColumn ID="gcAsset" runat="server" Field="Asset.ID" Text="Asset" />
<w:GridColumn ID="gcScheduled" runat="server" Field="ScheduledDate" Text="Scheduled" />
<w:GridColumn ID="gcCompleted" runat="server" Field="CompletedDate" Text="Completed" />
</w:Grid>
</w:SearchGridLayout>
