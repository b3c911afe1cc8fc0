<%@ Page Language="C#" AutoEventWireup="true" CodeFile="FlowPub.aspx.cs" Inherits="Documents_FormMng_FlowPub" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>固定流程</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
        <table width="100%">
        <tr>
        <td width=15% align="right" height=22>流程名称：</td>
        <td width=35% align="left"><asp:TextBox ID="txName" runat="server" CssClass="TxCss" Width="200px"></asp:TextBox></td>
        <td width=15% align="right">流程类型：</td>
        <td width=35% align="left"><asp:DropDownList ID="dlType" runat="server"></asp:DropDownList></td>
        </tr>
        <tr>
        <td height=22 align="right">表单模板：</td>
        <td colspan="3" align="left"><asp:DropDownList ID="dlForm" runat="server"></asp:DropDownList></td>
        </tr>
        <tr>
        <td align="right" height=22>流程说明：</td>
        <td colspan="3" align="left">
            <asp:TextBox ID="txDes" runat="server" CssClass="TxCss" Height="200px" TextMode="MultiLine" Width="450px"></asp:TextBox></td>
        </tr>
        <tr>
        <td colspan=4 align="center" style="height: 24px">
            <asp:Button ID="bnSave" runat="server" CssClass="BnCss" Text="保 存" OnClick="bnSave_Click" />
            &nbsp;&nbsp;&nbsp;&nbsp;<a href="FlowList.aspx">返回</a>
            </td>
        </tr>
        </table>
    </form>
</body>
</html>
