<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="NewApply.aspx.cs" Inherits="Documents_FormMng_NewApply" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>申请信息</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
        <table width="100%">
        <tr>
        <td width=10% height=22 align="right">主　　题：</td>
        <td align="left"><asp:TextBox ID="txTitle" runat="server" CssClass="TxCss" Width="350px"></asp:TextBox></td>
        <td width=10% align="right">紧急程度：</td>
        <td align="left"><asp:DropDownList ID="dlUrgent" runat="server">
            <asp:ListItem Value="0">一般</asp:ListItem>
            <asp:ListItem Value="1">重要</asp:ListItem>
        </asp:DropDownList></td>
        </tr>
        <tr>
        <td height=22 align="right">附　　件：</td>
        <td colspan="3" align="left">
            <asp:FileUpload ID="FileUpload1" runat="server" Width="300px" CssClass="TxCss" />
            &nbsp;
            <asp:Button ID="bnUpload" runat="server" CssClass="BnCss" Text="上 传" OnClick="bnUpload_Click" />
            <input id="Hidden1" type="hidden" runat="server" />
        </td>
        </tr>
        </table>
    </form>
</body>
</html>
