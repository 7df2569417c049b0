<%@ Page Language="C#" Inherits="Allabex.Web.MCUB.Period" Theme="" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Рабочий период</title>
    <link rel="stylesheet" type="text/css" href="App_Themes/Desktop/desktop.css" />
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Result" runat="server" />
        <table>
            <tr><td>Рабочая дата</td><td><igsch:WebDateChooser ID="wdcDateCurrent" runat="server" /></td></tr>
            <tr><td>Начало периода</td><td><igsch:WebDateChooser ID="wdcDateBegin" runat="server" /></td></tr>
            <tr><td>Конец периода</td><td><igsch:WebDateChooser ID="wdcDateEnd" runat="server" /></td></tr>
        </table>
        <asp:Button ID="Submit" runat="server" Text="Сохранить" OnClick="Submit_Click" />
    </form>
</body>
</html>
