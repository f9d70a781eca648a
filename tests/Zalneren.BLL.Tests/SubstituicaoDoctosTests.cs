using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Zalneren.Entity;

namespace Zalneren.BLL.Tests
{
    /// <summary>Two receivables substituted by one and the substitution undone through FinanceiroBLL's
    /// calls, in the order FormRotFinSubstituirDoctos's Confirmar and FormPesFinSubstituicaoDoctos's
    /// Desfazer make them.</summary>
    [Collection("banco")]
    public class SubstituicaoDoctosTests
    {
        [Fact]
        public void DoisReceberSubstituidosPorUmEDesfeito()
        {
            var em = new EntityManagerBLL();
            var pessoa = new Pessoas { Nome = "Maria Souza", Tipo = "F", Ativo = true, Indcli = true };
            var receita = new LgPlanoctas { NReduzido = 301, CDsConta = "VENDAS", CTpConta = "A" };
            var tipoDocto = new TipoDocumento { Descricao = "Duplicata" };
            var tipoMovto = new TipoDocumento { Descricao = "Substituição" };
            em.InsertAutoTransaction(pessoa);
            em.InsertAutoTransaction(receita);
            em.InsertAutoTransaction(tipoDocto);
            em.InsertAutoTransaction(tipoMovto);
            var documentos = new List<Recpag>();
            foreach (var valor in new[] { 100m, 50m })
            {
                var documento = new Recpag { Conta = "Receber", PesHandle = pessoa, Valor = valor, Saldo = valor, Situacao = "Norm", Origem = "Financeiro", DtVenc = DateTime.Today };
                em.InsertAutoTransaction(documento);
                em.InsertAutoTransaction(new Movimentos { RPHandle = documento, Sequencia = 1, Data = DateTime.Today, Valor = valor, Tipo = "Documento", LgPctaHandleFin = receita });
                documento.AuxProc = "SIM";
                documento._SaldoSubstituir = valor;
                documentos.Add(documento);
            }

            var bll = new FinanceiroBLL();
            var cabecalho = new TempFinanceiro { Conta = "Receber", PesHandle = pessoa, TpDocHandle = tipoDocto, Data = DateTime.Today, Origem = "Financeiro", Total = 150m };
            var partes = bll.getListMovimentosSubstituicao(documentos);
            var movimentos = bll.getListMovimentosAgrupados(partes, cabecalho);
            var parcela = new p_Gera_Parcelas(1, DateTime.Today.AddDays(30), 150m, tipoDocto.Handle, 0, "", "", "", "", "", "", "", false, "") { Data = DateTime.Today };
            int substituicao = bll.SubstDoctos_SalvarLoteSubstituicao(cabecalho, documentos, partes, "maria");
            int temporario = bll.SubstDoctos_SalvarTemporarias(cabecalho, movimentos, new List<p_Gera_Parcelas> { parcela }, documentos);
            FinanceiroBLL.GerarSubstituicaoDoctos(substituicao, temporario, tipoMovto.Handle, "maria");

            var lido = new EntityManagerBLL();
            lido.Clear();
            var novo = lido.Consultar<RpSubstituicaoDocto>(d => d.RpsHandle.Handle == substituicao && d.Tipo == "D").Single().RPHandle;
            Assert.Equal((150m, 150m, "Norm", parcela.Vencimento_da_Parcela), (novo.Valor, novo.Saldo, novo.Situacao, novo.DtVenc));
            Assert.Equal(150m, lido.Consultar<Movimentos>(m => m.RPHandle.Handle == novo.Handle && m.LgPctaHandleFin.Handle == receita.Handle).Sum(m => m.Valor));
            Assert.All(documentos, d => Assert.Equal((0m, "BxT"), (lido.Load<Recpag>(d.Handle).Saldo, lido.Load<Recpag>(d.Handle).Situacao)));

            FinanceiroBLL.DesfazerSubstituicaoDoctos(substituicao, 1);

            lido.Clear();
            Assert.Null(lido.Consultar<Recpag>(r => r.Handle == novo.Handle).FirstOrDefault());
            Assert.Equal(new[] { (100m, "Norm"), (50m, "Norm") }, documentos.Select(d => lido.Load<Recpag>(d.Handle)).Select(r => (r.Saldo, r.Situacao)));
            Assert.Single(lido.Consultar<Movimentos>(m => m.RPHandle.Handle == documentos[0].Handle));
            Assert.Null(lido.Consultar<RpSubstituicao>(s => s.Handle == substituicao).FirstOrDefault());
        }
    }
}
