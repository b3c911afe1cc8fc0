<%@ Page Language="C#" AutoEventWireup="true" CodeFile="InfoPub2.aspx.cs" Inherits="DeskTop_Notice_InfoPub2" %>

<%@ Register Src="HtmlEditor.ascx" TagName="htmleditor" TagPrefix="uc1" %>


<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript">
        function Check() {
            if (document.getElementById('txTitle').value == '') {
                alert('请填写通知标题!');
                return false;
            }
            return true;
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
    <div>
    <table height="100%" cellspacing="0" cellpadding="0" width="100%" border="0">
    <tr>
     <td valign="top">
    <table id="_ctl0" height="100%" width="60%" align="center" border="0">
    <tr>
    <td height="18">&nbsp;</td>
    </tr>
    <tr>
    <td height="24"> </td>
    </tr>
    <tr>
    <td height="8"></td>
    </tr>
    <tr>
                <td height="30" style="background-image:url(../../Images/bar/bar_2_02.jpg);background-repeat :no-repeat; padding-left: 18px;">登记新通知</td>
            </tr>
    <tr>
    <td bgcolor="#cccccc">
    <table height="100%" cellpadding="1" cellspacing="1" width="100%" border="0">    
    <tr>
    <td height=21 align=right>接收人：</td>
    <td align=left>
        <%=ReceiverName%>
        </td>
    </tr>
    <tr>
    <td height=21 align=right>通知标题：</td>
    <td align=left><asp:TextBox ID="txTitle" runat="server" Width="500px" CssClass="TxCss"></asp:TextBox></td>
    </tr>
    <tr>
    <td height=21 align=right>紧急程度：</td>
    <td align=left>
        <asp:DropDownList ID="dlType" runat="server">
            <asp:ListItem Value="1">一般</asp:ListItem>
            <asp:ListItem Value="2">重要</asp:ListItem>
        </asp:DropDownList></td>
    </tr>
    <tr>
    <tr>
    <td height=20 align=right>内容附件：</td>
    <td align=left>
        <input id="FileUpload1" runat="server" class="TxCss" type="file" />
        &nbsp;<asp:TextBox ID="txAttachment" runat="server" Visible="False"></asp:TextBox>
        <asp:Button ID="bnUpload" CssClass="BnCss" runat="server" Text="上  传"  OnClick="bnUpload_Click"/>
        <uc1:htmleditor ID="HtmlEditor1" runat="server" />
                </td>
            </tr>
        </table>
    </td>
    </tr>
    <tr>
    <td colspan=2 style="height: 25px" align=center><asp:Button ID="bnSend" CssClass="BnCss" 
            runat="server" Text="发  送" onclick="bnSend_Click" />
        &nbsp; &nbsp; &nbsp;
        <input id="Reset1" type="button" onclick="window.close();" value="关  闭" class="BnCss" /></td>
    </tr>
    </table>
    </td>
    </tr>
    </table>
    </form>
</body>
</html>
