<%@ Page Language="C#" Inherits="Welririx.AssetManagement.FleetMgmt.FEQCreateServiceInspection" %>
<html><head><title>Service Inspection</title></head><body><form runat="server">
<w:NavigationBar ID="NavigationBar1" runat="server"><w:Button ID="saveButton" runat="server" Text="Save" Method="DefaultUpdateRule" /> <w:Button ID="previous1Button" runat="server" Text="Previous" /> <w:Button ID="button2" runat="server" Text="Clear" /> <w:Button ID="closeButton" runat="server" Text="Close" /></w:NavigationBar>
<w:GroupBox ID="InspTypeGroupBox" runat="server" GroupingText="Inspection type">
<w:Grid ID="gdInspTypes" runat="server" Method="SelectInspectionType" MethodText="Choose"><w:GridColumn ID="gcType" runat="server" Field="InspectionType" Text="Type" /><w:GridColumn ID="gcTypeDescription" runat="server" Field="Description" Text="Description" /></w:Grid>
<table>
<tr><td>Type chosen</td><td><w:EditBox ID="inspTypeEditBox" runat="server" Bind="ServiceInsp.InspectionType.InspectionType" /> <w:Button ID="infoButton" runat="server" Text="Instructions" Method="OpenInstructions" /></td></tr>
<tr><td>Type</td><td><w:EditBox ID="inspType" runat="server" ReadOnly="true" Bind="ServiceInspType.InspectionType" /> <w:EditBox ID="description" runat="server" ReadOnly="true" Bind="ServiceInspType.Description" /></td></tr>
<tr><td>Required checks</td><td><w:Grid ID="gdRequiredChecks" runat="server"><w:GridColumn ID="gcCheck" runat="server" Field="Description" Text="Required check" /></w:Grid></td></tr>
<tr><td>Asset (key)</td><td><w:AssetControl ID="ACAsset" runat="server" Bind="ServiceInsp.Asset.AssetKey" /></td></tr>
<tr><td>Length</td><td><w:EditBox ID="assetLengthEditBox" runat="server" Bind="ServiceInsp.AssetLength" /> <w:DropDownBox ID="ddbLengthUOM" runat="server" Bind="ServiceInsp.LengthUOM" /></td></tr>
<tr><td>Width</td><td><w:EditBox ID="assetWidthEditBox" runat="server" Bind="ServiceInsp.AssetWidth" /> <w:DropDownBox ID="ddbWidthUOM" runat="server" Bind="ServiceInsp.WidthUOM" /></td></tr>
<tr><td>Usage reading</td><td><w:EditBox ID="ebUsageReading" runat="server" Bind="ServiceInsp.UsageReading" /></td></tr>
<tr><td>Plan</td><td><w:EditBox ID="ebPlanKey" runat="server" Bind="ServiceInsp.PlanKey" /></td></tr>
<tr><td>Service request</td><td><w:EditBox ID="ebServiceRequest" runat="server" Bind="ServiceInsp.ServiceRequest" /></td></tr>
</table>
</w:GroupBox>
<w:GroupBox ID="scheduleGroupBox" runat="server" GroupingText="Schedule">
<table>
<tr><td>Scheduled</td><td><w:EditBox ID="scheduledDateEditBox" runat="server" Bind="ServiceInsp.ScheduledDate" /></td></tr>
<tr><td>Started</td><td><w:EditBox ID="startDateEditBox" runat="server" Bind="ServiceInsp.StartDate" /></td></tr>
<tr><td>Completed</td><td><w:EditBox ID="completedDateEditBox" runat="server" Bind="ServiceInsp.CompletedDate" /></td></tr>
<tr><td>Expires</td><td><w:EditBox ID="expireDateEditBox" runat="server" Bind="ServiceInsp.ExpireDate" /></td></tr>
<tr><td>Completed by</td><td><w:EditBox ID="completedByEditBox" runat="server" Bind="ServiceInsp.CompletedBy" /></td></tr>
<tr><td>Crew</td><td><w:EditBox ID="crewEditBox" runat="server" Bind="ServiceInsp.Crew" /></td></tr>
<tr><td>Crew leader</td><td><w:EditBox ID="crewLeaderEditBox" runat="server" Bind="ServiceInsp.CrewLeader" /></td></tr>
</table>
</w:GroupBox>
<w:GroupBox ID="CommentGroupBox" runat="server" GroupingText="Comments"><w:HTMLComments ID="HTMLComments1" runat="server" TextMode="MultiLine" Bind="ServiceInsp.Comments" /></w:GroupBox>
<fieldset><legend>Observations</legend>
<w:Grid ID="gdObservations" runat="server"><w:GridColumn ID="gcObsCode" runat="server" Field="ObservationCode" Text="Observation" /><w:GridColumn ID="gcObsSeverity" runat="server" Field="Severity" Text="Severity" /><w:GridColumn ID="gcObsComponent" runat="server" Field="ComponentType" Text="Component type" /><w:GridColumn ID="gcObsComments" runat="server" Field="Comments" Text="Comments" /></w:Grid>
<table>
<tr><td>Observation</td><td><w:EditBox ID="EBObservationCode" runat="server" Bind="ServiceInspObservation.ObservationCode" /> <w:Button ID="btnSearchObservation" runat="server" Text="Choose" Method="SearchObservation" /></td></tr>
<tr><td>Severity</td><td><w:EditBox ID="EBSeverity" runat="server" Bind="ServiceInspObservation.Severity" /> <w:Button ID="btnSearchSeverity" runat="server" Text="Choose" Method="SearchSeverity" /></td></tr>
<tr><td>Component type</td><td><w:EditBox ID="EBComponentType" runat="server" Bind="ServiceInspObservation.ComponentType" /> <w:Button ID="btnSearchComponentType" runat="server" Text="Choose" Method="SearchComponentType" /></td></tr>
<tr><td>Comments</td><td><w:EditBox ID="EBObsComments" runat="server" Bind="ServiceInspObservation.Comments" /></td></tr>
</table>
<w:Button ID="btnAddObservation" runat="server" Text="Add observation" Method="AddObservation" />
</fieldset>
<w:Grid ID="gdSampleUnits" runat="server"><w:GridColumn ID="gridSampleKey" runat="server" Text="Sample" /><w:GridColumn ID="gridUnitNumber" runat="server" Text="Unit" /><w:GridColumn ID="gridDesc" runat="server" Text="Description" /><w:GridColumn ID="gridLength" runat="server" Text="Length" /><w:GridColumn ID="gridWidth" runat="server" Text="Width" /><w:GridColumn ID="gridArea" runat="server" Text="Area" /></w:Grid>
<w:AttachmentsCtl ID="AttachmentsCtl1" runat="server" />
</form></body></html>
