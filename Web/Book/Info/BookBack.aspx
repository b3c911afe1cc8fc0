<%@ Page Language="C#" AutoEventWireup="true" CodeFile="BookBack.aspx.cs" Inherits="Book_Info_BookBack" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>图书归还</title>
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <link href="../../Css/StyleSheet.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../../Js/calendar.js"></script>
    <script type="text/javascript">
    function Check()
    {
        if (document.getElementById("txTDate").value.length==0)
        {
            alert ("请选择归还日期！");
            return false;
        }
        return true;
    }
    </script>
</head>
<body>
    <form id="form1" runat="server">
			<table>
			<tr>
			<td>
			<input id="txTDate" name="txTDate" type="text" value="<%=TDate %>" onfocus="setday(this)"  style="width:120px;height:16px" />
			</td>
			</tr>
			<tr>
			<td colspan=2 height=24 align=center>
                <asp:Button ID="bnSave" runat="server" Text="保 存" OnClick="bnSave_Click" />
    &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
    <a href="#" onclick="history.go(-1);">返回</a></td>
			</tr>
			</table>
    </form>
</body>
</html>
