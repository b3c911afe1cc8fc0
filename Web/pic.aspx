<%@ Page Language="C#" AutoEventWireup="true" CodeFile="pic.aspx.cs" Inherits="pic" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>插入图片文件</title>
    <meta http-equiv="Pragma" content="no-cache" />
    <link href="inc/style.css" type="text/css" rel="stylesheet" />
</head>
<body>
    <form id="form1" runat="server">
        <img id="tmpimg" src='' style="display: none" />
        <asp:HiddenField ID="imgdel" runat="server" />
        <div>
            <div>
                <fieldset>
                    <div>
                        <asp:FileUpload ID="FileUpload1" runat="server" />
                        <asp:Button ID="Button2" runat="server" Text="上 传" CssClass="sysBtn" OnClick="Button2_Click" />
                        <br />
                        <asp:Label ID="Label1" runat="server" ForeColor="Red"></asp:Label>
                    </div>
                </fieldset>
            </div>
            <div>
                <fieldset>
                    <div>
                        <%= urlstring %>
                    </div>
                </fieldset>
            </div>
            <asp:Button ID="Button3" runat="server" CssClass="sysBtn" Text="删除选中图片" OnClick="Button3_Click" /></div>
    </form>
</body>
</html>
