<%@ Page Language="C#" AutoEventWireup="true" Debug="true" CodeBehind="AttendPub.aspx.cs" Inherits="DeskTop_Attendance_AttendPub" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server"><title>无标题页</title><link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script language=javascript>
    function WorkConfirm() {
    return confirm("确定操作?");
    }
    </script>
</head>
<body>
    <form id="form1" runat="server">
    <table>
    <tr>
    <td>
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="100%" CellPadding="0" OnRowDataBound="GridView1_RowDataBound" OnRowCreated="GridView1_RowCreated">
        <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
        <AlternatingRowStyle BackColor="#E8F4FF" />
        <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
        <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
        <Columns>
            <asp:BoundField DataField="Sid" />
            <asp:BoundField DataField="Type" />
            <asp:TemplateField HeaderText="登记次序">
            </asp:TemplateField>
            <asp:BoundField HeaderText="登记类型" DataField="TypeName">
                <ItemStyle Height="25px" />
                <HeaderStyle Height="25px" />
            </asp:BoundField>
            <asp:BoundField HeaderText="规定时间" DataField="SetTime" />
            <asp:BoundField HeaderText="登记时间" DataField="AttendTime" />
            <asp:BoundField HeaderText="状态" DataField="AttendStatus" />
            <asp:BoundField HeaderText="备注" DataField="AttendMemo" />
            <asp:TemplateField HeaderText="操作">
                <ItemStyle HorizontalAlign="Center" />
                <HeaderStyle HorizontalAlign="Center" />
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    </td>
    </tr>
    <tr>
    <td align=center>
    <table id="Table1" runat="server" width="40%" cellpadding="2" cellspacing="1" border="0" visible="false">
        <tr>
            <td height="15"></td>
        </tr>
        <tr>
            <td height="15" align="left">&nbsp;&nbsp;备注信息：</td>
        </tr>
        <tr>
            <td align="center">
        <asp:TextBox ID="txMemo" runat="server" CssClass="TxCss" Height="100px" TextMode="MultiLine" Width="300px"></asp:TextBox></td>
        </tr>
        <tr>
            <td align="center" style="height: 25px">
        <asp:Button ID="bnSave" runat="server" Text="确  定" CssClass="BnCss" OnClick="bnSave_Click" />
        &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp;
        <asp:Button ID="bnCancel" runat="server" Text="取  消" CssClass="BnCss" OnClick="bnCancel_Click" /></td>
        </tr>
    </table>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
