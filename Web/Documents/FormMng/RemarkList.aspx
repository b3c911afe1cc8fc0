<%@ Page Language="C#" AutoEventWireup="true" CodeFile="RemarkList.aspx.cs" Inherits="Documents_FormMng_RemarkList" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head>
    <title>历史审批意见</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
			<table border="0" cellpadding="0" cellspacing="0" width="100%">
			<tr>
			<td height=5></td>
			</tr>
			<tr>
			<td>
        <asp:GridView ID="GridView1" runat="server" CellPadding="1" 
            AllowPaging="True" PageSize="12" AutoGenerateColumns="False" 
            BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="100%" 
            onrowdatabound="GridView1_RowDataBound">
            <FooterStyle BackColor="#E8F4FF" Font-Size="X-Small" 
                HorizontalAlign="Right" />
            <AlternatingRowStyle BackColor="#E8F4FF" />
            <HeaderStyle BackColor="#337FB2" Font-Bold="True" ForeColor="White" />
            <PagerStyle BackColor="#E8F4FF" Font-Size="X-Small" 
                HorizontalAlign="Center" />
            <Columns>
                <asp:BoundField DataField="UserSid" HeaderText="审阅人" >
                    <HeaderStyle Height="25px" HorizontalAlign="Left" Width="60px" />
                    <ItemStyle Height="24px" />
                </asp:BoundField>
                <asp:BoundField DataField="Comment" HeaderText="意见" >
                    <HeaderStyle Width="280px" />
                </asp:BoundField>
                <asp:BoundField DataField="PubDate" HeaderText="时间" >
                    <HeaderStyle Width="100px" />
                </asp:BoundField>
                <asp:TemplateField HeaderText="附件">
                    <HeaderStyle Width="60px" />
                    <ItemStyle HorizontalAlign="Center" />
                    <ItemTemplate>
                    <%# Convert.ToString(Eval("Attachment").ToString()!=""?"<a href=\"../../" + HttpUtility.HtmlAttributeEncode(Eval("Attachment").ToString()) + "\">下载</a>":"")%>
                </ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
			</td>
			</tr>
			<tr>
			<td height=5></td>
			</tr>
			<tr>
			<td height=24 align="center"><a href="#" onclick="window.close();">关闭</a></td>
			</tr>
			</table>
    </form>
</body>
</html>
