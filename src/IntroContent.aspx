<%@ Page Language="C#" AutoEventWireup="false" Inherits="MasterPages.IntroContent" %>
<%@ Register TagPrefix="wmp" Namespace="Wilson.MasterPages" Assembly="Wilson.MasterPages" %>
<wmp:MasterPage id="MasterPage" runat="server" TemplateFile="~/IntroLayout.ascx">
	<wmp:ContentRegion id="Main" runat="server">
		<h2>Intro Content</h2>
			<asp:TextBox id="TestValue" runat="server" />
			<asp:Button id="Submit" runat="server" Text="Submit" />
			<p>Result: <asp:Literal id="Result" runat="server" /></p>
	</wmp:ContentRegion>
</wmp:MasterPage>
