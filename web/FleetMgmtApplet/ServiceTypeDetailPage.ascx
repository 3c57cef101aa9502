<%@ Control Language="C#" %>
<w:NavigationBar ID="nbSetup" runat="server"><w:Button ID="btnAddCheck" runat="server" Text="Add check" Method="AddCheck" /> <w:Button ID="btnDefaultCancelRule" runat="server" Text="Back" Method="DefaultCancelRule" /></w:NavigationBar>
<w:Grid ID="gdRows" runat="server"><w:GridColumn ID="gcDescription" runat="server" Field="Description" Text="Required check" /></w:Grid>
