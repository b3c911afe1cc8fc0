<%@ Control Language="C#" ClassName="SelEmployeeControl" Inherits="ASP.inc_selemployee_ascx" %>
