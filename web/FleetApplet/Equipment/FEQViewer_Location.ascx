<%@ Control Language="C#" %>
<table>
<tr><td>Address</td><td><w:AddressControl ID="ACAddress" runat="server" Bind="FleetEquipment.Address.AddressKey" Method="OnAddressPopupClosed" /></td></tr>
<tr><td>Position</td><td><w:EditBox ID="EBPosition" runat="server" Bind="FleetEquipment.Position" /></td></tr>
<tr><td>Area</td><td><w:EditBox ID="EBArea" runat="server" Bind="FleetEquipment.Area.Code" /></td></tr>
<tr><td>Sub-area</td><td><w:EditBox ID="EBSubArea" runat="server" Bind="FleetEquipment.SubArea.Code" /></td></tr>
<tr><td>District</td><td><w:EditBox ID="EBDistrict" runat="server" Bind="FleetEquipment.District.Code" /></td></tr>
<tr><td>Location</td><td><w:EditBox ID="EBLocation" runat="server" Bind="FleetEquipment.Location.Code" /></td></tr>
<tr><td>Map number</td><td><w:EditBox ID="EBMapNumber" runat="server" Bind="FleetEquipment.MapNumber" /></td></tr>
<tr><td>Parcel</td><td><w:EditBox ID="EBParcel" runat="server" Bind="FleetEquipment.Parcel.ParcelID" /></td></tr>
<tr><td>X</td><td><w:EditBox ID="EBXCoord" runat="server" Bind="FleetEquipment.XCoordinate" /></td></tr>
<tr><td>Y</td><td><w:EditBox ID="EBYCoord" runat="server" Bind="FleetEquipment.YCoordinate" /></td></tr>
<tr><td>Z</td><td><w:EditBox ID="EBZCoord" runat="server" Bind="FleetEquipment.ZCoordinate" /></td></tr>
</table>
