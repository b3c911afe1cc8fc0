<%@ Page Language="C#" AutoEventWireup="true" CodeFile="MaintainConstruct.aspx.cs" Inherits="Car_Info_MaintainConstruct" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
    <tr>
    <td colspan=2>
    <asp:GridView ID="GridView1" runat="server" AllowPaging="True" PageSize="12" AutoGenerateColumns="False"
        BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="100%" CellPadding="0"
        OnPageIndexChanging="GridView1_PageIndexChanging">
        <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
        <AlternatingRowStyle BackColor="#E8F4FF" />
        <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
        <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
        <Columns>
            <asp:BoundField DataField="Name" HeaderText="维护项目">
                <HeaderStyle HorizontalAlign="Left" Height="25px" />
                <ItemStyle Height="24px" />
            </asp:BoundField>
            <asp:TemplateField HeaderText="修改">
                <ItemTemplate>
                <a href="MaintainConstruct.aspx?Sid=<%# Eval("Sid") %>">修改</a>
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" />
                <HeaderStyle HorizontalAlign="Center" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="删除">
                <ItemTemplate>
                <a href="MaintainConstruct.aspx?ope=del&Sid=<%# Eval("Sid") %>" onclick="return confirm('确定要删除?');">删除</a>
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" />
                <HeaderStyle HorizontalAlign="Center" />
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    </td>
    </tr>
    <tr>
    <td colspan="2" height="10"></td>
    </tr>
    <tr>
    <td width=15% height=25 align=right>项目名称：</td>
    <td align=left><asp:TextBox ID="txName" runat="server" Width="350px" CssClass="TxCss"></asp:TextBox><asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txName" ErrorMessage="项目名称不能为空!" Display="None"></asp:RequiredFieldValidator>&nbsp;
        <cc1:ValidatorCalloutExtender ID="ValidatorCalloutExtender1" runat="server" TargetControlID="RequiredFieldValidator1">
        </cc1:ValidatorCalloutExtender>
    </td>
    </tr>
    <tr>
    <td colspan=2 style="height: 25px" align=center><asp:Button ID="bnSave" runat="server" CssClass="BnCss" Text="保 存" OnClick="bnSave_Click" />
    &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
    <a href="Maintain.aspx">返回</a></td>
    </tr>
    </table>
    </form>
</body>
</html>
