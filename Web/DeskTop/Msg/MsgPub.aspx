<%@ Page Language="C#" AutoEventWireup="true" CodeFile="MsgPub.aspx.cs" Inherits="DeskTop_Msg_MsgPub" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Src="../../Inc/SelEmployee.ascx" TagName="SelEmployee" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <link href="../../Css/StyleSheet.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript">
        function Check() {
            if (document.getElementById('hdnReceiverSid').value == '') {
                alert('请选择接收人!');
                return false;
            }
            if (document.getElementById('txContent').value == '') {
                alert('请填写短信内容!');
                return false;
            }
            return true;
        }
        function onOk() {
            var c = SelEmployeeChosen('SelEmployee1');
            document.getElementById('hdnReceiverSid').value = c.sid;
            document.getElementById('hdnReceiver').value = c.name;
            document.getElementById('txReceiver').value = c.name;
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <table>
    <tr>
    <td>
    <table>
    <tr>
    <td colspan=2 align=left>
        <input id="txReceiver" value="<%=ReceiverName %>" type="text" class="TxCss" size="83" />&nbsp;
    <input id="hdnReceiverSid" type="hidden" runat="server" /><input id="hdnReceiver" type="hidden" runat="server" />
        <asp:Button ID="bnSelect" runat="server" CssClass="BnCss" Text="选  择" />
        
        <asp:Panel ID="Panel1" runat="server" Style="display: none" CssClass="modalPopup">
            <asp:Panel ID="Panel3" runat="server" Style="cursor: move;background-color:#DDDDDD;border:solid 1px Gray;color:Black">
                <div>
                    选择相关人员:<br />
                </div>
            </asp:Panel>
            <uc1:SelEmployee ID="SelEmployee1" runat="server" />
                    <table width=400 cellpadding=0 cellspacing=0 border=0>
                    <tr>
                    <td align=center>
                        <asp:Button ID="OkButton" runat="server" Text="确定" />&nbsp;&nbsp;&nbsp;&nbsp;
                        <asp:Button ID="CancelButton" runat="server" Text="取消" />                    
                    </td>
                    </tr>
                    </table>
        </asp:Panel>
        <cc1:ModalPopupExtender ID="ModalPopupExtender" runat="server"
            TargetControlID="bnSelect"
            PopupControlID="Panel1"
            BackgroundCssClass="modalBackground"
            OkControlID="OkButton"
            OnOkScript="onOk()"
            CancelControlID="CancelButton"
            DropShadow="true"
            PopupDragHandleControlID="Panel3" />
    </td>
    </tr>
    <tr>
    <tr>
    <td height=25 align=right>
        短信内容：</td>
    <td align=left><asp:TextBox ID="txContent" runat="server" Height="150px" TextMode="MultiLine" Width="500px" CssClass="TxCss"></asp:TextBox></td>
    </tr>
    <tr>
    <td colspan=2 style="height: 25px" align=center><asp:Button ID="bnSend" runat="server" CssClass="BnCss" Text="发  送" OnClick="bnSend_Click" />
        &nbsp; &nbsp; &nbsp;
        <input id="Reset1" type="reset" value="重  置" class="BnCss" /></td>
    </tr>
    </table>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
