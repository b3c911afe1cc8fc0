<%@ Page Language="C#" AutoEventWireup="true" CodeFile="CarPub.aspx.cs" Inherits="Car_Info_CarPub" %>
<%@ Register Src="~/Inc/SelEmployee.ascx" TagName="SelEmployee" TagPrefix="uc2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <link href="../../Css/StyleSheet.css" rel="stylesheet" type="text/css" />
		<script language="javascript" src="../../Js/calendar.js" type="text/javascript"></script>
</head>
<body>
    <form id="form1" runat="server">
            <asp:ScriptManager ID="ScriptManager1" runat="server">
            </asp:ScriptManager>
        <br />
        <table cellspacing="0" cellpadding="0" width="100%" border="0">
			<tr>
			<td height="22" align="right" width=15%>
			车辆名称：
			</td>
			<td align="left" width=35%>
                <asp:TextBox CssClass="TxCss" ID="txName" runat="server" Width="200px"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txName"
                    Display="None" ErrorMessage="车辆名称不能为空!"></asp:RequiredFieldValidator>
                <ajaxToolkit:ValidatorCalloutExtender
                        ID="ValidatorCalloutExtender1" runat="server" TargetControlID="RequiredFieldValidator1">
                    </ajaxToolkit:ValidatorCalloutExtender>
            </td>
			<td height="22" align="right" width=15%>
			车牌号：
			</td>
			<td align="left" width=35%>
                <asp:TextBox CssClass="TxCss" ID="txNum" runat="server" Width="200px"></asp:TextBox></td>
			</tr>
			<tr>
			<td height="22" align="right">所属类别：</td>
			<td align="left">
                <asp:DropDownList ID="dlType" runat="server">
                </asp:DropDownList></td>
			<td height="22" align="right">厂牌型号：</td>
			<td align="left">
                <asp:TextBox CssClass="TxCss" ID="txXinghao" runat="server" Width="200px"></asp:TextBox></td>
			</tr>
			<tr>
			<td height="22" align="right">发动机号：</td>
			<td align="left">
                <asp:TextBox CssClass="TxCss" ID="txJihao" runat="server" Width="200px"></asp:TextBox></td>
			<td height="22" align="right">总质量：</td>
			<td align="left">
                <asp:TextBox CssClass="TxCss" ID="txQuantity" runat="server" Width="200px"></asp:TextBox></td>
			</tr>
			<tr>
			<td height="22" align="right">百公里油耗：</td>
			<td align="left">
                <asp:TextBox CssClass="TxCss" ID="txOil" runat="server" Width="200px"></asp:TextBox></td>
			<td height="22" align="right"></td>
			<td align="left">
			
			</td>
			</tr>
			<tr>
			<td height="22" align="right">购车费用：</td>
			<td align="left">
                <asp:TextBox CssClass="TxCss" ID="txBuyCost" runat="server" Width="200px"></asp:TextBox></td>
			<td height="22" align="right">购车日期：</td>
			<td align="left">
			<input id="txFDate" name="txFDate" class="TxCss" type="text" value="<%=HttpUtility.HtmlEncode(FDate) %>" onfocus="setday(this)" style="width:120px;height:16px" />
			</td>
			</tr>
			<tr>
			<td height="22" align="right">备注：</td>
			<td align="left" colspan=3>
                <asp:TextBox CssClass="TxCss" ID="txContent" runat="server"  TextMode="MultiLine"
                    Width="550px" Height="150px"></asp:TextBox></td>
			</tr>
			<tr>
			<td colspan=4 align="center" style="height: 24px">
                <asp:Button CssClass="BnCss" ID="bnSave" runat="server" Text="保 存" OnClick="bnSave_Click" />
                    &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                    &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                    <a href="CarList.aspx">返回</a>
                    </td>
			</tr>
			</table>
    </form>
</body>
</html>
