<%@ Page Language="C#" AutoEventWireup="true" CodeFile="EmployeeAddress.aspx.cs" Inherits="DeskTop_AddressList_EmployeeAddress" %>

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
    <td>
    <table width="100%">
    <tr>
        <td align=left>
            <asp:DropDownList ID="dlDeprt" runat="server" AppendDataBoundItems="true">
                <asp:ListItem Value="-1">全部</asp:ListItem>
            </asp:DropDownList><asp:CheckBox ID="bnChk" runat="server" Text="含子部门" />
        </td>
    <td align=left>员工姓名：<asp:TextBox ID="txName" runat="server" CssClass="TxCss"></asp:TextBox></td>
    <td align=left>选择状态：<asp:DropDownList ID="dlStatus" runat="server">
            <asp:ListItem Value="2">全部</asp:ListItem>
            <asp:ListItem Value="1" Selected="True">在职</asp:ListItem>
            <asp:ListItem Value="0">离职</asp:ListItem>
        </asp:DropDownList></td>
        <td align=left>
        共<%=RecordCount %>
        &nbsp;<asp:Button ID="bnQuery" runat="server" CssClass="BnCss" Text="查  询" OnClick="bnQuery_Click" />
        </td>
    </tr>
    <tr>
    <td colspan="4">
        <asp:GridView ID="GridView1" runat="server" AllowPaging="True" PageSize="12" AutoGenerateColumns="False"
            BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="100%" CellPadding="0"
            OnPageIndexChanging="GridView1_PageIndexChanging" OnRowCreated="GridView1_RowCreated">
            <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
            <AlternatingRowStyle BackColor="#E8F4FF" />
            <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
            <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
            <Columns>
                <asp:TemplateField HeaderText="员工姓名">
                    <ItemTemplate>
                                    <a href="../../Stuff/Person/InfoView.aspx?Sid=<%# Eval("Sid") %>"><%# Eval("Name") %></a>
                                </ItemTemplate>
                    <ItemStyle Height="24px" />
                    <HeaderStyle Height="26px" />
                </asp:TemplateField>
                <asp:BoundField HeaderText="性别" DataField="Sex" />
                <asp:BoundField HeaderText="所在部门" DataField="dName" />
                <asp:BoundField HeaderText="职务" DataField="dtName" />
                <asp:BoundField HeaderText="办公电话" DataField="OrgTel" />
                <asp:BoundField HeaderText="移动电话" DataField="Mobile" />
                <asp:BoundField HeaderText="Email" DataField="Email" />
                <asp:TemplateField HeaderText="查看">
                    <ItemTemplate>
                <a href="../../Stuff/Person/InfoView.aspx?Sid=<%# Eval("Sid") %>">查看</a>
                </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" />
                    <HeaderStyle HorizontalAlign="Center" />
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </td>
    </tr>
    </table>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
