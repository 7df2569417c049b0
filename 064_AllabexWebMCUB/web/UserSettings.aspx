<%@ Page Language="C#" Inherits="Allabex.Web.MCUB.UserSettings" Theme="" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Настройки пользователя</title>
    <link rel="stylesheet" type="text/css" href="App_Themes/Desktop/desktop.css" />
    <script type="text/javascript">
        function dateText(id) { var e = document.getElementById(id + '_input') || document.getElementById(id); return e ? e.value : ''; }
        // Saves the work dates through the page's AJAX method; the answer "current [begin-end]" is the dialog's result.
        function DoSaveDates() {
            var res = Allabex.Web.MCUB.UserSettings.SaveDates(dateText('<%= wdcCurrent1.ClientID %>'), dateText('<%= wdcBegin1.ClientID %>'),
                dateText('<%= wdcEnd1.ClientID %>'), document.getElementById('<%= cbChange.ClientID %>').checked);
            if (res.error) { alert(res.error.Message); return null; }
            return res.value;
        }
        function CheckChange() { }
        function SetDDLshow() { }
    </script>
</head>
<body>
    <form id="Form1" runat="server">
        <div><asp:Label ID="lbUser" runat="server" /></div>
        <div><asp:CheckBox ID="cbChange" runat="server" Text="Менять рабочую дату каждый день" /></div>
        <table>
            <tr><td><asp:Label ID="Label2" runat="server" Text="Рабочая дата" /></td><td><igsch:WebDateChooser ID="wdcCurrent1" runat="server" /></td></tr>
            <tr><td><asp:Label ID="Label1" runat="server" Text="Начало периода" /></td><td><igsch:WebDateChooser ID="wdcBegin1" runat="server" /></td></tr>
            <tr><td><asp:Label ID="Label4" runat="server" Text="Конец периода" /></td><td><igsch:WebDateChooser ID="wdcEnd1" runat="server" /></td></tr>
        </table>
        <asp:Button ID="btOk" runat="server" Text="OK" UseSubmitBehavior="false" />
        <asp:Button ID="btCancel" runat="server" Text="Отмена" UseSubmitBehavior="false" />
    </form>
</body>
</html>
