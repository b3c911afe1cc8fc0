<%@ Page Language="C#" AutoEventWireup="true" CodeFile="FlowList.aspx.cs" Inherits="Documents_FormMng_FlowList" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%">
    <tr>
        <td>
        <asp:DropDownList ID="dlType" runat="server" AppendDataBoundItems="True">
            <asp:ListItem Value="-1">请选择</asp:ListItem>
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
            <asp:BoundField DataField="Name" HeaderText="流程名称">
                <HeaderStyle HorizontalAlign="Left" Height="25px" />
                <ItemStyle Height="24px" />
            </asp:BoundField>
            <asp:TemplateField HeaderText="流程设计">
                <ItemTemplate>
                <a href="FlStepList.aspx?FlowSid=<%# Eval("Sid") %>">流程设计</a>
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" />
                <HeaderStyle HorizontalAlign="Center" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="修改">
                <ItemTemplate>
                <a href="FlowPub.aspx?Sid=<%# Eval("Sid") %>">修改</a>
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" />
                <HeaderStyle HorizontalAlign="Center" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="删除">
                <ItemTemplate>
                <a href="FlowList.aspx?Sid=<%# Eval("Sid") %>" onclick="return confirm('确定要删除?');">删除</a>
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" />
                <HeaderStyle HorizontalAlign="Center" />
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    
    </td>
    </tr>
    <tr>
    <td style="height: 10px"></td>
    </tr>
    <tr>
    <td align="center" style="height: 22px">
        </td>
    </tr>
    </table>
    </form>
</body>
</html>
