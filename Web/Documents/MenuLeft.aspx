<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MenuLeft.aspx.cs" Inherits="Documents_MenuLeft" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>无标题页</title>
    <link href="../Css/css.css" type="text/css" rel="stylesheet" />
</head>
<body bottomMargin="0" leftMargin="0" topMargin="0" rightMargin="0" bgcolor="#c3e7f0">
    <form id="form1" runat="server">
    <div>
    <table width=100% height=100% cellpadding=0 cellspacing=0 border=0>
    <tr>
    <td valign=top>
        <asp:TreeView ID="TreeView1" runat="server" ShowLines="True">
        </asp:TreeView>
    </td>
    </tr>
    </table>
    </div>
    </form>
</body>
</html>
