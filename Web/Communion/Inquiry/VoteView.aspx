<%@ Page Language="C#" AutoEventWireup="true" CodeFile="VoteView.aspx.cs" Inherits="Communion_Inquiry_VoteView" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
 <link type="text/css" href="../../Css/css.css" rel="stylesheet" />
</head>
<body>
    <form id="form1" runat="server">
    <div>
	    <table align="center" width="100%"  border="0" cellpadding="3" cellspacing="1" >
			<tr>
			<td width="15%" height="24" align="right">
			标题：
			</td>
			<td  align="left">
			<%=Name%>
			</td>
			</tr>
			<tr>
			<td width="15%" height="24" align="right">
			所属类别：
			</td>
			<td align="left">
			<%=VType%>			
			</td>
			</tr>
			<tr>
			<td width="15%" height="24" align="right">
			发起人：
			</td>
			<td align="left">
			<%=SenderName%>			
			</td>
			</tr>
			<tr>
			<td width="15%" height="24" align="right">
			发起时间：
			</td>
			<td align="left">
			<%=Pubdate%>			
			</td>
			</tr>
			<tr>
			<td width="15%" height="24" align="right">
			主题描述：
			</td>
			<td align="left">
			<%=Content%>			
			</td>
			</tr>
			<tr>
			<td width="15%" height="24" align="right">
			投票项：
			</td>
			<td align="left">
			<%
			 for (int i = 0; i < dtItem.Rows.Count; i++)
			 {
			     string ID = dtItem.Rows[i]["Sid"].ToString();
			     string Name = dtItem.Rows[i]["Name"].ToString();
			     if (SelType.Equals(0))
			     {%>
			<input type="radio" name="id" value=<%=ID%> /><%=HttpUtility.HtmlEncode(Name)%><br />
			<%}
			     else
			     { %>
			<input name="id" type="checkbox" id="id" value=<%=ID%> /><%=HttpUtility.HtmlEncode(Name)%><br />
			<%}
			 } %>
			</td>
			</tr>
			<tr>
			<td align="center" colspan="2" style="height: 24px">
                <asp:CheckBox ID="CheckBox1" runat="server" Text="匿名" />
                &nbsp; &nbsp;
                <asp:Button ID="bnSave" runat="server" CssClass="BnCss" OnClick="bnSave_Click" Text="投  票" />
                &nbsp;&nbsp;&nbsp;&nbsp;<a href="VoteList.aspx">返回</a>
                </td>
			</tr>
			</table>
    </form>
</body>
</html>
