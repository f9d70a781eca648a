using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Zalneren.Component.Ofx.Dto;
using Zalneren.Entity;

namespace Zalneren.BLL.Tests
{
    /// <summary>Bank reconciliation of a statement (OFX) entry against bank movements.</summary>
    [Collection("banco")]
    public class RegrasConciliacaoTests
    {
        private static List<int> Movimentos(params decimal[] valores)
        {
            var em = new EntityManagerBLL();
            return valores.Select(v =>
            {
                var mov = new MovBanco { ES = "S", Valor = v };
                em.InsertAutoTransaction(mov);
                return mov.Handle;
            }).ToList();
        }

        [Fact]
        public void SaidasQueSomamOValorDoExtratoSaoConciliadas()
        {
            var handles = Movimentos(100m, 50m);
            var extrato = new Extrato { IdTransacao = "OFX-77", Data = new DateTime(2026, 2, 10), Valor = -150m };

            var retorno = new ConciliacaoBancariaBll(new EntityManagerBLL()).MovBanco(extrato, handles, "ADMIN");

            Assert.True(retorno.IsValid, retorno.Message);
            var gravados = new EntityManagerBLL("conferencia", true).Consultar<MovBanco>(c => handles.Contains(c.Handle)).ToList();
            Assert.All(gravados, m =>
            {
                Assert.Equal("OFX-77", m.OfxId);
                Assert.Equal(new DateTime(2026, 2, 10), m.DataConciliacao);
                Assert.Equal("ADMIN", m.ConfUsuario);
            });
        }

        [Fact]
        public void EntradaNoExtratoOuSomaDiferenteNaoConcilia()
        {
            var handles = Movimentos(80m);
            var bll = new ConciliacaoBancariaBll(new EntityManagerBLL());

            var entrada = bll.MovBanco(new Extrato { IdTransacao = "OFX-1", Valor = 80m }, handles, "ADMIN");
            var diferente = bll.MovBanco(new Extrato { IdTransacao = "OFX-2", Valor = -79.99m }, handles, "ADMIN");

            Assert.False(entrada.IsValid);
            Assert.Contains("movimento de entrada", entrada.Message);
            Assert.False(diferente.IsValid);
            Assert.Contains("valores do arquivo ofx e movimento estão diferentes", diferente.Message);
            Assert.Null(new EntityManagerBLL("conferencia", true).Load<MovBanco>(handles[0]).OfxId);
        }
    }
}
