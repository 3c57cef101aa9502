<%@ Control Language="C#" %>
<w:NavigationBar ID="nbUpdate" runat="server"><w:Button ID="btnSave" runat="server" Text="Save" Method="DefaultUpdateRule" /> <w:Button ID="btnAddObservation" runat="server" Text="Add observation" Method="CreateObservation" /> <w:Button ID="btnInstructions" runat="server" Text="Instructions" Method="OpenInstructions" /></w:NavigationBar>
<table>
<tr><td>Inspection</td><td><w:Label ID="lblNumber" runat="server" Bind="ServiceInsp.InspectionNumber" /></td></tr>
<tr><td>Type</td><td><w:Label ID="lblType" runat="server" Bind="ServiceInspType.Description" /></td></tr>
<tr><td>Asset</td><td><w:Label ID="lblAsset" runat="server" Bind="ServiceInsp.Asset.ID" /></td></tr>
</table>
<w:TabPane ID="tpUpdate" runat="server">
<w:TabPage ID="tpInformation" runat="server" Text="Information" Method="SwapRule_Information" />
<w:TabPage ID="tpSafety" runat="server" Text="Safety" Method="SwapRule_Safety" />
<w:TabPage ID="tpAttachments" runat="server" Text="Attachments" Method="SwapRule_Attachments" />
<w:TabPage ID="tpComments" runat="server" Text="Comments" Method="SwapRule_Comments" />
<w:TabPage ID="tpUsage" runat="server" Text="Usage" Method="SwapRule_Usage" />
<w:TabPage ID="tpSchedules" runat="server" Text="Schedules" Method="SwapRule_Schedules" />
</w:TabPane>
