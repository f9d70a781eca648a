/*
 * Business layer for Usuario that also handles UsuarioPermissoes through a second repository,
 * which it opens on the same unit of work as the user repository. It checks login uniqueness, and
 * validates credentials by comparing the MD5 hex of the given password with the stored Senha. It
 * also lists permissions by user, screen and screen model, and inserts a permission inside a
 * transaction on the shared unit of work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;
using Zalneren.Tabelas.Enum;

namespace Zalneren.Business
{
  public class LayerUsuario : LayerModel<Usuario>
  {
    IRepository<UsuarioPermissoes> _repositoryUsuarioPermissoes;

    public LayerUsuario() : base()
    {
      var businessFactory = new BusinessFactory<UsuarioPermissoes>(TipoPersistenciaEnum.Frankwork);
      // Opened on the inherited _unitOfWork, the same object on which IncluirPermissaoUsuario
      // begins and commits its transaction.
      _repositoryUsuarioPermissoes = businessFactory.Open(this._unitOfWork);
    }

    public bool LoginJaCadastrado(string login, long handleUsuario)
    {
      // The login comparison ignores case, and the given Handle is excluded, so a user's own
      // unchanged login does not count as taken; for a new user, pass a Handle that no user has.
      var result = this._repository.Consultar(c => c.Login.ToLower().Equals(login.ToLower()) && c.Handle != handleUsuario).Select(s => s.Handle);
      return result.Any();
    }

    public Usuario ValidarAcesso(string login, string senha)
    {
      // The password is hashed before the query, so Senha is compared with the stored hash; the
      // login match ignores case, but the hash must match exactly.
      string senhaHash = GetMD5Hash(senha);
      var queryLogin = this._repository.Consultar(c => c.Login.ToLower().Equals(login.ToLower()) && c.Senha.Equals(senhaHash));
      if (!queryLogin.Any())
      {
        return null;
      }
      else
      {
        return queryLogin.FirstOrDefault();
      }
    }

    /// <summary>
    /// Gera um Hash MD5
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public string GetMD5Hash(string value)
    {
      // ASCII encoding turns each character outside 0-127 into '?', so such characters hash as if
      // a question mark had been typed.
      byte[] bytes = System.Text.Encoding.ASCII.GetBytes(value);
      byte[] hash = System.Security.Cryptography.MD5.Create().ComputeHash(bytes);

      StringBuilder sb = new StringBuilder();
      for (int i = 0; i < hash.Length; i++)
      {
        // X2 writes each byte as two uppercase hex digits, so byte 0x0A becomes "0A" and the
        // 16-byte hash gives 32 characters.
        sb.Append(hash[i].ToString("X2"));
      }
      return sb.ToString();
    }

    /// <summary>
    /// Obtem as permissões do usuário
    /// </summary>
    /// <param name="handleUsuario"></param>
    /// <param name="tela"></param>
    /// <param name="modeloTela"></param>
    /// <returns></returns>
    public List<UsuarioPermissoes> GetListPermissoesUsuario(long handleUsuario, string tela, long modeloTela)
    {
      // The screen name match ignores case, while the user and the screen model must match
      // exactly.
      return _repositoryUsuarioPermissoes.Consultar(c => c.HandleUsuario == handleUsuario && c.Tela.ToLower().Equals(tela.ToLower()) && c.ModeloTela == modeloTela).ToList();
    }

    /// <summary>
    /// Obtem as permissões do usuário
    /// </summary>
    /// <param name="handleUsuario"></param>
    /// <param name="tela"></param>
    /// <param name="modeloTela"></param>
    /// <param name="objeto"></param>
    /// <returns></returns>
    public List<UsuarioPermissoes> GetListPermissoesUsuario(long handleUsuario, string tela, long modeloTela, string objeto)
    {
      return _repositoryUsuarioPermissoes.Consultar(c => c.HandleUsuario == handleUsuario && c.Tela.ToLower().Equals(tela.ToLower()) && c.ModeloTela == modeloTela && c.Objeto.ToLower().Equals(objeto.ToLower())).ToList();
    }

    /// <summary>
    /// Inclui a permissao do usuário
    /// </summary>
    /// <param name="entity"></param>
    /// <param name="usuario"></param>
    public void IncluirPermissaoUsuario(UsuarioPermissoes entity, string usuario)
    {
      try
      {
        // A failure in begin, insert or commit triggers Rollback, and the error is rethrown
        // wrapped, with the original kept as the inner exception.
        _unitOfWork.BeginTransation(System.Data.IsolationLevel.ReadCommitted);
        _repositoryUsuarioPermissoes.Insert(entity);
        _unitOfWork.Commit();
      }
      catch (Exception ex)
      {
        _unitOfWork.Rollback();
        throw new Exception("Erro ao incluir permissão do usuário.", ex);
      }
    }
  }
}
