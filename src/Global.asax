<%@ Application Codebehind="Global.asax.cs" Inherits="MelteZo.MvcApplication" Language="C#" %>
