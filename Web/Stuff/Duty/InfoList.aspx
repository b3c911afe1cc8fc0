<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="InfoList.aspx.cs" Inherits="Stuff_Duty_InfoList" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title></title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">      
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional">
            <contenttemplate>
        <table width=60% cellpadding=0 cellspacing=0 border=0>
            <tr>
                <td align="left" style="height: 30px">
                    &nbsp; 
                </td>
            </tr>
            <tr>
                <td align="left" valign="top">
                    <table style=" width:100%">
                        <tr>
                            <td height=20>
                               </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:TreeView ID="TreeView1" ShowLines="true" Width="100%" 
                                    runat="server" onselectednodechanged="TreeView1_SelectedNodeChanged">
                                    <SelectedNodeStyle BackColor="#DDDDDD" />
                                </asp:TreeView>
                                <asp:TextBox ID="txDepartment" runat="server" Visible="False"></asp:TextBox>
                            </td>
                        </tr> 
                        <tr>
                            <td>
                            <asp:GridView ID="GridView1" runat="server"  AllowPaging="True" BorderColor="#93BEE2"
                                    AutoGenerateColumns="False" BorderStyle="None" BorderWidth="1px" 
                                    onpageindexchanging="GridView1_PageIndexChanging" PageSize="10" 
                                    Width="100%">
                                    <FooterStyle  Font-Size="XSmall"  HorizontalAlign="Right" BackColor="#E8F4FF"    />
                                    <AlternatingRowStyle BackColor="#E8F4FF" />
                                    <Columns>
                                        <asp:BoundField DataField="Name" HeaderText="职位名称">
                                            <ItemStyle Height="25px" />
                                            <HeaderStyle Height="25px" HorizontalAlign="Left" />
                                        </asp:BoundField>
                                        <asp:TemplateField  HeaderText="修改">
                                            <HeaderStyle HorizontalAlign="Left" />
                                            <ItemTemplate>
                                                <a href="InfoPub.aspx?Sid=<%#Convert.ToString(Eval("Sid"))%>">修改</a>
                                            </ItemTemplate>
                                        </asp:TemplateField>
                                        <asp:TemplateField HeaderText="删除">
                                            <HeaderStyle HorizontalAlign="Left" />
                                            <ItemTemplate>
                                                <a href="InfoList.aspx?Sid=<%#Convert.ToString(Eval("Sid"))%>&ope=del" onclick="return confirm('确定要删除该职务?');">
                                                    删除</a>
                                            </ItemTemplate>
                                        </asp:TemplateField>
                                    </Columns>
                                    <HeaderStyle CssClass="px12" BackColor="#337FB2" Font-Bold="True" 
                                        ForeColor="White" />
                                    <PagerStyle Font-Size="XSmall" HorizontalAlign="Center"  BackColor="#E8F4FF"/>
                                </asp:GridView>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
        </table>
                </contenttemplate>
        </asp:UpdatePanel> 
        <table width=60% cellpadding=0 cellspacing=0 border=0 align="center">        
                        <tr>
                            <td style="height: 25px" align="center">
                                <asp:Button ID="bnAdd" CssClass="BnCss" runat="server"  Text="增加新职务" OnClick="bnAdd_Click" />
                            </td>
                        </tr>
        </table>
    </form>
</body>
</html>
