<%@ Page Language="C#" Inherits="Allabex.Web.MCUB.getFile" Theme="" %>
