<%@ Page Language="C#" AutoEventWireup="true" CodeFile="TopicEdit.aspx.cs" Inherits="Communion_Bbs_TopicEdit" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server"><title>无标题页</title><link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script src="ubbcode.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
			<tr>
			<td colspan=2 align="center" height=24>
            <asp:ScriptManager ID="ScriptManager1" runat="server" />
            </td>
			</tr>
			<tr>
			<td width=80 align="right" height=24>
			标题：
			</td>
			<td align="left">
                &nbsp;&nbsp;<asp:TextBox ID="txTitle" runat="server" CssClass="TxCss" Width="400px"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txTitle" Display="None" ErrorMessage="标题不能为空!"></asp:RequiredFieldValidator>
                <cc1:ValidatorCalloutExtender ID="ValidatorCalloutExtender1" runat="server" TargetControlID="RequiredFieldValidator2">
                </cc1:ValidatorCalloutExtender>
            </td>
			</tr>
			<tr>
			<td align="right" height=24>
			内容：
			</td>
			<td align="left">
			<!--#include file="ubb.htm"--> &nbsp;
			<asp:TextBox ID="txContent" runat="server" CssClass="TextBox" TextMode="MultiLine" Height="200px" Width="500px"></asp:TextBox>
			</td>
			</tr>
			<tr>
			<td align="right" height=24>
			表情：
			</td>
			<td align="left">
			<!--#include file="face.htm"-->
			</td>
			</tr>
			<tr>
			<td height=5></td>
			</tr>
			<tr>
			<td align="center" colspan=2 height="24">
                <asp:Button ID="bnSave" runat="server" Text="修  改" CssClass="BnCss" OnClick="bnSave_Click" />
                &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                <input id="Button1" class="BnCss" type="button" value="返  回" onclick="history.go(-1);" />
                </td>
			</tr>
			</table>
    </form>
</body>
</html>
