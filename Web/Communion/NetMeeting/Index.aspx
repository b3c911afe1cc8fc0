<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="Communion_NetMeeting_Index" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript">
        function join(sid) {
            Communion_NetMeeting_Index.UpdateUserInfo(sid);
            window.open('Chat.aspx?BoardSid=' + sid);
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%" cellpadding="0" cellspacing="0" border="0">
    <tr>
    <td colspan="5" height="30">
        <asp:DropDownList ID="dlCatalog" runat="server" AutoPostBack="True" AppendDataBoundItems="True" OnSelectedIndexChanged="dlCatalog_SelectedIndexChanged">
            <asp:ListItem Value="-1">全部</asp:ListItem>
        </asp:DropDownList>
    </td>
    </tr>
    <tr style="background-color:#337FB2;color:White;font-weight:bold">
    <td height="25">会议室</td><td>主持人</td><td>在线人数</td><td>进入</td><td>管理</td>
    </tr>
    <% for (int i = 0; i < dtBoard.Rows.Count; i++)
       {
           int sid = Convert.ToInt32(dtBoard.Rows[i]["Sid"]);
           bool open = dtBoard.Rows[i]["IsOpen"].ToString().Trim() == "1"; %>
    <tr>
    <td height="24"><%=Server.HtmlEncode(dtBoard.Rows[i]["Name"].ToString()) %></td>
    <td><%=Server.HtmlEncode(GetBoardMaster(sid)) %></td>
    <td><%=GetOnlineNum(sid.ToString()) %></td>
    <td><% if (open) { %><a href="#" onclick="join(<%=sid %>);return false;">进入</a><% } else { %>已关闭<% } %></td>
    <td><% if (IsMaster(sid)) { %>
        <a href="Index.aspx?open=<%=open ? 0 : 1 %>&Sid=<%=sid %>"><%=open ? "关闭" : "开启" %></a>
        <a href="BoardMng.aspx?BoardSid=<%=sid %>">主持人</a>
        <a href="SelPerson.aspx?BoardSid=<%=sid %>">参与者</a>
    <% } %></td>
    </tr>
    <% } %>
    </table>
    </form>
</body>
</html>
