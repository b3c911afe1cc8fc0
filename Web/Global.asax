<%@ Application Language="C#" ClassName="OAApplication" Inherits="ASP.global_asax" %>
