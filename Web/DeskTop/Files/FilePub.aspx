<%@ Page Language="C#" AutoEventWireup="true" CodeFile="FilePub.aspx.cs" Inherits="DeskTop_Files_FilePub" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%">
    <tr>
    <td>
    <table width="100%">
    <tr>
    <td width=12% height=25 align=right>文件名称：</td>
    <td align=left><asp:TextBox ID="txName" runat="server" Width="450px" CssClass="TxCss"></asp:TextBox></td>
    </tr>
    <tr>
    <td width=12% height=25 align=right>选择文件：</td>
    <td align=left>
        <input id="FileUpload1" runat="server" class="TxCss" type="file" />
        &nbsp;<asp:TextBox ID="txAttachment" runat="server" Visible="False"></asp:TextBox></td>
    </tr>
    <tr>
    <td height=25 align=right>文件备注：</td>
    <td align=left><asp:TextBox ID="txDes" runat="server" Height="70px" TextMode="MultiLine" Width="450px" CssClass="TxCss"></asp:TextBox></td>
    </tr>
    <tr>
    <td width=12% height=25 align=right>注意事项：</td>
    <td align=left>个人文件柜总空间为<%=LimitSize %>M，现在已经使用<%=UsedSize %>M</td>
    </tr>
    <tr>
    <td colspan=2 style="height: 25px" align=center><asp:Button ID="Button1" runat="server" CssClass="BnCss" Text="保  存" OnClick="Button1_Click" /></td>
    </tr>
    </table>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
