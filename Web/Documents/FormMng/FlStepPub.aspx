<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FlStepPub.aspx.cs" Inherits="Documents_FormMng_FlStepPub" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>流程步骤</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript">
    function Check()
    {
        if (document.getElementById("dlAction").value.length==0)
        {
            alert ("请选择步骤名称！");
            return false;
        }
        if (!/^[0-9]+$/.test(document.getElementById("txNum").value))
        {
            alert ("序号请填写数字！");
            document.getElementById("txNum").focus();
            return false;
        }
        return true;
    }
    </script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <table width=65% cellpadding=0 cellspacing=0 border=0 align=center>
    <tr>
    <td width=15% height=25 align=right>步骤名称：</td>
    <td align=left><asp:DropDownList ID="dlAction" runat="server"></asp:DropDownList></td>
    </tr>
    <tr>
    <td height=25 align=right>序号：</td>
    <td align=left><asp:TextBox ID="txNum" runat="server" CssClass="TxCss" Width="60px"></asp:TextBox></td>
    </tr>
    <tr>
    <td height=25 align=right>是否会签：</td>
    <td align=left><asp:DropDownList ID="dlJoin" runat="server">
        <asp:ListItem Value="0">否</asp:ListItem>
        <asp:ListItem Value="1">是</asp:ListItem>
    </asp:DropDownList></td>
    </tr>
    <tr>
    <td height=25 align=right>是否结束：</td>
    <td align=left><asp:DropDownList ID="dlEnd" runat="server">
        <asp:ListItem Value="0">否</asp:ListItem>
        <asp:ListItem Value="1">是</asp:ListItem>
    </asp:DropDownList></td>
    </tr>
    <tr>
    <td height=25 align=right>说明：</td>
    <td align=left><asp:TextBox ID="txDes" runat="server" CssClass="TxCss" TextMode="MultiLine" Width="350px" Height="80px"></asp:TextBox></td>
    </tr>
    <tr>
    <td colspan=2 style="height: 25px" align=center><asp:Button ID="bnSave" runat="server" CssClass="BnCss" Text="保 存" OnClick="bnSave_Click" /></td>
    </tr>
    </table>
    </form>
</body>
</html>
