<%@ Page Language="C#" AutoEventWireup="true" CodeFile="VoteResult2.aspx.cs" Inherits="Communion_Inquiry_VoteResult2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
<table width="100%" border="0" cellpadding="0" cellspacing="1">
  <tr>
    <td colspan="5" align="center" height="25"><font><b><%=Server.HtmlEncode(Name) %></b></font></td>
  </tr>
  <%
      int num = 0;
      for (int i = 0; i < dtItem.Rows.Count; i++)
      {
          num = i + 1;
          string itemSid = dtItem.Rows[i]["Sid"].ToString();
          string itemName = dtItem.Rows[i]["Name"].ToString();
          int count = Convert.ToInt32(dtItem.Rows[i]["VCount"]);
          double percent = Convert.ToDouble(count) / Convert.ToDouble(Sum) * 100;
          string strPercent = percent.ToString("0.00");
  %>
  <tr bgcolor="#FFFFFF"> 
    <td height="25" class="word2"><%=num %>：　<%=Server.HtmlEncode(itemName) %></td>
    <td width="50" align="center">　<%=count %>票　</td>
    <td width="209"><table width="100%" border="0" cellpadding="0" cellspacing="0" class="word2">
        <tr> 
          <td width="<% if (count != 0) { Response.Write(strPercent); %>% 
		             <% } else { Response.Write("1%"); } %>" bgcolor="#3366FF">&nbsp;</td>
          <td width="87%"></td>
        </tr>
      </table></td>
    <td width="63"><span class="ybfont">
      <% if (count != 0) { %><%=strPercent %>
      <% } else { Response.Write("0"); } %>
      %</span></td>
      <td align=Left>
      <% ItemUser = GetItemUser(Convert.ToInt32(itemSid)); %><%=Server.HtmlEncode(ItemUser) %>
      </td>
   </tr>
   <% } %>
  <tr align="center"> 
    <td colspan="5" bgcolor="#FFFFFF" height=25>目前共有<font color="#ff0000"><%=Sum %></font>人参予了投票
    &nbsp;&nbsp;&nbsp;&nbsp;<a href="InfoList.aspx">返回</a>
    </td>
  </tr>
</table>
    </form>
</body>
</html>
