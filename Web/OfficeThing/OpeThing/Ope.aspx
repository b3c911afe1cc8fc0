<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Ope.aspx.cs" Inherits="OfficeThing_OpeThing_Ope" %>
<%@ Register Src="../../Inc/SelEmployee.ascx" TagName="SelEmployee" TagPrefix="uc2" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>领用归还</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <link href="../../Css/StyleSheet.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" language="javascript">
    function Check()
    {
        if (document.getElementById("txNum").value.length==0)
        {
            alert ("请填写数量！");
            document.getElementById("txNum").focus();
            return false;
        }
        return true;
    }
    function onOk1() {
        var c = SelEmployeeChosen("SelEmployee1");
        var user=c.name.replace(/;$/, "");
        var userSid=c.sid.replace(/;$/, "");
        if (userSid.length>0){
            document.getElementById("txAnswer").value = user;
            document.getElementById("hdnAnswer").value = user;
            document.getElementById("hdnAnswerSid").value = userSid;
        }
    }
    </script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <table cellspacing="1" cellpadding="3" width="100%" align="center" bgcolor="#eeeeee" style="border:0;">
    <tr>
    <td width="100%" colspan=4 height="22" class="Title">&nbsp;领用归还</td>
    </tr>
    <tr>
    <td align="right" width=10% height=22>操作类型：</td>
    <td align="left" width=40%><asp:DropDownList ID="dlType" runat="server" CssClass="SltCss">
        <asp:ListItem Value="1">采购</asp:ListItem>
        <asp:ListItem Value="2">领用</asp:ListItem>
        <asp:ListItem Value="3">报废</asp:ListItem>
    </asp:DropDownList></td>
    <td align="right" width=10%>数量：</td>
    <td align="left" width=40%><asp:TextBox ID="txNum" runat="server" CssClass="TxCss" Width="100px"></asp:TextBox></td>
    </tr>
    <tr>
    <td align="right" height=22>经办人：</td>
    <td colspan=3 align="left">
    <input id="txAnswer" name="txAnswer" readonly value="<%=Server.HtmlEncode(AnswerName) %>" type="text" class="TxCss" style="width:200px" />
    <input type="hidden" id="hdnAnswerSid" runat="server" /><input type="hidden" id="hdnAnswer" runat="server" />
    <asp:Button ID="bnSel1" runat="server" CssClass="BnCss" Text="选  择" />
    <asp:Panel ID="Panel1" runat="server" Style="display: none" CssClass="modalPopup">
        <asp:Panel ID="Panel11" runat="server" Style="cursor: move;background-color:#DDDDDD;border:solid 1px Gray;color:Black">
            <div>选择相关人员:<br /></div>
        </asp:Panel>
        <uc2:SelEmployee ID="SelEmployee1" runat="server" />
        <asp:Button ID="OkButton" runat="server" Text="确定" />&nbsp;&nbsp;&nbsp;&nbsp;
        <asp:Button ID="CancelButton" runat="server" Text="取消" />
    </asp:Panel>
    <cc1:ModalPopupExtender ID="ModalPopupExtender1" runat="server" TargetControlID="bnSel1" PopupControlID="Panel1"
        BackgroundCssClass="modalBackground" OkControlID="OkButton" OnOkScript="onOk1()"
        CancelControlID="CancelButton" DropShadow="true" PopupDragHandleControlID="Panel11"/>
    </td>
    </tr>
    <tr>
    <td align="right" height=22>办公用品：</td>
    <td colspan=3 align="left">
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
    <ContentTemplate>
    <asp:DropDownList ID="dlTType" runat="server" CssClass="SltCss" AutoPostBack="True" OnSelectedIndexChanged="dlTType_SelectedIndexChanged"></asp:DropDownList>
    <asp:DropDownList ID="dlThing" runat="server" CssClass="SltCss"></asp:DropDownList>
    </ContentTemplate>
    </asp:UpdatePanel>
    </td>
    </tr>
    <tr>
    <td height=22 align="right">备注：</td>
    <td align="left" colspan=3><asp:TextBox ID="txContent" runat="server" CssClass="TxCss" Height="150px" TextMode="MultiLine" Width="550px"></asp:TextBox></td>
    </tr>
    <tr>
    <td height=22 align="center" colspan=4>
        <asp:Button ID="bnSave" runat="server" CssClass="BnCss" OnClick="bnSave_Click" Text="保 存" />
        &nbsp;&nbsp;&nbsp;&nbsp;<a href="OpeList.aspx">领用记录</a>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
