<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MeetingRPub.aspx.cs" Inherits="Meeting_MeetingRPub" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>会议室</title>
    <link href="../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
    <table width=60% cellpadding=0 cellspacing=0 border=0 align=center>
    <tr>
    <td width=15% height=25 align=right>会议室名称：</td>
    <td align=left><asp:TextBox ID="txName" runat="server" Width="350px" CssClass="TxCss"></asp:TextBox><asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txName" ErrorMessage="会议室名称不能为空!" Display="None"></asp:RequiredFieldValidator>&nbsp;
        <cc1:ValidatorCalloutExtender ID="ValidatorCalloutExtender1" runat="server" TargetControlID="RequiredFieldValidator1">
        </cc1:ValidatorCalloutExtender>
    </td>
    </tr>
    <tr>
    <td colspan=2 style="height: 25px" align=center><asp:Button ID="bnSave" runat="server" CssClass="BnCss" Text="保 存" OnClick="bnSave_Click" />
    &nbsp;&nbsp;&nbsp;&nbsp;<a href="MeetingRList.aspx">返回</a></td>
    </tr>
    </table>
    </form>
</body>
</html>
