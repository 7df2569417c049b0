<%@ Page Language="C#" Inherits="Allabex.Web.MCUB.FormMaps" Theme="" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Карта</title>
    <link rel="stylesheet" type="text/css" href="App_Themes/Desktop/desktop.css" />
</head>
<body>
    <form id="Form1" runat="server">
        <div>
            <asp:Label ID="Label1" runat="server" /> <asp:Label ID="Label2" runat="server" />
            <asp:ImageButton ID="imDate" runat="server" AlternateText="Дата" /> <asp:Label ID="lbDate" runat="server" />
            <asp:ImageButton ID="btPlanD" runat="server" AlternateText="План доходов" />
            <asp:ImageButton ID="btPlanR" runat="server" AlternateText="План расходов" />
            <asp:ImageButton ID="btInpayments" runat="server" AlternateText="Поступления" />
            <asp:ImageButton ID="btMonitoring" runat="server" AlternateText="Мониторинг" />
            <asp:ImageButton ID="btSettings" runat="server" AlternateText="Настройки" />
            <asp:ImageButton ID="btExit" runat="server" AlternateText="Выход" />
        </div>
        <h3><asp:Label ID="NameMap" runat="server" /></h3>
        <asp:Image ID="MapImg" runat="server" />
        <div><asp:Label ID="KoordXY" runat="server" /></div>
        <asp:Button ID="Button2" runat="server" Text="Обновить" />
    </form>
</body>
</html>
