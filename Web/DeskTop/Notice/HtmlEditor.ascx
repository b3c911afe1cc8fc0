<%@ Control Language="C#" ClassName="NoticeHtmlEditor" Inherits="ASP.desktop_notice_htmleditor_ascx" %>
