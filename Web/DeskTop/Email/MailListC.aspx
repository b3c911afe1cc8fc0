<%@ Page Language="C#" AutoEventWireup="true" CodeFile="MailListC.aspx.cs" Inherits="DeskTop_Email_MailListC" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../../Js/calendar.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%">
    <tr>
    <td>
    <table width="100%">
    <tr>
    <td>
    <table width="100%">
    <tr>
    <td>
        <asp:TextBox ID="txTitle" runat="server" CssClass="TxCss" Width="200px"></asp:TextBox>
        &nbsp;&nbsp; 编写时间：<input id="txFDate" name="txFDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(FDate) %>" onfocus="setday(this)" readonly style="width:120px;height:16px" />
        &nbsp;
        到&nbsp;
        <input id="txTDate" name="txTDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(TDate) %>" onfocus="setday(this)" readonly style="width:120px;height:16px" />
        &nbsp;
        &nbsp;共<%=RecordCount %>条记录&nbsp;&nbsp;
        <asp:Button ID="bnQuery" runat="server" CssClass="BnCss" Text="查  询" OnClick="bnQuery_Click" /></td>
    </tr>
    </table>
    </td>
    </tr>
    <tr>
    <td align=left>
        <asp:GridView ID="GridView1" runat="server" AllowPaging="True" PageSize="12" AutoGenerateColumns="False"
            BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="100%"
            OnRowDataBound="GridView1_RowDataBound" OnPageIndexChanging="GridView1_PageIndexChanging">
            <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
            <AlternatingRowStyle BackColor="#E8F4FF" />
            <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
            <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
            <Columns>
                <asp:BoundField DataField="Title" HeaderText="邮件主题">
                    <ItemStyle Height="25px" />
                    <HeaderStyle Height="25px" />
                </asp:BoundField>
                <asp:BoundField DataField="type" HeaderText="重要程度" />
                <asp:BoundField DataField="pubdate" HeaderText="编写时间" />
                <asp:TemplateField HeaderText="查看">
                    <ItemTemplate>
                <a href="MailSend.aspx?Sid=<%# Eval("Sid") %>">查看</a>
                </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" />
                    <HeaderStyle HorizontalAlign="Center" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="删除">
                    <ItemTemplate>
                <a href="MailListC.aspx?del=1&Sid=<%# Eval("Sid") %>" onclick="return confirm('确定要删除该邮件信息?')">删除</a>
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
