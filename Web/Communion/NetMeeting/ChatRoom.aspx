<%@ Page Language="C#" CodeFile="ChatRoom.aspx.cs" Inherits="Communion_NetMeeting_ChatRoom" %>

<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN" >
<html>
<head runat="server">
    <title>无标题页</title>
    <link href="global.css" rel="stylesheet" type="text/css" />
    <script language="javascript">
        self.focus();
        function logout() { Communion_NetMeeting_ChatRoom.Logout(); }
    </script>
</head>
<body bottomMargin="0" onbeforeunload="logout()" leftMargin="0" topMargin="0" rightMargin="0">
    <form id="Form1" method="post" runat="server">
    <ASP:DropDownList id="dlAction" Width="100px" runat="server" AppendDataBoundItems="true">
				    <ASP:ListItem value=""></ASP:ListItem>
      </ASP:DropDownList>&nbsp;&nbsp;&nbsp;&nbsp;
      表情：<ASP:DropDownList Width="100px" id="dlFace" runat="server" AppendDataBoundItems="true">
				    <ASP:ListItem value=""></ASP:ListItem>
	    </ASP:DropDownList>&nbsp;&nbsp;&nbsp;&nbsp;
        字体：<ASP:DropDownList id="dlFont" Width="100px" runat="server">
				    
	    </ASP:DropDownList>&nbsp;&nbsp;&nbsp;&nbsp;
        颜色：<ASP:DropDownList id="dlColor" Width="100px" runat="server" AppendDataBoundItems="true">
			    <ASP:ListItem value="#000000" style="BACKGROUND-COLOR: #000000;"></ASP:ListItem>
			    <ASP:ListItem value="#0088ff" style="BACKGROUND-COLOR: #0088ff;"></ASP:ListItem>
			    <ASP:ListItem value="#0000ff" style="BACKGROUND-COLOR: #0000ff;"></ASP:ListItem>
			    <ASP:ListItem value="#000088" style="BACKGROUND-COLOR: #000088;"></ASP:ListItem>
			    <ASP:ListItem value="#888800" style="BACKGROUND-COLOR: #888800;"></ASP:ListItem>
			    <ASP:ListItem value="#008888" style="BACKGROUND-COLOR: #008888;"></ASP:ListItem>
			    <ASP:ListItem value="#008800" style="BACKGROUND-COLOR: #008800;"></ASP:ListItem>
			    <ASP:ListItem value="#8888ff" style="BACKGROUND-COLOR: #8888ff;"></ASP:ListItem>
			    <ASP:ListItem value="#aa00cc" style="BACKGROUND-COLOR: #aa00cc;"></ASP:ListItem>
			    <ASP:ListItem value="#8800ff" style="BACKGROUND-COLOR: #8800ff;"></ASP:ListItem>
			    <ASP:ListItem value="#888888" style="BACKGROUND-COLOR: #888888;"></ASP:ListItem>
			    <ASP:ListItem value="#ccaa00" style="BACKGROUND-COLOR: #ccaa00;"></ASP:ListItem>
			    <ASP:ListItem value="#cc3366" style="BACKGROUND-COLOR: #cc3366;"></ASP:ListItem>
			    <ASP:ListItem value="#ff00ff" style="BACKGROUND-COLOR: #ff00ff;"></ASP:ListItem>
			    <ASP:ListItem value="#3366cc" style="BACKGROUND-COLOR: #3366cc;"></ASP:ListItem>
	    </ASP:DropDownList>
    </form>
 </body>
</html>
