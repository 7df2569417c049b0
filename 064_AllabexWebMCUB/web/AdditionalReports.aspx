<%@ Page Language="C#" MasterPageFile="~/Site.Master" Inherits="Allabex.Web.MCUB.AdditionalReports" Title="Дополнительно" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <h3><asp:Label ID="LabelTitle" runat="server" /></h3>
    <asp:PlaceHolder ID="DOC" runat="server" />
</asp:Content>
