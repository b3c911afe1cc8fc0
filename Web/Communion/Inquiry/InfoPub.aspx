<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="InfoPub.aspx.cs" Inherits="Communion_Inquiry_InfoPub" %>
<%@ Register Src="~/Inc/SelEmployee.ascx" TagName="SelEmployee" TagPrefix="uc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <link href="../../Css/StyleSheet.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript">
        function onOk() {
            var c = SelEmployeeChosen('SelEmployee1');
            document.getElementById('hdnReceiverSid').value = c.sid;
            document.getElementById('hdnReceiver').value = c.name;
            document.getElementById('txReceiver').value = c.name;
        }
        function Check() {
            if (document.getElementById('txName').value == '') {
                alert('调查主题不能为空!');
                return false;
            }
            return true;
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <table width="95%" border="0" align="center" cellpadding="2" cellspacing="1">
    <tr>
    <td width="15%" height="25" align="right">调查主题：</td>
    <td align="left"><asp:TextBox ID="txName" runat="server" CssClass="TxCss" Width="400px"></asp:TextBox></td>
    </tr>
    <tr>
    <td height="25" align="right">调查类别：</td>
    <td align="left"><asp:DropDownList ID="dlType" runat="server"></asp:DropDownList>
        &nbsp;<asp:CheckBox ID="cbActive" runat="server" Text="启用" Checked="True" /></td>
    </tr>
    <tr>
    <td height="25" align="right">投票方式：</td>
    <td align="left"><asp:DropDownList ID="dlSelType" runat="server">
            <asp:ListItem Value="0">单选</asp:ListItem>
            <asp:ListItem Value="1">多选</asp:ListItem>
        </asp:DropDownList>
        &nbsp;<asp:CheckBox ID="cbAnony" runat="server" Text="允许匿名" />
        &nbsp;<asp:CheckBox ID="cbSee" runat="server" Text="允许查看结果" /></td>
    </tr>
    <tr>
    <td height="25" align="right">参与人员：</td>
    <td align="left">
        <input id="txReceiver" name="txReceiver" value="<%= Server.HtmlEncode(ReceiverName) %>" type="text" class="TxCss" size="60" />
        <input type="hidden" id="hdnReceiverSid" runat="server" /><input type="hidden" id="hdnReceiver" runat="server" />
        <asp:Button ID="bnSel1" runat="server" Text="选  择" CssClass="BnCss" />
        <asp:Panel ID="Panel1" runat="server" CssClass="modalPopup" Style="display: none">
            <asp:Panel ID="Panel3" runat="server" Style="cursor: move;background-color:#DDDDDD;border:solid 1px Gray;color:Black">
                <div>选择相关人员:<br /></div>
            </asp:Panel>
            <uc1:SelEmployee ID="SelEmployee1" runat="server" />
            <table width="400" cellpadding="0" cellspacing="0" border="0">
            <tr>
            <td align="center">
                <asp:Button ID="OkButton" runat="server" Text="确定" />&nbsp;&nbsp;&nbsp;&nbsp;
                <asp:Button ID="CancelButton" runat="server" Text="取消" />
            </td>
            </tr>
            </table>
        </asp:Panel>
        <cc1:ModalPopupExtender ID="ModalPopupExtender" runat="server" TargetControlID="bnSel1"
            PopupControlID="Panel1" BackgroundCssClass="modalBackground"
            OkControlID="OkButton" OnOkScript="onOk()" CancelControlID="CancelButton" DropShadow="True" PopupDragHandleControlID="Panel3">
        </cc1:ModalPopupExtender>
    </td>
    </tr>
    <tr>
    <td height="25" align="right">调查说明：</td>
    <td align="left"><asp:TextBox ID="txContent" runat="server" CssClass="TxCss" Height="150px" TextMode="MultiLine" Width="450px"></asp:TextBox></td>
    </tr>
    <tr>
    <td colspan="2" height="25" align="center"><asp:Button ID="bnSave" runat="server" CssClass="BnCss" Text="保 存" OnClick="bnSave_Click" />
        &nbsp;&nbsp;&nbsp;&nbsp;<a href="InfoList.aspx">返回</a></td>
    </tr>
    </table>
    </form>
</body>
</html>
