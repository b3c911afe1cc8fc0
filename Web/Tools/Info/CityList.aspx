<%@ Page Language="C#" AutoEventWireup="true" CodeFile="CityList.aspx.cs" Inherits="Tools_Info_CityList" %>

<html>
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
     <form id="form1" runat="server">
    <table>
    <tr>
    <td>
    <asp:GridView ID="GridView1" runat="server" AllowPaging="False" PageSize="13" AutoGenerateColumns="False"
        BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="100%" CellPadding="1"
        OnPageIndexChanging="GridView1_PageIndexChanging">
        <FooterStyle Font-Size="XSmall" HorizontalAlign="Right" BackColor="#E8F4FF" />
        <AlternatingRowStyle BackColor="#E8F4FF" />
        <HeaderStyle CssClass="word12" ForeColor="White" BackColor="#337FB2" />
        <PagerStyle Font-Size="XSmall" HorizontalAlign="Center" BackColor="#E8F4FF" />
        <Columns>
            <asp:BoundField DataField="CityName" HeaderText="城市名称">
                <HeaderStyle HorizontalAlign="Left" Height="25px" />
                <ItemStyle Height="24px" />
            </asp:BoundField>
            <asp:BoundField DataField="AreaCode" HeaderText="区号">
                <HeaderStyle HorizontalAlign="Left" />
                <ItemStyle />
            </asp:BoundField>
            <asp:BoundField DataField="PostCode" HeaderText="邮编">
                <HeaderStyle HorizontalAlign="Left" />
                <ItemStyle />
            </asp:BoundField>
        </Columns>
    </asp:GridView>
    
    </td>
    </tr>
    <tr>
    <td height="10">
        <asp:TextBox ID="TextBox1" runat="server" Visible="False"></asp:TextBox></td>
    </tr>
    </table>
    </form>
</body>
</html>
