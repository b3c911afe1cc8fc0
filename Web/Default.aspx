<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="Index" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>登录</title>
    <link href="Css/css.css" type="text/css" rel="stylesheet" />
    <script type="text/javascript">
    function Check()
    {
        if (document.getElementById("txt_userName").value == "")
        {
            alert("请输入用户名!");
            return false;
        }
        return true;
    }
    </script>
</head>
<body>
    <form id="form1" runat="server">
    <table align="center" cellpadding="4" cellspacing="0" border="0" style="margin-top:120px">
        <tr><td>用户名：</td><td><input id="txt_userName" type="text" runat="server" /></td></tr>
        <tr><td>密　码：</td><td><input id="txt_userPwd" type="password" runat="server" /></td></tr>
        <tr><td></td><td><asp:Button ID="bnLogin" runat="server" Text="登 录" OnClick="bnLogin_Click" /></td></tr>
    </table>
    </form>
</body>
</html>
