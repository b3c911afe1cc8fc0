<%@ Page Language="C#" AutoEventWireup="true" CodeFile="MeetingSummaryR.aspx.cs" Inherits="Meeting_MeetingSummaryR" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <table width="100%">
    <tr>
    <td colspan=2>
    <%=Content %>
    </td>
    </tr>
    <tr>
    <td colspan=2 align=center height=25>
        <a href="#" onclick="history.go(-1);">返回</a></td>
    </tr>
    </table>
    </form>
</body>
</html>
