<%@ Page Language="C#" AutoEventWireup="true" CodeFile="MeetingSummary.aspx.cs" Inherits="Meeting_MeetingSummary" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>会议纪要</title>
    <link href="../Css/css.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript">
    function Check()
    {
        if (document.getElementById("txContent").value.length==0)
        {
            alert ("请填写会议纪要！");
            document.getElementById("txContent").focus();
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
    <table>
    <tr>
    <td colspan=4><asp:TextBox ID="txContent" runat="server" CssClass="TxCss" TextMode="MultiLine" Width="600px" Height="250px"></asp:TextBox></td>
    </tr>
    <tr>
    <td colspan=4 align=center height=25>
        <asp:Button ID="bnSave" runat="server" CssClass="BnCss" Text="保  存" OnClick="bnSave_Click" />
        &nbsp;&nbsp;&nbsp;&nbsp;
        <a href="MeetingListJ.aspx">返回</a>
        <asp:TextBox ID="txMeeting" runat="server" Visible="false"></asp:TextBox></td>
    </tr>
    </table>
    </form>
</body>
</html>
