<%@ Page Language="C#" AutoEventWireup="true" CodeFile="DocApprove.aspx.cs" Inherits="Documents_FormMng_DocApprove" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>申请信息</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript">
    function WinOpen(url) {
        window.open(url);
    }
    </script>
</head>
<body onload="ShowWord();">
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <table width="100%">
			<tr>
			 <td height=20px align="right"></td>
			 <td align="left"><%=HttpUtility.HtmlEncode(sTitle) %></td>
			 <td width=8% align="right">流　　程：</td>
			 <td width=22% align="left"><%=FlowName %></td>
			 <td width=8% align="right">紧急程度：</td>
			 <td width=22% align="left"><%=IsUrgent %></td>
			</tr>
			<tr>
			<td height=20px align="right">申请人：</td>
			<td align="left"><%=UserName %></td>
			<td align="right">申请日期：</td>
			<td align="left"><%=PubDate %></td>
			<td align=right>附　　件：</td>
			<td align=left>
			<% if (Attachment != "") { %>
			<a href="../../<%=HttpUtility.HtmlAttributeEncode(Attachment) %>" target="_blank">下载</a>
			<% } %>
			</td>
			</tr>
			<tr>
			<td height=20px align="right">公文流程：</td>
			<td colspan="5" align="left"><%=FlowPath %>
			&nbsp;&nbsp;&nbsp;&nbsp;
			<a href="#" onclick="WinOpen('RemarkList.aspx?DocSid=<%=DocSid %>')">【历史审批意见】</a>
			</td>
			</tr>
			<tr>
			<td height=20px align="right">审批意见：</td>
			<td colspan="5" align="left">
                <asp:TextBox ID="txComment" runat="server" CssClass="TxCss" Height="50px" TextMode="MultiLine" Width="700px"></asp:TextBox></td>
			</tr>
			<tr>
			<td height=20px align="right">附　　件：</td>
			<td colspan="5" align="left">
                <asp:FileUpload ID="FileUpload1" runat="server" Width="300px" CssClass="TxCss" />
                &nbsp;
                <asp:Button ID="bnUpload" runat="server" CssClass="BnCss" Text="上 传" OnClick="bnUpload_Click" />
                    <input id="Hidden1" type="hidden" runat="server" />
			</td>
			</tr>
        </table>
    </form>
</body>
</html>
