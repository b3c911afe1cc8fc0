<%@ Page Language="C#" AutoEventWireup="true" CodeFile="TopicAdd.aspx.cs" Inherits="Communion_Bbs_TopicAdd" %>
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
                附件：
			</td>
			<td align="left">
			<asp:Panel ID="PanelUpload" runat="server">&nbsp;&nbsp;<asp:DropDownList ID="DropDownList1" runat="server">
                    <asp:ListItem Value="支持格式" Selected="True">支持格式</asp:ListItem>
                    <asp:ListItem Value="gif">gif</asp:ListItem>
                    <asp:ListItem Value="jpg">jpg</asp:ListItem>
                    <asp:ListItem Value="jpeg">jpeg</asp:ListItem>
                    <asp:ListItem Value="bmp">bmp</asp:ListItem>
                    <asp:ListItem Value="png">png</asp:ListItem>
                    <asp:ListItem Value="rar">rar</asp:ListItem>
                    <asp:ListItem Value="txt">txt</asp:ListItem>
                    <asp:ListItem Value="doc">doc</asp:ListItem>
                    <asp:ListItem Value="zip">zip</asp:ListItem>
                </asp:DropDownList><input id="myFile" style="WIDTH: 280px; HEIGHT: 20px" type="file" size="24" name="File1" runat="server" /><FONT face="宋体">&nbsp;&nbsp; </FONT>
				<asp:Button ID="Upload" runat="server" Text="上传" />
				<FONT face="宋体">
					<BR>
					&nbsp;
					<asp:Label ID="CanUP" runat="server"></asp:Label><STRONG></STRONG></FONT>
			</asp:Panel>
			<asp:Panel ID="PanelCheckResult" runat="server" Visible="False">
				<FONT face="宋体">&nbsp;
					<asp:Label ID="LabelCheckResult" runat="server">Label</asp:Label>
					<asp:Button ID="Button2" runat="server" Text="继续上传" /></FONT></asp:Panel>
			<asp:Panel ID="PanelUploadNO" runat="server" Visible="False">
				<FONT face="宋体">&nbsp;&nbsp;
					<asp:Label ID="LabelCanNO" runat="server"></asp:Label></FONT></asp:Panel>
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
                <asp:Button ID="bnSave" runat="server" Text="发  布" CssClass="BnCss" OnClick="bnSave_Click" />
                &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                <input id="Button1" class="BnCss" type="button" value="返  回" onclick="history.go(-1);" />
                </td>
			</tr>
			</table>
    </form>
</body>
</html>
