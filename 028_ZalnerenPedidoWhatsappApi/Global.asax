<%@ Application Codebehind="Global.asax.cs" Inherits="Zalneren.PedidoWhatsapp.Api.WebApiApplication" Language="C#" %>
