<%@ Application Language="C#" Inherits="Allabex.Web.MCUB.Global" %>
