<%@ Page Language="C#" Inherits="Allabex.Web.MCUB.AjaxHandler" Theme="" EnableViewState="false" %>
<form id="form1" runat="server" visible="false"></form>
