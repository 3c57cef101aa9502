<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Fleet Equipment</title></head><body><form runat="server">
<w:NavigationBar ID="nbInfoViewer" runat="server"><w:Button ID="btnSave" runat="server" Text="Save" Method="PreUpdateRule" /> <w:Button ID="btnNew" runat="server" Text="New" Method="CreateAsset" /> <w:Button ID="btnCreateInspection" runat="server" Text="Service inspection" Method="CreateServiceInspection" /></w:NavigationBar>
<table>
<tr><td>Unit ID</td><td><w:EditBox ID="EBUnitID" runat="server" Bind="FleetEquipment.ID" /></td></tr>
<tr><td>Description</td><td><w:EditBox ID="EBDescription" runat="server" Bind="FleetEquipment.UnitDesc" /></td></tr>
<tr><td>Type</td><td><w:EditBox ID="EBEquipType" runat="server" Bind="FleetEquipment.UnitType.Code" /></td></tr>
<tr><td>Status</td><td><w:EditBox ID="EBServiceStatus" runat="server" Bind="FleetEquipment.ServiceStatus.Code" /></td></tr>
<tr><td>Expected life</td><td><w:EditBox ID="EBExpLife" runat="server" Bind="FleetEquipment.ExpLife" /> <w:DropDownBox ID="ddbExpLifeUOM" runat="server" Bind="FleetEquipment.ExpLifeUOM" /></td></tr>
<tr><td>Mean time between failures</td><td><w:EditBox ID="EBMtbf" runat="server" Bind="FleetEquipment.Mtbf" /> <w:DropDownBox ID="ddbMtbfUOM" runat="server" Bind="FleetEquipment.MtbfUOM" /></td></tr>
</table>
<w:TabPane ID="TPViewer" runat="server">
<w:TabPage ID="swpLocation" runat="server" Text="Location" Method="Rule_swpLocation" />
<w:TabPage ID="swpStructural" runat="server" Text="Structural" Method="Rule_swpStructural" />
<w:TabPage ID="swpAssociated" runat="server" Text="Associated" Method="Rule_swpAssociated" />
<w:TabPage ID="swpNamePlate" runat="server" Text="Name plate" Method="Rule_swpNamePlate" />
<w:TabPage ID="swpPerfInds" runat="server" Text="Performance" Method="Rule_swpPerfInds" />
<w:TabPage ID="swpSubunits" runat="server" Text="Subunits" Method="Rule_swpSubunits" />
<w:TabPage ID="swpAttach" runat="server" Text="Attachments" Method="Rule_swpAttach" />
<w:TabPage ID="swpComments" runat="server" Text="Comments" Method="Rule_swpComments" />
<w:TabPage ID="swpTires" runat="server" Text="Tires" Method="Rule_swpTires" />
</w:TabPane>
</form></body></html>
