<%@ Page Language="C#" AutoEventWireup="true" CodeFile="TaskRead.aspx.cs" Inherits="Task_MyTask_TaskRead" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table width=100% cellpadding=0 cellspacing=0 border=0>
    <tr>
    <td width=10% align=right height=24>任务主题：</td>
    <td colspan=3 align=left><%=sTitle %></td>
    </tr>
    <tr>
    <td align=right height=22>任务类型：</td>
    <td width=40% align=left><%=Server.HtmlEncode(TypeName) %></td>
    <td width=10% align=right>任务优先级：</td>
    <td width=40% align=left><%=Server.HtmlEncode(PriorityName) %></td>
    </tr>
    <tr>
    <td align=right height=22>开始时间：</td>
    <td align=left><%=Server.HtmlEncode(FromTime) %></td>
    <td align=right>结束时间：</td>
    <td align=left><%=Server.HtmlEncode(ToTime) %></td>
    </tr>
    <tr>
    <td align=right height=22>任务描述：</td>
    <td colspan=3 align=left><%=Content %></td>
    </tr>
    <tr>
    <td align=right height=22>任务负责人：</td>
    <td align=left><%=Server.HtmlEncode(AnswerName) %></td>
    <td align=right>任务验收人：</td>
    <td align=left><%=Server.HtmlEncode(CheckName) %></td>
    </tr>
    <tr>
    <td align=right height=22>任务执行人：</td>
    <td align=left><%=Server.HtmlEncode(ExecuteName) %></td>
    <td align=right>任务订阅人：</td>
    <td align=left><%=Server.HtmlEncode(SubscibeName) %></td>
    </tr>
    <tr>
    <td align=right height=22>创建时间：</td>
    <td colspan=3 align=left><%=Server.HtmlEncode(PubDate) %></td>
    </tr>
    <tr>
    <td colspan=4 align=center height=25>
        <a href="TaskCommentL.aspx?TaskSid=<%=Sid %>">任务评论</a>&nbsp;&nbsp;&nbsp;&nbsp;
        <a href="#" onclick="history.go(-1);">返回</a>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
