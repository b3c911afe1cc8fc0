<%@ Page Language="C#" AutoEventWireup="true" CodeFile="AttendPubN.aspx.cs" Inherits="DeskTop_Attendance_AttendPubN" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script language=javascript>
    function WorkConfirm() {
    return confirm("确定操作?");
    }
    </script>
</head>
<body>
    <form id="form1" runat="server">
    <table><tr><td align=center>
        <asp:GridView ID="GridView1" Width=100% runat="server" AutoGenerateColumns="False" BorderColor=#93bee2 BorderWidth=1px BorderStyle=None
            CellPadding="0" OnRowDataBound="GridView1_RowDataBound" OnRowCreated="GridView1_RowCreated">
            <FooterStyle BackColor="#e8f4ff" Font-Size=XSmall HorizontalAlign=Right></FooterStyle>
            <Columns>
                <asp:BoundField DataField="Type" />
                <asp:TemplateField HeaderText="登记次序">
                </asp:TemplateField>
                <asp:BoundField HeaderText="登记类型" DataField="TypeName" >
                    <ItemStyle Height=25px />
                    <HeaderStyle Height=25px />
                </asp:BoundField>
                <asp:BoundField DataField="SetTime" HeaderText="规定时间" />
                <asp:BoundField DataField="" HeaderText="登记时间" />
                <asp:BoundField DataField="" HeaderText="状态" />
                <asp:BoundField DataField="" HeaderText="备注" />
                <asp:TemplateField HeaderText="操作">
                <ItemStyle HorizontalAlign="Center" />
                <HeaderStyle HorizontalAlign=Center />
                </asp:TemplateField>
            </Columns>
            <AlternatingRowStyle BackColor="#e8f4ff" />
            <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337fb2" />
            <PagerStyle Font-Size="XSmall" HorizontalAlign="Center" BackColor="#e8f4ff" />
        </asp:GridView>
    </td>
    </tr>
    <tr>
    <td align=center>
    <table id="Table1" width=40% cellpadding=2 cellspacing=1 border=0 runat=server visible=false>
    <tr>
    <td height=15></td>
    </tr>
    <tr>
    <td align=left height=15>&nbsp;&nbsp;备注信息：</td>
    </tr>
    <tr>
    <td align=center>
        <asp:TextBox ID="txMemo" CssClass=TxCss Height="100px" TextMode="MultiLine" Width="300px" runat="server"></asp:TextBox>
    </td>
    </tr>
    <tr>
    <td align=center style="height: 25px">
        <asp:Button ID="bnSave" Text=确  定 CssClass=BnCss runat="server" OnClick="bnSave_Click" />
        &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp;
        <asp:Button ID="bnCancel" Text=取  消 CssClass=BnCss runat="server" OnClick="bnCancel_Click" /></td>
    </tr>
    </table>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
