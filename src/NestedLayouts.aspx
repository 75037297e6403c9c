<%@ Page Language="C#" AutoEventWireup="false" Inherits="MasterPages.NestedLayouts" %><%@ Register TagPrefix="wmp" Namespace="Wilson.MasterPages" Assembly="Wilson.MasterPages" %><wmp:MasterPage id="MasterPage" runat="server" TemplateFile="~/ChildLayout.ascx">
	<wmp:ContentRegion id="Head" runat="server"><h2>Nested Layouts Page Head</h2></wmp:ContentRegion>
	<wmp:ContentRegion id="Main" runat="server">
			<asp:TextBox id="TestValue" runat="server" />
			<asp:Button id="Submit" runat="server" Text="Submit" />
			<p>Result: <asp:Literal id="Result" runat="server" /></p>
	</wmp:ContentRegion>
	<wmp:ContentRegion id="Right" runat="server">Nested Layouts Page Right</wmp:ContentRegion>
</wmp:MasterPage>
