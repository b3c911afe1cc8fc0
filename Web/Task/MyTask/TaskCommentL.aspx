<%@ Page Language="C#" AutoEventWireup="true" CodeFile="TaskCommentL.aspx.cs" Inherits="Task_MyTask_TaskCommentL" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
        <table width="100%" border="0" cellpadding="0" cellspacing="0">
			<tr>
			<td>
                <asp:GridView ID="GridView1" runat="server" AllowPaging="True" PageSize="12" AutoGenerateColumns="False"
                    BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="100%"
                    OnPageIndexChanging="GridView1_PageIndexChanging">
                    <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
                    <AlternatingRowStyle BackColor="#E8F4FF" />
                    <HeaderStyle CssClass="px12" Height="25px" ForeColor="White" BackColor="#337FB2" />
                    <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
                    <Columns>
                        <asp:BoundField DataField="Title" HeaderText="主题">
                            <HeaderStyle HorizontalAlign="Left" />
                            <ItemStyle Height="24px" HorizontalAlign="Left" />
                        </asp:BoundField>
                        <asp:BoundField DataField="Content" HeaderText="内容">
                            <HeaderStyle HorizontalAlign="Left" />
                            <ItemStyle HorizontalAlign="Left" />
                        </asp:BoundField>
                        <asp:BoundField DataField="Name" HeaderText="评论人">
                            <HeaderStyle HorizontalAlign="Left" />
                            <ItemStyle HorizontalAlign="Left" />
                        </asp:BoundField>
                        <asp:BoundField DataField="PubDate" HeaderText="评论时间" />
                    </Columns>
                </asp:GridView>
			
			</td>
			</tr>
			<tr>
			<td align="center" height="30">
                <asp:Button ID="Button1" runat="server" CssClass="BnCss" Text="我要评论" OnClick="Button1_Click" />&nbsp;&nbsp;共<%= RecordCount %>条记录&nbsp;&nbsp;<a href="TaskRead.aspx?Sid=<%= txTaskSid.Text %>">返回</a>
                <asp:TextBox ID="txTaskSid" runat="server" Width="24px" Visible="False"></asp:TextBox></td>
			</tr>
			</table>
    </form>
</body>
</html>
