<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AttendView.aspx.cs" Inherits="DeskTop_Attendance_AttendView" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>我的考勤</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
			<table width=100% cellpadding=0 cellspacing=1 border=0>
			<tr>
			<td align="right" height=24 bgcolor="#ffffff">姓名：</td>
			<td align="left" bgcolor="#ffffff"><%=UserName%></td>
			</tr>
			<tr>
			<td align="right" height=24 bgcolor="#ffffff">考勤日期：</td>
			<td align="left" bgcolor="#ffffff"><%=WorkDate%></td>
			</tr>
			<tr>
			<td align="right" bgcolor="#ffffff">考勤时间：</td>
			<td align="left" style="line-height:150%" bgcolor="#ffffff"><%=Detail%></td>
			</tr>
			<tr>
			<td colspan=2 align="center" height=24 bgcolor="#ffffff"><a href=# onclick="history.go(-1);">返回</a></td>
			</tr>
			</table>
    </form>
</body>
</html>
