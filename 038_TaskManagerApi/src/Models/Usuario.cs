using System.ComponentModel.DataAnnotations.Schema;

namespace TaskManager.Api.Models
{
    /// <summary>
    /// Login account; Senha holds Crypto.Encrypt of the password, Role the role the token carries.
    /// </summary>
    [Table("Usuario")]
    public class Usuario : BaseEntity
    {
        public string Login { get; set; }
        public string Senha { get; set; }
        public string Nome { get; set; }
        public string Role { get; set; }
    }
}
