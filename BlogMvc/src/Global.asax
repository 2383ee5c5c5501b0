<%@ Application Codebehind="Global.asax.cs" Inherits="BlogMvc.MvcApplication" Language="C#" %>
