<%@ Control Language="C#" %>
<w:HTMLComments ID="HTMLComments1" runat="server" TextMode="MultiLine" Bind="ServiceInsp.Comments" />
