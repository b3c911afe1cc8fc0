<%@ Page Language="C#" AutoEventWireup="True" CodeFile="BookPub.aspx.cs" Inherits="Book_Info_BookPub" %>
<%@ Register src="../../Inc/SelEmployee.ascx" tagname="SelEmployee" tagprefix="uc1" %>
<%@ Register Assembly="System.Web.Extensions, Version=3.5.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35" Namespace="System.Web.UI" TagPrefix="asp" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
	 <link href="../../Css/css.css" rel="stylesheet" type="text/css" /></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <!-- 主体内容 Start-->
		<table class="TableBlue">
			<tr>
			<td width=15% align="right">图书名称：</td>
			<td align="left" width=35%>
                <asp:TextBox ID="txName" runat="server" Width="200px" CssClass="TxCss"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" 
                    ErrorMessage="图书名称不能为空!" ControlToValidate="txName" Display="None"></asp:RequiredFieldValidator>
                <ajaxToolkit:ValidatorCalloutExtender ID="ValidatorCalloutExtender1" 
                    runat="server" TargetControlID="RequiredFieldValidator1">
                </ajaxToolkit:ValidatorCalloutExtender>
			</td>
			<td width=15% align="right">图书编号：</td>
			<td align="left" width=35%>
                <asp:TextBox ID="txCard" runat="server" Width="200px" CssClass="TxCss"></asp:TextBox>
                </td>
			</tr>
			<tr>
			<td align="right" height=22>类别：</td>
			<td align="left"><asp:DropDownList ID="dlType" runat="server"></asp:DropDownList></td>
			<td align="right">作者：</td>
			<td align="left">
                <asp:TextBox ID="txAuthor" runat="server" Width="200px" CssClass="TxCss"></asp:TextBox></td>
			</tr>
			<tr>
			<td align="right" height=22>ISBN：</td>
			<td align="left">
                <asp:TextBox ID="txIsbn" runat="server" Width="200px" CssClass="TxCss"></asp:TextBox></td>
			<td align="right">出版社：</td>
			<td align="left">
                <asp:TextBox ID="txPublishOrg" runat="server" Width="200px" CssClass="TxCss"></asp:TextBox></td>
			</tr>
			<tr>
			<td align="right" height=22>数量：</td>
			<td align="left">
                <asp:TextBox ID="txNum" runat="server" Width="200px" CssClass="TxCss"></asp:TextBox></td>
			<td align="right">价格：</td>
			<td align="left">
                <asp:TextBox ID="txPrice" runat="server" Width="200px" CssClass="TxCss"></asp:TextBox></td>
			</tr>
			<tr>
			<td align="right" height=22>简介：</td>
			<td align="left" colspan=3>
                <asp:TextBox ID="txContent" runat="server" Height="150px" TextMode="MultiLine" 
                    Width="550px" CssClass="TxCss"></asp:TextBox></td>
			</tr>
			<tr>
			<td align="center" height=22 colspan=4><asp:Button ID="bnSave" runat="server" 
                    Text="保 存" CssClass="BnCss" onclick="bnSave_Click" />
                    &nbsp;&nbsp;&nbsp;&nbsp;<a href="BookList.aspx">返回</a>
                    </td>
			</tr>
			</table>
    </form>
</body>
</html>
