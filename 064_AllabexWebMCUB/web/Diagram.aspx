<%@ Page Language="C#" MasterPageFile="~/Site.Master" Inherits="Allabex.Web.MCUB.Diagram" Title="Диаграмма" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <h3><asp:Label ID="lblTitle" runat="server" /></h3>
    <div>Период: <asp:PlaceHolder ID="pers" runat="server" /></div>
    <div>Вид: <asp:PlaceHolder ID="ctypes" runat="server" /></div>
    <igchart:UltraChart ID="UltraChart1" runat="server" />
</asp:Content>
