<%@ Page Language="C#" AutoEventWireup="true" CodeFile="ApplyApprove.aspx.cs" Inherits="Car_Info_ApplyApprove" %>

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
        <%= RecordCount %>条记录
        </td>
    </tr>
    <tr>
    <td>
    <asp:GridView ID="GridView1" runat="server" AllowPaging="True" PageSize="12" AutoGenerateColumns="False"
        BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="100%" CellPadding="0"
        OnPageIndexChanging="GridView1_PageIndexChanging" OnRowDataBound="GridView1_RowDataBound">
        <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
        <AlternatingRowStyle BackColor="#E8F4FF" />
        <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
        <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
        <Columns>
            <asp:BoundField DataField="CarSid" HeaderText="车辆名称">
                <HeaderStyle HorizontalAlign="Left" Height="25px" />
                <ItemStyle Height="24px" />
            </asp:BoundField>
            <asp:BoundField DataField="UserSid" HeaderText="申请人">
                <ItemStyle HorizontalAlign="Center" />
            </asp:BoundField>
            <asp:BoundField DataField="Aim" HeaderText="目的地">
                <ItemStyle HorizontalAlign="Center" />
            </asp:BoundField>
            <asp:BoundField DataField="FromTime" HeaderText="开始时间">
                <ItemStyle HorizontalAlign="Center" />
            </asp:BoundField>
            <asp:BoundField DataField="ToTime" HeaderText="结束时间">
                <ItemStyle HorizontalAlign="Center" />
            </asp:BoundField>
            <asp:TemplateField HeaderText="查看">
                <ItemTemplate>
                <a href="ApplyView.aspx?Sid=<%# Eval("Sid") %>">查看</a>
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" />
                <HeaderStyle HorizontalAlign="Center" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="审批">
                <ItemTemplate>
                <a href="ApplyApprove.aspx?Sid=<%# Eval("Sid") %>" onclick="return confirm('确定要审批该用车申请?');">审批</a>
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
    </table>
    </form>
</body>
</html>
