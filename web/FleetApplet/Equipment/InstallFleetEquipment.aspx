<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Fleet.InstallFleetEquipment" %>
<html><head><title>Install Fleet Equipment</title></head><body><form runat="server">
<w:GroupArea ID="gaAssetInformation" runat="server" />
<w:GroupArea ID="gaContainer" runat="server" />
<w:GroupArea ID="gaAssetInventory" runat="server" />
<w:GroupArea ID="gaUsageReading" runat="server" />
<w:GroupArea ID="GroupArea1" runat="server" />
<w:UserControlContainer ID="uccPosition" runat="server" />
<w:NavigationBar ID="nbInstallAsset" runat="server" />
<w:NavigationBar ID="nbInstallEquipment" runat="server" />
<table>
<tr><td>Service status</td><td><w:EditBox ID="ebServiceStatus" runat="server" /></td></tr>
<tr><td></td><td><w:TextTemplate ID="ttRecordZeroReading" runat="server" Text="Record zero reading" /></td></tr>
<tr><td></td><td><w:Label ID="lblRecordZeroReading" runat="server" Text="Record zero reading" /></td></tr>
<tr><td></td><td><w:Button ID="btnSave" runat="server" Text="Save" /></td></tr>
<tr><td></td><td><w:Button ID="btnSpacer" runat="server" Text="Spacer" /></td></tr>
<tr><td></td><td><w:Button ID="btnClear" runat="server" Text="Clear" /></td></tr>
<tr><td></td><td><w:Button ID="btnClose" runat="server" Text="Close" /></td></tr>
<tr><td>Zero reading</td><td><w:CheckBox ID="chkZeroReading" runat="server" /></td></tr>
<tr><td>Asset ID</td><td><w:EditBox ID="ebAssetId" runat="server" /></td></tr>
<tr><td>Address key</td><td><w:EditBox ID="ebAddressKey" runat="server" /></td></tr>
<tr><td>Address</td><td><w:EditBox ID="ebAddress" runat="server" /></td></tr>
<tr><td>Reading</td><td><w:EditBox ID="ebReading" runat="server" /></td></tr>
<tr><td>Position</td><td><w:EditBox ID="ebPosition" runat="server" /></td></tr>
<tr><td></td><td><w:Label ID="lblAddress" runat="server" Text="Address" /></td></tr>
<tr><td>Address control</td><td><w:AddressControl ID="AddressControl" runat="server" /></td></tr>
<tr><td>Installed date</td><td><w:EditBox ID="ebInstalledDate" runat="server" /></td></tr>
</table>
</form></body></html>
