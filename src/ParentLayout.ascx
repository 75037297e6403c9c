<%@ Control Language="C#" AutoEventWireup="false" Inherits="MasterPages.ParentLayout" %>
<%@ Register TagPrefix="wmp" Namespace="Wilson.MasterPages" Assembly="Wilson.MasterPages" %>
<html>
<head><title>Parent Layout</title></head>
<body>
	<h1>Parent Layout</h1>
	<form id="Form" runat="server">
		<div id="parenthead"><wmp:ContentRegion id="ParentHead" runat="server">Default Parent Head</wmp:ContentRegion></div>
		<div id="child"><wmp:ContentRegion id="Child" runat="server">Default Child</wmp:ContentRegion></div>
	</form>
</body>
</html>
