<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DirectoryPub.aspx.cs" Inherits="DeskTop_Files_DirectoryPub" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title></title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
      
    <table width=100% cellpadding=0 cellspacing=0 border=0 align=center>
    <tr>
    <td>
    <table width=55% cellpadding=2 cellspacing=1 border=0 align=center>
    <tr>
    <td>
    <asp:TreeView ID="TreeView1" runat="server" ShowLines="True" Width="100%" OnSelectedNodeChanged="TreeView1_SelectedNodeChanged">
        <SelectedNodeStyle BackColor="#DDDDDD" />
    </asp:TreeView>
                    <asp:TextBox ID="txNodeSid" runat="server" Visible="False"></asp:TextBox>
        <asp:TextBox ID="txOpe" runat="server" Visible="False"></asp:TextBox></td>
    </tr>
    </table>
    
    </td>
    </tr>
    <tr>
    <td align=center>
    <table width=60% cellpadding=2 cellspacing=1 border=0 class="px12">
    <tr>
    <td width=15% height=25 align=right>目录名称：</td>
    <td align=left><asp:TextBox ID="txName" runat="server" Width="350px" CssClass="TxCss"></asp:TextBox><asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txName" ErrorMessage="目录名称不能为空!" Display="None"></asp:RequiredFieldValidator>
        <cc1:ValidatorCalloutExtender ID="ValidatorCalloutExtender1" runat="server" TargetControlID="RequiredFieldValidator1">
        </cc1:ValidatorCalloutExtender>
    </td>
    </tr>
    <tr>
    <td height=25 align=right>目录备注：</td>
    <td align=left><asp:TextBox ID="txDes" runat="server" Height="70px" TextMode="MultiLine" Width="350px" CssClass="TxCss"></asp:TextBox></td>
    </tr>
    <tr>
    <td colspan=2 style="height: 25px" align=center>
        <asp:Button ID="bnNewRoot" runat="server" CssClass="BnCss" Text="新建根目录" CausesValidation="False" OnClick="bnNewRoot_Click" />
        &nbsp; &nbsp;&nbsp;
        <asp:Button ID="bnNew" runat="server" CssClass="BnCss" Text="新建子目录" CausesValidation="False" OnClick="bnNew_Click" />
        &nbsp; &nbsp;&nbsp;
        <asp:Button ID="bnSave" runat="server" CssClass="BnCss" Text="保 存" OnClick="bnSave_Click" />
        &nbsp; &nbsp; &nbsp;
        <asp:Button ID="bnDel" runat="server" CssClass="BnCss" Text="删 除" OnClick="bnDel_Click" /></td>
    </tr>
    </table>
    </td>
    </tr> 
    </table>
    </form>
</body>
</html>
