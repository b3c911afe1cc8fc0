<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DirectoryPub.aspx.cs" Inherits="NetDisk_Directory_DirectoryPub" %>
<%@ Register Src="~/Inc/SelEmployee.ascx" TagName="SelEmployee" TagPrefix="uc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <link href="../../Css/StyleSheet.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript">
    function onOk1() {
        var c = SelEmployeeChosen("SelEmployee1");
        document.getElementById("hdnAnswerSid").value = c.sid;
        document.getElementById("txAnswer").value = c.name;
    }
    function Check() {
        if (document.getElementById("txName").value == "") {
            alert("请填写目录名称!");
            return false;
        }
        if (document.getElementById("dlType").value == "") {
            alert("请选择类型!");
            return false;
        }
        return true;
    }
    </script>
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%">
    <tr>
    <td>
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <table width="100%">
    <tr>
    <td>
    <asp:DropDownList ID="dlType" runat="server" AutoPostBack="True" OnSelectedIndexChanged="dlType_SelectedIndexChanged"></asp:DropDownList></td>
    </tr>
    <tr>
    <td>
    <asp:TreeView ID="TreeView1" runat="server" ShowLines="True" Width="100%" OnSelectedNodeChanged="TreeView1_SelectedNodeChanged">
        <SelectedNodeStyle BackColor="#DDDDDD" />
    </asp:TreeView>
                    <asp:TextBox ID="txNodeSid" runat="server" Visible="False"></asp:TextBox>
        <asp:TextBox ID="txOpe" runat="server" Visible="False"></asp:TextBox></td>
    </tr>
    </table>
    
    </td>
    </tr>
    <tr>
    <td align=center>
    <table width=60% cellpadding=2 cellspacing=1 border=0 class="px12">
    <tr>
    <td width=15% height=25 align=right>目录名称：</td>
    <td align=left><asp:TextBox ID="txName" runat="server" Width="350px" CssClass="TxCss"></asp:TextBox>
    </td>
    </tr>
    <tr>
    <td height=25 align=right>目录备注：</td>
    <td align=left><asp:TextBox ID="txDes" runat="server" Height="70px" TextMode="MultiLine" Width="350px" CssClass="TxCss"></asp:TextBox></td>
    </tr>
    <tr>
    <td height=25 align=right>授权人员：</td>
    <td align=left>
    <input id="txAnswer" name="txAnswer" readonly value="<%=AnswerName%>" type="text" class="TxCss" size="50" />
       <input id="hdnAnswerSid" type="hidden" runat="server" /><input id="hdnAnswer" type="hidden" runat="server" />
        <asp:Button ID="bnSel1" runat="server" CssClass="BnCss" Text="选  择" />
        <asp:Panel ID="Panel1" runat="server" Style="display: none" CssClass="modalPopup">
            <asp:Panel ID="Panel11" runat="server" Style="cursor: move;background-color:#DDDDDD;border:solid 1px Gray;color:Black">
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
        <cc1:ModalPopupExtender ID="ModalPopupExtender1" runat="server" TargetControlID="bnSel1" PopupControlID="Panel1" BackgroundCssClass="modalBackground" OkControlID="OkButton" OnOkScript="onOk1()" CancelControlID="CancelButton" DropShadow="true" PopupDragHandleControlID="Panel11" />
    </td>
    </tr>
    <tr>
    <td colspan=2 style="height: 25px" align=center>
        <asp:Button ID="bnNewRoot" runat="server" CssClass="BnCss" Text="新建根目录" CausesValidation="False" OnClick="bnNewRoot_Click" />
        &nbsp; &nbsp;&nbsp;
        <asp:Button ID="bnNew" runat="server" CssClass="BnCss" Text="新建子目录" CausesValidation="False" OnClick="bnNew_Click" />
        &nbsp; &nbsp;&nbsp;
        <asp:Button ID="bnSave" runat="server" CssClass="BnCss" Text="保 存" OnClick="bnSave_Click" />
        &nbsp; &nbsp; &nbsp;
        <asp:Button ID="bnDel" runat="server" CssClass="BnCss" Text="删 除" OnClick="bnDel_Click" /></td>
    </tr>
    </table>
    </td>
    </tr> 
    </table>
    </form>
</body>
</html>
