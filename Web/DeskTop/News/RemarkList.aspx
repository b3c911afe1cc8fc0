<%@ Page Language="C#" AutoEventWireup="true" CodeFile="RemarkList.aspx.cs" Inherits="DeskTop_News_RemarkList" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table>
    <tr>
    <td>
    <asp:GridView ID="GridView1" runat="server" AllowPaging="True" PageSize="8" AutoGenerateColumns="False"
        BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="100%" CellPadding="0"
        OnPageIndexChanging="GridView1_PageIndexChanging" OnRowDataBound="GridView1_RowDataBound">
        <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
        <AlternatingRowStyle BackColor="#E8F4FF" />
        <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
        <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
        <Columns>
            <asp:BoundField HeaderText="发布者" DataField="UserSid">
                <ItemStyle Height="25px" />
                <HeaderStyle Height="25px" />
            </asp:BoundField>
            <asp:TemplateField HeaderText="评论内容">
                <ItemTemplate>
                        <%# DallaVan.Lib.StringUtils.ToHtml(Eval("Content").ToString()) %>
                    </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField HeaderText="时间" DataField="PubDate" />
        </Columns>
    </asp:GridView>
    </td>
    </tr>
    <tr>
    <td align="center" style="height: 19px">
    共<%=RecordCount %>条评论
    &nbsp;&nbsp;
    <a href="NewsView.aspx?Sid=<%=NewsSid %>">返回</a>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
