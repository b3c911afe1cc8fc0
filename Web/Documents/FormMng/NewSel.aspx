<%@ page language="C#" CodeFile="NewSel.aspx.cs" inherits="Documents_FormMng_NewSel" enableEventValidation="false" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css"/>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
<ContentTemplate>
    <table width=70% cellpadding=0 cellspacing=0 border=0 align=center>
    <tr>
    <td height="15">
    </td>
    </tr>
    <tr>
    <td align="center" height="26">
        <asp:DropDownList ID="dlType" runat="server" AppendDataBoundItems="True" 
            AutoPostBack="True" 
            onselectedindexchanged="dlType_SelectedIndexChanged">
            <asp:ListItem Value="-1">请选择流程类别</asp:ListItem>
        </asp:DropDownList>
        &nbsp;&nbsp;
        <asp:DropDownList ID="dlFlow" runat="server" AppendDataBoundItems="True">
        </asp:DropDownList>
        &nbsp;&nbsp;
        <asp:Button ID="bnQuery" runat="server" CssClass="BnCss" onclick="bnQuery_Click" 
            Text="查询路径" />
        &nbsp;&nbsp;
        <asp:Button ID="bnNew" runat="server" CssClass="BnCss" onclick="bnNew_Click" 
            Text="新建公文" />
        </td>
    </tr>
    <tr>
    <td align="center">
        <asp:GridView ID="GridView1" runat="server" AllowPaging="True" 
            AutoGenerateColumns="False" BorderColor="#93BEE2" BorderStyle="None" 
            BorderWidth="1px" CellPadding="0" Width="50%" PageSize="12" 
            onpageindexchanging="GridView1_PageIndexChanging" 
            onrowdatabound="GridView1_RowDataBound">
            <FooterStyle Font-Size="X-Small" HorizontalAlign="Right" BackColor="#E8F4FF" />
            <AlternatingRowStyle BackColor="#E8F4FF" />
            <Columns>
                <asp:BoundField DataField="Num" HeaderText="序号" >
<HeaderStyle Height="25px" Width="60px" HorizontalAlign="Center" />

<ItemStyle Height="24px" HorizontalAlign="Center" />
                </asp:BoundField>
                <asp:BoundField DataField="ActionSid" HeaderText="名称">
<HeaderStyle HorizontalAlign="Center" />
                </asp:BoundField>
            </Columns>
            <HeaderStyle Font-Bold="True" BackColor="#337FB2" ForeColor="White" />
            <PagerStyle Font-Size="X-Small" BackColor="#E8F4FF" HorizontalAlign="Center" />
        </asp:GridView>
            </td>
    </tr>
    </table>
    </ContentTemplate>
    <Triggers>
        <asp:PostBackTrigger ControlID="bnNew" />
    </Triggers>
    </asp:UpdatePanel>
    </form>
</body>
</html>
