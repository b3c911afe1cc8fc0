<%@ Page Language="C#" AutoEventWireup="true" CodeFile="FileList.aspx.cs" Inherits="NetDisk_File_FileList" %>

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%" cellpadding="0" cellspacing="0" border="0">
    <tr>
    <td>
                    <asp:TreeView ID="TreeView1" runat="server" ShowLines="True" Width="100%" OnSelectedNodeChanged="TreeView1_SelectedNodeChanged">
                        <SelectedNodeStyle BackColor="#DDDDDD" />
                    </asp:TreeView>
                    <asp:TextBox ID="txDirectory" runat="server" Visible="False"></asp:TextBox>
        <asp:TextBox ID="txTypeSid" runat="server" Visible="False"></asp:TextBox></td>
    </tr>
    <tr>
    <td>
    <asp:GridView ID="GridView1" runat="server" AllowPaging="True" BorderColor="#93BEE2" AutoGenerateColumns="False" BorderStyle="None" BorderWidth="1px" Width="100%" OnPageIndexChanging="GridView1_PageIndexChanging">
        <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
        <AlternatingRowStyle BackColor="#E8F4FF" />
        <HeaderStyle CssClass="px12" Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
        <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
        <Columns>
            <asp:TemplateField HeaderText="文件名称(点击下载)">
                <ItemTemplate>
                                                <a href="../../<%# Eval("FilePath") %>" target="_blank"><%# Eval("Title") %></a>
                                            </ItemTemplate>
                <HeaderStyle HorizontalAlign="Left" Height="25px" />
                <ItemStyle HorizontalAlign="Left" Height="25px" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="修改">
                <ItemTemplate>
                                                <a href="FilePub.aspx?Sid=<%# Eval("Sid") %>&TypeSid=<%= txTypeSid.Text %>&DirSid=<%# Eval("DirSid") %>">修改</a>
                                            </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="删除">
                <ItemTemplate>
                                                <a href="FileList.aspx?ope=del&Sid=<%# Eval("Sid") %>&TypeSid=<%= txTypeSid.Text %>" onclick="return confirm('确定要删除该文件?');">删除</a>
                                            </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" />
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    </td>
    </tr>
    </table>
        <table width=60% cellpadding="0" cellspacing=0 border=0 align="center">
        <tr>
        <td align="center" height=24>
        <asp:Button ID="bnAdd" runat="server" CssClass="BnCss" Text="上传新文件" OnClick="bnAdd_Click" />
        </td>
        </tr>
        </table>
    </form>
</body>
</html>
