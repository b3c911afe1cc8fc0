<%@ Page Language="C#" AutoEventWireup="true" CodeFile="CatList.aspx.cs" Inherits="Communion_Bbs_CatList" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%">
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
            <asp:BoundField DataField="Name" HeaderText="大类名称">
                <HeaderStyle HorizontalAlign="Left" Height="25px" />
                <ItemStyle Height="24px" />
            </asp:BoundField>
            <asp:BoundField DataField="Des" HeaderText="大类描述">
                <ItemStyle Height="24px" />
                <HeaderStyle Height="25px" />
            </asp:BoundField>
            <asp:TemplateField HeaderText="修改">
                <ItemTemplate>
                <a href="CatPub.aspx?Sid=<%# Eval("Sid") %>">修改</a>
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" />
                <HeaderStyle HorizontalAlign="Center" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="删除">
                <ItemTemplate>
                <a href="CatList.aspx?Sid=<%# Eval("Sid") %>" onclick="return confirm('确定要删除?');">删除</a>
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" />
                <HeaderStyle HorizontalAlign="Center" />
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    
    </td>
    </tr>
    <tr>
    <td height="10"></td>
    </tr>
    <tr>
    <td colspan=2 style="height: 25px" align=center>
        <asp:Button ID="bnNew" runat="server" CssClass="BnCss" Text="添加大类" CausesValidation="False" OnClick="bnNew_Click" />
        </td>
    </tr>
    </table>
    </form>
</body>
</html>
