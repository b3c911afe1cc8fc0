<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MsgView.aspx.cs" Inherits="DeskTop_Msg_MsgView" %>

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
    <td width="15%" height="20" align="right">发送者：</td>
    <td align="left"><%=SenderName %></td>
    </tr>
    <tr>
    <td height="20" align="right">收件人：</td>
    <td align="left"><%=ReceiverName %></td>
    </tr>
    <tr>
    <td height="20" align="right">接收时间：</td>
    <td align="left"><%=Pubdate %></td>
    </tr>
    <tr>
    <td align="right">短信内容：</td>
    <td align="left"><%=Content %></td>
    </tr>
    </table>
    </form>
</body>
</html>
