<%@ Application Codebehind="Global.asax.cs" Inherits="QuaviLor.WebApiApplication" Language="C#" %>
