<%@ Page Language="C#" AutoEventWireup="true" CodeFile="FlStepBind.aspx.cs" Inherits="Documents_FormMng_FlStepBind" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>绑定人员</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table width=65% cellpadding=0 cellspacing=0 border=0 align=center>
    <tr>
    <td width=15% height=25 align=right valign=top>相关人员：</td>
    <td align=left><asp:CheckBoxList ID="cblUser" runat="server" RepeatColumns="5"></asp:CheckBoxList></td>
    </tr>
    <tr>
    <td colspan=2 style="height: 25px" align=center><asp:Button ID="bnSave" runat="server" CssClass="BnCss" Text="保 存" OnClick="bnSave_Click" /></td>
    </tr>
    </table>
    </form>
</body>
</html>
