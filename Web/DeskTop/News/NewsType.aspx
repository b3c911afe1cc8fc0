<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="NewsType.aspx.cs" Inherits="DeskTop_News_NewsType" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <table width="100%">
    <tr>
    <td align="center">
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="60%">
        <AlternatingRowStyle BackColor="#E8F4FF" />
        <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
        <Columns>
            <asp:BoundField DataField="Name" HeaderText="新闻类别">
                <ItemStyle Height="25px" HorizontalAlign="Left" />
                <HeaderStyle Height="25px" HorizontalAlign="Left" />
            </asp:BoundField>
            <asp:TemplateField HeaderText="修改">
                <ItemTemplate>
                        <a href="NewsType.aspx?ope=mod&Sid=<%# Eval("Sid") %>">修改</a>
                    </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="删除">
                <ItemTemplate>
                        <a href="NewsType.aspx?ope=del&Sid=<%# Eval("Sid") %>" onclick="return confirm('确定要删除该新闻类别?')">删除</a>
                    </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <table width="60%">
    <tr>
    <td width=20% height=25 align=right>类别名称：</td>
    <td align=left><asp:TextBox ID="txName" runat="server" Width="250px" CssClass="TxCss"></asp:TextBox><asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txName" ErrorMessage="类别名称不能为空!" Display="None"></asp:RequiredFieldValidator>
        <cc1:ValidatorCalloutExtender ID="ValidatorCalloutExtender1" runat="server" TargetControlID="RequiredFieldValidator1" />
    </td>
    </tr>
    <tr>
    <td colspan=2 style="height: 25px" align=center>
    <asp:Button ID="bnSave" runat="server" CssClass="BnCss" Text="保 存" OnClick="bnSave_Click" />
        <asp:TextBox ID="txSid" runat="server" Visible="False" Width="2px"></asp:TextBox>
    </td>
    </tr>
    </table>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
