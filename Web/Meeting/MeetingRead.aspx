<%@ Page Language="C#" AutoEventWireup="true" CodeFile="MeetingRead.aspx.cs" Inherits="Meeting_MeetingRead" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="head" runat="server">
    <title>无标题页</title>
    <link href="../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
        <table class=listtableTopLine cellspacing=0 cellpadding=0>
    <tr>
    <td width=10% align=right style="height: 24px">
        &nbsp;标题：</td>
    <td width=40% align=left style="height: 24px">
        <%=Server.HtmlEncode(Name) %></td>
    <td width=10% align=right style="height: 24px">会议室：</td>
    <td width=40% align=left style="height: 24px">
        <%=Server.HtmlEncode(RoomName) %></td>
    </tr>
    <tr>
    <td height=22 align=right>主持人：</td>
    <td colspan="3" align=left>
    <%=Server.HtmlEncode(AnswerName) %>
    </td>
    </tr>
    <tr>
    <td height=22 align=right>审批人：</td>
    <td colspan="3" align=left>
    <%=Server.HtmlEncode(CheckName) %>
    </td>
    </tr>
    <tr>
    <td height=22 align=right>与会人员：</td>
    <td colspan="3" align=left>
    <%=Server.HtmlEncode(ExecuteName) %>
    </td>    
    </tr>
    <tr>
    <td width=10% align=right style="height: 24px">重要级别：</td>
    <td width=40% align=left style="height: 24px">
        <%=MeegtingLevel %></td>
    <td width=10% align=right style="height: 24px">费用预算：</td>
    <td width=40% align=left style="height: 24px">
        <%=Server.HtmlEncode(Budget)%></td>
    </tr>
    <tr>
    <td align=right height=22>开始时间：</td>
    <td align=left><%=Server.HtmlEncode(FromTime) %></td>
    <td align=right>结束时间：</td>
    <td align=left><%=Server.HtmlEncode(ToTime) %></td>
    </tr>
    <tr>
    <td align=right height=22>会议内容：</td>
    <td colspan=3 align=left><%=Content %></td>
    </tr>
    <tr>
    <td align="right" height=22>发布时间：</td>
    <td align="left"><%=Server.HtmlEncode(PubDate) %></td>
    <td align="right">发布人：</td>
    <td align="left"><%=Server.HtmlEncode(UserName) %></td>
    </tr>
    <tr>
    <td colspan=4 align=center height=25>
        <a href="#" onclick="history.go(-1);">返回</a>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
