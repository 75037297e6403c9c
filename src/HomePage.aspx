<%@ Page Language="C#" AutoEventWireup="false" Inherits="MasterPages.HomePage" %>
<%@ Register TagPrefix="wmp" Namespace="Wilson.MasterPages" Assembly="Wilson.MasterPages" %>
<wmp:MasterPage id="MasterPage" runat="server" TemplateFile="~/IntroLayout.ascx">
	<wmp:ContentRegion id="Main" runat="server">
		<h2>Home Page</h2>
		<ul>
			<li><a href="IntroContent.aspx">Intro Content</a></li>
			<li><a href="MultipleRegionsPage.aspx">Multiple Regions</a></li>
			<li><a href="NestedLayouts.aspx">Nested Layouts</a></li>
		</ul>
	</wmp:ContentRegion>
</wmp:MasterPage>
