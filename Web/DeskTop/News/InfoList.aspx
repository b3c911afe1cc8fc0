<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="infolist.aspx.cs" Inherits="DeskTop_News_InfoList" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../../Js/calendar.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
    <tr>
    <td>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
    <tr>
    <td>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
        <tr>
        <td align=left style="height: 26px">
        <asp:DropDownList ID="dlType" runat="server" AppendDataBoundItems="True">
            <asp:ListItem Value="-1">全部</asp:ListItem>
        </asp:DropDownList>
        &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;标题关键字：<asp:TextBox ID="txTitle" runat="server" CssClass="TxCss" Width="250px"></asp:TextBox>
        </td>
        </tr>
        <tr>
        <td align=left style="height: 26px">
         发布时间： <input id="txFDate" name="txFDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(FDate) %>" onfocus="setday(this)" readonly style="width:120px;height:16px" />&nbsp;&nbsp;到&nbsp;&nbsp;<input id="txTDate" name="txTDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(TDate) %>" onfocus="setday(this)" readonly style="width:120px;height:16px" />
        &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;共<%=RecordCount %>条记录&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<asp:Button ID="bnQuery" runat="server" CssClass="BnCss" Text="查  询" OnClick="bnQuery_Click" />
        &nbsp;<asp:Button ID="bnDel" runat="server" CssClass="BnCss" Text="批量删除" Visible="False" OnClick="bnQuery_Click" />
        </td>
        </tr>
        <tr>
        <td>
        <asp:GridView ID="GridView1" runat="server" AllowPaging="True" PageSize="12" AutoGenerateColumns="False"
            BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="100%" CellPadding="0"
            OnPageIndexChanging="GridView1_PageIndexChanging" OnRowCreated="GridView1_RowCreated">
            <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
            <AlternatingRowStyle BackColor="#E8F4FF" />
            <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
            <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
            <Columns>
                <asp:BoundField DataField="Sid" />
                <asp:TemplateField HeaderText="新闻标题">
                    <ItemTemplate>
                                    <a href="NewsView.aspx?Sid=<%# Eval("Sid") %>"><%# Server.HtmlEncode(Convert.ToString(Eval("Title"))) %></a>
                                </ItemTemplate>
                    <ItemStyle Height="25px" />
                    <HeaderStyle Height="25px" />
                </asp:TemplateField>
                <asp:BoundField HeaderText="新闻类别" DataField="Type" />
                <asp:BoundField HeaderText="发布时间" DataField="PubDate" />
                <asp:TemplateField HeaderText="查看">
                    <ItemTemplate>
                <a href="NewsView.aspx?Sid=<%# Eval("Sid") %>">查看</a>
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
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
