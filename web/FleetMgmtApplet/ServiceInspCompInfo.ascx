<%@ Control Language="C#" %>
<w:NavigationBar ID="nbSetup" runat="server"><w:Button ID="btnAddComponentType" runat="server" Text="Add component type" Method="AddComponentType" /> <w:Button ID="btnDefaultCancelRule" runat="server" Text="Back" Method="DefaultCancelRule" /></w:NavigationBar>
<p><w:Label ID="lblType" runat="server" Bind="InspType.Description" /></p>
<w:Grid ID="gdRows" runat="server"><w:GridColumn ID="gcComponentTypeCode" runat="server" Field="ComponentType.Code" Text="Component type" /></w:Grid>
<table>
<tr><td>Component type</td><td><w:EditBox ID="EBComponentTypeCode" runat="server" Bind="InspTypeComp.ComponentType.Code" /></td></tr>
</table>
