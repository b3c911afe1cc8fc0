<%@ Page Language="C#" AutoEventWireup="true" CodeFile="InfoView.aspx.cs" Inherits="DeskTop_AddressList_InfoView" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script language="javascript" src="../../js/cal_layers.js"></script>
		<script language="javascript" src="../../js/cal_menu.js"></script>
		<script language="javascript" src="../../js/cal_pop.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
    <tr>
    <td>
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    
    </td>
    </tr>
    <tr>
    <td align=center>
    <table width=90% cellpadding=2 cellspacing=1 border=0 class="px12">
   <tr>
   <td width=15% height="22" align=right>姓名：</td>
   <td width=35% align=left>
      <%=Name %>
   </td>
   <td width=15% align=right>性别：</td>
   <td width=35% align=left>
       <%=Sex %>
       </td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>
       婚姻状态：</td>
   <td width=35% align=left>
       <%=Marry %>
       &nbsp;&nbsp;&nbsp;&nbsp;配偶：<%=Consort %></td>
   <td width=15% align=right>生日：</td>
   <td width=35% align=left>
       <%=Birthday %></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>所属分组：</td>
   <td align="left">
       <%=Group %></td>   
   </tr>
   <tr>
   <td width=15% height="22" align=right>所在国家：</td>
   <td width=35% align=left>
       <%=Country %></td>
   <td width=15% align=right>所在省市：</td>
   <td width=35% align=left>
       <%=Province %>省
       <%=City %>市</td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>公司名称：</td>
   <td width=35% align=left>
       <%=OrgName %></td>
   <td width=15% align=right>公司邮编：</td>
   <td width=35% align=left>
       <%=OrgPost %></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>公司地址：</td>
   <td colspan=3 align=left>
       <%=OrgAddress %></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>公司电话：</td>
   <td width=35% align=left>
       <%=OrgTel %></td>
   <td width=15% align=right>公司传真：</td>
   <td width=35% align=left>
       <%=OrgFax %></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>公司网址：</td>
   <td width=35% align=left>
       <%=Url %></td>
   <td width=15% align=right>Email：</td>
   <td width=35% align=left>
       <%=Email %></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>所在部门：</td>
   <td width=35% align=left>
       <%=Department %></td>
   <td width=15% align=right>职务：</td>
   <td width=35% align=left>
       <%=Duty %></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>家庭地址：</td>
   <td width=35% align=left>
       <%=HomeAddress %></td>
   <td width=15% align=right>家庭邮编：</td>
   <td width=35% align=left>
       <%=HomePost %></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>家庭电话：</td>
   <td width=35% align=left>
       <%=HomeTel %></td>
   <td width=15% align=right>移动电话：</td>
   <td width=35% align=left>
       <%=Mobile %></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>QQ：</td>
   <td width=35% align=left>
       <%=QQ %></td>
   <td width=15% align=right>MSN：</td>
   <td width=35% align=left>
       <%=Msn %></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>其他联系方式：</td>
   <td colspan=3 align=left>
       <%=Other %></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>简介：</td>
   <td colspan=3 align=left>
       <%=Intro %></td>
   </tr>
   <tr>
   <td colspan=4 align=center>
      <a href="#" onclick="history.go(-1);">返回</a>
       </td>
   </tr>
    </table>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
