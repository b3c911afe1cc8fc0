<%@ Page Language="C#" AutoEventWireup="true" CodeFile="ApplyView.aspx.cs" Inherits="Car_Info_ApplyView" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>用车申请</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table class=listtableTopLine cellspacing=0 cellpadding=0 width="100%">
    <tr>
    <td width=15% align=right height=22>车辆：</td>
    <td align=left><%=Server.HtmlEncode(CarName) %></td>
    </tr>
    <tr>
    <td width=15% align=right height=22>目的地：</td>
    <td align=left><%=Aim %></td>
    </tr>
    <tr>
    <td width=15% align=right height=22>用车人：</td>
    <td align=left><%=Server.HtmlEncode(AnswerName) %></td>
    </tr>
    <tr>
    <td width=15% align=right height=22>审批人：</td>
    <td align=left><%=Server.HtmlEncode(CheckName) %></td>
    </tr>
    <tr>
    <td width=15% align=right height=22>开始时间：</td>
    <td align=left><%=Server.HtmlEncode(FromTime) %></td>
    </tr>
    <tr>
    <td width=15% align=right height=22>结束时间：</td>
    <td align=left><%=Server.HtmlEncode(ToTime) %></td>
    </tr>
    <tr>
    <td width=15% align=right height=22>用车事由：</td>
    <td align=left><%=Reason %></td>
    </tr>
    <tr>
    <td width=15% align=right height=22>备注：</td>
    <td align=left><%=Content %></td>
    </tr>
    <tr>
    <td width=15% align=right height=22>状态：</td>
    <td align=left><%=sIsValid %></td>
    </tr>
    <tr>
    <td colspan=2 align=center height=25><a href="#" onclick="history.go(-1);">返回</a></td>
    </tr>
    </table>
    </form>
</body>
</html>
