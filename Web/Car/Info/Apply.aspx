<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Apply.aspx.cs" Inherits="Car_Info_Apply" %>
<%@ Register Src="../../Inc/SelEmployee.ascx" TagName="SelEmployee" TagPrefix="uc2" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>用车申请</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <link href="../../Css/StyleSheet.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" language="javascript">
    function Check()
    {
        if (document.getElementById("hdnCheckSid").value.length==0)
        {
            alert ("请选择审批人！");
            return false;
        }
        if (document.getElementById("hdnAnswerSid").value.length==0)
        {
            alert ("请选择用车人！");
            return false;
        }
        return true;
    }
    function onOk(sel, box) {
        var c = SelEmployeeChosen(sel);
        if (c.sid.length>0){
            document.getElementById("tx"+box).value = c.name;
            document.getElementById("hdn"+box).value = c.name;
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
    <td width="100%" colspan=4 height="22" class="Title"><div style="float:left">&nbsp;用车申请</div><div style="float:right;padding-top:2px;padding-right:20px"><a href="ApplyList.aspx">申请记录</a></div></td>
    </tr>
    <tr>
    <td align="right" width=10% height=22>车辆：</td>
    <td align="left" width=40%><asp:DropDownList ID="dlCar" runat="server" CssClass="SltCss"></asp:DropDownList></td>
    <td align="right" width=10%>目的地：</td>
    <td align="left" width=40%><asp:TextBox ID="txAim" runat="server" CssClass="TxCss" Width="200px"></asp:TextBox></td>
    </tr>
    <tr>
    <td align="right" height=22>用车人：</td>
    <td align="left">
    <input id="txAnswer" name="txAnswer" readonly value="<%=Server.HtmlEncode(AnswerName) %>" type="text" class="TxCss" style="width:200px" />
    <input type="hidden" id="hdnAnswerSid" runat="server" /><input type="hidden" id="hdnAnswer" runat="server" />
    <asp:Button ID="bnSel1" runat="server" CssClass="BnCss" Text="选  择" />
    <asp:Panel ID="Panel1" runat="server" Style="display: none" CssClass="modalPopup">
        <asp:Panel ID="Panel11" runat="server" Style="cursor: move;background-color:#DDDDDD;border:solid 1px Gray;color:Black">
            <div>选择用车人:<br /></div>
        </asp:Panel>
        <uc2:SelEmployee ID="SelEmployee1" runat="server" />
        <asp:Button ID="OkButton" runat="server" Text="确定" />&nbsp;&nbsp;&nbsp;&nbsp;
        <asp:Button ID="CancelButton" runat="server" Text="取消" />
    </asp:Panel>
    <cc1:ModalPopupExtender ID="ModalPopupExtender1" runat="server" TargetControlID="bnSel1" PopupControlID="Panel1"
        BackgroundCssClass="modalBackground" OkControlID="OkButton" OnOkScript="onOk('SelEmployee1','Answer')"
        CancelControlID="CancelButton" DropShadow="true" PopupDragHandleControlID="Panel11"/>
    </td>
    <td align="right" height=22>审批人：</td>
    <td align="left">
    <input id="txCheck" name="txCheck" readonly value="<%=Server.HtmlEncode(CheckName) %>" type="text" class="TxCss" style="width:200px" />
    <input type="hidden" id="hdnCheckSid" runat="server" /><input type="hidden" id="hdnCheck" runat="server" />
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
    <td align="right" height="22">用车时间：</td>
    <td colspan=3 align="left">
    <input id="txFDate" name="txFDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(FDate) %>" style="width:120px;height:16px" />
    到
    <input id="txTDate" name="txTDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(TDate) %>" style="width:120px;height:16px" />
    </td>
    </tr>
    <tr>
    <td height=22 align="right">用车事由：</td>
    <td align="left" colspan=3><asp:TextBox ID="txReason" runat="server" CssClass="TxCss" Height="100px" TextMode="MultiLine" Width="550px"></asp:TextBox></td>
    </tr>
    <tr>
    <td height=22 align="right">备注：</td>
    <td align="left" colspan=3><asp:TextBox ID="txContent" runat="server" CssClass="TxCss" Height="100px" TextMode="MultiLine" Width="550px"></asp:TextBox></td>
    </tr>
    <tr>
    <td height=22 align="center" colspan=4>
        <asp:Button ID="bnSave" runat="server" CssClass="BnCss" OnClick="bnSave_Click" Text="保 存" />
        &nbsp;&nbsp;&nbsp;&nbsp;<a href="#" onclick="history.go(-1);">返回</a>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
