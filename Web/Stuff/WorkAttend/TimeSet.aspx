<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TimeSet.aspx.cs" Inherits="Stuff_WorkAttend_TimeSet" %>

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
    <td align="center">
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="60%" OnRowDataBound="GridView1_RowDataBound">
        <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
        <AlternatingRowStyle BackColor="#E8F4FF" />
        <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
        <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
        <Columns>
            <asp:BoundField DataField="Type" HeaderText="登记类型">
                <ItemStyle Height="25px" HorizontalAlign="Left" />
                <HeaderStyle Height="25px" HorizontalAlign="Left" />
            </asp:BoundField>
            <asp:BoundField DataField="SetTime" HeaderText="规定时间">
                <ItemStyle Height="25px" HorizontalAlign="Left" />
                <HeaderStyle Height="25px" HorizontalAlign="Left" />
            </asp:BoundField>
            <asp:TemplateField HeaderText="修改">
                <ItemTemplate>
                        <a href="TimeSet.aspx?ope=mod&Sid=<%# Eval("Sid") %>">修改</a>
                    </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="删除">
                <ItemTemplate>
                        <a href="TimeSet.aspx?ope=del&Sid=<%# Eval("Sid") %>" onclick="return confirm('确定要删除该考勤设置?')">删除</a>
                    </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <table width="60%">
    <tr>
    <td width=20% height=25 align=right></td>
    <td align=left>
    <asp:DropDownList ID="dlType" runat="server">
        <asp:ListItem Value="1">上班登记</asp:ListItem>
        <asp:ListItem Value="2">下班登记</asp:ListItem>
    </asp:DropDownList></td>
    </tr>
    <tr>
    <td width=20% height=25 align=right>规定时间：</td>
    <td align=left>
    <select size="1" name="starthour" id="dlHour" runat="server">
        <option value="0">0</option>
        <option value="1">1</option>
        <option value="2">2</option>
        <option value="3">3</option>
        <option value="4">4</option>
        <option value="5">5</option>
        <option value="6">6</option>
        <option value="7">7</option>
        <option value="8">8</option>
        <option value="9">9</option>
        <option value="10">10</option>
        <option value="11">11</option>
        <option value="12">12</option>
        <option value="13">13</option>
        <option value="14">14</option>
        <option value="15">15</option>
        <option value="16">16</option>
        <option value="17">17</option>
        <option value="18">18</option>
        <option value="19">19</option>
        <option value="20">20</option>
        <option value="21">21</option>
        <option value="22">22</option>
        <option value="23">23</option>
    </select>时
						<select size="1" name="dlMinute" id="dlMinute" runat="server">
        <option value="0">0</option>
        <option value="5">5</option>
        <option value="10">10</option>
        <option value="15">15</option>
        <option value="20">20</option>
        <option value="25">25</option>
        <option value="30">30</option>
        <option value="35">35</option>
        <option value="40">40</option>
        <option value="45">45</option>
        <option value="50">50</option>
        <option value="55">55</option>
    </select>分
        </td>
    </tr>
    <tr>
    <td colspan=2 style="height: 25px" align=center>
    <asp:Button ID="bnNew" runat="server" CssClass="BnCss" Text="新 增" OnClick="bnNew_Click" />&nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp;<asp:Button ID="bnSave" runat="server" CssClass="BnCss" Text="保 存" OnClick="bnSave_Click" />
        &nbsp; &nbsp;<asp:TextBox ID="txSid" runat="server" Visible="False" Width="2px"></asp:TextBox>&nbsp;
        &nbsp;</td>
    </tr>
    </table>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
