<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Fleet Vehicle</title></head><body><form runat="server">
<w:NavigationBar ID="nbInfoViewer" runat="server"><w:Button ID="btnSave" runat="server" Text="Save" Method="PreUpdateRule" /> <w:Button ID="btnNew" runat="server" Text="New" Method="CreateAsset" /> <w:Button ID="btnCreateInspection" runat="server" Text="Service inspection" Method="CreateServiceInspection" /></w:NavigationBar>
<table>
<tr><td>Unit ID</td><td><w:EditBox ID="EBUnitID" runat="server" Bind="Vehicle.ID" /></td></tr>
<tr><td>Description</td><td><w:EditBox ID="EBDescription" runat="server" Bind="Vehicle.UnitDesc" /></td></tr>
<tr><td>Type</td><td><w:EditBox ID="EBVehicleType" runat="server" Bind="Vehicle.UnitType.Code" /></td></tr>
<tr><td>Status</td><td><w:EditBox ID="EBServiceStatus" runat="server" Bind="Vehicle.ServiceStatus.Code" /></td></tr>
<tr><td>Gross weight</td><td><w:EditBox ID="EBGVWeight" runat="server" Bind="Vehicle.GVWeight" /> <w:DropDownBox ID="ddbGVWeight" runat="server" Bind="Vehicle.GVWeightUOM" /></td></tr>
<tr><td>Size</td><td><w:EditBox ID="EBSize" runat="server" Bind="Vehicle.Size" /> <w:DropDownBox ID="ddbSizeUOM" runat="server" Bind="Vehicle.SizeUOM" /></td></tr>
<tr><td>Expected life</td><td><w:EditBox ID="EBExpectLife" runat="server" Bind="Vehicle.ExpectLife" /> <w:DropDownBox ID="ddbExpectLifeUOM" runat="server" Bind="Vehicle.ExpectLifeUOM" /></td></tr>
</table>
<w:TabPane ID="TPViewer" runat="server">
<w:TabPage ID="swpLocation" runat="server" Text="Location" Method="Rule_swpLocation" />
<w:TabPage ID="swpStructural" runat="server" Text="Structural" Method="Rule_swpStructural" />
<w:TabPage ID="swpAssociated" runat="server" Text="Associated" Method="Rule_swpAssociated" />
<w:TabPage ID="swpNamePlate" runat="server" Text="Name plate" Method="Rule_swpNamePlate" />
<w:TabPage ID="swpPerfInds" runat="server" Text="Performance" Method="Rule_swpPerfInds" />
<w:TabPage ID="swpAttach" runat="server" Text="Attachments" Method="Rule_swpAttach" />
<w:TabPage ID="swpComments" runat="server" Text="Comments" Method="Rule_swpComments" />
<w:TabPage ID="swpTires" runat="server" Text="Tires" Method="Rule_swpTires" />
</w:TabPane>
</form></body></html>
