<%@ Page Language="C#" AutoEventWireup="true" CodeFile="ProvinceList.aspx.cs" Inherits="Tools_Info_ProvinceList" culture="zh-CN"%>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">

<table cellpadding=0 cellspacing=0 border=0 align=center>
    <tr>
    <td>

<table>
<%
    for (int i = 0; i < dtProvince.Rows.Count; i++)
    {
        string strProvinceName = dtProvince.Rows[i]["ProvinceName"].ToString();
        if (i % 5 == 0)
        { Response.Write("<tr>");}
%>
<td align=left>
	<a href=CityList.aspx?ProvinceName=<%=strProvinceName%>><%=strProvinceName%></a>
</td>
<%
 if (i % 5 == 4)
    { Response.Write("</tr>"); }
    }
%>
</table>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
