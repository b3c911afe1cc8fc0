<%@ Page Language="C#" AutoEventWireup="true"  inherits="Documents_Office" CodeFile="office.aspx.cs" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <!--引入css和js文件-->
    <link href="/text/editors/css/common.css"  rel="stylesheet" type="text/css"/>    
    <LINK href="/text/editors/css/web.css"  rel="stylesheet" type="text/css">    
    <script src="<%= System.Configuration.ConfigurationManager.AppSettings["OfficeEditorHost"] %>/javascripts/edit/myocx.js" type="text/javascript"></script>   
</head>
<body onload="show_word();">
    <form id="form1" runat="server">
        <!--显示office控件-->
        <div>
            <div class="TopColor">
                <h1 id="elem_h1Title"></h1>
                <div class="right">
                    <a class="closea" onclick="close_key();" id="mclose"><i class="i_r_l"></i><i class="i_r_r"></i><em  id="close_wind">关闭</em></a>
                </div>
            </div>
            <div class="DocList">
                <div id="word_div" class="dl1"></div>
            </div>
        </div>      
        <!--操作状态-->
        <input type="hidden" name="status" id="word_status" />
        <input type="hidden" name="decodeparam" id="EncryUrl" />
        <input type="hidden" name="WdUserName" id="WdUserName" />
        <input type="hidden" name="RightType" id="RightType" />
        <input type="hidden" name="Data_Type" id="Data_Type" />
        <input type="hidden" name="ZWFWPath" id="ZWFWPath" />
    </form>
</body>
</html>
