<%@ Control Language="C#" %>
<w:NavigationBar ID="nbSetup" runat="server"><w:Button ID="btnCreateType" runat="server" Text="Create type" Method="CreateType" /> <w:Button ID="btnDefaultCancelRule" runat="server" Text="Back" Method="DefaultCancelRule" /></w:NavigationBar>
<w:Grid ID="gdRows" runat="server"><w:GridColumn ID="gcInspectionType" runat="server" Field="InspectionType" Text="Type" /><w:GridColumn ID="gcDescription" runat="server" Field="Description" Text="Description" /><w:GridColumn ID="gcAccessGroupPath" runat="server" Field="AccessGroupPath" Text="Access group" /></w:Grid>
<table>
<tr><td>Description</td><td><w:EditBox ID="EBDescription" runat="server" Bind="InspType.Description" /></td></tr>
<tr><td>Instructions</td><td><w:EditBox ID="EBInstructions" runat="server" Bind="InspType.Instructions" /></td></tr>
</table>
