/*
 * Provides the business operations for users: listing and loading them, login checks, saving a
 * user with its profiles, rights and sellers, managing which branch is a user's default, and
 * copying a user with all linked rows. Most methods create a fresh EntityManagerNHibernate or
 * EntityManagerBLL per call, so they share no unit of work. Writes that touch several tables open
 * a transaction, save the user before its child rows, and roll back and rethrow on any exception.
 * Passwords are compared and stored as the uppercase hex MD5 produced by GetMD5Hash, which
 * LoginAcesso, Save and DuplicarUsuario all rely on.
 */
using Zalneren.Entity;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using NHibernate;
using System;
using Zalneren.DAL;
using Zalneren.Component.Infra.Util;
using System.Security.Cryptography;
using System.Text;

namespace Zalneren.BLL
{
    public class UsuarioBLL
    {
        /// <summary>
        /// Built in the constructor and used only by ListDireito; the other methods make their own
        /// manager per call.
        /// </summary>
        private IEntityManager entityManager;
        /// <summary>
        /// Fetched from the NHibernateSessionManager singleton on each access; only
        /// SincronizarLoginUsuario uses it, to run a named query.
        /// </summary>
        private static ISession NHibernateSession
        {
            get
            {
                return Zalneren.DAL.NHibernateSessionManager.Instance.GetSession();
            }
        }
        public UsuarioBLL()
        {
            entityManager = new EntityManagerNHibernate();
        }


        /// <summary>
        /// Returns null rather than an empty list when no users exist, so callers must check for
        /// null before iterating.
        /// </summary>
        public IList<Usuario> getUsuarios()
        {
            IList<Usuario> usuarios = new EntityManagerNHibernate().List<Usuario>();
            return usuarios.Any() ? usuarios : null;
        }

        #region acesso

        public Usuario getUsuarioPorHandle(int handle)
        {
            IList<Usuario> list = new EntityManagerNHibernate().List<Usuario>(NHibernate.Criterion.Restrictions.Like("Handle", handle));
            // Zero matches or more than one both give null, so an ambiguous handle is treated the
            // same as a missing one.
            if (list.Count == 1) return list[0];
            else return null;
        }


        public Usuario LoginAcesso(string login, string senha)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            IList<Usuario> list = new List<Usuario>();

            // First tries the stored hash: the plain password is hashed to 32 uppercase hex
            // characters and compared with Senha together with the login.
            list = em.List<Usuario>(NHibernate.Criterion.Restrictions.Eq("Login", login), NHibernate.Criterion.Restrictions.Eq("Senha", new UsuarioBLL().GetMD5Hash(senha)));

            //Validação Antiga, onde as senhas são salvas sem criptografia
            if (list.Count == 0 && !(senha.Length == 32 && senha.All(Uri.IsHexDigit)))
            {
                em = new EntityManagerNHibernate();
                list = em.List<Usuario>(NHibernate.Criterion.Restrictions.Eq("Login", login), NHibernate.Criterion.Restrictions.Eq("Senha", senha));
            }

            // Exactly one match logs the user in; none or several return null.
            if (list.Count == 1) return list[0];
            else return null;

        }

        /// <summary>
        /// Fills the DTO the user-editing screen needs: the user, its rights, profiles and seller
        /// links filtered by this handle, plus the full screen list and the active sellers to
        /// choose from. DuplicarUsuario later reads Usuario, Direitos and Usuarioperfis from this
        /// DTO.
        /// </summary>
        public UsuarioDTO LoadUsuario(int handle)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            UsuarioDTO usuarioDTO = new UsuarioDTO();
            usuarioDTO.Usuario = (Usuario)em.Load<Usuario>(handle);
            usuarioDTO.Direitos = em.List<Direito>(NHibernate.Criterion.Restrictions.Eq("Husuario.Handle", handle));
            usuarioDTO.Usuarioperfis = em.List<Usuarioperfil>(NHibernate.Criterion.Restrictions.Eq("Husuario.Handle", handle));
            usuarioDTO.Telas = new TelaBLL().ListTela();
            usuarioDTO.UsuarioVendedores = em.List<UsuarioVendedores>(NHibernate.Criterion.Restrictions.Eq("UsuHandle.Handle", handle));
            usuarioDTO.Vendedores = new VendedorBLL().ListVendedoresAtivos();

            return usuarioDTO;
        }

        public IList<Direito> ListDireito(Usuario usuario, string className)
        {
            // The class name is inserted into the HQL text with each single quote doubled, so it
            // stays inside the string literal; for example A'B becomes 'A''B'.
            return entityManager.Query<Direito>("select d from Direito d where d.Husuario.Handle = " + usuario.Handle + " and d.Htela.Classefull = '" + className?.Replace("'", "''") + "'");
        }
        #endregion

        #region save

        /// <summary>
        /// The three child lists must be List&lt;T&gt; instances because they are cast to
        /// List&lt;T&gt; below to call FindAll; any other IList implementation throws
        /// InvalidCastException inside the try and causes a rollback.
        /// </summary>
        public void Save(Usuario usuario, IList<Usuarioperfil> usuarioperfis, IList<Direito> direitos, string oldPassword, IList<UsuarioVendedores> usuarioVendedores, string globalUsuario)
        {
            // oldPassword is the value Senha held before editing; if the field was not changed it
            // still holds the stored hash and is not hashed a second time.
            if (usuario.Senha != oldPassword)
                usuario.Senha = GetMD5Hash(usuario.Senha);

            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // Clears the new manager before work starts, before any object is attached.
            em.Clear();
            try
            {


                // Links every child row to this user before saving, so new rows get the foreign
                // key even when the user itself is new.
                foreach (Direito d in direitos)
                {
                    d.Husuario = usuario;
                }
                foreach (UsuarioVendedores v in usuarioVendedores)
                {
                    v.UsuHandle = usuario;
                    // Handle 0 marks a row not yet persisted; only those get insert audit fields,
                    // and existing seller links keep theirs.
                    if (v.Handle == 0)
                    {
                        v.IUsu = globalUsuario;
                        v.IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                        v.IHora = DateTimeUtil.RemoveData(DateTime.Now);
                    }
                }
                foreach (Usuarioperfil up in usuarioperfis)
                {
                    up.Husuario = usuario;
                }

                // A new user (Handle 0) gets the insert audit fields; an existing one gets the
                // alteration fields, so the insert data is kept on update.
                if (usuario.Handle == 0)
                {
                    usuario.IUsu = globalUsuario;
                    usuario.IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    usuario.IHora = DateTimeUtil.RemoveData(DateTime.Now);
                }
                else
                {
                    usuario.AUsu = globalUsuario;
                    usuario.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    usuario.AHora = DateTimeUtil.RemoveData(DateTime.Now);
                }

                em.BeginTransaction();
                // The user is saved first in the transaction so the children saved afterwards
                // reference a persisted user.
                em.Save(usuario);

                List<UsuarioVendedores> excluidos, salvar;
                excluidos = new List<UsuarioVendedores>();
                salvar = new List<UsuarioVendedores>();
                // In each collection, rows flagged IsDeleted are deleted and the rest are saved,
                // deletions before saves; an empty collection leaves both lists empty and nothing
                // is sent.
                if (usuarioVendedores.Count > 0)
                {
                    excluidos = ((List<UsuarioVendedores>)usuarioVendedores).FindAll(u => u.IsDeleted);
                    salvar = ((List<UsuarioVendedores>)usuarioVendedores).FindAll(u => !u.IsDeleted);
                }
                if (excluidos.Any())
                    em.Delete<UsuarioVendedores>(excluidos);
                if (salvar.Any())
                    em.Save<UsuarioVendedores>(salvar);

                List<Usuarioperfil> eliminados, gravar;
                eliminados = new List<Usuarioperfil>();
                gravar = new List<Usuarioperfil>();
                if (usuarioperfis.Count > 0)
                {
                    eliminados = ((List<Usuarioperfil>)usuarioperfis).FindAll(u => u.IsDeleted);
                    gravar = ((List<Usuarioperfil>)usuarioperfis).FindAll(u => !u.IsDeleted);
                }
                if (eliminados.Any())
                    em.Delete<Usuarioperfil>(eliminados);
                if (gravar.Any())
                    em.Save<Usuarioperfil>(gravar);

                List<Direito> excluir, gravarDireito;
                excluir = new List<Direito>();
                gravarDireito = new List<Direito>();
                if (direitos.Count > 0)
                {
                    excluir = ((List<Direito>)direitos).FindAll(u => u.IsDeleted);
                    gravarDireito = ((List<Direito>)direitos).FindAll(u => !u.IsDeleted);
                }
                if (excluir.Any())
                    em.Delete<Direito>(excluir);
                if (gravarDireito.Any())
                    em.Save<Direito>(gravarDireito);

                // Commits the user and all three collections together; any failure above rolls
                // everything back and the exception is rethrown to the caller.
                em.CommitTransaction();
            }
            catch (Exception ex)
            {
                em.RollBackTransaction();
                throw ex;
            }
        }

        #endregion

        #region MDs5
        /// <summary>
        /// Encodes the text as ASCII, hashes its 16 bytes with MD5 and writes each byte as two
        /// uppercase hex digits, giving 32 characters; lower = true only lowercases that result.
        /// Characters outside ASCII are replaced by the encoder before hashing, so they do not
        /// reach the hash as themselves.
        /// </summary>
        public string GetMD5Hash(string value, bool lower = false)
        {
            byte[] inputBytes = UTF8Encoding.ASCII.GetBytes(value);

            byte[] hash = MD5.Create().ComputeHash(inputBytes);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("X2"));
            }

            return lower ? sb.ToString().ToLower() : sb.ToString();
        }
        #endregion

        /// <summary>
        /// Sixteen cryptographic random bytes encoded as Base64, always 24 characters.
        /// DuplicarUsuario stores only the MD5 of this value, so the copied user's password is
        /// never shown to anyone.
        /// </summary>
        private static string GerarSenhaAleatoria()
        {
            byte[] bytes = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            return Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// True when at least one user has this login, regardless of any other field.
        /// </summary>
        public bool ValidaLogin(string login)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            IList<Usuario> list = em.List<Usuario>(NHibernate.Criterion.Restrictions.Eq("Login", login));
            if (list.Count > 0) return true;
            else return false;
        }

        /// <summary>
        /// True only when a user with this login also has Administrador set.
        /// </summary>
        public bool LoginIsAdmin(string login)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            IList<Usuario> list = em.List<Usuario>(NHibernate.Criterion.Restrictions.Eq("Login", login), NHibernate.Criterion.Restrictions.Eq("Administrador", true));
            if (list.Count > 0) return true;
            else return false;
        }
        /// <summary>
        /// Same check as LoginIsAdmin but on the Gerente flag.
        /// </summary>
        public bool LoginIsGerente(string login)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            IList<Usuario> list = em.List<Usuario>(NHibernate.Criterion.Restrictions.Eq("Login", login), NHibernate.Criterion.Restrictions.Eq("Gerente", true));
            if (list.Count > 0) return true;
            else return false;
        }

        /// <summary>
        /// Branch links are matched by the user's Login string, not by handle; returns null when
        /// there are none.
        /// </summary>
        public IList<SigFiliaisUsu> getFiliaisPorUsuario(Usuario usuario)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            List<SigFiliaisUsu> retorno = entityManager.Consultar<SigFiliaisUsu>(x => x.Usuario == usuario.Login).ToList();
            return retorno.Any() ? retorno : null;
        }

        public void SetFilialPadrao(SigFiliaisUsu filiaisUsu, byte valorpadrao)
        {
            IEntityManager em = new EntityManagerNHibernate();
            try
            {
                em.BeginTransaction();
                // The flag is a byte: 1 marks the default branch, 0 any other.
                filiaisUsu.Padrao = valorpadrao;
                em.Update(filiaisUsu, filiaisUsu.Handle);
                em.CommitTransaction();
            }
            catch (Exception ex)
            {
                em.RollBackTransaction();
                throw (ex);
            }
        }

        /// <summary>
        /// Sets 1 on the link whose branch matches the selected handle and 0 on all others; for
        /// example links to branches 3 and 5 with 5 selected become 0 and 1. Each call to
        /// SetFilialPadrao commits on its own, so a failure midway leaves earlier links already
        /// updated. A null list does nothing.
        /// </summary>
        public void AlterarFilialPadrao(IList<SigFiliaisUsu> listFilialUsu, int handlefilselecionada)
        {
            if (listFilialUsu != null)
                foreach (SigFiliaisUsu filialUsu in listFilialUsu)
                {
                    SetFilialPadrao(filialUsu, filialUsu.FilHandle.Handle == handlefilselecionada ? (byte)1 : (byte)0);
                }
        }


        /// <summary>
        /// Returns the branch of the first link flagged 1 for this login, or null if none is
        /// flagged.
        /// </summary>
        public SigFiliais getFilialPadraoDoUsuario(string usuario)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            IList<SigFiliaisUsu> list = em.List<SigFiliaisUsu>(NHibernate.Criterion.Restrictions.Eq("Usuario", usuario), NHibernate.Criterion.Restrictions.Eq("Padrao", (byte)1));
            if (list.Count > 0) return list[0].FilHandle;
            else return null;
        }

        public bool ExcluirSigFilialUsu(int handle)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            try
            {
                // The row is loaded through a separate EntityManagerBLL and then deleted through
                // the one that owns the transaction.
                SigFiliaisUsu sigFiliaisUsu = new EntityManagerBLL().Load<SigFiliaisUsu>(handle);
                entityManager.BeginTransaction();
                entityManager.Delete(sigFiliaisUsu);
                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                // Rethrows the inner exception when there is one, so the caller sees the
                // underlying data error; otherwise the original is rethrown.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
            // Only reached after a successful commit; failures throw instead of returning false.
            return true;
        }

        /// <summary>
        /// Returns true when another link already joins this login to this branch.
        /// handleDesconsiderar excludes one row from the check, so a record being edited does not
        /// count as its own duplicate.
        /// </summary>
        public bool ValidaInclusaoUsuarioFilial(string usuario, SigFiliais filial, int handleDesconsiderar)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            IList<SigFiliaisUsu> filiaisUsu = em.List<SigFiliaisUsu>(NHibernate.Criterion.Restrictions.Eq("Usuario", usuario), NHibernate.Criterion.Restrictions.Eq("FilHandle", filial), NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Handle", handleDesconsiderar)));
            return filiaisUsu.Count > 0;
        }

        /// <summary>
        /// Returns true when at least one UsuarioPermissoes row exists for this user, object name
        /// and screen handle.
        /// </summary>
        public bool getUsuarioNaoPossuiPermissao(Usuario usuario, string objeto, int tela)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            List<UsuarioPermissoes> retorno = entityManager.Consultar<UsuarioPermissoes>(p => p.Objeto == objeto && p.Husuario == usuario && p.Htela.Handle == tela).ToList();
            return retorno.Count > 0;
        }

        /// <summary>
        /// Runs the mapped named query with the four values bound as string parameters, in the
        /// names the mapping expects.
        /// </summary>
        public static IList<p_Sincronizar_LoginUsuario> SincronizarLoginUsuario(string login, string senha, string operacao, string usuario)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("p_Sincronizar_LoginUsuario");
                query.SetString("p_LoginUsuario", login);
                query.SetString("p_SenhaUsuario", senha);
                query.SetString("p_Operacao", operacao);
                query.SetString("p_Usuario", usuario);
                // Each result row is turned into an object by calling the first public constructor
                // of p_Sincronizar_LoginUsuario with the row's columns in order, so the column
                // order must match that constructor's parameters.
                query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(p_Sincronizar_LoginUsuario).GetConstructors()[0]));
                return query.List<p_Sincronizar_LoginUsuario>() as List<p_Sincronizar_LoginUsuario>;
            }
            catch (Exception ex)
            {
                // Like ExcluirSigFilialUsu, unwraps the inner exception when present before
                // rethrowing.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        public Vendedores getVendedorDoUsuario(string loginUsuario)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            List<Usuario> retorno = entityManager.Consultar<Usuario>(x => x.Login == loginUsuario).ToList();
            // Returns the seller of the first user with this login, or null when no user matches.
            return retorno.Any() ? retorno[0].VenHandle : null;
        }
        /// <summary>
        /// Copies a user into a new one inside a single transaction and returns the new handle.
        /// Rights and profiles come from the DTO as loaded by LoadUsuario, while branches, reports,
        /// screen permissions and seller links are read again from the database using the original
        /// user's login or handle.
        /// </summary>
        public int DuplicarUsuario(UsuarioDTO usuarioDto, string novoLogin, string usuarioLogado)
        {
            var em = new EntityManagerNHibernate();
            try
            {
                em.BeginTransaction();
                // Copies the permission flags and seller; the login is uppercased, the name gets a
                // prefix, and insert audit fields use today's date and the current time.
                // Alteration fields are left unset.
                var usuarioNovo = new Usuario
                {
                    AcessoCamposCustos = usuarioDto.Usuario.AcessoCamposCustos,
                    Administrador = usuarioDto.Usuario.Administrador,
                    BackupBanco = usuarioDto.Usuario.BackupBanco,
                    Gerente = usuarioDto.Usuario.Gerente,
                    IData = DateTime.Today,
                    IHora = DateTime.Now,
                    Login = novoLogin.ToUpper(),
                    Nome = $"Copia - {usuarioDto.Usuario.Nome}",
                    PermiteEstornar = usuarioDto.Usuario.PermiteEstornar,
                    Senha = GetMD5Hash(GerarSenhaAleatoria()),
                    VenHandle = usuarioDto.Usuario.VenHandle,
                    Visitante = usuarioDto.Usuario.Visitante,
                    VisualizarMovimentosSemVendedor = usuarioDto.Usuario.VisualizarMovimentosSemVendedor,
                    VisualizarTodosVendedores = usuarioDto.Usuario.VisualizarTodosVendedores
                };

                em.InsertAutoTransaction(usuarioNovo);

                // Rights are rebuilt as new objects pointing at the new user; rows flagged
                // IsDeleted in the DTO are copied with the flag rather than skipped.
                foreach (var direitoUsuario in from direito in usuarioDto.Direitos
                                               select new Direito
                                               {
                                                   Hperfil = direito.Hperfil,
                                                   Htela = direito.Htela,
                                                   Husuario = usuarioNovo,
                                                   IsDeleted = direito.IsDeleted
                                               })
                {
                    em.InsertAutoTransaction(direitoUsuario);
                }

                foreach (var perfilUsuario in from perfil in usuarioDto.Usuarioperfis
                                              select new Usuarioperfil
                                              {
                                                  Hperfil = perfil.Hperfil,
                                                  Husuario = usuarioNovo,
                                                  IsDeleted = perfil.IsDeleted
                                              })
                {
                    em.InsertAutoTransaction(perfilUsuario);
                }

                // Branch and report links are keyed by login text, so the copies are written with
                // the new user's uppercased login. Their handles come from HandleBLL, one per row,
                // for the named table.
                var listFiliaisUsu = em.Consultar<SigFiliaisUsu>(c => c.Usuario == usuarioDto.Usuario.Login).ToList();
                foreach (var filialUsu in from sigFiliaisUsu in listFiliaisUsu
                                          select new SigFiliaisUsu
                                          {
                                              Handle = new HandleBLL().GeraHandle("SIG_FILIAIS_USU", 1),
                                              FilHandle = sigFiliaisUsu.FilHandle,
                                              Padrao = sigFiliaisUsu.Padrao,
                                              Usuario = usuarioNovo.Login.ToUpper()
                                          })
                {
                    em.InsertAutoTransaction(filialUsu);
                }

                var listRelatoriosUsu = em.Consultar<RelatoriosUsuarios>(c => c.UsuarioFirstname == usuarioDto.Usuario.Login).ToList();
                foreach (var relatorioUsuarioNovo in from relatorioUsuario in listRelatoriosUsu
                                                     select new RelatoriosUsuarios
                                                     {
                                                         Handle = new HandleBLL().GeraHandle("RELATORIOS_USUARIOS", 1),
                                                         RelHandle = relatorioUsuario.RelHandle,
                                                         RlgHandle = relatorioUsuario.RlgHandle,
                                                         UsuarioFirstname = usuarioNovo.Login.ToUpper()
                                                     })
                {
                    em.InsertAutoTransaction(relatorioUsuarioNovo);
                }

                // Screen permissions and seller links are keyed by the user handle, so they are
                // read from the original user's handle and attached to the new user object.
                var listUsuarioPermissao = em.Consultar<UsuarioPermissoes>(c => c.Husuario.Handle == usuarioDto.Usuario.Handle).ToList();
                foreach (var usuarioPermissaoNova in from usuarioPermissao in listUsuarioPermissao
                                                     select new UsuarioPermissoes
                                                     {
                                                         Htela = usuarioPermissao.Htela,
                                                         Husuario = usuarioNovo,
                                                         Label = usuarioPermissao.Label,
                                                         ModeloTela = usuarioPermissao.ModeloTela,
                                                         Objeto = usuarioPermissao.Objeto
                                                     })
                {
                    em.InsertAutoTransaction(usuarioPermissaoNova);
                }

                var listUsuarioVendedor = em.Consultar<UsuarioVendedores>(c => c.UsuHandle.Handle == usuarioDto.Usuario.Handle).ToList();
                foreach (var usuarioVendedorNovo in from usuarioVendedor in listUsuarioVendedor
                                                    select new UsuarioVendedores
                                                    {
                                                        // The copied seller links record the logged-in user
                                                        // and the current date and time as their insert
                                                        // audit data, not the original link's.
                                                        IData = DateTime.Today,
                                                        IHora = DateTime.Now,
                                                        IsDeleted = usuarioVendedor.IsDeleted,
                                                        IUsu = usuarioLogado,
                                                        UsuHandle = usuarioNovo,
                                                        VenHandle = usuarioVendedor.VenHandle
                                                    })
                {
                    em.InsertAutoTransaction(usuarioVendedorNovo);
                }

                em.CommitTransaction();

                // Read after commit from the new user object; its Handle is the value the insert
                // left on it.
                return usuarioNovo.Handle;
            }
            catch (Exception exception)
            {
                em.RollBackTransaction();
                // Any failure rolls back every insert in this method and is wrapped in a generic
                // exception that keeps the original as its inner exception.
                throw new Exception("Erro ao duplicar usuário.", exception);
            }
        }
    }
}
