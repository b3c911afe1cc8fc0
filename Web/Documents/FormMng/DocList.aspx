<%@ Page Language="C#" AutoEventWireup="true" CodeFile="DocList.aspx.cs" Inherits="Documents_FormMng_DocList" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>公文管理</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../../Js/calendar.js"></script>
    <script type="text/javascript">
    function deleteit(form) {
        var inputs = form.getElementsByTagName("input");
        for (var i = 0; i < inputs.length; i++) {
            if (inputs[i].type == "checkbox" && inputs[i].id.indexOf("chkID") != -1 && inputs[i].checked) {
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
    <table width="100%">
    <tr>
    <td align="left">
        <asp:DropDownList ID="dlFlow" runat="server" AppendDataBoundItems="True">
            <asp:ListItem Value="-1">全部流程</asp:ListItem>
        </asp:DropDownList>
        &nbsp;申请人：<asp:DropDownList ID="dlDeprt" runat="server" AppendDataBoundItems="True" AutoPostBack="True" OnSelectedIndexChanged="dlDeprt_SelectedIndexChanged">
            <asp:ListItem Value="-1">全部</asp:ListItem>
        </asp:DropDownList><asp:CheckBox ID="bnChk" runat="server" Text="含子部门" />&nbsp;
        <asp:DropDownList ID="dlPerson" runat="server">
        </asp:DropDownList>
    </td>
    </tr>
    <tr>
    <td align="left">
        申请日期：<input id="txBirthday" name="txBirthday" class="TxCss" type="text" value="<%=Server.HtmlEncode(sDate) %>" onfocus="setday(this)" readonly style="width:120px;height:16px" />
        &nbsp;主题：<asp:TextBox ID="txTitle" runat="server" CssClass="TxCss" Width="200px"></asp:TextBox>
        &nbsp;<asp:Button ID="bnQuery" runat="server" CssClass="BnCss" Text="查 询" OnClick="bnQuery_Click" />
        &nbsp;共<%=RecordCount %>条记录
    </td>
    </tr>
    <tr>
    <td>
    <asp:GridView ID="GridView1" runat="server" AllowPaging="True" PageSize="12" AutoGenerateColumns="False"
        BorderColor="#93BEE2" BorderWidth="1px" BorderStyle="None" Width="100%" CellPadding="0"
        OnPageIndexChanging="GridView1_PageIndexChanging" OnRowDataBound="GridView1_RowDataBound" OnRowCreated="GridView1_RowCreated">
        <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
        <AlternatingRowStyle BackColor="#E8F4FF" />
        <HeaderStyle Font-Bold="True" ForeColor="White" BackColor="#337FB2" />
        <PagerStyle Font-Size="X-Small" HorizontalAlign="Center" BackColor="#E8F4FF" />
        <Columns>
            <asp:BoundField DataField="Sid" HeaderText="序号" />
            <asp:TemplateField HeaderText="选择">
                <ItemTemplate>
                <asp:CheckBox ID="chkID" runat="server" />
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" Width="40px" />
                <HeaderStyle HorizontalAlign="Center" Height="25px" />
            </asp:TemplateField>
            <asp:BoundField DataField="IsEnd" HeaderText="结束" />
            <asp:BoundField DataField="Title" HeaderText="主题">
                <HeaderStyle HorizontalAlign="Left" />
                <ItemStyle Height="24px" />
            </asp:BoundField>
            <asp:BoundField DataField="FlowSid" HeaderText="工作流程">
                <HeaderStyle HorizontalAlign="Left" />
            </asp:BoundField>
            <asp:BoundField DataField="StepSid" HeaderText="步骤">
                <HeaderStyle HorizontalAlign="Left" />
            </asp:BoundField>
            <asp:BoundField DataField="UserSid" HeaderText="申请人">
                <HeaderStyle HorizontalAlign="Left" />
            </asp:BoundField>
            <asp:BoundField DataField="PubDate" HtmlEncode="False" DataFormatString="{0:yyyy-MM-dd HH:mm:ss}" HeaderText="申请时间">
                <HeaderStyle HorizontalAlign="Left" Width="130px" />
            </asp:BoundField>
            <asp:TemplateField HeaderText="查看">
                <ItemTemplate>
                <a href="DocView.aspx?Sid=<%# Eval("Sid") %>" target="_blank">查看</a>
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" />
                <HeaderStyle HorizontalAlign="Center" />
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    </td>
    </tr>
    <tr>
    <td align="center" style="height: 25px">
        <asp:Button ID="bnDel" runat="server" CssClass="BnCss" Text="删 除" OnClick="bnDel_Click" />
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
