<%@ Page Language="C#" Inherits="Allabex.Web.MCUB.DocPrintTopFrame" Theme="" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Печать документа</title>
</head>
<body>
    <form id="form1" runat="server">
        <script type="text/javascript"><asp:Literal ID="Text0" runat="server" /></script>
        <a href="#" onclick="return goback()">Назад</a> |
        <a href="#" onclick="return viewsign()">Подписи</a> |
        <a href="DocSources.aspx?link=<asp:Literal ID="doc_link" runat="server" />&amp;base=<asp:Literal ID="doc_base" runat="server" />" target="_top">Файлы</a> |
        <a href="#" onclick="return prn()">Печать</a>
    </form>
</body>
</html>
