<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Asset Location InfoViewer</title></head><body><form runat="server">
<p>The new address has a stored location. Take it for this asset?</p>
<table>
<tr><td>Area</td><td><w:Label ID="lblArea" runat="server" Bind="AssetLocation.Area" /></td></tr>
<tr><td>SubArea</td><td><w:Label ID="lblSubArea" runat="server" Bind="AssetLocation.SubArea" /></td></tr>
<tr><td>District</td><td><w:Label ID="lblDistrict" runat="server" Bind="AssetLocation.District" /></td></tr>
<tr><td>Location</td><td><w:Label ID="lblLocation" runat="server" Bind="AssetLocation.Location" /></td></tr>
<tr><td>MapNumber</td><td><w:Label ID="lblMapNumber" runat="server" Bind="AssetLocation.MapNumber" /></td></tr>
<tr><td>Parcel</td><td><w:Label ID="lblParcel" runat="server" Bind="AssetLocation.Parcel.ParcelID" /></td></tr>
<tr><td>XCoordinate</td><td><w:Label ID="lblXCoordinate" runat="server" Bind="AssetLocation.XCoordinate" /></td></tr>
<tr><td>YCoordinate</td><td><w:Label ID="lblYCoordinate" runat="server" Bind="AssetLocation.YCoordinate" /></td></tr>
<tr><td>ZCoordinate</td><td><w:Label ID="lblZCoordinate" runat="server" Bind="AssetLocation.ZCoordinate" /></td></tr>
</table>
<w:Button ID="btnYes" runat="server" Text="Yes" Method="OnAssetLocationInfoPopupYes" />
<w:Button ID="btnNo" runat="server" Text="No" Method="OnAssetLocationInfoPopupNo" />
<w:Button ID="btnCancel" runat="server" Text="Cancel" Method="DefaultCancelRule" />
</form></body></html>
