<%@ Page Language="C#" AutoEventWireup="true" CodeFile="MaintainList.aspx.cs" Inherits="Car_Info_MaintainList" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <%=RecordCount %>条记录
        </td>
    </tr>
    <tr>
    <td>
    <asp:GridView ID="GridView1" runat="server" 
                AllowPaging="True" PageSize="12"
                AutoGenerateColumns="False" 
                BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" 
        Width="100%" CellPadding="0" onpageindexchanging="GridView1_PageIndexChanging" 
        onrowdatabound="GridView1_RowDataBound">
<FooterStyle Font-Size="XSmall" HorizontalAlign="Right" BackColor="#E8F4FF" />
                <RowStyle />
                <Columns>
                <asp:BoundField DataField="CarSid" HeaderText="车辆名称">
        <HeaderStyle HorizontalAlign="Left" Height="25px" />
        <ItemStyle Height="24px" />
    </asp:BoundField>
    <asp:BoundField DataField="TypeSid" HeaderText="类别">
        <ItemStyle HorizontalAlign="Center" />
    </asp:BoundField>
    <asp:BoundField DataField="UserSid" HeaderText="经办人">
        <ItemStyle HorizontalAlign="Center" />
    </asp:BoundField>
    <asp:BoundField DataField="MainTimeF" HeaderText="开始时间">
        <ItemStyle HorizontalAlign="Center" />
    </asp:BoundField>
    <asp:BoundField DataField="MainTimeT" HeaderText="结束时间">
        <ItemStyle HorizontalAlign="Center" />
    </asp:BoundField>
    <asp:BoundField DataField="MainCost" HeaderText="费用">
        <ItemStyle HorizontalAlign="Center" />
    </asp:BoundField>
    <asp:TemplateField HeaderText="查看">
        <ItemTemplate>
                <a href="MaintainView.aspx?Sid=<%#Eval("Sid")%>">查看</a>
                </ItemTemplate>
        <ItemStyle HorizontalAlign="Center" />
        <HeaderStyle HorizontalAlign="Center" />
    </asp:TemplateField>
    <asp:TemplateField HeaderText="删除">
        <ItemTemplate>
                <a href="MaintainList.aspx?Sid=<%#Eval("Sid")%>" onclick="return confirm('确定要删除?');">删除</a>
                </ItemTemplate>
        <ItemStyle HorizontalAlign="Center" />
        <HeaderStyle HorizontalAlign="Center" />
    </asp:TemplateField>
    </Columns>
<RowStyle />
<EditRowStyle />
<SelectedRowStyle />
<PagerStyle Font-Size="XSmall" HorizontalAlign="Center" BackColor="#E8F4FF" />
<HeaderStyle Font-Bold="True" ForeColor="#FFFFFF" BackColor="#337FB2" />
<AlternatingRowStyle BackColor="#E8F4FF" />
    </asp:GridView>
    </td>
    </tr>
    <tr>
    <td style="height: 10px"></td>
    </tr>
    <tr>
    </form>
</body>
</html>
