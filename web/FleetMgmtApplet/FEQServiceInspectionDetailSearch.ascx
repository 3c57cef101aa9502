<%@ Control Language="C#" %>
<w:NavigationBar ID="nbSetup" runat="server"><w:Button ID="btnPerformSearch" runat="server" Text="Search" Method="PerformSearch" /> <w:Button ID="btnDefaultCancelRule" runat="server" Text="Cancel" Method="DefaultCancelRule" /></w:NavigationBar>
<table>
<tr><td>Check</td><td><w:EditBox ID="EBDescription" runat="server" Bind="FEQServiceInspectionDetail.Description" /></td></tr>
</table>
<w:Grid ID="gdSearch" runat="server" Method="SelectRow" MethodText="Choose"><w:GridColumn ID="gcDescription" runat="server" Field="Description" Text="Check" /><w:GridColumn ID="gcApplet" runat="server" Field="Applet" Text="Performed by" /></w:Grid>
