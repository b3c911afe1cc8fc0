<%@ Page Language="C#" AutoEventWireup="true" CodeFile="InfoPub.aspx.cs" Inherits="Stuff_Duty_InfoPub" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table width=65% cellpadding=0 cellspacing=0 border=0 align=center>
    <tr>
    <td colspan="2" height="30"></td>
    </tr>
    <tr>
    <td width=15% height=25 align=right>职务名称：</td>
    <td align=left><asp:TextBox ID="txName" runat="server" Width="350px" CssClass="TxCss"></asp:TextBox></td>
    </tr>
    <tr>
    <td width=15% height=25 align=right>职务描述：</td>
    <td align=left><asp:TextBox ID="txDes" runat="server" Width="350px" Height="100px" TextMode="MultiLine" CssClass="TxCss"></asp:TextBox></td>
    </tr>
    <tr>
    <td colspan=2 style="height: 25px" align=center>
    <asp:Button ID="bnSave" runat="server" CssClass="BnCss" Text="保 存" OnClick="bnSave_Click" />
    &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<a href="#" onclick="history.go(-1);">返回</a>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
