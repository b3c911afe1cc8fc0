<%@ Page Language="C#" EnableEventValidation="false" AutoEventWireup="true" CodeFile="Main.aspx.cs" Inherits="Main"   %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="Css/css.css" type="text/css" rel="stylesheet"/>
</head>
<body style="margin:0">
<table width="100%" height="100%" cellpadding="0" cellspacing="0" border="0">
    <tr><td colspan="2" height="28">
        <a href="DeskTop/MenuLeft.aspx" target="left">个人桌面</a> |
        <a href="Documents/MenuLeft.aspx" target="left">公文流转</a> |
        <a href="Communion/MenuLeft.aspx" target="left">交流中心</a> |
        <a href="Task/MenuLeft.aspx" target="left">任务管理</a> |
        <a href="NetDisk/MenuLeft.aspx" target="left">网络硬盘</a> |
        <a href="Meeting/MenuLeft.aspx" target="left">会议管理</a> |
        <a href="OfficeThing/MenuLeft.aspx" target="left">办公用品</a> |
        <a href="Car/MenuLeft.aspx" target="left">车辆管理</a> |
        <a href="Book/MenuLeft.aspx" target="left">图书管理</a> |
        <a href="Stuff/MenuLeft.aspx" target="left">人事管理</a> |
        <a href="SysMng/MenuLeft.aspx" target="left">系统管理</a> |
        <a href="Tools/MenuLeft.aspx" target="left">实用工具</a> |
        <a href="LogOut.aspx" target="_top">退出</a>
    </td></tr>
    <tr>
        <td width="180" valign="top"><iframe name="left" src="DeskTop/MenuLeft.aspx" width="100%" frameborder="0" style="height:92vh"></iframe></td>
        <td valign="top"><iframe name="main" src="DeskTop/Content.aspx" width="100%" frameborder="0" style="height:92vh"></iframe></td>
    </tr>
</table>
</body>
</html>
