<%@ Page Language="C#" AutoEventWireup="true" CodeFile="FlowPPub.aspx.cs" Inherits="Documents_FormMng_FlowPPub" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>无标题页</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript">
    function Check()
    {
        if (document.getElementById("txName").value.length==0)
        {
            alert ("请填写流程名称！");
            document.getElementById("txName").focus();
            return false;
        }
        if (document.getElementById("dlType").value.length==0)
        {
            alert ("请选择流程类型！");
            return false;
        }
        if (document.getElementById("dlForm").value.length==0)
        {
            alert ("请选择表单模板！");
            return false;
        }
        return true;
    }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <table width="100%">
        <tr>
        <td width=15% align="right" height=22></td>
        <td width=35% align="left">
            <asp:TextBox ID="txName" runat="server" CssClass="TxCss" Width="200px"></asp:TextBox>
            </td>
        <td width=15% align="right">流程类型：</td>
        <td width=35% align="left">
            <asp:DropDownList ID="dlType" runat="server">
            </asp:DropDownList></td>
        </tr>
        <tr>
        <td height=22 align="right">表单模板：</td>
        <td align="left">
            <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                <ContentTemplate>
            <asp:DropDownList ID="dlFType" runat="server" AutoPostBack="True" Visible="False" OnSelectedIndexChanged="dlFType_SelectedIndexChanged">
            </asp:DropDownList><asp:DropDownList ID="dlForm" runat="server">
            </asp:DropDownList>
            </ContentTemplate>
            </asp:UpdatePanel></td>
        <td align="right"></td>
        <td align="left">
            </td>
        </tr> 
        <tr>
        <td align="right" height=22>流程说明：</td>
        <td colspan="3" align="left">
            <asp:TextBox ID="txDes" runat="server" CssClass="TxCss" Height="200px" TextMode="MultiLine" Width="450px"></asp:TextBox></td>
        </tr>  
        <tr>
        <td colspan=4 align="center" style="height: 24px">
            <asp:Button ID="bnSave" runat="server" CssClass="BnCss" Text="保 存" OnClick="bnSave_Click" />
            &nbsp;&nbsp;&nbsp;&nbsp;<a href="#" onclick="history.go(-1);">返回</a>
            </td>
        </tr>
        </table>
    </form>
</body>
</html>
