<%@ Page Language="C#" AutoEventWireup="true" CodeFile="MyPassList.aspx.cs" Inherits="Documents_FormMng_MyPassList" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript">
    function WinOpen(url) {
        window.open(url);
    }
    </script>
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%" border="0" cellspacing="0" cellpadding="0">
    <tr>
    <td>
    <asp:GridView ID="GridView1" runat="server" CellPadding="1" AllowPaging="True" PageSize="12"
        AutoGenerateColumns="False" BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="100%"
        OnPageIndexChanging="GridView1_PageIndexChanging" OnRowDataBound="GridView1_RowDataBound">
        <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
        <AlternatingRowStyle BackColor="#E8F4FF" />
        <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
        <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
        <Columns>
            <asp:BoundField DataField="Title" HeaderText="主题">
                <HeaderStyle HorizontalAlign="Left" Height="25px" />
                <ItemStyle Height="24px" />
            </asp:BoundField>
            <asp:BoundField DataField="Name" HeaderText="工作流程">
                <HeaderStyle HorizontalAlign="Left" />
            </asp:BoundField>
            <asp:BoundField DataField="UserSid" HeaderText="申请人">
                <HeaderStyle HorizontalAlign="Left" />
            </asp:BoundField>
            <asp:BoundField DataField="PubDate" HtmlEncode="False" DataFormatString="{0:yyyy-MM-dd HH:mm:ss}" HeaderText="申请时间">
                <HeaderStyle HorizontalAlign="Left" Width="100px" />
            </asp:BoundField>
            <asp:TemplateField HeaderText="查看">
                <ItemTemplate>
                                    <a onclick="WinOpen('DocView.aspx?Sid=<%# Eval("Sid") %>')" href="#">查看</a>
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" />
                <HeaderStyle HorizontalAlign="Center" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="审批">
                <ItemTemplate>
                <%# Eval("IsApprove").ToString().Trim().Equals("1") ? "" : "<a href='DocApprove.aspx?Sid=" + Eval("PathSid") + "'>审批</a>" %>
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" />
                <HeaderStyle HorizontalAlign="Center" />
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    
    </td>
    </tr>
    <tr>
    <td height="5"></td>
    </tr>
    <tr>
    <td height="22">共<%= RecordCount %>条记录</td>
    </tr>
    </table>
    </form>
</body>
</html>
