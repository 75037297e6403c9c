<%@ Control Language="C#" AutoEventWireup="false" Inherits="MasterPages.ChildLayout" %>
<%@ Register TagPrefix="wmp" Namespace="Wilson.MasterPages" Assembly="Wilson.MasterPages" %>
<wmp:MasterPage id="ChildMaster" runat="server" TemplateFile="~/ParentLayout.ascx">
	<wmp:ContentRegion id="ParentHead" runat="server">
		<h2>Child Layout</h2>
		<div id="head"><wmp:ContentRegion id="Head" runat="server">Default Head</wmp:ContentRegion></div>
	</wmp:ContentRegion>
	<wmp:ContentRegion id="Child" runat="server">
		<div id="left"><asp:Literal id="Left" runat="server" /></div>
		<div id="main"><wmp:ContentRegion id="Main" runat="server">Default Main</wmp:ContentRegion></div>
		<div id="right"><wmp:ContentRegion id="Right" runat="server">Default Right</wmp:ContentRegion></div>
	</wmp:ContentRegion>
</wmp:MasterPage>
