<%@ Application Codebehind="Global.asax.cs" Inherits="TaskManager.Api.WebApiApplication" Language="C#" %>
