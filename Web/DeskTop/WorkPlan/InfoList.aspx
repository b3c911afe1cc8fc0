<%@ Page Language="C#" AutoEventWireup="true" CodeFile="InfoList.aspx.cs" Inherits="DeskTop_WorkPlan_InfoList" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../../Js/calendar.js"></script>
    <script type="text/javascript" src="../../js/cal_pop.js"></script>
    <script type="text/javascript">
    function checkallorno(chk) {
        var inputs = document.getElementsByTagName("input");
        for (var i = 0; i < inputs.length; i++) {
            if (inputs[i].type == "checkbox" && inputs[i].id != chk.id) {
                inputs[i].checked = chk.checked;
            }
        }
    }

    function deleteit(form) {
        var inputs = form.getElementsByTagName("input");
        for (var i = 0; i < inputs.length; i++) {
            if (inputs[i].type == "checkbox" && inputs[i].id != "chkselectall" && inputs[i].checked) {
                return confirm('确实要删除选中的信息?');
            }
        }
        alert('请选择要删除的信息!');
        return false;
    }
    </script>
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
    <tr>
    <td>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
    <tr>
    <td>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
        <tr>
        <td align=left height="26">
        <asp:TextBox ID="txTitle" runat="server" CssClass="TxCss" Width="300px"></asp:TextBox>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;共<%= RecordCount %>条记录
        </td>
        </tr>
        <tr>
        <td align=left height="26">
         发布时间： &nbsp;<input id="txFDate" name="txFDate" class="TxCss" type="text" value="<%= FDate %>" onfocus="popUpCalendar(this, this, 'yyyy-mm-dd')" readonly style="width:120px;height:16px" />&nbsp;&nbsp;到&nbsp;&nbsp;<input id="txTDate" name="txTDate" class="TxCss" type="text" value="<%= TDate %>" onfocus="popUpCalendar(this, this, 'yyyy-mm-dd')" readonly style="width:120px;height:16px" />
        &nbsp;<asp:Button ID="bnQuery" runat="server" CssClass="BnCss" Text="查  询" OnClick="bnQuery_Click" />
        &nbsp;<asp:Button ID="bnDel" runat="server" CssClass="BnCss" Text="批量删除" OnClick="bnDel_Click" />
        </td>
        </tr>
        <tr>
        <td>
        <asp:GridView ID="GridView1" runat="server" AllowPaging="True" PageSize="12" AutoGenerateColumns="False"
            BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="100%" CellPadding="0"
            OnPageIndexChanging="GridView1_PageIndexChanging" OnRowCreated="GridView1_RowCreated">
            <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
            <AlternatingRowStyle BackColor="#E8F4FF" />
            <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
            <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
            <Columns>
                <asp:BoundField DataField="Sid" />
                <asp:TemplateField>
                    <HeaderTemplate>
								<INPUT id="chkselectall" type="checkbox" onclick="checkallorno(this)"/>
								</HeaderTemplate>
                    <ItemTemplate>
									<asp:CheckBox ID="chkID" runat="server" />
								</ItemTemplate>
                    <HeaderStyle Width="3%" />
                </asp:TemplateField>
                <asp:BoundField DataField="Title" HeaderText="计划主题">
                    <ItemStyle Height="24px" />
                    <HeaderStyle Height="25px" />
                </asp:BoundField>
                <asp:BoundField HeaderText="发布时间" DataField="PubDate" DataFormatString="{0:yyyy-MM-dd}" HtmlEncode="False">
                    <HeaderStyle HorizontalAlign="Left" Width="150px" />
                </asp:BoundField>
                <asp:TemplateField HeaderText="查看">
                    <ItemTemplate>
                <a href="InfoView.aspx?Sid=<%# Eval("Sid") %>">查看</a>
                </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" />
                    <HeaderStyle HorizontalAlign="Center" Width="80px" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="修改">
                    <ItemTemplate>
                <a href="InfoPub.aspx?Sid=<%# Eval("Sid") %>">修改</a>
                </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" />
                    <HeaderStyle HorizontalAlign="Center" Width="80px" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="删除">
                    <ItemTemplate>
                <a href="InfoList.aspx?del=1&Sid=<%# Eval("Sid") %>" onclick="return confirm('确实要删除该信息?')">删除</a>
                </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" />
                    <HeaderStyle HorizontalAlign="Center" Width="80px" />
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </td>
    </tr>
    </table>
    </td>
    </tr>
    </table>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
