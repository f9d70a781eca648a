<%@ Application Codebehind="Global.asax.cs" Inherits="Zalneren.PedidoWhatsapp.Admin.Portal.MvcApplication" Language="C#" %>
