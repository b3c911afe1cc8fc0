<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Maintain.aspx.cs" Inherits="Car_Info_Maintain" %>
<%@ Register Src="../../Inc/SelEmployee.ascx" TagName="SelEmployee" TagPrefix="uc2" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css"/>
    <link href="../../Css/StyleSheet.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../../Js/calendar.js"></script>
    <script type="text/javascript" language=javascript>
    function TextBoxRightStr(id)
    {
        if (isNaN(document.all(id).value))
        {
            alert ("请填写正确的数字！");
            document.all(id).focus();
            return false;
        }
        return true;
    }
    function Check()
    {
        if (document.all("dlCar").value=="0")
        {
            alert ("请选择汽车！");
            document.all("dlCar").focus();
            return false;
        }
	    if (document.all("dlType").value=="0")
	    {
		    alert ("请选择维护类型！");
		    document.all("dlType").focus();
		    return false;
	    }
	    if (document.all("txTDate").value.length==0)
	    {
		    alert ("请填写维护时间！");
		    document.all("txTDate").focus();
		    return false;
	    }
	    if (TextBoxRightStr('txMainCost')==false)
	    {
		    return false;
	    }
    }
    function onOk1() {
        var c = SelEmployeeChosen("SelEmployee1");
        if (c.sid.length>0){
            document.getElementById("txAnswer").value = c.name;
            document.getElementById("hdnAnswer").value = c.name;
            document.getElementById("hdnAnswerSid").value = c.sid;
        }
    }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
		<table cellspacing="1" cellpadding="3" width="100%" align="center"  bgcolor="#eeeeee" style="border:0;">
			<tr>
			<td width="100%" colspan=4 height="22" class="Title">
			<div style="float:left">&nbsp;车辆维护</div><div style="float:right;padding-top:2px;padding-right:20px"><a href="MaintainList.aspx">维护记录</a>&nbsp;&nbsp;|&nbsp;&nbsp;<a href="MaintainConstruct.aspx">维护项目管理</a></div></td>
			</tr>
			<tr>
			<td align="right" width=10% height=22>汽车：</td>
			<td align="left" width=40%>
            <asp:DropDownList ID="dlCar" runat="server" CssClass="SltCss">
            </asp:DropDownList></td>
			<td align="right" width=10%>维护类型：</td>
			<td align="left" width=40%>
                <asp:DropDownList ID="dlType" runat="server" CssClass="SltCss">
                </asp:DropDownList></td>
			</tr>
			<tr>
			<td align="right" height=22>经办人：</td>
			<td align="left">
			<input id="txAnswer" name="txAnswer" readonly value="<%=Server.HtmlEncode(AnswerName) %>" type="text" class="TxCss" style="width:200px" />
       <input type="hidden" id="hdnAnswerSid" runat="server" /><input type="hidden" id="hdnAnswer" runat="server" />
        <asp:Button ID="bnSel1" runat="server" CssClass="BnCss" Text="选  择" />
        <asp:Panel ID="Panel1" runat="server" Style="display: none" CssClass="modalPopup">
            <asp:Panel ID="Panel11" runat="server" Style="cursor: move;background-color:#DDDDDD;border:solid 1px Gray;color:Black">
                <div>
                    选择相关人员:<br />
                </div>
            </asp:Panel>
            <uc2:SelEmployee ID="SelEmployee1" runat="server" />
                    <table width=400 cellpadding=0 cellspacing=0 border=0>
                    <tr>
                    <td align=center>
                        <asp:Button ID="OkButton" runat="server" Text="确定" />&nbsp;&nbsp;&nbsp;&nbsp;
                        <asp:Button ID="CancelButton" runat="server" Text="取消" />                    
                    </td>
                    </tr>
                    </table>
        </asp:Panel>
        <cc1:ModalPopupExtender ID="ModalPopupExtender1" runat="server"
    TargetControlID="bnSel1"
    PopupControlID="Panel1"
    BackgroundCssClass="modalBackground"
    OkControlID="OkButton" OnOkScript="onOk1()"
    CancelControlID="CancelButton"
    DropShadow="true"
    PopupDragHandleControlID="Panel11"/>
			</td>
			<td align="right">维护费用：</td>
			<td align="left">
                <asp:TextBox ID="txMainCost" runat="server" CssClass="TxCss" Width="200px"></asp:TextBox></td>
			</tr>
			<tr>
			<td align="right" height="22">维护时间：</td>
			<td colspan=3 align="left">
			<input id="txFDate" name="txFDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(FDate) %>" onfocus="setday(this)"  style="width:120px;height:16px" />
			到
			<input id="txTDate" name="txTDate" class="TxCss" type="text" value="<%=Server.HtmlEncode(TDate) %>" onfocus="setday(this)"  style="width:120px;height:16px" />
			</td>
			</tr>
			<tr>
			<td height=22 align="right">维护原因：</td>
			<td align="left" colspan=3>
                <asp:TextBox ID="txReason" runat="server" CssClass="TxCss" Height="150px" TextMode="MultiLine"
        Width="550px"></asp:TextBox></td>
			</tr>
			<tr>
			<td height=22 align="right">备注：</td>
			<td align="left" colspan=3>
                <asp:TextBox ID="txContent" runat="server" CssClass="TxCss" Height="150px" TextMode="MultiLine"
        Width="550px"></asp:TextBox></td>
			</tr>
			<tr>
			<td height=22 align="center" colspan=4>
                <asp:Button ID="bnSave" runat="server" CssClass="BnCss" OnClick="bnSave_Click" Text="保 存" />
    &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
    <a href="#" onclick="history.go(-1);">返回</a>
                </td>
			</tr>
			</table>
    </form>
</body>
</html>
