<%@ Page Language="C#" AutoEventWireup="true" CodeFile="TaskComment.aspx.cs" Inherits="Task_MyTask_TaskComment" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
			<table>
			<tr>
			<td align="right"></td>
			<td align="left">
                <asp:TextBox ID="txTitle" runat="server" CssClass="TxCss" Width="420px"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txTitle"
                    Display="None" ErrorMessage="评论主题不能为空!"></asp:RequiredFieldValidator>
                <cc1:ValidatorCalloutExtender ID="ValidatorCalloutExtender1" runat="server" TargetControlID="RequiredFieldValidator1">
                </cc1:ValidatorCalloutExtender>
			</td>
			</tr>
			<tr>
			<td align="right" style="height: 23px">内容：</td>
			<td align="left" style="height: 23px">
                <asp:TextBox ID="txContent" runat="server" CssClass="TxCss" Height="200px" TextMode="MultiLine"
                    Width="420px"></asp:TextBox></td>
			</tr>
			<tr>
			<td colspan="2" align="center" height="24">
                <asp:Button ID="bnSave" runat="server" CssClass="BnCss" OnClick="bnSave_Click" Text="确  定" />
                <asp:TextBox ID="txTaskSid" runat="server" Visible="False" Width="28px"></asp:TextBox></td>
			</tr>
			</table>
    </form>
</body>
</html>
