<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Fleet.FleetVehicleLookup" %>
<w:NavigationBar ID="NavigationBar1" runat="server"><w:Button ID="btnSearch" runat="server" Text="Search" Method="PerformSearch" /></w:NavigationBar>
<w:SearchGridLayout ID="SearchGridLayout1" runat="server">
<w:TabPane ID="gdSearchTabPane" runat="server">
<w:TabPage ID="Search" Text="Search" runat="server">
<w:GroupBox ID="GBFleetVehicleLookup" runat="server" GroupingText="Fleet Vehicle Lookup">
<table>
<tr><td>Unit ID</td><td><w:EditBox ID="UnitID" runat="server" Bind="Vehicle.ID" /></td></tr>
<tr><td>Description</td><td><w:EditBox ID="EBDescription" runat="server" Bind="Vehicle.UnitDesc" /></td></tr>
<tr><td>Type</td><td><w:EditBox ID="EBEBVehicleType" runat="server" Bind="Vehicle.UnitType.Code" /></td></tr>
<tr><td>Area</td><td><w:EditBox ID="EBArea" runat="server" Bind="Vehicle.Area.Code" /></td></tr>
<tr><td>Sub-area</td><td><w:EditBox ID="EBSubArea" runat="server" Bind="Vehicle.SubArea.Code" /></td></tr>
<tr><td>District</td><td><w:EditBox ID="EBDistrict" runat="server" Bind="Vehicle.District.Code" /></td></tr>
<tr><td>Location</td><td><w:EditBox ID="EBLocation" runat="server" Bind="Vehicle.Location.Code" /></td></tr>
<tr><td>Status</td><td><w:EditBox ID="EBServiceStatus" runat="server" Bind="Vehicle.ServiceStatus.Code" /> <w:DropDownBox ID="ddbStatus" runat="server" /></td></tr>
<tr><td>Licence</td><td><w:EditBox ID="EBLicense" runat="server" Bind="Vehicle.License" /></td></tr>
<tr><td>VIN</td><td><w:EditBox ID="EBVehicleIDNo" runat="server" Bind="Vehicle.VehicleIDNo" /></td></tr>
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
<w:GridColumn ID="gcLicense" runat="server" Field="License" Text="Licence" />
<w:GridColumn ID="gcVIN" runat="server" Field="VehicleIDNo" Text="VIN" />
</w:Grid>
<w:GridMapCoordinatorControl ID="GridMapCoordinatorControl1" runat="server" />
</w:TabPage>
</w:TabPane>
</w:SearchGridLayout>
