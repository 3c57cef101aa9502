<%@ Control Language="C#" %>
<w:NavigationBar ID="nbSetup" runat="server"><w:Button ID="btnDefaultCancelRule" runat="server" Text="Back" Method="DefaultCancelRule" /></w:NavigationBar>
<w:Grid ID="gdRows" runat="server" Method="OpenCheck" MethodText="Open"><w:GridColumn ID="gcDescription" runat="server" Field="Description" Text="Check" /><w:GridColumn ID="gcApplet" runat="server" Field="Applet" Text="Performed by" /></w:Grid>
