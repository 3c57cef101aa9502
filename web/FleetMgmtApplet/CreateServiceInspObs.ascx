<%@ Control Language="C#" %>
<w:NavigationBar ID="nbObservation" runat="server"><w:Button ID="btnSave" runat="server" Text="Save" Method="DefaultUpdateRule" /> <w:Button ID="btnCancel" runat="server" Text="Cancel" Method="DefaultCancelRule" /></w:NavigationBar>
<p>Observation on inspection <w:Label ID="lblNumber" runat="server" Bind="ServiceInsp.InspectionNumber" /> of <w:Label ID="lblAsset" runat="server" Bind="ServiceInsp.Asset.ID" /></p>
<table>
<tr><td>Observation</td><td><w:EditBox ID="EBObservationCode" runat="server" Bind="ServiceInspObservation.ObservationCode" /> <w:Button ID="btnSearchObservation" runat="server" Text="Choose" Method="SearchObservation" /></td></tr>
<tr><td>Severity</td><td><w:EditBox ID="EBSeverity" runat="server" Bind="ServiceInspObservation.Severity" /> <w:Button ID="btnSearchSeverity" runat="server" Text="Choose" Method="SearchSeverity" /></td></tr>
<tr><td>Component type</td><td><w:EditBox ID="EBComponentType" runat="server" Bind="ServiceInspObservation.ComponentType" /> <w:Button ID="btnSearchComponentType" runat="server" Text="Choose" Method="SearchComponentType" /></td></tr>
<tr><td>Comments</td><td><w:EditBox ID="EBObsComments" runat="server" Bind="ServiceInspObservation.Comments" /></td></tr>
</table>
