<%@ Page Language="C#" MasterPageFile="~/Site.Master" Inherits="Allabex.Web.MCUB.AccState" Title="Состояние счета" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <h3><asp:Label ID="Label1" runat="server" /></h3>
    <div>На дату: <igsch:WebDateChooser ID="WebDateChooser1" runat="server" /></div>
    <div>Счет: <asp:TextBox ID="tbAccount" runat="server" ReadOnly="true" />
        <a href="javascript:location='Dictionary.aspx?type=acc&amp;Opener=AccState.aspx&amp;varn='+varn">...</a>
        <asp:Label ID="AccName" runat="server" /></div>
    <asp:PlaceHolder ID="DOC" runat="server" />
</asp:Content>
