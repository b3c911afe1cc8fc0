<%@ Page Language="C#" AutoEventWireup="true" CodeFile="BookOpe.aspx.cs" Inherits="Book_Info_BookOpe" %>
<%@ Register Src="../../Inc/SelEmployee.ascx" TagName="SelEmployee" TagPrefix="uc2" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>图书借阅</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <link href="../../Css/StyleSheet.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" language="javascript">
    function Check()
    {
        if (document.getElementById("hdnAnswerSid").value.length==0)
        {
            alert ("请选择借阅人！");
            return false;
        }
        return true;
    }
    function onOk1() {
        var c = SelEmployeeChosen("SelEmployee1");
        if (c.sid.length>0){
            document.getElementById("txAnswer").value = c.name;
            document.getElementById("hdnAnswerSid").value = c.sid;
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
    <td width="100%" colspan=2 height="22" class="Title"><div style="float:left">&nbsp;图书借阅</div><div style="float:right;padding-top:2px;padding-right:20px"><a href="BookOpeList.aspx">借阅记录</a></div></td>
    </tr>
    <tr>
    <td align="right" width=15% height=22>图书：</td>
    <td align="left">
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
    <ContentTemplate>
    <asp:DropDownList ID="dlType" runat="server" CssClass="SltCss" AutoPostBack="True" OnSelectedIndexChanged="dlType_SelectedIndexChanged"></asp:DropDownList>
    <asp:DropDownList ID="dlBook" runat="server" CssClass="SltCss"></asp:DropDownList>
    </ContentTemplate>
    </asp:UpdatePanel>
    </td>
    </tr>
    <tr>
    <td align="right" height=22>借阅人：</td>
    <td align="left">
    <input id="txAnswer" name="txAnswer" readonly value="<%=Server.HtmlEncode(AnswerName) %>" type="text" class="TxCss" style="width:200px" />
    <input type="hidden" id="hdnAnswerSid" runat="server" />
    <asp:Button ID="bnSel1" runat="server" CssClass="BnCss" Text="选  择" />
    <asp:Panel ID="Panel1" runat="server" Style="display: none" CssClass="modalPopup">
        <asp:Panel ID="Panel11" runat="server" Style="cursor: move;background-color:#DDDDDD;border:solid 1px Gray;color:Black">
            <div>选择借阅人:<br /></div>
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
    <td align="right" height="22">借阅日期：</td>
    <td align="left"><input id="txFDate" name="txFDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(FDate) %>" style="width:120px;height:16px" /></td>
    </tr>
    <tr>
    <td height=22 align="right">备注：</td>
    <td align="left"><asp:TextBox ID="txContent" runat="server" CssClass="TxCss" Height="150px" TextMode="MultiLine" Width="550px"></asp:TextBox></td>
    </tr>
    <tr>
    <td height=22 align="center" colspan=2>
        <asp:Button ID="bnSave" runat="server" CssClass="BnCss" OnClick="bnSave_Click" Text="保 存" />
        &nbsp;&nbsp;&nbsp;&nbsp;<a href="#" onclick="history.go(-1);">返回</a>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
