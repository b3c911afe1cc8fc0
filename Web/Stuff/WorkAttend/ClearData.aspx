<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ClearData.aspx.cs" Inherits="Stuff_WorkAttend_ClearData" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>清除考勤数据</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script language="javascript" src="../../js/cal_layers.js"></script>
		<script language="javascript" src="../../js/cal_menu.js"></script>
		<script language="javascript" src="../../js/cal_pop.js"></script>
    <script language=javascript>
    function Check() {
    return confirm("确定删除?");
    }
    </script>
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%">
    <tr>
    <td align="left">
    日期：<input id="txFDate" name="txFDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(FDate) %>" onfocus="popUpCalendar(this, this, 'yyyy-mm-dd')" readonly style="width:120px;height:16px" />
        &nbsp;到&nbsp;
        <input id="txTDate" name="txTDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(TDate) %>" onfocus="popUpCalendar(this, this, 'yyyy-mm-dd')" readonly style="width:120px;height:16px" />
    </td>
    </tr>
    <tr>
    <td align="left">
        <asp:CheckBoxList ID="CheckBoxList1" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="1">上下班登记</asp:ListItem>
            <asp:ListItem Value="2">外出登记</asp:ListItem>
            <asp:ListItem Value="3">请假登记</asp:ListItem>
            <asp:ListItem Value="4">出差登记</asp:ListItem>
        </asp:CheckBoxList>
    </td>
    </tr>
    <tr>
    <td align="center" height=25>
        <asp:Button ID="BnDel" runat="server" CssClass="BnCss" Text="删  除" OnClick="BnDel_Click" />
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
