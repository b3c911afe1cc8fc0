<%@ Page Language="C#" AutoEventWireup="true" CodeFile="DiaryList.aspx.cs" Inherits="DeskTop_Diary_DiaryList" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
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
        <asp:TextBox ID="txContent" runat="server" CssClass="TxCss" Width="140px"></asp:TextBox>
        &nbsp;&nbsp; 发布时间：<input id="txFDate" name="txFDate" class="TxCss" type="text" value="<%=FDate %>" onfocus="setday(this)" readonly style="width:120px;height:16px" />
        &nbsp;到&nbsp;
        <input id="txTDate" name="txTDate" class="TxCss" type="text" value="<%=TDate %>" onfocus="setday(this)" readonly style="width:120px;height:16px" />
        &nbsp;&nbsp;共<%=RecordCount %>条记录&nbsp;&nbsp;
        <asp:Button ID="bnQuery" runat="server" CssClass="BnCss" Text="查  询" OnClick="bnQuery_Click" />&nbsp;&nbsp;
        <asp:Button ID="Button1" runat="server" CssClass="BnCss" Text="新日记" OnClick="Button1_Click" /></td>
    </tr>
    </table>
    </td>
    </tr>
    <tr>
    <td align=left>
        <asp:GridView ID="GridView1" runat="server" AllowPaging="True" PageSize="12" AutoGenerateColumns="False" BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="100%" OnPageIndexChanging="GridView1_PageIndexChanging">
            <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
            <AlternatingRowStyle BackColor="#E8F4FF" />
            <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
            <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
            <Columns>
                <asp:BoundField DataField="Title" HeaderText="日记主题">
                    <ItemStyle Height="25px" />
                    <HeaderStyle Height="25px" />
                </asp:BoundField>
                <asp:BoundField DataField="pubdate" HeaderText="发布时间" />
                <asp:TemplateField HeaderText="查看">
                    <ItemTemplate>
                <a href="DiaryView.aspx?Sid=<%# Eval("Sid") %>">查看</a>
                </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" />
                    <HeaderStyle HorizontalAlign="Center" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="删除">
                    <ItemTemplate>
                <a href="DiaryList.aspx?del=1&Sid=<%# Eval("Sid") %>" onclick="return confirm('确定要删除该信息?')">删除</a>
                </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" />
                    <HeaderStyle HorizontalAlign="Center" />
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
