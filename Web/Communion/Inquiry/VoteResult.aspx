<%@ Page Language="C#" AutoEventWireup="true" CodeFile="VoteResult.aspx.cs" Inherits="Communion_Inquiry_VoteResult" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
        <link href="../../Css/Teststyle.css" rel="stylesheet" type="text/css" />
        <%if (AllowSee.Equals(1))
          { %>
			<table width="80%" border="0" align="center" cellpadding="1" cellspacing="1" bgcolor="#A2D4E2"  class="word2">
  <tr align="center"> 
    <td colspan="4" bgcolor="#FFFFFF" height=26><font color="#0066CC" size="3"><b><%=HttpUtility.HtmlEncode(Name) %></b></font></td>
  </tr>
  <%               
                    int k=0;
                    for(int i=0;i<dtItem.Rows.Count;i++)
                    {
                     k=i+1;
                     string Name=dtItem.Rows[i]["Name"].ToString(); //得到该项投票名
                     int VCount=Convert.ToInt32(dtItem.Rows[i]["VCount"]);
                     double widths=(Convert.ToDouble(VCount)/Convert.ToDouble(Sum))*100;
                     string width = widths.ToString("0.00");
                 %>
  <tr bgcolor="#FFFFFF"> 
    <td height="25" class="word2"><%=k %>：　<%=HttpUtility.HtmlEncode(Name)%></td>
    <td width="50" align="center">　<%=VCount %>票　</td>
    <td width="209"><table width="100%" border="0" cellpadding="0" cellspacing="0" class="word2">
        <tr> 
          <td width="<%if(VCount!=0){Response.Write(width);%>% 
		             <%}else{Response.Write("1%");}%>" bgcolor="#3366FF">&nbsp;</td>
          <td width="87%"></td>
        </tr>
      </table></td>
    <td width="63"><span class="ybfont">
      <% if(VCount!=0){%>
      <%=width%>
      <%}else{Response.Write("0");}%>
      %</span></td>
   </tr>
   <%} %>
  <tr align="center"> 
    <td colspan="4" bgcolor="#FFFFFF" height=25>目前共有<font color="#ff0000"><%=Sum %></font>人参予了投票
    &nbsp;&nbsp;&nbsp;&nbsp;<a href="VoteList.aspx">返回</a>
    </td>
  </tr>
</table>
            <% }%>
    </form>
</body>
</html>
