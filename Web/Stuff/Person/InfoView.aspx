<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="InfoView.aspx.cs" Inherits="Stuff_Person_InfoView" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>员工档案</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <cc1:TabContainer ID="TabContainer1" runat="server" ActiveTabIndex="0">
    <cc1:TabPanel ID="TabPanel1" runat="server" HeaderText="帐号信息">
    <ContentTemplate>
    <asp:TextBox ID="txUserSid" runat="server" Visible="False"></asp:TextBox>
    <table width=90% cellpadding=2 cellspacing=1 border=0>
    <tr><td width=20% height=22 align=right>帐号：</td><td align=left><%=Username %></td></tr>
    <tr><td width=20% height=22 align=right>角色：</td><td align=left><%=Rule %></td></tr>
    <tr><td width=20% height=22 align=right>是否启用：</td><td align=left><%=IsOpen %></td></tr>
    </table>
    </ContentTemplate>
    </cc1:TabPanel>
    <cc1:TabPanel ID="TabPanel2" runat="server" HeaderText="基本信息">
    <ContentTemplate>
    <asp:TextBox ID="txInfoSid" runat="server" Visible="False"></asp:TextBox>
    <table width=90% cellpadding=2 cellspacing=1 border=0>
    <tr><td width=20% height=22 align=right>姓名：</td><td align=left><%=Name %></td></tr>
    <tr><td width=20% height=22 align=right>性别：</td><td align=left><%=Sex %></td></tr>
    <tr><td width=20% height=22 align=right>婚姻状况：</td><td align=left><%=Marry %></td></tr>
    <tr><td width=20% height=22 align=right>生日：</td><td align=left><%=Birthday %></td></tr>
    <tr><td width=20% height=22 align=right>身高：</td><td align=left><%=Height %></td></tr>
    <tr><td width=20% height=22 align=right>体重：</td><td align=left><%=Weight %></td></tr>
    <tr><td width=20% height=22 align=right>籍贯：</td><td align=left><%=NatPlace %></td></tr>
    <tr><td width=20% height=22 align=right>民族：</td><td align=left><%=Nation %></td></tr>
    <tr><td width=20% height=22 align=right>证件类型：</td><td align=left><%=Cardtype %></td></tr>
    <tr><td width=20% height=22 align=right>证件号码：</td><td align=left><%=Cardno %></td></tr>
    <tr><td width=20% height=22 align=right>血型：</td><td align=left><%=BloodType %></td></tr>
    <tr><td width=20% height=22 align=right>政治面貌：</td><td align=left><%=Polity %></td></tr>
    <tr><td width=20% height=22 align=right>特长：</td><td align=left><%=Ability %></td></tr>
    <tr><td width=20% height=22 align=right>照片：</td><td align=left><%=Photo %></td></tr>
    <tr><td width=20% height=22 align=right>简介：</td><td align=left><%=Intro %></td></tr>
    <tr><td width=20% height=22 align=right>部门：</td><td align=left><%=Depart %></td></tr>
    <tr><td width=20% height=22 align=right>职务：</td><td align=left><%=Duty %></td></tr>
    <tr><td width=20% height=22 align=right>入职日期：</td><td align=left><%=JoinDate %></td></tr>
    </table>
    </ContentTemplate>
    </cc1:TabPanel>
    <cc1:TabPanel ID="TabPanel3" runat="server" HeaderText="联系方式">
    <ContentTemplate>
    <asp:TextBox ID="txConSid" runat="server" Visible="False"></asp:TextBox>
    <table width=90% cellpadding=2 cellspacing=1 border=0>
    <tr><td width=20% height=22 align=right>办公电话：</td><td align=left><%=OrgTel %></td></tr>
    <tr><td width=20% height=22 align=right>移动电话：</td><td align=left><%=Mobile %></td></tr>
    <tr><td width=20% height=22 align=right>家庭电话：</td><td align=left><%=Hometel %></td></tr>
    <tr><td width=20% height=22 align=right>灵通：</td><td align=left><%=Lingtong %></td></tr>
    <tr><td width=20% height=22 align=right>地址：</td><td align=left><%=Address %></td></tr>
    <tr><td width=20% height=22 align=right>邮编：</td><td align=left><%=Post %></td></tr>
    <tr><td width=20% height=22 align=right>主页：</td><td align=left><%=Homepage %></td></tr>
    <tr><td width=20% height=22 align=right>Email：</td><td align=left><%=Email %></td></tr>
    <tr><td width=20% height=22 align=right>QQ：</td><td align=left><%=Qq %></td></tr>
    <tr><td width=20% height=22 align=right>MSN：</td><td align=left><%=Msn %></td></tr>
    <tr><td width=20% height=22 align=right>雅虎通：</td><td align=left><%=Yamsn %></td></tr>
    <tr><td width=20% height=22 align=right>其他：</td><td align=left><%=Other %></td></tr>
    </table>
    </ContentTemplate>
    </cc1:TabPanel>
    <cc1:TabPanel ID="TabPanel4" runat="server" HeaderText="教育工作经历">
    <ContentTemplate>
    <asp:TextBox ID="txEduSid" runat="server" Visible="False"></asp:TextBox>
    <table width=90% cellpadding=2 cellspacing=1 border=0>
    <tr><td width=20% height=22 align=right>学历：</td><td align=left><%=EduLevel %></td></tr>
    <tr><td width=20% height=22 align=right>学校：</td><td align=left><%=School %></td></tr>
    <tr><td width=20% height=22 align=right>专业类别：</td><td align=left><%=Category %></td></tr>
    <tr><td width=20% height=22 align=right>专业：</td><td align=left><%=CName %></td></tr>
    <tr><td width=20% height=22 align=right>毕业日期：</td><td align=left><%=GraduateDate %></td></tr>
    <tr><td width=20% height=22 align=right>英语等级：</td><td align=left><%=Engrade %></td></tr>
    <tr><td width=20% height=22 align=right>外语语种：</td><td align=left><%=Entongue %></td></tr>
    <tr><td width=20% height=22 align=right>教育经历：</td><td align=left><%=EduExperience %></td></tr>
    <tr><td width=20% height=22 align=right>培训经历：</td><td align=left><%=Peixun %></td></tr>
    <tr><td width=20% height=22 align=right>工作经历：</td><td align=left><%=WorkExperience %></td></tr>
    </table>
    </ContentTemplate>
    </cc1:TabPanel>
    </cc1:TabContainer>
    <div align=center><a href="#" onclick="history.go(-1);">返回</a></div>
    </form>
</body>
</html>
