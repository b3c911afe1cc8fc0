<%@ Page Language="C#" AutoEventWireup="true" CodeFile="BookOpeView.aspx.cs" Inherits="Book_Info_BookOpeView" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
		<table width="100%" border="0" cellpadding="0" cellspacing="1">
			<tr>
			<td width=15% align="right" height=22>图书名称：</td>
			<td align="left" width=35%>
                <%=BookName %>
			</td>
			<td width=15% align="right">借阅人：</td>
			<td align="left" width=35%>
                <%=UserName %>
                </td>
			</tr>
			<tr>
			<td align="right" height=22>借阅日期：</td>
			<td align="left"><%=LendDate %></td>
			<td align="right">归还日期：</td>
			<td align="left"><%=BackDate %></td>
			</tr>
			<tr>
			<td align="right" height=22>备注：</td>
			<td align="left" colspan=3>
                <%=Content %></td>
			</tr>
			<tr>
			<td align="center" height=22 colspan=4><a href="BookOpeList.aspx">返回</a>
                    </td>
			</tr>
			</table>
    </form>
</body>
</html>
