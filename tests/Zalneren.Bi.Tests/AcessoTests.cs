using System.Data.Entity.Infrastructure;
using Xunit;
using Zalneren.Bi.Business;
using Zalneren.Bi.Infra;
using Zalneren.Bi.Tabelas;

namespace Zalneren.Bi.Tests
{
    /// <summary>The login window's user check (LayerUsuario over the BI's context) on the BI's database of the PostgreSQL stand-in.</summary>
    public class AcessoTests
    {
        [Fact]
        public void Usuario_Entra_Com_A_Senha_Do_Banco_E_E_Recusado_Com_Outra()
        {
            using (var banco = new EFUnitOfWork())
            {
                banco.Context.Database.ExecuteSqlCommand(((IObjectContextAdapter)banco.Context).ObjectContext.CreateDatabaseScript());
                banco.Context.Database.ExecuteSqlCommand("DELETE FROM Usuario");
                banco.Context.Set<Usuario>().Add(new Usuario { Handle = 1, Nome = "Ana", Login = "ana", Senha = new LayerUsuario().GetMD5Hash("123"), Administrador = true });
                banco.Context.SaveChanges();
            }

            Assert.Equal("Ana", new LayerUsuario().ValidarAcesso("ANA", "123").Nome);
            Assert.Null(new LayerUsuario().ValidarAcesso("ana", "1234"));
        }

        /// <summary>The permissions screen blocks each selected button through one LayerUsuario, a transaction each.</summary>
        [Fact]
        public void Permissoes_De_Dois_Botoes_Sao_Gravadas_Pela_Mesma_Camada()
        {
            using (var banco = new EFUnitOfWork())
            {
                banco.Context.Database.ExecuteSqlCommand(((IObjectContextAdapter)banco.Context).ObjectContext.CreateDatabaseScript());
                banco.Context.Database.ExecuteSqlCommand("DELETE FROM UsuarioPermissoes; DELETE FROM Usuario");
                banco.Context.Set<Usuario>().Add(new Usuario { Handle = 1, Nome = "Ana", Login = "ana", Senha = "x" });
                banco.Context.SaveChanges();
            }
            try
            {
                var camada = new LayerUsuario();
                camada.IncluirPermissaoUsuario(new UsuarioPermissoes { Handle = 1, HandleUsuario = 1, Tela = "FormTreeViewDre", Objeto = "btnFiltrar" }, "ana");
                camada.IncluirPermissaoUsuario(new UsuarioPermissoes { Handle = 2, HandleUsuario = 1, Tela = "FormTreeViewDre", Objeto = "btnImprimir" }, "ana");

                Assert.Equal(2, new LayerUsuario().GetListPermissoesUsuario(1, "FormTreeViewDre", 0).Count);
            }
            finally
            {
                using (var banco = new EFUnitOfWork())
                    banco.Context.Database.ExecuteSqlCommand("DELETE FROM UsuarioPermissoes");
            }
        }
    }
}
