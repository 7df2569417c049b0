<%@ Page Language="C#" Inherits="Allabex.Web.MCUB.LogIn" Theme="" EnableViewState="true" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title><asp:Literal ID="pageTitle" runat="server" /></title>
    <meta name="viewport" content="width=240" />
    <link rel="stylesheet" type="text/css" href="App_Themes/Desktop/desktop.css" />
    <script type="text/javascript">
        // Screen size and the address the browser sees go to the server with the form.
        function fillClientInfo() {
            document.getElementById('ScrWidth').value = screen.width;
            document.getElementById('ScrHeight').value = screen.height;
            document.getElementById('LocationHost').value = location.protocol + '//' + location.host;
        }
    </script>
</head>
<body onload="fillClientInfo()">
    <form id="WebBudgetAuth" runat="server">
        <input type="hidden" id="ScrWidth" runat="server" />
        <input type="hidden" id="ScrHeight" runat="server" />
        <input type="hidden" id="LocationHost" runat="server" />
        <h3>Мобильный центр управления бюджетом</h3>
        <table>
            <tr><td>Пользователь</td><td><asp:TextBox ID="tbUser" runat="server" /></td></tr>
            <tr><td>Пароль</td><td><asp:TextBox ID="tbPassword" runat="server" /></td></tr>
            <tr><td></td><td><asp:CheckBox ID="PDAMode" runat="server" Text="Версия для КПК" /></td></tr>
            <tr><td></td><td><asp:Button ID="btOk" runat="server" Text="Войти" /></td></tr>
        </table>
        <div class="error"><asp:Literal ID="lbInfo" runat="server" /></div>
    </form>
</body>
</html>
