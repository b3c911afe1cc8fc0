<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Infopub.aspx.cs" Inherits="DeskTop_Notice_InfoPub" %>
<%@ Register Src="~/Inc/SelEmployee.ascx" TagName="SelEmployee" TagPrefix="uc1" %>
<%@ Register Src="HtmlEditor.ascx" TagName="HtmlEditor" TagPrefix="hy" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <link href="../../Css/StyleSheet.css" rel="stylesheet" type="text/css" />
    <script language="javascript" type="text/javascript">
         function Check() {
            if (document.getElementById('hdnReceiverSid').value == '') {
                alert('请选择接收人!');
                return false;
            }
            if (document.getElementById('txTitle').value == '') {
                alert('请填写通知标题!');
                return false;
            }
            return true;
        }
         function onOk() {
            var sUserSid="";
            var sUser="";
            var c = SelEmployeeChosen('SelEmployee1');
            sUserSid = c.sid;
            sUser = c.name;
           
            document.getElementById('hdnReceiverSid').value=sUserSid;
            document.getElementById('hdnReceiver').value=sUser;
            var aryUser=sUser.split(";");
            if(aryUser.length>2)
            {
                document.getElementById('txReceiver').value=aryUser[0]+";"+aryUser[1]+";"+"...";
            }
            else
            {
                document.getElementById('txReceiver').value=sUser;
            }
        }

    </script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <table width="95%" border="0" align="center" cellpadding="0" cellspacing="0">
   <tr><td width="10"></td><td>
    <br />
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
    <tr><td>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
    <tr><td>
    <table width="100%" border="0" cellpadding="2" cellspacing="1">
    <tr>
    <td width=15% height=21 align=right>接 收 人：</td>
    <td align=left colspan=3>
        <input id="txReceiver" name="txReceiver" value="<%= ReceiverName %>" type="text" class="TxCss" size="82" />&nbsp;
    <input type="hidden" id="hdnReceiverSid" name="hdnReceiverSid" runat="server" /><input type="hidden" id="hdnReceiver" name="hdnReceiver" runat="server" />
        <asp:Button ID="bnSelect" runat="server" Text="选  择" CssClass="BnCss" ></asp:Button>
        
        <asp:Panel ID="Panel1" runat="server" CssClass="modalPopup" Style="display: none">
            <asp:Panel runat="server" ID="Panel3" Style="cursor: move;background-color:#DDDDDD;border:solid 1px Gray;color:Black">
                <div>
                    选择相关人员:<br />
                </div>
            </asp:Panel>
            <uc1:selemployee ID="SelEmployee1" runat="server" />
                    <table width=400 cellpadding=0 cellspacing=0 border=0>
                    <tr>
                    <td align=center>
                        <asp:Button ID="OkButton" runat="server" Text="确定" />&nbsp;&nbsp;&nbsp;&nbsp;
                        <asp:Button ID="CancelButton" runat="server" Text="取消" />                    
                    </td>
                    </tr>
                    </table>
        </asp:Panel>
        <cc1:ModalPopupExtender ID="ModalPopupExtender" runat="server" TargetControlID="bnSelect"
                                PopupControlID="Panel1" BackgroundCssClass="modalBackground"
                                OkControlID="OkButton" OnOkScript="onOk()" CancelControlID="CancelButton" DropShadow="True" PopupDragHandleControlID="Panel3" >
            </cc1:ModalPopupExtender>
        </td>
    </tr>
    <tr>
    <td width=15% height=21 align=right>通知标题：</td>
    <td align=left colspan=3><asp:TextBox ID="txTitle" runat="server" CssClass="TxCss" width="500px"></asp:TextBox></td>
    </tr>
    <tr>
    <td height=21 align=right>紧急程度：</td>
    <td align=left>
        <asp:DropDownList ID="dlType" runat="server">
                <asp:ListItem Value="1">一般</asp:ListItem>
                <asp:ListItem Value="2">重要</asp:ListItem>
            </asp:DropDownList></td>
     <td height=20 align=right>内容附件：</td>
    <td align=left>
        <input id="FileUpload1" type="file" runat="server" class="TxCss" />
        &nbsp;<asp:TextBox ID="txAttachment" runat="server" Visible="False"></asp:TextBox>
        <asp:Button ID="bnUpload" runat="server" CssClass="BnCss" OnClick="bnUpload_Click" Text="上  传" />
    </td>
    </tr>
    <tr>
    <td height=21 align=right>通知内容：</td>
    <td align=left colspan=3>
        <table width="100%" border="0" cellpadding="0" cellspacing="0">
            <tr>
                <td>
                    <hy:htmleditor ID="HtmlEditor1" runat="server" />
                </td>
            </tr>
        </table>
    </td>
    </tr>
    <tr>
    <td colspan=4 style="height: 25px" align=center><asp:Button ID="bnSend" runat="server" CssClass="BnCss" OnClick="bnSend_Click" Text="发  送" />
        &nbsp; &nbsp; &nbsp;
        <input id="Reset1" type="reset" value="重  置" class="BnCss" /></td>
    </tr>
    </table>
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
