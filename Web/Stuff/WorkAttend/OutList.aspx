<%@ Page Language="C#" AutoEventWireup="true" CodeFile="OutList.aspx.cs" Inherits="Stuff_WorkAttend_OutList" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>外出查询</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../../Js/calendar.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
    <tr>
    <td>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
    <tr>
    <td align="left">
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
        外出人员：所在部门 <asp:DropDownList ID="dlDeprt" runat="server" AppendDataBoundItems="True" AutoPostBack="True" OnSelectedIndexChanged="dlDeprt_SelectedIndexChanged">
            <asp:ListItem Value="-1">全部</asp:ListItem>
        </asp:DropDownList><asp:CheckBox ID="bnChk" runat="server" Text="含子部门" />&nbsp;
        <asp:DropDownList ID="dlPerson" runat="server" AppendDataBoundItems="True">
        </asp:DropDownList>
        </ContentTemplate>
        </asp:UpdatePanel>
        </td>
    </tr>
    <tr>
    <td align="left">
    外出时间：<input id="txFDate" name="txFDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(FDate) %>" onfocus="setday(this)" readonly style="width:120px;height:16px" />
        &nbsp;
        到&nbsp;
        <input id="txTDate" name="txTDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(TDate) %>" onfocus="setday(this)" readonly style="width:120px;height:16px" />
        &nbsp;共<%=RecordCount %>条记录&nbsp;<asp:Button ID="bnQuery" runat="server" CssClass="BnCss" Text="查  询" OnClick="bnQuery_Click" />
    </td>
    </tr>
    </table>
    </td>
    </tr>
    <tr>
    <td align=center>
    <asp:GridView ID="GridView1" runat="server" AllowPaging="True" PageSize="12" AutoGenerateColumns="False"
        BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="100%" CellPadding="0"
        OnPageIndexChanging="GridView1_PageIndexChanging" OnRowDataBound="GridView1_RowDataBound" OnRowCreated="GridView1_RowCreated">
        <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
        <AlternatingRowStyle BackColor="#E8F4FF" />
        <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
        <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
        <Columns>
            <asp:BoundField DataField="PubDate" DataFormatString="{0:yyyy-MM-dd}" HeaderText="登记时间" HtmlEncode="False">
                <ItemStyle Height="25px" HorizontalAlign="Left" />
                <HeaderStyle Height="25px" HorizontalAlign="Left" />
            </asp:BoundField>
            <asp:BoundField DataField="FromTime" HeaderText="开始时间" HtmlEncode="False">
                <ItemStyle Height="25px" />
                <HeaderStyle Height="25px" />
            </asp:BoundField>
            <asp:BoundField DataField="ToTime" HeaderText="结束时间" HtmlEncode="False" />
            <asp:BoundField DataField="Content" HeaderText="外出事由" />
            <asp:BoundField DataField="UserSid" HeaderText="登记人" />
            <asp:TemplateField HeaderText="操作">
                <ItemTemplate>
                    <a href="OutList.aspx?Sid=<%# Eval("Sid") %>" onclick="return confirm('确定要删除该条记录?')">删除</a>
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" />
                <HeaderStyle HorizontalAlign="Center" Width="60px" />
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
