<%@ Page Language="C#" %>
<html>
<head runat="server"><title>WebDataTree</title></head>
<body>
<form runat="server">
	<h1>WebDataTree</h1>
	<%-- The tree declares a licence provider: joining the page it is validated, and refused.
	     Its jobs (nodes, binding, posted node events, callbacks) are tried behind the check in the tests. --%>
	<asp:XmlDataSource ID="catalog" runat="server" XPath="/catalog/category" EnableCaching="false"
		Data="&lt;catalog&gt;&lt;category name='Fruit'&gt;&lt;item name='Apple'/&gt;&lt;item name='Pear'/&gt;&lt;/category&gt;&lt;category name='Vegetables'&gt;&lt;item name='Leek'/&gt;&lt;/category&gt;&lt;/catalog&gt;" />
	<ig:WebDataTree ID="tree" runat="server" Width="250px" Height="200px" CheckBoxMode="BiState" SelectionType="Single">
		<Nodes>
			<ig:DataTreeNode Text="Fruit">
				<Nodes>
					<ig:DataTreeNode Text="Apple" NavigateUrl="Default.aspx" />
					<ig:DataTreeNode Text="Pear" />
				</Nodes>
			</ig:DataTreeNode>
			<ig:DataTreeNode Text="Vegetables" />
		</Nodes>
	</ig:WebDataTree>
	<ig:WebDataTree ID="boundTree" runat="server" DataSourceID="catalog" InitialDataBindDepth="1">
		<DataBindings>
			<ig:DataTreeNodeBinding TextField="name" />
		</DataBindings>
	</ig:WebDataTree>
</form>
</body>
</html>
