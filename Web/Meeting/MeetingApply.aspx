<%@ Page Language="C#" AutoEventWireup="true" CodeFile="MeetingApply.aspx.cs" Inherits="Meeting_MeetingApply" %>
<%@ Register Src="../Inc/SelEmployee.ascx" TagName="SelEmployee" TagPrefix="uc2" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>会议申请</title>
    <link href="../Css/css.css" rel="stylesheet" type="text/css" />
    <link href="../Css/StyleSheet.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" language="javascript">
    function Check()
    {
        if (document.getElementById("txName").value.length==0)
        {
            alert ("请填写会议名称！");
            document.getElementById("txName").focus();
            return false;
        }
        return true;
    }
    function onOk(sel, box) {
        var c = SelEmployeeChosen(sel);
        if (c.sid.length>0){
            document.getElementById("tx"+box).value = c.name;
            document.getElementById("hdn"+box+"Sid").value = c.sid;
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
    <td width="100%" colspan=4 height="22" class="Title">&nbsp;会议申请</td>
    </tr>
    <tr>
    <td align="right" width=10% height=22>会议名称：</td>
    <td align="left" width=40%><asp:TextBox ID="txName" runat="server" CssClass="TxCss" Width="300px"></asp:TextBox></td>
    <td align="right" width=10%>会议室：</td>
    <td align="left" width=40%><asp:DropDownList ID="dlRoom" runat="server" CssClass="SltCss"></asp:DropDownList></td>
    </tr>
    <tr>
    <td align="right" height=22>主持人：</td>
    <td colspan=3 align="left">
    <input id="txAnswer" name="txAnswer" readonly value="<%=Server.HtmlEncode(AnswerName) %>" type="text" class="TxCss" style="width:400px" />
    <input type="hidden" id="hdnAnswerSid" runat="server" />
    <asp:Button ID="bnSel1" runat="server" CssClass="BnCss" Text="选  择" />
    <asp:Panel ID="Panel1" runat="server" Style="display: none" CssClass="modalPopup">
        <asp:Panel ID="Panel11" runat="server" Style="cursor: move;background-color:#DDDDDD;border:solid 1px Gray;color:Black">
            <div>选择主持人:<br /></div>
        </asp:Panel>
        <uc2:SelEmployee ID="SelEmployee1" runat="server" />
        <asp:Button ID="OkButton1" runat="server" Text="确定" />&nbsp;&nbsp;&nbsp;&nbsp;
        <asp:Button ID="CancelButton1" runat="server" Text="取消" />
    </asp:Panel>
    <cc1:ModalPopupExtender ID="ModalPopupExtender1" runat="server" TargetControlID="bnSel1" PopupControlID="Panel1"
        BackgroundCssClass="modalBackground" OkControlID="OkButton1" OnOkScript="onOk('SelEmployee1','Answer')"
        CancelControlID="CancelButton1" DropShadow="true" PopupDragHandleControlID="Panel11"/>
    </td>
    </tr>
    <tr>
    <td align="right" height=22>审批人：</td>
    <td colspan=3 align="left">
    <input id="txCheck" name="txCheck" readonly value="<%=Server.HtmlEncode(CheckName) %>" type="text" class="TxCss" style="width:400px" />
    <input type="hidden" id="hdnCheckSid" runat="server" />
    <asp:Button ID="bnSel2" runat="server" CssClass="BnCss" Text="选  择" />
    <asp:Panel ID="Panel2" runat="server" Style="display: none" CssClass="modalPopup">
        <asp:Panel ID="Panel21" runat="server" Style="cursor: move;background-color:#DDDDDD;border:solid 1px Gray;color:Black">
            <div>选择审批人:<br /></div>
        </asp:Panel>
        <uc2:SelEmployee ID="SelEmployee2" runat="server" />
        <asp:Button ID="OkButton2" runat="server" Text="确定" />&nbsp;&nbsp;&nbsp;&nbsp;
        <asp:Button ID="CancelButton2" runat="server" Text="取消" />
    </asp:Panel>
    <cc1:ModalPopupExtender ID="ModalPopupExtender2" runat="server" TargetControlID="bnSel2" PopupControlID="Panel2"
        BackgroundCssClass="modalBackground" OkControlID="OkButton2" OnOkScript="onOk('SelEmployee2','Check')"
        CancelControlID="CancelButton2" DropShadow="true" PopupDragHandleControlID="Panel21"/>
    </td>
    </tr>
    <tr>
    <td align="right" height=22>与会人员：</td>
    <td colspan=3 align="left">
    <input id="txExecute" name="txExecute" readonly value="<%=Server.HtmlEncode(ExecuteName) %>" type="text" class="TxCss" style="width:400px" />
    <input type="hidden" id="hdnExecuteSid" runat="server" />
    <asp:Button ID="bnSel3" runat="server" CssClass="BnCss" Text="选  择" />
    <asp:Panel ID="Panel3" runat="server" Style="display: none" CssClass="modalPopup">
        <asp:Panel ID="Panel31" runat="server" Style="cursor: move;background-color:#DDDDDD;border:solid 1px Gray;color:Black">
            <div>选择与会人员:<br /></div>
        </asp:Panel>
        <uc2:SelEmployee ID="SelEmployee3" runat="server" />
        <asp:Button ID="OkButton3" runat="server" Text="确定" />&nbsp;&nbsp;&nbsp;&nbsp;
        <asp:Button ID="CancelButton3" runat="server" Text="取消" />
    </asp:Panel>
    <cc1:ModalPopupExtender ID="ModalPopupExtender3" runat="server" TargetControlID="bnSel3" PopupControlID="Panel3"
        BackgroundCssClass="modalBackground" OkControlID="OkButton3" OnOkScript="onOk('SelEmployee3','Execute')"
        CancelControlID="CancelButton3" DropShadow="true" PopupDragHandleControlID="Panel31"/>
    </td>
    </tr>
    <tr>
    <td align="right" height=22>重要级别：</td>
    <td align="left"><asp:DropDownList ID="dlLevel" runat="server" CssClass="SltCss">
        <asp:ListItem Value="1">普通</asp:ListItem>
        <asp:ListItem Value="2">重要</asp:ListItem>
    </asp:DropDownList></td>
    <td align="right">费用预算：</td>
    <td align="left"><asp:TextBox ID="txBudget" runat="server" CssClass="TxCss" Width="200px"></asp:TextBox></td>
    </tr>
    <tr>
    <td align="right" height="22">会议时间：</td>
    <td colspan=3 align="left">
    <input id="txFDate" name="txFDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(FDate) %>" style="width:120px;height:16px" />
    到
    <input id="txTDate" name="txTDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(TDate) %>" style="width:120px;height:16px" />
    </td>
    </tr>
    <tr>
    <td height=22 align="right">会议内容：</td>
    <td align="left" colspan=3><asp:TextBox ID="txContent" runat="server" CssClass="TxCss" Height="150px" TextMode="MultiLine" Width="550px"></asp:TextBox></td>
    </tr>
    <tr>
    <td height=22 align="center" colspan=4>
        <asp:Button ID="bnSave" runat="server" CssClass="BnCss" OnClick="bnSave_Click" Text="保 存" />
        &nbsp;&nbsp;&nbsp;&nbsp;<a href="MeetingListD.aspx">返回</a>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
