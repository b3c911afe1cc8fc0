<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MoblieListF.aspx.cs" Inherits="DeskTop_Msg_MoblieListF" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="TextBox1" runat="server" CssClass="TxCss"></asp:TextBox>
        <asp:TextBox ID="TextBox2" runat="server" CssClass="TxCss"></asp:TextBox>
        <asp:TextBox ID="TextBox3" runat="server" CssClass="TxCss"></asp:TextBox>
        <asp:Button ID="Button1" runat="server" CssClass="BnCss" Text="查  询" />
        <asp:GridView ID="GridView1" runat="server" Width="100%"></asp:GridView>
    </form>
</body>
</html>
