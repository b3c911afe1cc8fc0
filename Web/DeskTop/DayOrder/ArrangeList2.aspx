<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ArrangeList2.aspx.cs" Inherits="DeskTop_DayOrder_ArrangeList2" %>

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
                                <asp:GridView ID="GridView1" runat="server" AllowPaging="True" BorderColor="#93BEE2"
                                    AutoGenerateColumns="False" BorderStyle="None" BorderWidth="1px" Width="100%"
                                    OnRowDataBound="GridView1_RowDataBound">
                                    <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
                                    <AlternatingRowStyle BackColor="#E8F4FF" />
                                    <HeaderStyle CssClass="px12" Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
                                    <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
                                    <Columns>
                                        <asp:BoundField DataField="OrderTime" HeaderText="时间段">
                                            <HeaderStyle HorizontalAlign="Left" />
                                            <ItemStyle Width="120px" HorizontalAlign="Left" />
                                        </asp:BoundField>
                                        <asp:BoundField DataField="Title" HeaderText="摘要">
                                            <ItemStyle Height="24px" HorizontalAlign="Left" />
                                            <HeaderStyle Height="25px" HorizontalAlign="Left" />
                                        </asp:BoundField>
                                        <asp:BoundField DataField="IsComplete" HeaderText="状态">
                                            <ItemStyle Width="80px" />
                                        </asp:BoundField>
                                        <asp:TemplateField HeaderText="查看">
                                            <ItemTemplate>
                                                <a href="ArrangeView.aspx?Sid=<%# Eval("Sid") %>">查看</a>
                                            </ItemTemplate>
                                            <ItemStyle HorizontalAlign="Center" Width="80px" />
                                        </asp:TemplateField>
                                        <asp:TemplateField HeaderText="修改">
                                            <ItemTemplate>
                                                <a href="ArrangePub.aspx?Sid=<%# Eval("Sid") %>">修改</a>
                                            </ItemTemplate>
                                            <ItemStyle HorizontalAlign="Center" Width="80px" />
                                        </asp:TemplateField>
                                        <asp:TemplateField HeaderText="完成">
                                            <ItemTemplate>
                                                <a href="ArrangeList2.aspx?year=<%=year %>&month=<%=month %>&day=<%=day %>&ope=cmp&Sid=<%# Eval("Sid") %>" onclick="return confirm('确定该操作?');">
                                                    完成</a>
                                            </ItemTemplate>
                                            <ItemStyle HorizontalAlign="Center" Width="80px" />
                                        </asp:TemplateField>
                                        <asp:TemplateField HeaderText="删除">
                                            <ItemTemplate>
                                                <a href="ArrangeList2.aspx?year=<%=year %>&month=<%=month %>&day=<%=day %>&ope=del&Sid=<%# Eval("Sid") %>" onclick="return confirm('确定要删除该安排?');">
                                                    删除</a>
                                            </ItemTemplate>
                                            <ItemStyle HorizontalAlign="Center" Width="80px" />
                                        </asp:TemplateField>
                                    </Columns>
                                </asp:GridView>
                            </td>
                        </tr>
                        <tr>
                        <td align="center" height="24">共<%=RecordCount %>条记录&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                        <a href="ArrangeList.aspx">返回</a></td>
                        </tr>
                    </table>
    </form>
</body>
</html>
