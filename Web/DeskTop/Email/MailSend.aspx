<%@ Page Language="C#" AutoEventWireup="true" CodeFile="DeskTop_Email_MailSend.aspx.cs" Inherits="DeskTop_Email_MailSend" %>
<%@ Register Src="../../Inc/SelEmployee.ascx" TagName="SelEmployee" TagPrefix="uc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <link href="../../Css/StyleSheet.css" rel="stylesheet" type="text/css" />
    <script language="javascript">

    function checkEmail(arr){
        var patrn=/^([a-zA-Z0-9]+[_|\_|\.]?)*[a-zA-Z0-9]+@([a-zA-Z0-9]+[_|\_|\.]?)*[a-zA-Z0-9]+\.[a-zA-Z]{2,3}$/;
        for(var i=0; i<arr.length; i++){
            if(!patrn.exec(arr[i])){return false;}}
        return true;}

        function checkmael()
        {
            var mailsend=document.getElementById("txReceiverTo")
            var mailSubject=document.getElementById("txTitle")
            if(mailsend.value.length<=0)
            {
                alert("收件人不能为空！");
                return false;
            }
            if (mailsend.value.indexOf(",")!=-1)
            {
                var   tempArray=mailsend.value.split(",")
                for   (var   i=0;i <=tempArray.length-1;i++)
                {
                    if (tempArray[i].indexOf(";")!=-1)
                    {
                        var   tempArray1=tempArray[i].split(";")
                        for   (var   j=0;j <=tempArray1.length-1;j++)
                        {
                            if(mailemail(tempArray1[j])==false && tempArray1[j]!="")
                            {
                                alert("【"+tempArray1[j]+"】--不是正确的邮件地址！");
                                return false;
                            }
                        }
                    }
                    else if(mailemail(tempArray[i])==false)
                    {
                        alert("【"+tempArray[i]+"】--不是正确的邮件地址！");
                        return false;
                    }
                }
            }
            else if (mailemail(mailsend.value)==false)
            {
                alert("【"+mailsend.value+"】-不是正确的邮件地址！");
                return false;
            }
            if (mailSubject.value.length<=0)
            {
                alert("邮件主题不能为空！");
                return false;
            }
        }
        function Check()
        {
            if (document.getElementById("hdnReceiverSid").value.length<=0)
            {
                alert("收件人不能为空！");
                return false;
            }
            if (document.getElementById("txTitle").value.length<=0)
            {
                alert("邮件主题不能为空！");
                return false;
            }
            return true;
        }
        function onOkSel(sel, hdnSid, tx) {
            var c = SelEmployeeChosen(sel);
            document.getElementById(hdnSid).value = c.sid;
            document.getElementById(tx).value = c.name;
        }
        function onOk1() { onOkSel('SelEmployee1', 'hdnReceiverSid', 'txReceiverTo'); }
        function onOk2() { onOkSel('SelEmployee2', 'hdnCCSid', 'txCCTo'); }
        function onOk3() { onOkSel('SelEmployee3', 'hdnBCCSid', 'txBCCTo'); }
    </script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <table width="100%" height="86%"bgcolor=White >
        <tr align="center">
            <td align="center" height="30" valign="middle">
                <strong>撰写邮件</strong></td>
        </tr>
        <tr style="font-size: 13px">
            <td align="right">
                <table width="100%">
                    <tr>
                        <td width="15%" height="20" align="right">
                            收件人：</td>
                        <td align="left">
                        <input id="txReceiverTo" name="txReceiver" readonly value="<%=ReceiverName %>" type="text" class="TxCss" size="83" />&nbsp;
       <input type="hidden" id="hdnReceiverSid" runat="server" /><input type="hidden" id="hdnReceiver" runat="server" />
        <asp:Button ID="bnSel1" runat="server" CssClass="BnCss" Text="选  择" />
        <asp:Panel Style="display: none" ID="Panel1" runat="server" CssClass="modalPopup">
            <asp:Panel Style="cursor: move;background-color:#DDDDDD;border:solid 1px Gray;color:Black" ID="Panel3" runat="server">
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
        <ajaxToolkit:ModalPopupExtender id="ModalPopupExtender"
            runat="server" TargetControlID="bnSel1" PopupControlID="Panel1" BackgroundCssClass="modalBackground"
            OkControlID="OkButton" OnOkScript="onOk1()" CancelControlID="CancelButton" DropShadow="true"
            PopupDragHandleControlID="Panel3">
        </ajaxToolkit:ModalPopupExtender>
        </td>
    </tr>
    <tr>
    <td width=15% height=20 align=right>抄送：</td>
    <td align=left><input id="txCCTo" name="txCCTo" readonly value="<%=CCTo %>" type="text" class="TxCss" size="83" />&nbsp;
        <input type="hidden" id="hdnCCSid" runat="server" /><input type="hidden" id="hdnCC" runat="server" />
        <asp:Button ID="bnSel2" runat="server" CssClass="BnCss" Text="选  择" />        
         <asp:Panel Style="display: none" ID="Panel2" runat="server" CssClass="modalPopup">
            <asp:Panel Style="cursor: move;background-color:#DDDDDD;border:solid 1px Gray;color:Black" ID="Panel4" runat="server">
                <div>
                    选择相关人员:<br />
                </div>
            </asp:Panel>
            <uc1:SelEmployee ID="SelEmployee2" runat="server" />
                    <table width=400 cellpadding=0 cellspacing=0 border=0>
                    <tr>
                    <td align=center>
                        <asp:Button ID="Button3" runat="server" Text="确定" />&nbsp;&nbsp;&nbsp;&nbsp;
                        <asp:Button ID="Button4" runat="server" Text="取消" />                    
                    </td>
                    </tr>
                    </table>
        </asp:Panel>
        <ajaxToolkit:ModalPopupExtender id="ModalPopupExtender1"
            runat="server" TargetControlID="bnSel2" PopupControlID="Panel2" BackgroundCssClass="modalBackground"
            OkControlID="Button3" OnOkScript="onOk2()" CancelControlID="Button4" DropShadow="true"
            PopupDragHandleControlID="Panel4">
        </ajaxToolkit:ModalPopupExtender>
        </td>
    </tr>
    <tr>
    <td width=15% height=20 align=right>暗送：</td>
    <td align=left><input id="txBCCTo" name="txBCCTo" readonly value="<%=BCCTo %>" type="text" class="TxCss" size="83" />&nbsp;
        <input type="hidden" id="hdnBCCSid" runat="server" /><input type="hidden" id="hdnBCC" runat="server" />
        <asp:Button ID="bnSel3" runat="server" CssClass="BnCss" Text="选  择" />
        <asp:Panel Style="display: none" ID="Panel5" runat="server" CssClass="modalPopup">
            <asp:Panel Style="cursor: move;background-color:#DDDDDD;border:solid 1px Gray;color:Black" ID="Panel6" runat="server">
                <div>
                    选择相关人员:<br />
                </div>
            </asp:Panel>
            <uc1:SelEmployee ID="SelEmployee3" runat="server" />
                    <table width=400 cellpadding=0 cellspacing=0 border=0>
                    <tr>
                    <td align=center>
                        <asp:Button ID="Button5" runat="server" Text="确定" />&nbsp;&nbsp;&nbsp;&nbsp;
                        <asp:Button ID="Button7" runat="server" Text="取消" />                    
                    </td>
                    </tr>
                    </table>
        </asp:Panel>
        <ajaxToolkit:ModalPopupExtender id="ModalPopupExtender2"
            runat="server" TargetControlID="bnSel3" PopupControlID="Panel5" BackgroundCssClass="modalBackground"
            OkControlID="Button5" OnOkScript="onOk3()" CancelControlID="Button7" DropShadow="true"
            PopupDragHandleControlID="Panel6">
        </ajaxToolkit:ModalPopupExtender>
        </td>
    </tr>
    <tr>
    <td width=15% height=20 align=right>
        邮件主题：</td>
    <td align=left><asp:TextBox ID="txTitle" runat="server" Width="510px" CssClass="TxCss" ></asp:TextBox></td>
    </tr>
    <tr>
    <td height=20 align=right>紧急程度：</td>
    <td align=left>
        <asp:DropDownList ID="dlType" runat="server">
            <asp:ListItem Value="1">一般</asp:ListItem>
            <asp:ListItem Value="2">重要</asp:ListItem>
        </asp:DropDownList></td>
    </tr>
    <tr>
    <td height=20 align=right>内容附件：</td>
    <td align=left>
        <input id="FileUpload1" type="file" class="TxCss" runat="server" />&nbsp;
        <asp:Button  ID="bnUpload" runat="server" CssClass="BnCss" OnClick="bnUpload_Click" Text="上  传" /></td>
    </tr>
    <tr>
    <td width="15%"></td>
    <td align="left">
    <table width=100% cellpadding=0 cellspacing=0 border=0>
    <tr>
    <td>
        <asp:CheckBoxList ID="CheckBoxList1" runat="server" RepeatColumns="3" Visible="false" Width="100%">
        </asp:CheckBoxList>
        </td>
        <td>
        <asp:Button ID="bnDel" runat="server" CssClass="BnCss" OnClick="bnDel_Click" Text="删  除" Visible="False" />
    </td>
    </tr>
    </table>
    </td>
    </tr>
    <tr>
    <td align=right>邮件内容：</td>
    <td align=left>
        <asp:TextBox ID="txContent" runat="server" Height="220px" CssClass="TxCss" TextMode="MultiLine" Width="510px"></asp:TextBox></td>
    </tr>
    <tr>
    <td colspan=2 style="height: 20px" align=center><asp:Button ID="bnSend" runat="server" CssClass="BnCss" OnClick="bnSend_Click" Text="发  送" />
        &nbsp; &nbsp; &nbsp;&nbsp;&nbsp;
        <asp:Button ID="bnSave" runat="server" CssClass="BnCss" Text="保存到草稿箱" OnClick="bnSave_Click" />
        &nbsp; &nbsp;&nbsp;
        <input id="Reset1" type="reset" value="重 置" class="BnCss" />
        </td>
    </tr>
    </table>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
