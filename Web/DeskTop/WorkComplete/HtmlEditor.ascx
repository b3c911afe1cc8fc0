<%@ Control Language="C#" ClassName="WorkCompleteHtmlEditor" Inherits="ASP.desktop_workcomplete_htmleditor_ascx" %>
