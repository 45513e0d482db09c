<%@ Application Codebehind="Global.asax.cs" Inherits="DeskTabMobile.MvcApplication" Language="C#" %>
