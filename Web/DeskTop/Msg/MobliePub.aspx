<%@ Page language="c#"  EnableEventValidation="false" CodeFile="MobliePub.aspx.cs" Inherits="DeskTop_Msg_MobliePub" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
	<link href="../../Css/css.css" rel="stylesheet" type="text/css">
    <script type="text/javascript" src="../../Js/calendar.js"></script>
    <script type="text/javascript">
        function textCounter(field, countfield, maxlimit) {
            if (field.value.length > maxlimit) field.value = field.value.substring(0, maxlimit);
            document.getElementById(countfield).value = maxlimit - field.value.length;
        }
        function onephone(field, maxlimit) {
            field.value = field.value.replace(/[^0-9]/g, "").substring(0, maxlimit);
        }
        function f1() {
            if (document.getElementById('Hidden1').value == "") {
                alert('请输入手机号!');
                return false;
            }
            var msg = document.getElementById('txtMsg').value;
            if (msg == "" || msg == "请输入您的发送内容") {
                alert('请输入您的发送内容!');
                return false;
            }
            return true;
        }
        function addphone(list, one) {
            if (one.value == "") return;
            list.value += one.value + "\r\n";
            document.getElementById('Hidden1').value += one.value + ";";
            one.value = "";
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <div>
		<TABLE  height="464" cellSpacing="0" cellPadding="0" width="575" border="0" >
                                <TBODY><TR>
                                    <TD width=17 background="image/message03_03.gif" style="height: 100%"></TD>
                                    <TD  width="300" valign="middle" align="center" style="height: 100%">
                                        <TABLE cellSpacing=0 cellPadding=0 width="100%" border=0 >
                                            <TBODY>
                                            <TR>
												<TD height="42"><IMG height="59" src="image/message03_05.gif" width="300"></TD>
											</TR>
											<tr>
												<td background="image/message03_07.gif">
													<table cellSpacing="0" cellPadding="0" width="100%" border="0">
														<tr>
															<td vAlign="top" align="center">
															    <asp:TextBox ID="txtMsg" runat="server" Height="100px" Width="200px" TextMode="MultiLine" onmouseover="javascript: if (this.value=='请输入您的发送内容'){ this.value='';this.select();}" onmouseup="textCounter(this,'txtLenth',63)" onkeyup="textCounter(this,'txtLenth',63)">请输入您的发送内容</asp:TextBox>
																<br />还可输入<input id="txtLenth" name="txtLenth" type="text" value="63" size="3" readonly />字
																 </td>
														</tr>
														<tr>
															<td vAlign="middle" align="center">
															    <asp:LinkButton ID="LinkBut" runat="server" Visible="False">LinkButton</asp:LinkButton>
                                                                <asp:ImageButton ID="ButAddPhrase" runat="server" ImageUrl="image/message03_21.gif" /></td>
														</tr>
													</table>
												</td>
											</tr>
												<tr>
													<td height="42"><IMG height="42" src="image/message03_24.gif" width="283"></td>
												</tr>
											</tbody></table>
                                    </TD>
                                    <TD vAlign="middle" align="left"> 
									<table cellSpacing="0" cellPadding="0" width="100%" border="0">
										<tr>
											<td vAlign="top" align="left">
                                                <asp:TextBox ID="txtParamstr" runat="server" Width="16px" Visible="False"></asp:TextBox><br />
											<table id=Table2 style="WIDTH: 97.02%; HEIGHT: 204px" cellSpacing=0 
                                                    cellPadding=0 width="100%" border=0>
												<tr>
													<td vAlign=top align=center height="60%">
                                                        <asp:TextBox ID="txtPhone" runat="server" Height="60px" Width="209px" Enabled="False" TextMode="MultiLine"></asp:TextBox>
                                                        <input id="Hidden1" name="Hidden1" type="hidden" />
															<br>
																<IMG height="3" src="image/spacer.gif"><br>
																<asp:TextBox ID="TxtOnePhone" runat="server" Width="136px" onmouseup="onephone(this,11)" onkeyup="onephone(this,11)"></asp:TextBox><input id="button1" style="WIDTH: 69px"
																	onclick="addphone(form1.txtPhone,form1.TxtOnePhone)" type="button" value="输入手机号" name="button1">
																<br>
																<IMG height="3" src="../image/spacer.gif"><br>
																<input id="FileBrowse" type="file" size="17" name="FileBrowse" runat="server"><br>
                                                                <asp:TextBox ID="txFile" runat="server" Width="24px" Visible="False"></asp:TextBox><br>
																<IMG height="3" src="../image/spacer.gif"><br>
                                                                <asp:Label ID="Label1" runat="server" Height="18px" ForeColor="Red">文本导入手机号，每行一个</asp:Label>
                                                                <asp:Button ID="ButDaoRu" runat="server" Text="手机号导入" Width="70px" /><br>
																<IMG height="3" src="../image/spacer.gif"><br>
                                                                <asp:CheckBox ID="ChBTime" runat="server" Text="预约发送" AutoPostBack="True" />&nbsp;
                                                                <asp:TextBox ID="TxtSendTime" runat="server" Width="140px" Columns="20"></asp:TextBox></td>
													<td vAlign="middle" align="center" width="160">
														<table cellSpacing="0" cellPadding="0" width="100%" border="0">
															<tr>
																<td>
																	<div align="center"><asp:ImageButton ID="ButSendNow" runat="server" BorderWidth="0px" ImageUrl="image/message03_17.gif" OnClick="ButSendNow_Click" /></div>
																</td>
															</tr>
														</table>
													</TD></tr></TABLE></td>
													</TD></TR></TBODY></TABLE></TD>
                                    <TD vAlign="middle" align="left" 
                                        width="313"> <table cellSpacing="0" cellPadding="0" width="100%" border="0">
										<tr>
											<td vAlign="top" align="left">
												<TABLE cellSpacing="0" cellPadding="0" width="100%" border="0">
													<TR>
														<TD height="55"><IMG height="55" src="image/message03_10.gif" width="262" border="0"></TD>
													</TR>
												</TABLE>
												<TABLE cellSpacing="0" cellPadding="0" width="100%" border="0">
													
													<TR>
														<TD background="image/message03_13.gif">
															<TABLE cellSpacing="0" cellPadding="0" width="90%" border="0">
																<TR>
																	<td vAlign="top" height="200">
																	</td></TR></TABLE></TD></TR>
													<TR>
														<TD height="51"><IMG height="51" src="image/message03_15.gif" width="313"></TD></TR></TABLE></td>
										</tr>
									</table>
									</TD>
                                    <TD width=17 background="image/message03_16.gif"></TD>
                                </TR>
                            </TBODY></TABLE>
        </div>
    </form>
</body>
</html>
