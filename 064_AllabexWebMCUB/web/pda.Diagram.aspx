<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="Allabex.Web.MCUB.Diagram" Theme="PDA" Title="Диаграмма" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <form id="form1" runat="server">
        <b><asp:Label ID="lblTitle" runat="server" /></b>
        <div><asp:PlaceHolder ID="pers" runat="server" /></div>
        <div><asp:PlaceHolder ID="ctypes" runat="server" /></div>
        <igchart:UltraChart ID="UltraChart1" runat="server" />
    </form>
</asp:Content>
