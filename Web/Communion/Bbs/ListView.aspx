<%@ Page Language="C#" AutoEventWireup="true" CodeFile="ListView.aspx.cs" Inherits="Communion_Bbs_ListView" %>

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
    <td height="25"><a href="TopicAdd.aspx?BoardSid=<%=BoardSid %>">发表新帖</a>&nbsp;&nbsp;<a href="Index.aspx">论坛首页</a></td>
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
            <asp:TemplateField HeaderText="主题">
                <ItemTemplate>
                <%# Eval("IsTop").ToString() == "1" ? "[置顶]" : "" %><a href="TopicView.aspx?Sid=<%# Eval("Sid") %>"><%# Server.HtmlEncode(Eval("Title").ToString()) %></a>
                </ItemTemplate>
                <HeaderStyle HorizontalAlign="Left" Height="25px" />
                <ItemStyle Height="24px" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="作者">
                <ItemTemplate><%# Server.HtmlEncode(GetEmployeeName(0, Convert.ToInt32(Eval("SenderSid")), 2)) %></ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="SenderTime" HeaderText="发表时间" />
            <asp:BoundField DataField="HitTimes" HeaderText="点击" />
            <asp:BoundField DataField="ReplyTimes" HeaderText="回复" />
        </Columns>
    </asp:GridView>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
