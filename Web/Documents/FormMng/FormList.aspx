<%@ Page Language="C#" AutoEventWireup="true" CodeFile="FormList.aspx.cs" Inherits="Documents_FormMng_FormList" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript">
    function WinOpen(url) {
        window.open(url);
    }
    </script>
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%" cellpadding="0" cellspacing="0">
    <tr>
        <td>
        <asp:DropDownList ID="dlType" runat="server" AppendDataBoundItems="true">
            <asp:ListItem Value="-1" Text="请选择"></asp:ListItem>
        </asp:DropDownList>
        &nbsp;&nbsp;
        <asp:Button ID="bnQuery" runat="server" CssClass="BnCss" Text="查 询" OnClick="bnQuery_Click" />
        &nbsp;&nbsp;共有<%=RecordCount %>条记录
        </td>
    </tr>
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
            <asp:BoundField DataField="Name" HeaderText="分类名称">
                <HeaderStyle HorizontalAlign="Left" Height="25px" />
                <ItemStyle Height="24px" />
            </asp:BoundField>
            <asp:TemplateField HeaderText="修改">
                <ItemTemplate>
                <a href="#" onclick="WinOpen('FormPub.aspx?Sid=<%# Eval("Sid") %>')">修改</a>
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" />
                <HeaderStyle HorizontalAlign="Center" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="删除">
                <ItemTemplate>
                <a href="FormList.aspx?Sid=<%# Eval("Sid") %>" onclick="return confirm('确定要删除?');">删除</a>
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" />
                <HeaderStyle HorizontalAlign="Center" />
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
