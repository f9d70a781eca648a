/*
 * View models for the portal home page, the password-change form and the login form; their data
 * annotations drive MVC validation when a form is posted.
 */
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Dto;
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Models
{
    public class PortalViewModel
    {
        /// <summary>
        /// PortalController.Index fills only Acesso, and only when the request is authenticated.
        /// </summary>
        public Acesso Acesso { get; set; }
        public int QtdVendas { get; set; }
        public int QtdClientes { get; set; }
        public ChartDto ChartPedidos { get; set; }
        public List<MensagemSowZalneren> Mensagens { get; set; }
        public string NomeFilial { get; set; }
    }

    /// <summary>
    /// Senha is required and at most 15 characters; ConfirmeSenha is checked against it with
    /// Compare, so a confirmation that differs fails validation.
    /// </summary>
    public class TrocaSenhaPortalViewModel
    {
        public long Id { get; set; }

        [Required]
        [StringLength(15)]
        [Display(Name = "Senha")]
        public string Senha { get; set; }

        [StringLength(15)]
        [Display(Name = "Confirme")]
        [Compare("Senha", ErrorMessage = "Confirmação de senha difere da senha.")]
        public string ConfirmeSenha { get; set; }
    }

    public class UsuarioPortalViewModel
    {
        [Required]
        [Display(Name = "Usuário")]
        public string Usuario { get; set; }

        [Required]
        [Display(Name = "Senha")]
        public string Senha { get; set; }
    }
}
