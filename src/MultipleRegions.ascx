<%@ Control Language="C#" AutoEventWireup="false" Inherits="MasterPages.MultipleRegions" %>
<%@ Register TagPrefix="wmp" Namespace="Wilson.MasterPages" Assembly="Wilson.MasterPages" %>
<html>
<head><title>Multiple Regions</title></head>
<body>
	<h1>Multiple Regions Layout</h1>
	<form id="Form" runat="server">
		<div id="head"><wmp:ContentRegion id="Head" runat="server">Default Head</wmp:ContentRegion></div>
		<div id="left"><asp:Literal id="Left" runat="server" /></div>
		<div id="main"><wmp:ContentRegion id="Main" runat="server">Default Main</wmp:ContentRegion></div>
		<div id="right"><wmp:ContentRegion id="Right" runat="server">Default Right</wmp:ContentRegion></div>
	</form>
</body>
</html>
