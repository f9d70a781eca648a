/*
 * User entity built on BaseEntity with access flags, profile data, an ERP link and a commission
 * percentage. Besides Senha, it carries SenhaAtual, NovaSenha and RepitaNovaSenha as plain string
 * properties, and nothing in this class compares or checks them. DataNascimento, UltimoAcesso and
 * HandleGrupoUsuario are nullable, so null means not set.
 */
using System;

namespace Zalneren.Entity.DTO.ApiLocal.Geral
{
    public class Usuario : BaseEntity
    {

        public virtual bool Administrador { get; set; }
        public virtual bool ModuloAdministrativo { get; set; }
        public virtual bool AlterarSenhaLogin { get; set; }
        public virtual bool Ativo { get; set; }
        public virtual string Cpf { get; set; }
        public virtual DateTime? DataNascimento { get; set; }
        public virtual String Email { get; set; }
        public virtual String Foto { get; set; }
        public virtual int? HandleGrupoUsuario { get; set; }
        public virtual string Nome { get; set; }
        public virtual bool Perfil { get; set; }
        public virtual String Senha { get; set; }
        public virtual String SenhaAtual { get; set; }
        public virtual String NovaSenha { get; set; }
        public virtual String RepitaNovaSenha { get; set; }
        public virtual DateTime? UltimoAcesso { get; set; }
        public virtual string HandleErp { get; set; }
        public virtual Double PercentualComissao { get; set; }
    }
}
