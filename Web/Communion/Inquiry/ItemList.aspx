<%@ Page Language="C#" AutoEventWireup="true" CodeFile="ItemList.aspx.cs" Inherits="Communion_Inquiry_ItemList" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
    <tr>
    <td>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
    <tr>
    <td>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
    <tr>
    <td>
        <asp:GridView ID="GridView1" runat="server" AllowPaging="True" PageSize="12" AutoGenerateColumns="False"
            BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="100%" CellPadding="0"
            OnPageIndexChanging="GridView1_PageIndexChanging">
            <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
            <AlternatingRowStyle BackColor="#E8F4FF" />
            <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
            <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
            <Columns>
                <asp:BoundField DataField="Name" HeaderText="调查选项">
                    <ItemStyle Height="24px" />
                    <HeaderStyle Height="25px" />
                </asp:BoundField>
                <asp:BoundField DataField="VCount" HeaderText="得票数">
                    <HeaderStyle HorizontalAlign="Center" />
                    <ItemStyle HorizontalAlign="Center" Width="80px" />
                </asp:BoundField>
                <asp:TemplateField HeaderText="修改">
                <ItemTemplate>
                <a href="ItemPub.aspx?InfoSid=<%# Eval("InfoSid") %>&Sid=<%# Eval("Sid") %>">修改</a>
                </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="80px" />
                    <HeaderStyle HorizontalAlign="Center" Width="80px" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="删除">
                <ItemTemplate>
                <a href="ItemList.aspx?InfoSid=<%# Eval("InfoSid") %>&del=1&Sid=<%# Eval("Sid") %>" onclick="return confirm('确实要删除该信息?')">删除</a>
                </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="80px" />
                    <HeaderStyle HorizontalAlign="Center" Width="80px" />
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </td>
    </tr>
    <tr>
    <td align="center" height="25">
        <asp:Button ID="bnAdd" runat="server" CssClass="BnCss" Text="添加新选项" OnClick="bnAdd_Click" />
        &nbsp;&nbsp;&nbsp;&nbsp;
        <a href="InfoList.aspx">返回</a>
        </td>
    </tr>
    </table>
    </td>
    </tr>
    </table>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
