<%@ Control Language="C#" AutoEventWireup="false" Inherits="MasterPages.IntroLayout" %>
<%@ Register TagPrefix="wmp" Namespace="Wilson.MasterPages" Assembly="Wilson.MasterPages" %>
<html>
<head><title>Intro Layout</title></head>
<body>
	<h1>Intro Layout</h1>
	<form id="Form" runat="server">
		<wmp:ContentRegion id="Main" runat="server">Intro Layout's default content.</wmp:ContentRegion>
	</form>
</body>
</html>
