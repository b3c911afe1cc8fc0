<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AttendList.aspx.cs" Inherits="DeskTop_Attendance_AttendList" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>我的考勤</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script language="javascript" src="../../js/cal_layers.js"></script>
		<script language="javascript" src="../../js/cal_menu.js"></script>
		<script language="javascript" src="../../js/cal_pop.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%">
    <tr>
    <td align="left">
    考勤日期：<input id="txFDate" name="txFDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(FDate) %>" onfocus="popUpCalendar(this, this, 'yyyy-mm-dd')" readonly style="width:120px;height:16px" />
        &nbsp;到&nbsp;
        <input id="txTDate" name="txTDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(TDate) %>" onfocus="popUpCalendar(this, this, 'yyyy-mm-dd')" readonly style="width:120px;height:16px" />
        &nbsp;共<%=RecordCount %>条记录&nbsp;<asp:Button ID="bnQuery" runat="server" CssClass="BnCss" Text="查  询" OnClick="bnQuery_Click" />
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
            <asp:BoundField DataField="WorkDate" DataFormatString="{0:yyyy-MM-dd}" HeaderText="考勤日期" HtmlEncode="False">
                <ItemStyle Height="25px" HorizontalAlign="Left" />
                <HeaderStyle Height="25px" HorizontalAlign="Left" />
            </asp:BoundField>
            <asp:BoundField DataField="Attend1" />
            <asp:BoundField DataField="Attend2" />
            <asp:BoundField DataField="Attend3" />
            <asp:BoundField DataField="Attend4" />
            <asp:BoundField DataField="Attend5" />
            <asp:BoundField DataField="Attend6" />
            <asp:TemplateField HeaderText="查看">
                <ItemTemplate>
                <a href="AttendView.aspx?Sid=<%# Eval("Sid") %>">明细</a>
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
