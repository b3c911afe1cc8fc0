<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="App_Web_infopub.aspx.b3120b7a.cs" Inherits="DeskTop_AddressList_InfoPub" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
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
      <asp:TextBox ID="txName" runat="server" CssClass="TxCss" Width="150px"></asp:TextBox><asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txName" ErrorMessage="姓名不能为空!" Display="None"></asp:RequiredFieldValidator>
      <cc1:ValidatorCalloutExtender ID="ValidatorCalloutExtender1" runat="server" TargetControlID="RequiredFieldValidator1" />
   </td>
   <td width=15% align=right>性别：</td>
   <td width=35% align=left>
       <asp:DropDownList ID="dlSex" runat="server">
           <asp:ListItem>男</asp:ListItem>
           <asp:ListItem>女</asp:ListItem>
       </asp:DropDownList>
       </td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>
       婚姻状态：</td>
   <td width=35% align=left>
       <asp:DropDownList ID="dlMarry" runat="server">
           <asp:ListItem>未婚</asp:ListItem>
           <asp:ListItem>已婚</asp:ListItem>
       </asp:DropDownList>
       &nbsp;&nbsp;&nbsp;&nbsp;配偶：<asp:TextBox ID="txConsort" runat="server" CssClass="TxCss" Width="100px"></asp:TextBox></td>
   <td width=15% align=right>生日：</td>
   <td width=35% align=left>
       <asp:TextBox ID="txBirthday" runat="server" CssClass="TxCss" Width="150px"></asp:TextBox></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>所属分组：</td>
   <td align="left">
       <asp:DropDownList ID="dlGroup" runat="server"></asp:DropDownList></td>   
   </tr>
   <tr>
   <td width=15% height="22" align=right>所在国家：</td>
   <td width=35% align=left>
       <asp:TextBox ID="txCountry" runat="server" CssClass="TxCss" Width="150px"></asp:TextBox></td>
   <td width=15% align=right>所在省市：</td>
   <td width=35% align=left>
       <asp:TextBox ID="txProvince" runat="server" CssClass="TxCss" Width="100px"></asp:TextBox>省
       <asp:TextBox ID="txCity" runat="server" CssClass="TxCss" Width="100px"></asp:TextBox>市</td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>公司名称：</td>
   <td width=35% align=left>
       <asp:TextBox ID="txOrgName" runat="server" CssClass="TxCss" Width="150px"></asp:TextBox></td>
   <td width=15% align=right>公司邮编：</td>
   <td width=35% align=left>
       <asp:TextBox ID="txOrgPost" runat="server" CssClass="TxCss" Width="150px"></asp:TextBox></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>公司地址：</td>
   <td colspan=3 align=left>
       <asp:TextBox ID="txOrgAddress" runat="server" CssClass="TxCss" Width="350px"></asp:TextBox></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>公司电话：</td>
   <td width=35% align=left>
       <asp:TextBox ID="txOrgTel" runat="server" CssClass="TxCss" Width="150px"></asp:TextBox></td>
   <td width=15% align=right>公司传真：</td>
   <td width=35% align=left>
       <asp:TextBox ID="txOrgFax" runat="server" CssClass="TxCss" Width="150px"></asp:TextBox></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>公司网址：</td>
   <td width=35% align=left>
       <asp:TextBox ID="txUrl" runat="server" CssClass="TxCss" Width="150px"></asp:TextBox></td>
   <td width=15% align=right>Email：</td>
   <td width=35% align=left>
       <asp:TextBox ID="txEmail" runat="server" CssClass="TxCss" Width="150px"></asp:TextBox></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>所在部门：</td>
   <td width=35% align=left>
       <asp:TextBox ID="txDepartment" runat="server" CssClass="TxCss" Width="150px"></asp:TextBox></td>
   <td width=15% align=right>职务：</td>
   <td width=35% align=left>
       <asp:TextBox ID="txDuty" runat="server" CssClass="TxCss" Width="150px"></asp:TextBox></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>家庭地址：</td>
   <td width=35% align=left>
       <asp:TextBox ID="txHomeAddress" runat="server" CssClass="TxCss" Width="150px"></asp:TextBox></td>
   <td width=15% align=right>家庭邮编：</td>
   <td width=35% align=left>
       <asp:TextBox ID="txHomePost" runat="server" CssClass="TxCss" Width="150px"></asp:TextBox></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>家庭电话：</td>
   <td width=35% align=left>
       <asp:TextBox ID="txHomeTel" runat="server" CssClass="TxCss" Width="150px"></asp:TextBox></td>
   <td width=15% align=right>移动电话：</td>
   <td width=35% align=left>
       <asp:TextBox ID="txMobile" runat="server" CssClass="TxCss" Width="150px"></asp:TextBox></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>QQ：</td>
   <td width=35% align=left>
       <asp:TextBox ID="txQQ" runat="server" CssClass="TxCss" Width="150px"></asp:TextBox></td>
   <td width=15% align=right>MSN：</td>
   <td width=35% align=left>
       <asp:TextBox ID="txMsn" runat="server" CssClass="TxCss" Width="150px"></asp:TextBox></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>其他联系方式：</td>
   <td colspan=3 align=left>
       <asp:TextBox ID="txOther" runat="server" CssClass="TxCss" Width="350px"></asp:TextBox></td>
   </tr>
   <tr>
   <td width=15% height="22" align=right>简介：</td>
   <td colspan=3 align=left>
       <asp:TextBox ID="txIntro" runat="server" CssClass="TxCss" Height="100px" TextMode="MultiLine" Width="450px"></asp:TextBox></td>
   </tr>
   <tr>
   <td colspan=4 align=center>
      <asp:Button ID="bnSave" runat="server" Text="保  存" CssClass="BnCss" OnClick="bnSave_Click" />
       </td>
   </tr>
    </table>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
