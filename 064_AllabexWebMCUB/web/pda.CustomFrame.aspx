<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="Allabex.Web.MCUB.pda_CustomFrame" Theme="PDA" Title="Отчет" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">

</asp:Content>
