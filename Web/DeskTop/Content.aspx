<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Content.aspx.cs" Inherits="DeskTop_Content" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>个人桌面</title>
    <link href="../Css/css.css" type="text/css" rel="stylesheet" />
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%" cellpadding="4" cellspacing="0" border="0">
    <tr>
        <td valign="top" width="50%">
            <b>最新公告</b><br />
            <% for (i = 0; i < dtNotice.Rows.Count; i++) { Sid = dtNotice.Rows[i]["Sid"].ToString(); sTitle = dtNotice.Rows[i]["Title"].ToString(); %>
            <a href="Notice/InfoView.aspx?Sid=<%= Sid %>"><%= Server.HtmlEncode(sTitle) %></a><br />
            <% } %>
        </td>
        <td valign="top">
            <b>最新邮件</b><br />
            <% for (i = 0; i < dtEmail.Rows.Count; i++) { Sid = dtEmail.Rows[i]["Sid"].ToString(); sTitle = dtEmail.Rows[i]["Title"].ToString(); %>
            <a href="Email/MailRead.aspx?Sid=<%= Sid %>"><%= Server.HtmlEncode(sTitle) %></a><br />
            <% } %>
        </td>
    </tr>
    <tr>
        <td valign="top">
            <b>最新新闻</b><br />
            <% for (i = 0; i < dtNews.Rows.Count; i++) { Sid = dtNews.Rows[i]["Sid"].ToString(); sTitle = dtNews.Rows[i]["Title"].ToString(); %>
            <a href="News/NewsView.aspx?Sid=<%= Sid %>"><%= Server.HtmlEncode(sTitle) %></a><br />
            <% } %>
        </td>
        <td valign="top">
            <b>我的任务</b><br />
            <% for (i = 0; i < dtTask.Rows.Count; i++) { Sid = dtTask.Rows[i]["Sid"].ToString(); sTitle = dtTask.Rows[i]["Title"].ToString(); %>
            <a href="../Task/MyTask/TaskRead.aspx?Sid=<%= Sid %>"><%= Server.HtmlEncode(sTitle) %></a><br />
            <% } %>
        </td>
    </tr>
    </table>
    </form>
</body>
</html>
