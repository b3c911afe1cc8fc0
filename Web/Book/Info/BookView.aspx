<%@ Page Language="C#" AutoEventWireup="true" CodeFile="BookView.aspx.cs" Inherits="Book_Info_BookView" %>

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
                <%=Name %>
			</td>
			<td width=15% align="right">图书编号：</td>
			<td align="left" width=35%>
                <%=Card %>
                </td>
			</tr>
			<tr>
			<td align="right" height=22>类别：</td>
			<td align="left"><%=TypeName %></td>
			<td align="right">作者：</td>
			<td align="left">
                <%=Author %></td>
			</tr>
			<tr>
			<td align="right" height=22>ISBN：</td>
			<td align="left">
                <%=Isbn %></td>
			<td align="right">出版社：</td>
			<td align="left">
                <%=PublishOrg %></td>
			</tr>
			<tr>
			<td align="right" height=22>数量：</td>
			<td align="left">
                <%=Num %></td>
			<td align="right">价格：</td>
			<td align="left">
                <%=Price %></td>
			</tr>
			<tr>
			<td align="right" height=22>简介：</td>
			<td align="left" colspan=3>
                <%=Content %></td>
			</tr>
			<tr>
			<td align="center" height=22 colspan=4><a href="BookList.aspx">返回</a>
                    </td>
			</tr>
			</table>
    </form>
</body>
</html>
