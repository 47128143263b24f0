<%@ Application Codebehind="Global.asax.cs" Inherits="TelerikMvcApp68.MvcApplication" Language="C#" %>
