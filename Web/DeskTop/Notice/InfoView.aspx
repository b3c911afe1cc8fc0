<%@ Page Language="C#" AutoEventWireup="true" CodeFile="infoview.aspx.cs" Inherits="DeskTop_Notice_InfoView" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table width=100% cellpadding=0 cellspacing=1 border=0>
    <tr>
    <td width=15% height=20 align=right>通知标题：</td>
    <td align=left><%: sTitle %></td>
    </tr>
    <tr>
    <td height=20 align=right>发布者：</td>
    <td align=left><%=SenderName %></td>
    </tr>
    <tr>
    <td height=20 align=right>接收人：</td>
    <td align=left><%=ReceiverName %></td>
    </tr>
    <tr>
    <td height=20 align=right>发布时间：</td>
    <td align=left><%=Pubdate %></td>
    </tr>
    <tr>
    <td height=20 align=right>紧急程度：</td>
    <td align=left><%=Type %></td>
    </tr>
    <tr>
    <td height=20 align=right>内容附件：</td>
    <td align=left><% if (Attachment != "") { %><a href="../../<%: Attachment %>" target=_blank>下载</a><% } %></td>
    </tr>
    <tr>
    <td align=right>通知内容：</td>
    <td align=left><%=Content %></td>
    </tr>
    <tr>
    <td colspan=2 style="height: 25px" align=center>
    <a href="#" onclick="history.go(-1);">返回</a>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
