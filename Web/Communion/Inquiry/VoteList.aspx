<%@ Page Language="C#" AutoEventWireup="true" CodeFile="VoteList.aspx.cs" Inherits="Communion_Inquiry_VoteList" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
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
    <td>
        <asp:DropDownList ID="dlType" runat="server" AppendDataBoundItems="True">
            <asp:ListItem Value="-1">请选择类别</asp:ListItem>
        </asp:DropDownList>
        &nbsp; &nbsp;&nbsp; &nbsp;主题关键字：<asp:TextBox ID="txTitle" runat="server" CssClass="TxCss" Width="300px"></asp:TextBox>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;共<%= RecordCount %>条记录
        &nbsp;&nbsp;<asp:Button ID="bnQuery" runat="server" CssClass="BnCss" Text="查  询" OnClick="bnQuery_Click" />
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
                <asp:BoundField DataField="Name" HeaderText="调查主题">
                    <ItemStyle Height="24px" />
                    <HeaderStyle Height="25px" />
                </asp:BoundField>
                <asp:BoundField HeaderText="创建时间" DataField="PubDate" DataFormatString="{0:yyyy-MM-dd}" HtmlEncode="False">
                    <HeaderStyle HorizontalAlign="Left" Width="150px" />
                </asp:BoundField>
                <asp:TemplateField HeaderText="我要投票">
                    <ItemTemplate>
                <a href="VoteView.aspx?Sid=<%# Eval("Sid") %>">我要投票</a>
                </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="80px" />
                    <HeaderStyle HorizontalAlign="Center" Width="80px" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="查看结果">
                    <ItemTemplate>
                <a href="VoteResult.aspx?Sid=<%# Eval("Sid") %>">查看结果</a>
                </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="80px" />
                    <HeaderStyle HorizontalAlign="Center" Width="80px" />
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
