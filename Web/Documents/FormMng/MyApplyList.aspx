<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MyApplyList.aspx.cs" Inherits="Documents_FormMng_MyApplyList" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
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
    <table width="100%">
    <tr>
    <td>
    <asp:GridView ID="GridView1" runat="server" CellPadding="1" AllowPaging="True" PageSize="12" AutoGenerateColumns="False"
        BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="100%"
        OnPageIndexChanging="GridView1_PageIndexChanging" OnRowDataBound="GridView1_RowDataBound" OnRowCreated="GridView1_RowCreated">
        <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
        <AlternatingRowStyle BackColor="#E8F4FF" />
        <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
        <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
        <Columns>
            <asp:BoundField DataField="Sid" HeaderText="序号">
                <ItemStyle HorizontalAlign="Center" />
            </asp:BoundField>
            <asp:BoundField DataField="IsEnd" HeaderText="结束">
                <ItemStyle HorizontalAlign="Center" />
            </asp:BoundField>
            <asp:TemplateField HeaderText="主题">
                <ItemTemplate>
                                    <%# Eval("Title") %>
                </ItemTemplate>
                <HeaderStyle HorizontalAlign="Left" Height="25px" />
                <ItemStyle Height="24px" />
            </asp:TemplateField>
            <asp:BoundField DataField="FlowSid" HeaderText="工作流程">
                <HeaderStyle HorizontalAlign="Left" />
            </asp:BoundField>
            <asp:BoundField DataField="StepSid" HeaderText="步骤">
                <HeaderStyle HorizontalAlign="Left" />
            </asp:BoundField>
            <asp:BoundField DataField="PubDate" HtmlEncode="False" DataFormatString="{0:yyyy-MM-dd HH:mm:ss}" HeaderText="申请时间">
                <HeaderStyle HorizontalAlign="Left" Width="100px" />
            </asp:BoundField>
            <asp:TemplateField HeaderText="查看">
                <ItemTemplate>
                                   <%# Eval("IsSave").ToString().Trim().Equals("1") ? "" : "<a onclick=\"WinOpen('DocView.aspx?Sid=" + Eval("Sid") + "')\" href='#'>查看</a>" %>
                                    
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" Height="24px" />
                <HeaderStyle HorizontalAlign="Center" Height="25px" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="发送">
                <ItemTemplate>
                <%# Eval("IsSave").ToString().Trim().Equals("1") ? "<a onclick='return confirm(\"确定要发送?\");' href=MyApplyList.aspx?ope=send&Sid=" + Eval("Sid") + "&Flow=" + Eval("FlowSid") + ">发送</a>" : "" %>
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" />
                <HeaderStyle HorizontalAlign="Center" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="修改">
                <ItemTemplate>
                <%# Eval("IsSave").ToString().Trim().Equals("1") ? "<a onclick=\"WinOpen('NewApply.aspx?Sid=" + Eval("Sid") + "&Flow=" + Eval("FlowSid") + "')\" href='#'>修改</a>" : "" %>
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" />
                <HeaderStyle HorizontalAlign="Center" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="删除">
                <ItemTemplate>
                <%# Eval("IsSave").ToString().Trim().Equals("1") ? "<a onclick='return confirm(\"确定要删除?\");' href=MyApplyList.aspx?ope=del&Sid=" + Eval("Sid") + ">删除</a>" : "" %>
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
    <td height="22">共<%=RecordCount %>条记录</td>
    </tr>
    </table>
    </form>
</body>
</html>
