<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Chat.aspx.cs" Inherits="Communion_NetMeeting_Chat" %>


<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title><%=BoardName %></title>
    <link href="global.css" rel="stylesheet" type="text/css" />
    <link href="../../Css/css.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript">
        var boardSid = '<%=Convert.ToInt32(Request["BoardSid"]) %>', toUser = '大家';
        function show(res) {
            var c = document.getElementById('chatcontent');
            if (res.value) { c.innerHTML += res.value; c.scrollTop = c.scrollHeight; }
        }
        function users(res) {
            var lb = document.getElementById('lbPerson'), a = res.value ? res.value.split(',') : [];
            lb.options.length = 0;
            for (var i = 0; i < a.length; i++) lb.options.add(new Option(a[i], a[i]));
            document.getElementById('usercount').innerHTML = a.length;
        }
        function poll() {
            Communion_NetMeeting_Chat.GetNetMsg(boardSid, show);
            Communion_NetMeeting_Chat.GetOnlineUser(boardSid, users);
        }
        function send() {
            var t = document.getElementById('txMsg'), v = function (id) { return document.getElementById(id).value; };
            if (t.value == '') return;
            Communion_NetMeeting_Chat.SendMsg(toUser, t.value, v('dlAction'), v('dlFace'), v('dlFont'), v('dlColor').replace('#', ''), boardSid);
            t.value = '';
            poll();
        }
        function ChangePerson() { toUser = document.getElementById('lbPerson').value; document.getElementById('touser').innerHTML = toUser; }
        function logout() { Communion_NetMeeting_Chat.Logout(boardSid); }
        function netover() { Communion_NetMeeting_Chat.NetOver(boardSid); poll(); }
        window.onload = function () { poll(); setInterval(poll, 3000); };
    </script>
</head>
<body bottomMargin="0" onunload="logout()" leftMargin="0" topMargin="0" rightMargin="0">
    <form id="form1" runat="server">
    
    <table width=100% cellpadding=0 cellspacing=0 border=0>
    <tr>
    <td style="height: 10px"></td>
    </tr>
    <tr>
    <td align="left" valign=top Height=490px>
        <asp:Label ID="chatcontent" runat="server" Width="98%" style="OVERFLOW-Y: scroll;WIDTH: 100%; POSITION: relative; HEIGHT: 100%" BorderWidth="1px"></asp:Label>
        </td>
    <td width=15></td>
    <td width="15%" align="left" valign=top>
    <div id="usercount"></div>
        <asp:ListBox ID="lbPerson" runat="server" Width="99%" Height="410px" AppendDataBoundItems="true"></asp:ListBox>
        <% if (Request["BoardSid"] != null)
           {
               int boardSid = Convert.ToInt32(Request["BoardSid"]);
               if (IsMaster(boardSid))
               { %>
        <tr>
        <td></td>
        <td height=20 align=left>
        <a href="#" onclick="if (confirm('您确定要结束该会议吗？')) netover();">结束会议</a>
        </td>
        </tr>
        <%     }
           } %>
        <asp:DropDownList ID="dlAction" runat="server" Width="100px" AppendDataBoundItems="true">
            <asp:ListItem Value=""></asp:ListItem>
        </asp:DropDownList>&nbsp;&nbsp;&nbsp;&nbsp;
        表情：<asp:DropDownList ID="dlFace" runat="server" Width="100px" AppendDataBoundItems="true">
            <asp:ListItem Value=""></asp:ListItem>
        </asp:DropDownList>&nbsp;&nbsp;&nbsp;&nbsp;
        字体：<asp:DropDownList ID="dlFont" runat="server" Width="100px">
        </asp:DropDownList>&nbsp;&nbsp;&nbsp;&nbsp;
        颜色：<asp:DropDownList ID="dlColor" runat="server" Width="100px" AppendDataBoundItems="true">
            <asp:ListItem style="BACKGROUND-COLOR: #000000;" Value="#000000"></asp:ListItem>
            <asp:ListItem style="BACKGROUND-COLOR: #0088ff;" Value="#0088ff"></asp:ListItem>
            <asp:ListItem style="BACKGROUND-COLOR: #0000ff;" Value="#0000ff"></asp:ListItem>
            <asp:ListItem style="BACKGROUND-COLOR: #000088;" Value="#000088"></asp:ListItem>
            <asp:ListItem style="BACKGROUND-COLOR: #888800;" Value="#888800"></asp:ListItem>
            <asp:ListItem style="BACKGROUND-COLOR: #008888;" Value="#008888"></asp:ListItem>
            <asp:ListItem style="BACKGROUND-COLOR: #008800;" Value="#008800"></asp:ListItem>
            <asp:ListItem style="BACKGROUND-COLOR: #8888ff;" Value="#8888ff"></asp:ListItem>
            <asp:ListItem style="BACKGROUND-COLOR: #aa00cc;" Value="#aa00cc"></asp:ListItem>
            <asp:ListItem style="BACKGROUND-COLOR: #8800ff;" Value="#8800ff"></asp:ListItem>
            <asp:ListItem style="BACKGROUND-COLOR: #888888;" Value="#888888"></asp:ListItem>
            <asp:ListItem style="BACKGROUND-COLOR: #ccaa00;" Value="#ccaa00"></asp:ListItem>
            <asp:ListItem style="BACKGROUND-COLOR: #cc3366;" Value="#cc3366"></asp:ListItem>
            <asp:ListItem style="BACKGROUND-COLOR: #ff00ff;" Value="#ff00ff"></asp:ListItem>
            <asp:ListItem style="BACKGROUND-COLOR: #3366cc;" Value="#3366cc"></asp:ListItem>
        </asp:DropDownList>
        对<span id="touser">大家</span>：<input id="txMsg" type="text" class="TxCss" size="60" onkeydown="if (event.keyCode == 13) { send(); return false; }" />
        <input type="button" class="BnCss" value="发 送" onclick="send()" />
    </form>
</body>
</html>
