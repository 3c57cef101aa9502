<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Fleet.FleetEquipmentLookup" %>
<w:NavigationBar ID="NavigationBar1" runat="server"><w:Button ID="button1" runat="server" Text="Search" Method="PerformSearch" /> <w:Button ID="button2" runat="server" Text="Clear" /> <w:Button ID="button3" runat="server" Text="Map" /> <w:MenuCommand ID="mcDelete" runat="server" Text="Delete" /> <w:MenuCommand ID="mcExpire" runat="server" Text="Expire" /></w:NavigationBar>
<w:SearchGridLayout ID="SearchGridLayout1" runat="server">
<w:TabPane ID="gdSearchTabPane" runat="server">
<w:TabPage ID="Search" Text="Search" runat="server">
<w:GroupBox ID="GBFleetEquipmentLookup" runat="server" GroupingText="Fleet Equipment Lookup">
<table>
<tr><td>Unit ID</td><td><w:EditBox ID="EBUnitID" runat="server" Bind="FleetEquipment.ID" /></td></tr>
<tr><td>Description</td><td><w:EditBox ID="EBDescription" runat="server" Bind="FleetEquipment.UnitDesc" /></td></tr>
<tr><td>Type</td><td><w:EditBox ID="EBEquipType" runat="server" Bind="FleetEquipment.UnitType.Code" /></td></tr>
<tr><td>Area</td><td><w:EditBox ID="EBArea" runat="server" Bind="FleetEquipment.Area.Code" /></td></tr>
<tr><td>Sub-area</td><td><w:EditBox ID="EBSubArea" runat="server" Bind="FleetEquipment.SubArea.Code" /></td></tr>
<tr><td>District</td><td><w:EditBox ID="EBDistrict" runat="server" Bind="FleetEquipment.District.Code" /></td></tr>
<tr><td>Location</td><td><w:EditBox ID="EBLocation" runat="server" Bind="FleetEquipment.Location.Code" /></td></tr>
<tr><td>Status</td><td><w:EditBox ID="EBServiceStatus" runat="server" Bind="FleetEquipment.ServiceStatus.Code" /> <w:DropDownBox ID="ddbStatus" runat="server" /></td></tr>
<tr><td>Subunit of (asset key)</td><td><w:AssetControl ID="ACSubunitOf" runat="server" Bind="FleetEquipment.SubunitOf.AssetKey" /></td></tr>
<tr><td><w:Label ID="lblAddress" runat="server" Text="Address" /></td><td><w:UserControlContainer ID="UserControlContainer2" runat="server" /></td></tr>
</table>
</w:GroupBox>
</w:TabPage>
<w:TabPage ID="List" Text="List" runat="server">
<w:Grid ID="gdSearch" runat="server">
<w:GridColumn ID="gcID" runat="server" Field="ID" Text="Unit ID" />
<w:GridColumn ID="gcDescription" runat="server" Field="UnitDesc" Text="Description" />
<w:GridColumn ID="gcType" runat="server" Field="UnitType.Code" Text="Type" />
<w:GridColumn ID="gcArea" runat="server" Field="Area.Code" Text="Area" />
<w:GridColumn ID="gcStatus" runat="server" Field="ServiceStatus.Code" Text="Status" />
<w:GridColumn ID="gridColumn15" runat="server" Field="SubunitOf.AssetKey" Text="Subunit of" />
</w:Grid>
<w:GridMapCoordinatorControl ID="GridMapCoordinatorControl1" runat="server" />
</w:TabPage>
</w:TabPane>
</w:SearchGridLayout>
