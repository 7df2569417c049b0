<%@ Page Language="C#" Inherits="Allabex.Web.MCUB.ControlPanel" Theme="" %>
