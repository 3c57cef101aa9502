<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Fleet.RemoveVehicle" %>
<html><head><title>Remove Vehicle</title></head><body><form runat="server">
<w:GroupArea ID="GroupArea1" runat="server" />
<w:NavigationBar ID="nbRemoveAsset" runat="server" />
<w:GroupArea ID="gaAssetInformation" runat="server" />
<w:GroupArea ID="gaAssetInventory" runat="server" />
<w:GroupArea ID="gaUsageReading" runat="server" />
<table>
<tr><td>Asset ID</td><td><w:EditBox ID="ebAssetID" runat="server" /></td></tr>
<tr><td>Remove date</td><td><w:EditBox ID="ebRemoveDate" runat="server" /></td></tr>
<tr><td>Service status</td><td><w:EditBox ID="ebServiceStatus" runat="server" /></td></tr>
<tr><td>Reading</td><td><w:EditBox ID="ebReading" runat="server" /></td></tr>
<tr><td>Position</td><td><w:EditBox ID="ebPosition" runat="server" /></td></tr>
<tr><td>Address</td><td><w:EditBox ID="ebAddress" runat="server" /></td></tr>
<tr><td>Installed date</td><td><w:EditBox ID="ebInstalledDate" runat="server" /></td></tr>
<tr><td></td><td><w:TextTemplate ID="ttRecordZeroReading" runat="server" Text="Record zero reading" /></td></tr>
<tr><td>Removal date</td><td><w:EditBox ID="ebRemovalDate" runat="server" /></td></tr>
<tr><td>Zero reading</td><td><w:CheckBox ID="chkZeroReading" runat="server" /></td></tr>
</table>
</form></body></html>
