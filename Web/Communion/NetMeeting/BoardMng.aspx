<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BoardMng.aspx.cs" Inherits="Communion_NetMeeting_BoardMng" %>

<%@ Register Src="../../Inc/SelEmployee.ascx" TagName="SelEmployee" TagPrefix="uc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server"><title>
	无标题页
</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <link href="../../Css/StyleSheet.css" rel="stylesheet" type="text/css" />
    
    <script type="text/javascript">
        function onOk() {
            var s2 = SelEmployeeChosen('SelEmployee1').sid;
            window.location.href = "BoardMng.aspx?BoardSid=<%=HttpUtility.UrlEncode(BoardSid) %>&sUserSid=" + s2;
        }
    </script>

</head>
<body>

    <form id="form1" runat="server">
        <!--脚本管理器-->
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <table width="100%" cellpadding="0" cellspacing="0" style="line-height: 20px;" class="RedirectDiv">
        <tr>
            <td valign="top">
                <asp:ListBox ID="lbMaster" runat="server" CssClass="TxCss" Height="300" 
                    Width="200" SelectionMode="Multiple"></asp:ListBox></td>
        </tr>
        <tr>
        <td align="center" style="height: 22px">
            <asp:Button ID="bnAdd" runat="server" CssClass="BnCss" Text="添加主持人"
                Width="70px" />
            &nbsp;&nbsp;&nbsp;&nbsp;<asp:Button ID="bnDel" runat="server" 
                CssClass="BnCss" Text="删    除" Width="70px" onclick="bnDel_Click" />
            &nbsp;&nbsp;&nbsp;&nbsp;<a href="Index.aspx">返回</a>
                
                
        <asp:Panel ID="Panel1" runat="server" Style="display: none" CssClass="modalPopup">
            <asp:Panel ID="Panel3" runat="server" Style="cursor: move; background-color: #DDDDDD;
                border: solid 1px Gray; color: Black">
                <div>
                    选择相关人员:<br />
                </div>
            </asp:Panel>
            <uc1:SelEmployee ID="SelEmployee1" runat="server" />
                    <table width=400 cellpadding="0" cellspacing="0" border="0">
                    <tr>
                    <td align="center">
                        <asp:Button ID="OkButton" runat="server" Text="确定" />&nbsp;&nbsp;&nbsp;&nbsp;
                        <asp:Button ID="CancelButton" runat="server" Text="取消" />
                    </td>
                    </tr>
                    </table>
        </asp:Panel>
        <cc1:ModalPopupExtender ID="ModalPopupExtender" runat="server" 
            TargetControlID="bnAdd"
            PopupControlID="Panel1"
            BackgroundCssClass="modalBackground"
            OkControlID="OkButton"
            OnOkScript="onOk()"
            CancelControlID="CancelButton"
            DropShadow="true"
            PopupDragHandleControlID="Panel3"
             >
        </cc1:ModalPopupExtender>                
                </td>
        </tr>
        </table>
    </form>
</body>
</html>
