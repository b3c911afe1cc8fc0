<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DiaryView.aspx.cs" Inherits="DeskTop_Diary_DiaryView" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%">
    <tr>
    <td width=12% height=25 align=right>主题：</td>
    <td align=left><%=Server.HtmlEncode(sTitle) %></td>
    </tr>
    <tr>
    <td height=25 align=right>内容：</td>
    <td align=left><%=Content %></td>
    </tr>
    <tr>
    <td height=25 align=right>时间：</td>
    <td align=left><%=Pubdate %></td>
    </tr>
    <tr>
    <td colspan=2 style="height: 25px" align=center><a href="DiaryList.aspx">返回</a></td>
    </tr>
    </table>
    </form>
</body>
</html>
