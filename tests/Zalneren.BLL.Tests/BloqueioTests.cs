using System;
using System.Linq;
using Xunit;
using Zalneren.Entity;

namespace Zalneren.BLL.Tests
{
    /// <summary>A receivable blocked through FinanceiroBLL, whose block record the code keys itself
    /// (HandleBLL.GeraHandle) and saves with SaveOrUpdate.</summary>
    [Collection("banco")]
    public class BloqueioTests
    {
        [Fact]
        public void BloqueioGuardaORegistroComAChaveDadaEBloqueiaODocumento()
        {
            var em = new EntityManagerBLL();
            var motivo = new MotivoBloqueio { Descricao = "Cheque devolvido" };
            em.InsertAutoTransaction(motivo);
            var documento = new Recpag { Valor = 50m };
            em.InsertAutoTransaction(documento);

            new FinanceiroBLL().SetBloqueioLiberacao(motivo, documento.Handle, DateTime.Today, "", "maria", 1);

            var lido = new EntityManagerBLL();
            lido.Clear();
            var bloqueio = lido.Consultar<Bloqueios>(b => b.RPHandle.Handle == documento.Handle).Single();
            Assert.Equal((motivo.Handle, "maria", 1), (bloqueio.MtbHandle.Handle, bloqueio.Usuario, lido.Load<Recpag>(documento.Handle).Bloqueado));
        }
    }
}
