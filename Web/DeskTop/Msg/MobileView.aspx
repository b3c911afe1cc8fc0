<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="App_Web_mobileview.aspx.23e586fa.cs" Inherits="DeskTop_Msg_MobileView" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%">
    <tr>
    <td width="15%" height="20" align="right">发送号码：</td>
    <td align="left"><%=Server.HtmlEncode(SendMobile) %></td>
    </tr>
    <tr>
    <td height="20" align="right">发送时间：</td>
    <td align="left"><%=Pubdate %></td>
    </tr>
    <tr>
    <td align="right">短信内容：</td>
    <td align="left"><%=Server.HtmlEncode(Content) %></td>
    </tr>
    </table>
    </form>
</body>
</html>
