using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using Xunit;
using Zalneren.DAL;
using Zalneren.Entity;

namespace Zalneren.BLL.Tests
{
    /// <summary>The items spreadsheet import (FormRotImpItens): each row through ItensBLL.ImportarItensExcel on the
    /// session's own connection, in one transaction for the whole file, as the screen runs it.</summary>
    [Collection("banco")]
    public class ImportarItensTests
    {
        static readonly string[] Colunas = { "Codigo", "Codigo_Barra", "Descricao", "Complemento", "NCM", "Unidade", "Peso_Liquido", "Peso_Bruto", "Valor_Custo",
            "Valor_Venda", "Origem_Icms", "Cnpj_Fornecedor", "Nome_Grupos_1", "Nome_Grupos_2", "Nome_Grupos_3", "Handle_Filial_Estoque", "Quantidade_Estoque",
            "Codigo_Gtin", "Codigo_Gtin_Tributavel", "DescricaoLonga" };

        [Fact]
        public void Planilha_De_Dois_Itens_Grava_Os_Itens_E_Recusa_Barra_Repetida()
        {
            var em = new EntityManagerBLL();
            var grupo = new Grupos1 { Nome = "MERCEARIA", Tipo = "Produto" };
            em.InsertAutoTransaction(grupo);
            var padrao = new Itens { Codigo = "950", Barra = "950", Descricao = "ITEM PADRAO", Gr1Handle = grupo };
            em.InsertAutoTransaction(padrao);
            var planilha = new DataTable();
            foreach (var coluna in Colunas) planilha.Columns.Add(coluna);
            planilha.Rows.Add("", "7891000000011", "CAFE 500G", "", "0901.21.00", "", "0.5", "0.55", "8.5", "15.9", "Estrangeira", "", "", "", "", "", "", "", "", "");
            planilha.Rows.Add("", "7891000000028", "ACUCAR 1KG", "PACOTE", "", "", "1", "1", "3.2", "5.49", "Nacional", "", "", "", "", "", "", "", "", "");
            planilha.Rows.Add("", "7891000000011", "CAFE DE NOVO", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");

            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            var erros = new System.Collections.Generic.List<string>();
            try
            {
                DbConnection conexao = (DbConnection)NHibernateSessionManager.Instance.GetSession().Connection;
                DbTransaction transacao = conexao.BeginTransaction();
                int linha = 1;
                foreach (DataRow row in planilha.Rows)
                {
                    try { new ItensBLL().ImportarItensExcel(row, ++linha, padrao.Handle, "maria", conexao, transacao); }
                    catch (Exception ex) { erros.Add(ex.Message); }
                }
                transacao.Commit();
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; }

            Assert.Equal(new[] { "Linha 00004 -> O Item não foi incluso, talvez já exista." }, erros);
            em.Clear();
            var itens = em.Consultar<Itens>(i => i.Barra == "7891000000011" || i.Barra == "7891000000028").ToList().OrderBy(i => i.Barra).ToList();
            Assert.Equal(new[] { ("CAFE 500G", "09012100", 15.9m, 1, "maria"), ("ACUCAR 1KG", (string)null, 5.49m, 0, "maria") },
                itens.Select(i => (i.Descricao, i.ClasFiscal, i.VendaValor, i.OrigemProduto, i.IUsu)));
            Assert.All(itens, i => Assert.Equal(grupo.Handle, i.Gr1Handle.Handle));
        }
    }
}
