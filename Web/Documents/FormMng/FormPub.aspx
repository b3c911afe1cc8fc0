<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FormPub.aspx.cs" Inherits="Documents_FormMng_FormPub" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>表单</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%">
    <tr>
    <td width=15% height=25 align=right>表单名称：</td>
    <td align=left><asp:TextBox ID="txName" runat="server" CssClass="TxCss" Width="350px"></asp:TextBox></td>
    </tr>
    <tr>
    <td height=25 align=right>表单类别：</td>
    <td align=left><asp:TextBox ID="txType" runat="server" CssClass="TxCss" Width="60px"></asp:TextBox></td>
    </tr>
    </table>
    </form>
</body>
</html>
