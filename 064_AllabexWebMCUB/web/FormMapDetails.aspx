<%@ Page Language="C#" Inherits="Allabex.Web.MCUB.FormMapDetails" Theme="" %>
<%@ Register TagPrefix="igtabs" Namespace="Infragistics.WebUI.WebSchedule.UltraWebTab" Assembly="WebUI" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Сведения о районе</title>
    <link rel="stylesheet" type="text/css" href="App_Themes/Desktop/desktop.css" />
</head>
<body>
    <form id="Form1" runat="server">
        <asp:Label ID="lbText" runat="server" />
        <igtab:UltraWebTab ID="uwta" runat="server">
            <Tabs>
                <igtabs:Tab Text="Доходы" />
                <igtabs:Tab Text="Расходы" />
                <igtabs:Tab Text="Источники финансирования" />
            </Tabs>
        </igtab:UltraWebTab>
    </form>
</body>
</html>
