<%@ Page Language="C#" AutoEventWireup="true" Debug="true" CodeFile="OpeList.aspx.cs"
    Inherits="OfficeThing_OpeThing_OpeList" StylesheetTheme="Default" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table border="0" width="100%" cellpadding="2" cellspacing="0" >
    <tr>
    <td style="text-align:right;font-size:12px;background:#E8F4FF">
        <asp:DropDownList ID="dlType" runat="server" AppendDataBoundItems="True">
            <asp:ListItem Value="1">采购</asp:ListItem>
            <asp:ListItem Value="2">领用</asp:ListItem>
            <asp:ListItem Value="3">报废</asp:ListItem>
        </asp:DropDownList>
        &nbsp;&nbsp;
        <asp:Button ID="bnQuery" runat="server" CssClass="BnCss" Text="查 询"  
            onclick="bnQuery_Click"/>
        &nbsp;&nbsp;共有<%=RecordCount%>条记录</td>
    </tr>
    <tr>
    <td>
    <asp:GridView ID="GridView1" runat="server" AllowPaging="True" 
            AutoGenerateColumns="False" BorderColor="#93BEE2" BorderWidth="1px" 
            BorderStyle="None" Width="100%" CellPadding="0" 
            onpageindexchanging="GridView1_PageIndexChanging" PageSize="12" 
            onrowdatabound="GridView1_RowDataBound">
            <FooterStyle Font-Size="XSmall" HorizontalAlign="Right" 
                BackColor="#E8F4FF" />
            <RowStyle />
            <SelectedRowStyle />
            <PagerStyle Font-Size="XSmall" HorizontalAlign="Center" 
                BackColor="#E8F4FF" />
            <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
            <AlternatingRowStyle BackColor="#E8F4FF" />
            <Columns>
                <asp:BoundField DataField="OpeType" HeaderText="类型">
                    <HeaderStyle HorizontalAlign="Left" Height="25px" />
                    <ItemStyle Height="24px" />
                </asp:BoundField>
                <asp:BoundField DataField="OpeSid" HeaderText="人员">
                    <ItemStyle HorizontalAlign="Center" />
                </asp:BoundField>
                <asp:BoundField DataField="ThingSid" HeaderText="物品">
                    <ItemStyle HorizontalAlign="Center" />
                </asp:BoundField>
                <asp:BoundField DataField="Num" HeaderText="数量">
                    <ItemStyle HorizontalAlign="Center" />
                </asp:BoundField>
                <asp:BoundField DataField="Content" HeaderText="描述">
                    <ItemStyle HorizontalAlign="Center" />
                </asp:BoundField>
                <asp:BoundField DataField="PubDate" HeaderText="时间">
                    <ItemStyle HorizontalAlign="Center" />
                </asp:BoundField>
                <asp:TemplateField HeaderText="查看">
                    <ItemStyle HorizontalAlign="Center" />
                    <ItemTemplate>
                <a href="OpeView.aspx?Sid=<%#Eval("Sid") %>">查看</a>
                </ItemTemplate>
                    <HeaderStyle HorizontalAlign="Center" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="放弃">
                    <ItemStyle HorizontalAlign="Center" />
                    <ItemTemplate>
                <a href="OpeList.aspx?Sid=<%#Eval("Sid") %>&ThingSid=<%#Eval("ThingSid") %>" onclick="return confirm('确定要放弃该操作?库存量会自动回滚到前一状态');">放弃</a>
                </ItemTemplate>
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
    </table>
    </form>
</body>
</html>
