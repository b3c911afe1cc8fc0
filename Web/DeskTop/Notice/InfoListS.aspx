<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="InfoListS.aspx.cs" Inherits="DeskTop_Notice_InfoListS" %>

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
        通知标题：<asp:TextBox ID="txTitle" runat="server" CssClass="TxCss" Width="200px"></asp:TextBox>
        &nbsp;&nbsp; 发布时间：<input id="txFDate" name="txFDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(FDate) %>" style="width:120px;height:16px" />
        &nbsp;到&nbsp;
        <input id="txTDate" name="txTDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(TDate) %>" style="width:120px;height:16px" />
        &nbsp;&nbsp;共<%=RecordCount %>条记录&nbsp;&nbsp;
        <asp:Button ID="bnQuery" runat="server" CssClass="BnCss" Text="查  询" OnClick="bnQuery_Click" /></td>
    </tr>
    <tr>
    <td align=left>
        <asp:GridView ID="GridView1" runat="server" AllowPaging="True" PageSize="12" AutoGenerateColumns="False"
            Width="100%" OnPageIndexChanging="GridView1_PageIndexChanging">
            <Columns>
                <asp:TemplateField HeaderText="通知标题">
                    <ItemTemplate>
                <a href="InfoView.aspx?Sid=<%# Eval("Sid") %>"><%# Server.HtmlEncode(Eval("Title").ToString()) %></a>
                </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="type" HeaderText="紧急程度" />
                <asp:BoundField DataField="Pubdate" HeaderText="发布时间" />
                <asp:BoundField DataField="Name" HeaderText="发布者" />
                <asp:TemplateField HeaderText="删除">
                    <ItemTemplate>
                <a href="InfoListS.aspx?del=1&Sid=<%# Eval("Sid") %>" onclick="return confirm('确定要删除该通知?')">删除</a>
                </ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
