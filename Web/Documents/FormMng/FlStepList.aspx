<%@ Page Language="C#" AutoEventWireup="true" CodeFile="FlStepList.aspx.cs" Inherits="Documents_FormMng_FlStepList" %>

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
            BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="100%" CellPadding="0"
            OnPageIndexChanging="GridView1_PageIndexChanging" OnRowDataBound="GridView1_RowDataBound">
            <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
            <AlternatingRowStyle BackColor="#E8F4FF" />
            <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
            <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
            <Columns>
                <asp:BoundField DataField="Sid" HeaderText="Sid">
                    <ItemStyle Height="24px" HorizontalAlign="Center" />
                    <HeaderStyle Height="25px" HorizontalAlign="Center" />
                </asp:BoundField>
                <asp:BoundField DataField="Num" HeaderText="序号">
                    <ItemStyle Height="24px" HorizontalAlign="Center" />
                    <HeaderStyle Height="25px" HorizontalAlign="Center" />
                </asp:BoundField>
                <asp:BoundField DataField="ActionSid" HeaderText="名称">
                    <HeaderStyle HorizontalAlign="Left" />
                </asp:BoundField>
                <asp:BoundField HeaderText="相关人员" />
                <asp:BoundField DataField="IsJoin" HeaderText="是否会签">
                    <ItemStyle HorizontalAlign="Center" />
                </asp:BoundField>
                <asp:BoundField DataField="IsEnd" HeaderText="是否结束">
                    <ItemStyle HorizontalAlign="Center" />
                </asp:BoundField>
                <asp:TemplateField HeaderText="绑定人员">
                    <ItemTemplate>
                    <a href="FlStepBind.aspx?StepSid=<%# Eval("Sid") %>">绑定</a>
                </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="修改">
                    <ItemTemplate>
                    <a href="FlStepPub.aspx?Sid=<%# Eval("Sid") %>&FlowSid=<%# Eval("FlowSid") %>">修改</a>
                </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="删除">
                    <ItemTemplate>
                    <a href="FlStepList.aspx?Sid=<%# Eval("Sid") %>&FlowSid=<%# Eval("FlowSid") %>" onclick="return confirm('确定要删除?');">删除</a>
                </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" />
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    
    </td>
    </tr>
    <tr>
    <td align="center" style="height: 25px">
        <asp:Button ID="bnNew" runat="server" Text="新建流程步骤" CssClass="BnCss" OnClick="bnNew_Click" />
    </td>
    </tr>
    <tr>
    <td height="10"></td>
    </tr>
    </table>
    </form>
</body>
</html>
