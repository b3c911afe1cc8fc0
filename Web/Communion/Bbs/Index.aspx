<%@ Page Language ="C#" AutoEventWireup="true" CodeFile="Index.aspx.cs" Inherits="Communion_Bbs_Index" %>

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />   
</head>
<body>
    <form id="form1" runat="server">
        <table width="770" border="0" cellpadding="0" cellspacing="0">
            <tr style="background-image:url(images/title.JPG)">
            <td width=5 rowspan=5></td>
            <td colspan=2 height=124 ></td>
            </tr>
            <%  for (int i = 0; i < dtCat.Rows.Count; i++)
                {                   
                    string CatSid = dtCat.Rows[i]["Sid"].ToString();
                    string CatName = dtCat.Rows[i]["Name"].ToString();
                    dtBoard = GetBoard(Convert.ToInt32(CatSid));
                %>
                <tr>
                <td colspan="2" height="25" style="BACKGROUND-IMAGE:url('images/titlebg.gif');COLOR:000000;">
                &nbsp;<img src="images/1.gif" border="0">&nbsp;<%=Server.HtmlEncode(CatName)%>
                </td>
                </tr>
                <%for (int j = 0; j < dtBoard.Rows.Count; j++)
                    {
                        string BoardSid = dtBoard.Rows[j]["Sid"].ToString();
                        string BoardName = dtBoard.Rows[j]["Name"].ToString();
                        string BoardDes = dtBoard.Rows[j]["Des"].ToString();
                        %>
                 <tr>
                 <td><img src="images/topic_0.gif" width="20" height="17"></td>
                 <td align="left">
                 <a href=ListView.aspx?BoardSid=<%=Server.UrlEncode(BoardSid)%>><%=Server.HtmlEncode(BoardName)%></a>&nbsp;』
                 </td>
                 <td rowspan=2 width=30%>
                 <%
                    dtLTopic=GetLatestTopic(Convert.ToInt32(BoardSid));
                    if(dtLTopic.Rows.Count>0)
                    {
                        sTitle =dtLTopic.Rows[0]["Title"].ToString() ;
                        SenderName = GetEmployeeName(0, Convert.ToInt32(dtLTopic.Rows[0]["SenderSid"]), 2);
                        SenderTime = dtLTopic.Rows[0]["SenderTime"].ToString();
                    }
                    else
                    {
                        sTitle = "";
                        SenderName = "";
                        SenderTime = "";
                    }
                   %>
                 主题：<%=Server.HtmlEncode(sTitle)%>
                 <br/>作者：<%=Server.HtmlEncode(SenderName)%>
                 <br/>时间：<%=Server.HtmlEncode(SenderTime)%>
                 </td>
                 </tr>
                 <tr><td><%=Server.HtmlEncode(BoardDes)%></td></tr>
                 <tr style="{BACKGROUND-COLOR: F2F8FF;}"><td>
                 版主:
                 <%
                     dtMaster = GetMasterList(Convert.ToInt32(BoardSid));
                     string stMaster = "";
                     for (int m = 0; m < dtMaster.Rows.Count; m++)
                     {
                         string SenderNameM = GetEmployeeName(0, Convert.ToInt32(dtMaster.Rows[m]["UserSid"]), 2) + ";";
                         stMaster += SenderNameM;
                     }
                     if (stMaster.Length > 0)
                     {
                         stMaster = stMaster.Substring(0, stMaster.Length - 1);
                     }
                     %><%=Server.HtmlEncode(stMaster) %>
                 </td>
                 <td>
                 <table border=0 width=100% cellspacing=0>
                 <tr>
                 <td width=50%>
                 <%
                    TopicCount=  GetTopicCount(Convert.ToInt32(BoardSid));
                    ReplyCount = GetReplyCount(Convert.ToInt32(BoardSid));
                    %>
                 主题数：<%=TopicCount%>
                 </td>
                 <td width="50%">
                 帖子数：<%=TopicCount+ReplyCount%>
                 </td>
                 </tr>
                 </table>
                 </td>
                 </tr>
                 </table>
                 </td>
                 </tr>
			<%} %><%} %>
            <tr>
            <td colspan=3 height=35 align=center  background="images/admiss_1.GIF">
					<table height="35" cellSpacing="0" cellPadding="0" border="0">
						<tr>
							<td valign=middle>
							<font color="#ffffff">
								<%=strIp %>
						&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;您的操作系统是：<%=Server.HtmlEncode(strSystem)%>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;您的浏览器是：<%=Server.HtmlEncode(strBrowser)%>
					</td>
				</tr>
			</table>
			<table width=100 cellpadding=0 cellspacing=0 border=0>			
				<tr>
				<td height=25></td>
				</tr>
			</table>
    </form>
</body>
</html>
