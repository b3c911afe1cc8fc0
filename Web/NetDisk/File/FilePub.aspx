<%@ Page Language="C#" AutoEventWireup="true" Inherits="NetDisk_File_FilePub" CodeFile="FilePub.aspx.cs" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head>
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table id="Table1" cellspacing="0" cellpadding="0" width="600" align="center" border="0">
		<tr>
        <td style="BACKGROUND-POSITION: right bottom; BACKGROUND-IMAGE: url(../../Images/wts1-07.jpg); background-repeat: no-repeat;" height="200">
            <table height="141" cellspacing="0" cellpadding="0" width="530" align="center" border="0">
                <tr>
                <td width="100" height=25 align=right>名称：</td>
                <td align=left>
                    <asp:TextBox ID="txName" runat="server" CssClass="TxCss" Width="400px"></asp:TextBox></td>
            </tr>
                <tr>
                <td height=25 align=right>选择文件：</td>
                <td align=left>
                    <input class="TxCss" id="FileUpload1" type="file" runat="server" style="width: 400px"/>
                    &nbsp;<asp:TextBox ID="txAttachment" runat="server" Visible="False"></asp:TextBox>
                    <asp:Button ID="bnUpload" runat="server" CssClass="BnCss" OnClick="Button2_Click"
                        Text="上  传" Visible="False" /></td>
                </tr>
                <tr>
                <td colspan=2 style="height: 25px" align=center><asp:Button ID="Button1" runat="server" CssClass="BnCss" OnClick="Button1_Click"
                        Text="保  存" /></td>
                </tr>
            </table>
        </td>
        </tr>
    </table>
    </form>
</body>
</html>
