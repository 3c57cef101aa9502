<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Asset Location InfoViewer</title></head><body><form runat="server">
<p>The location entered differs from the one stored for the new address.</p>
<table><tr><th></th><th>Stored</th><th>Entered</th></tr>
<tr><td>Area</td><td><w:Label ID="lblArea" runat="server" Bind="AssetLocation.Area" /></td><td><w:EditBox ID="EBEquipArea" runat="server" ReadOnly="true" /></td></tr>
<tr><td>SubArea</td><td><w:Label ID="lblSubArea" runat="server" Bind="AssetLocation.SubArea" /></td><td><w:EditBox ID="EBEquipSubArea" runat="server" ReadOnly="true" /></td></tr>
<tr><td>District</td><td><w:Label ID="lblDistrict" runat="server" Bind="AssetLocation.District" /></td><td><w:EditBox ID="EBEquipDistrict" runat="server" ReadOnly="true" /></td></tr>
<tr><td>Location</td><td><w:Label ID="lblLocation" runat="server" Bind="AssetLocation.Location" /></td><td><w:EditBox ID="EBEquipLocation" runat="server" ReadOnly="true" /></td></tr>
<tr><td>MapNumber</td><td><w:Label ID="lblMapNumber" runat="server" Bind="AssetLocation.MapNumber" /></td><td><w:EditBox ID="EBEquipMapNumber" runat="server" ReadOnly="true" /></td></tr>
<tr><td>Parcel</td><td><w:Label ID="lblParcel" runat="server" Bind="AssetLocation.Parcel.ParcelID" /></td><td><w:EditBox ID="EBEquipParcel" runat="server" ReadOnly="true" /></td></tr>
<tr><td>XCoordinate</td><td><w:Label ID="lblXCoordinate" runat="server" Bind="AssetLocation.XCoordinate" /></td><td><w:EditBox ID="EBEquipXCoord" runat="server" ReadOnly="true" /></td></tr>
<tr><td>YCoordinate</td><td><w:Label ID="lblYCoordinate" runat="server" Bind="AssetLocation.YCoordinate" /></td><td><w:EditBox ID="EBEquipYCoord" runat="server" ReadOnly="true" /></td></tr>
<tr><td>ZCoordinate</td><td><w:Label ID="lblZCoordinate" runat="server" Bind="AssetLocation.ZCoordinate" /></td><td><w:EditBox ID="EBEquipZCoord" runat="server" ReadOnly="true" /></td></tr>
</table>
<w:Button ID="btnFillBlanks" runat="server" Text="Fill the blanks from the stored location" Method="OnAssetLocationInfoPopup2Button1" />
<w:Button ID="btnStored" runat="server" Text="Take the stored location" Method="OnAssetLocationInfoPopup2Button2" />
<w:Button ID="btnEntered" runat="server" Text="Keep the location entered" Method="OnAssetLocationInfoPopup2Button3" />
<w:Button ID="btnCancel" runat="server" Text="Cancel" Method="DefaultCancelRule" />
</form></body></html>
