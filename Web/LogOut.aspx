<%@ Page Language="C#" AutoEventWireup="true" Inherits="LogOut" %>
