<%@ Page Language="C#" AutoEventWireup="true" CodeFile="ArrangeList.aspx.cs" Inherits="DeskTop_DayOrder_ArrangeList" %>

<html>
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
    <table width=100% cellpadding=0 cellspacing=0 border=0 align=center>
    <tr>
    <td height=10>    
    </td>
    </tr>
    <tr>
    <td align=center>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>        
    <asp:Calendar ID="Calendar1" runat="server" BorderColor="#FFCC66" BorderWidth="1px" DayNameFormat="Shortest"
        Font-Names="Verdana" Font-Size="8pt" ForeColor="#522299" Height="400px" ShowGridLines="True"
        Width="99%" PrevMonthText="上月" NextMonthText="下月" OnDayRender="Calendar1_DayRender">
        <SelectedDayStyle BackColor="#CCCCFF" Font-Bold="True" />
        <TodayDayStyle BackColor="#FFCC66" ForeColor="White" />
        <SelectorStyle BackColor="#FFCC66" />
        <OtherMonthDayStyle ForeColor="#CC9966" />
        <NextPrevStyle Font-Size="9pt" ForeColor="#FFFFCC" />
        <DayHeaderStyle BackColor="#E8F4FF" Font-Bold="True" Height="0px" />
        <TitleStyle BackColor="#337FB2" Font-Bold="True" Height="0px" Font-Size="9pt" ForeColor="White" />
    </asp:Calendar>
        </ContentTemplate>
        </asp:UpdatePanel>
    </td>
    </tr>
    </table>
        
    </form>

</body>
</html>
