<%@ Page Language="C#" AutoEventWireup="true" CodeFile="MailRead.aspx.cs" Inherits="DeskTop_Email_MailRead" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <link href="../../Css/StyleSheet.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <table width=100% cellpadding=0 cellspacing=0 border=0>
    <tr>
    <td>
    <table width=100% cellpadding=0 cellspacing=1 border=0>
    <tr>
    <td width=15% height=20 align=right>收件人：</td>
    <td align=left><%=ReceiverName %>
        </td>
    </tr>
    <tr>
    <td width=15% height=20 align=right>抄送：</td>
    <td align=left><%=CCTo %>
        </td>
    </tr>
    <tr>
    <td width=15% height=20 align=right>暗送：</td>
    <td align=left><%=BCCTo %>
        </td>
    </tr>
    <tr>
    <td width=15% height=20 align=right>
        邮件主题：</td>
    <td align=left><%: sTitle %></td>
    </tr>
    <tr>
    <td width=15% height=20 align=right>
        发送者：</td>
    <td align=left><%=Sender %></td>
    </tr>
    <tr>
    <td width=15% height=20 align=right>
        发送时间：</td>
    <td align=left><%=Pubdate %></td>
    </tr>
    <tr>
    <td height=20 align=right>紧急程度：</td>
    <td align=left><%=Type %></td>
    </tr>
    <tr>
    <td height=20 align=right>内容附件：</td>
    <td align=left>
    <table width=100% cellpadding=0 cellspacing=0 border=0>
    <tr>
    <td align=left>
    <% for (int i = 0; i < dtShopping.Rows.Count; i++)
       {
           string filePath = dtShopping.Rows[i]["FilePath"].ToString();
           string fileName = dtShopping.Rows[i]["FileName"].ToString(); %><a href="../../<%: filePath %>" target=_blank class="link1"><%: fileName %></a>&nbsp;&nbsp;
    <% } %>
    </td>
     </tr>
    </table>
    </td>
    </tr>
    <tr>
    <td align=right>邮件内容：</td>
    <td align=left>
        <%=Content %></td>
    </tr>
    <tr>
    <td colspan=2 style="height: 25px" align=center>
    <a href="#" onclick="history.go(-1);">返回</a>
    </td>
    </tr>
    </table>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
