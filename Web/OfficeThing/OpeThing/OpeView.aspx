<%@ Page Language="C#" AutoEventWireup="true" CodeFile="OpeView.aspx.cs" Inherits="OfficeThing_OpeThing_OpeView" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
    <table width=60% cellpadding=1 cellspacing=1 border=0 align=center>
    <tr>
    <td colspan="4" style="height: 15px">
    </td>
    </tr>
    <tr>
    <td witdh=10% align="right" height=22>类型：</td>
    <td width=40% align="left"><%=sType%>
    </td>
    <td witdh=10% align="right" height=22>数量：</td>
    <td width=40% align="left">
        <%=Num%>
        </td>
    </tr>
    <tr>
    <td height=22 align="right">人员：</td>
    <td align="left" colspan="3"><%=sPerson%>
    </td>
    </tr>
    <tr>
    <td height=22 align="right">物品：</td>
    <td align="left" colspan="3">
        <%=sThing%>
    </td>
    </tr>
    <tr>
    <td height=22 align="right">
        描述：</td>
    <td align="left" colspan="3">
        <%=Content%>
    </td>
    </tr>
    <tr>
    <td colspan=4 align="center" height=22>
        <a href="#" onclick="history.go(-1);">返回</a></td>
    </tr>
    </table>
    </form>
</body>
</html>
