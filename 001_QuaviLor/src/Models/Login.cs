/*
 * Carries a login name, password, waiter and user handles and a ConfiguracaoDto, and has no table
 * mapping.
 */
using QuaviLor.Models.Dto;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace QuaviLor.Models
{
    public class Login
    {
        public int HandleGarcom { get; set; }
        public int HandleUsuario { get; set; }
        public string NomeLogin { get; set; }
        public string Senha { get; set; }
        public ConfiguracaoDto Configuracao { get; set; }
    }
}
