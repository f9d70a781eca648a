/*
 * Writes a list of scale item export records to a file in one of three record layouts. Each
 * exporter class builds one layout record per input item, passing every field through
 * FormatarTexto with a width and, for some fields, a fill character. It then hands the whole list
 * to a FileHelpers engine, which writes it to the target path. FactoryExpItensBalanca picks the
 * exporter once, in its constructor, from the layout enum, and forwards GerarArquivo to that
 * instance. The exporters share no state.
 */
using FileHelpers;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity.Foods.Balanca;
using System.Collections.Generic;
using System.IO;

namespace Zalneren.BLL.BalancaFoods
{
    /// <summary>
    /// Common contract for the layout writers: turn the given items into records and write them to
    /// pathArquivo.
    /// </summary>
    public interface IExpItensBalanca
    {
        void GerarArquivo(List<DadosItensExportacao> dadosItensExportacao, string pathArquivo);
    }

    /// <summary>
    /// Maps each item to a LayoutMGV5Versao01 record, the shortest of the three layouts, with two
    /// description lines and two reserved filler fields.
    /// </summary>
    public class ExpItensBalancaMGV5Versao1 : IExpItensBalanca
    {
        /// <summary>
        /// All records are built before the existing file is touched, so an exception while mapping
        /// an item leaves any earlier file at pathArquivo in place. The file is deleted only once
        /// every record is ready, and then rewritten.
        /// </summary>
        public void GerarArquivo(List<DadosItensExportacao> dadosItensExportacao, string pathArquivo)
        {
            List<LayoutMGV5Versao01> layout01 = preparaArquivo(dadosItensExportacao);

            var engine = new FileHelperEngine<LayoutMGV5Versao01>();

            if (File.Exists(pathArquivo))
                File.Delete(pathArquivo);

            engine.WriteFile(pathArquivo, layout01);
        }

        /// <summary>
        /// Returns one record per input item, in input order. An empty list yields an empty record
        /// list, and a null list throws at the foreach.
        /// </summary>
        private List<LayoutMGV5Versao01> preparaArquivo(List<DadosItensExportacao> dadosItensExportacao)
        {
            List<LayoutMGV5Versao01> layout01 = new List<LayoutMGV5Versao01>();

            foreach (var itemBalanca in dadosItensExportacao)
            {
                LayoutMGV5Versao01 layoutItem = new LayoutMGV5Versao01();
                layoutItem.CodigoDepartamento = itemBalanca.CodigoDepartamento.FormatarTexto(2);
                // TipoProduto is written through ToString, so the record holds whatever text that
                // type produces, not a padded value.
                layoutItem.Tipo = itemBalanca.TipoProduto.ToString();
                layoutItem.Codigo = itemBalanca.CodigoItem.FormatarTexto(6);
                // RemoverNaoNumericos runs before the width of 6 is applied, so the sizing works
                // on the cleaned price text.
                layoutItem.Preco = itemBalanca.PrecoItem.RemoverNaoNumericos("").FormatarTexto(6);
                layoutItem.DiasValidade = itemBalanca.DiasValidade.FormatarTexto(3);
                layoutItem.Linha1Descricao = itemBalanca.DescritivoItem.FormatarTexto(25, ' ', true);
                layoutItem.Linha2Descricao = itemBalanca.DescritivoItem.Length > 25 ? itemBalanca.DescritivoItem.Substring(25).FormatarTexto(25, ' ', true) : "".FormatarTexto(25, ' ', true);
                layoutItem.CodigoInfExtra = itemBalanca.CodigoInfExtra.FormatarTexto(6);
                layoutItem.CodigoImagem = itemBalanca.CodigoImagem.FormatarTexto(4);
                layoutItem.CodigoInfNutricional = itemBalanca.CodigoInfNutricional.FormatarTexto(6);
                layoutItem.ImpDataValidade = itemBalanca.ImprimeDataValidade;
                layoutItem.ImpDataEmbalagem = itemBalanca.ImprimirDataEmbalagem;
                layoutItem.CodigoFornecedor = itemBalanca.CodigoFornecedor.FormatarTexto(4);
                // Unlike the code fields above, Lote is filled with '0' at width 12.
                layoutItem.Lote = itemBalanca.Lote.FormatarTexto(12, '0', true);
                // Reserved areas are made by formatting an empty string, so they occupy their
                // width with spaces only: 11 here and 2 below.
                layoutItem.Reservado11 = string.Empty.FormatarTexto(11, ' ', true);
                // Constant value written into every MGV5 record.
                layoutItem.VersaoPrecoIndUso = "1";
                layoutItem.Reservado2 = string.Empty.FormatarTexto(2, ' ', true);
                layout01.Add(layoutItem);
            }
            return layout01;
        }
    }

    /// <summary>
    /// Same mapping as ExpItensBalancaMGV6Versao1 in every field except Codigo, which is taken from
    /// CodigoOriginal instead of CodigoItem.
    /// </summary>
    public class ExpItensBalancaMGV6Versao2 : IExpItensBalanca
    {
        public void GerarArquivo(List<DadosItensExportacao> dadosItensExportacao, string pathArquivo)
        {
            List<LayoutMGV6Versao02> layout02 = preparaArquivo(dadosItensExportacao);

            var engine = new FileHelperEngine<LayoutMGV6Versao02>();

            if (File.Exists(pathArquivo))
                File.Delete(pathArquivo);

            engine.WriteFile(pathArquivo, layout02);
        }

        private List<LayoutMGV6Versao02> preparaArquivo(List<DadosItensExportacao> dadosItensExportacao)
        {
            List<LayoutMGV6Versao02> layout02 = new List<LayoutMGV6Versao02>();

            foreach (var itemBalanca in dadosItensExportacao)
            {
                LayoutMGV6Versao02 layoutItem = new LayoutMGV6Versao02();
                layoutItem.CodigoDepartamento = itemBalanca.CodigoDepartamento.FormatarTexto(2);
                layoutItem.Tipo = itemBalanca.TipoProduto.ToString();
                // The only field that differs from the MGV6 version 1 mapping.
                layoutItem.Codigo = itemBalanca.CodigoOriginal.FormatarTexto(6);
                layoutItem.Preco = itemBalanca.PrecoItem.RemoverNaoNumericos("").FormatarTexto(6);
                layoutItem.DiasValidade = itemBalanca.DiasValidade.FormatarTexto(3);
                layoutItem.Linha1Descricao = itemBalanca.DescritivoItem.FormatarTexto(25, ' ', true);
                layoutItem.Linha2Descricao = itemBalanca.DescritivoItem.Length > 25 ? itemBalanca.DescritivoItem.Substring(25).FormatarTexto(25, ' ', true) : "".FormatarTexto(25, ' ', true);
                layoutItem.CodigoInfExtra = itemBalanca.CodigoInfExtra.FormatarTexto(6);
                layoutItem.CodigoImagem = itemBalanca.CodigoImagem.FormatarTexto(4);
                layoutItem.CodigoInfNutricional = itemBalanca.CodigoInfNutricional.FormatarTexto(6);
                layoutItem.ImpDataValidade = itemBalanca.ImprimeDataValidade;
                layoutItem.ImpDataEmbalagem = itemBalanca.ImprimirDataEmbalagem;
                layoutItem.CodigoFornecedor = itemBalanca.CodigoFornecedor.FormatarTexto(4);
                layoutItem.Lote = itemBalanca.Lote.FormatarTexto(12, '0', true);
                layoutItem.CodigoEan13Especial = itemBalanca.CodigoEAN13.FormatarTexto(11, '0', true);
                layoutItem.VersaoPreco = itemBalanca.VersaoPreco;
                layoutItem.CodigoSom = itemBalanca.CodigoSom.FormatarTexto(4, '0', true);
                layoutItem.CodigoTara = itemBalanca.CodigoTara.FormatarTexto(4, '0', true);
                layoutItem.CodigoFracionador = itemBalanca.CodigoFracionador.FormatarTexto(4, '0', true);
                layoutItem.CodigoCampoExtra1 = itemBalanca.CodigoCampoExtra1.FormatarTexto(4, '0', true);
                layoutItem.CodigoCampoExtra2 = itemBalanca.CodigoCampoExtra2.FormatarTexto(4, '0', true);
                layoutItem.CodigoConservacao = itemBalanca.CodigoConservacao.FormatarTexto(4, '0', true);
                // The value already on the new layout record is prepended to the 12-wide
                // zero-filled supplier EAN. C# string concatenation treats a null value as empty.
                layoutItem.CodigoEAN13Fornecedor = layoutItem.CodigoEAN13Fornecedor + itemBalanca.CodigoEAN13Fornecedor.FormatarTexto(12, '0', true);
                layoutItem.PercentualGlaciamento = itemBalanca.PercentualGlaciamento.FormatarTexto(6, '0', true);
                // The two-wide associated department code is enclosed between '|' characters, so
                // this field is the code's width plus 2.
                layoutItem.DepartamentosAssociados = string.Format("|{0}|", itemBalanca.CodigoDepartamentoAssociado.FormatarTexto(2));
                layoutItem.Linha3Descricao = itemBalanca.DescritivoItem.Length > 50 ? itemBalanca.DescritivoItem.Substring(50).FormatarTexto(35, ' ', true) : "".FormatarTexto(35, ' ', true);
                layoutItem.Linha4Descricao = itemBalanca.DescritivoItem.Length > 85 ? itemBalanca.DescritivoItem.Substring(85).FormatarTexto(35, ' ', true) : "".FormatarTexto(35, ' ', true);
                layoutItem.CodigoCampoExtra3 = itemBalanca.CodigoCampoExtra3.FormatarTexto(6, '0', true);
                layoutItem.CodigoCampoExtra4 = itemBalanca.CodigoCampoExtra4.FormatarTexto(6, '0', true);
                layoutItem.CodigoMidia = itemBalanca.CodigoMidia.FormatarTexto(6, '0', true);
                layout02.Add(layoutItem);
            }
            return layout02;
        }
    }

    public class ExpItensBalancaMGV6Versao1 : IExpItensBalanca
    {
        public void GerarArquivo(List<DadosItensExportacao> dadosItensExportacao, string pathArquivo)
        {
            List<LayoutMGV6Versao01> layout01 = preparaArquivo(dadosItensExportacao);

            var engine = new FileHelperEngine<LayoutMGV6Versao01>();

            if (File.Exists(pathArquivo))
                File.Delete(pathArquivo);

            engine.WriteFile(pathArquivo, layout01);
        }

        private List<LayoutMGV6Versao01> preparaArquivo(List<DadosItensExportacao> dadosItensExportacao)
        {
            List<LayoutMGV6Versao01> layout01 = new List<LayoutMGV6Versao01>();

            foreach (var itemBalanca in dadosItensExportacao)
            {
                LayoutMGV6Versao01 layoutItem = new LayoutMGV6Versao01();
                layoutItem.CodigoDepartamento = itemBalanca.CodigoDepartamento.FormatarTexto(2);
                layoutItem.Tipo = itemBalanca.TipoProduto.ToString();
                layoutItem.Codigo = itemBalanca.CodigoItem.FormatarTexto(6);
                layoutItem.Preco = itemBalanca.PrecoItem.RemoverNaoNumericos("").FormatarTexto(6);
                layoutItem.DiasValidade = itemBalanca.DiasValidade.FormatarTexto(3);
                layoutItem.Linha1Descricao = itemBalanca.DescritivoItem.FormatarTexto(25, ' ', true);
                layoutItem.Linha2Descricao = itemBalanca.DescritivoItem.Length > 25 ? itemBalanca.DescritivoItem.Substring(25).FormatarTexto(25, ' ', true) : "".FormatarTexto(25, ' ', true);
                layoutItem.CodigoInfExtra = itemBalanca.CodigoInfExtra.FormatarTexto(6);
                layoutItem.CodigoImagem = itemBalanca.CodigoImagem.FormatarTexto(4);
                layoutItem.CodigoInfNutricional = itemBalanca.CodigoInfNutricional.FormatarTexto(6);
                layoutItem.ImpDataValidade = itemBalanca.ImprimeDataValidade;
                layoutItem.ImpDataEmbalagem = itemBalanca.ImprimirDataEmbalagem;
                layoutItem.CodigoFornecedor = itemBalanca.CodigoFornecedor.FormatarTexto(4);
                layoutItem.Lote = itemBalanca.Lote.FormatarTexto(12, '0', true);
                // Most of the MGV6 fields from here on are filled with '0' to their width. The
                // departmental, code and description fields above use the other FormatarTexto
                // forms.
                layoutItem.CodigoEan13Especial = itemBalanca.CodigoEAN13.FormatarTexto(11, '0', true);
                layoutItem.VersaoPreco = itemBalanca.VersaoPreco;
                layoutItem.CodigoSom = itemBalanca.CodigoSom.FormatarTexto(4, '0', true);
                layoutItem.CodigoTara = itemBalanca.CodigoTara.FormatarTexto(4, '0', true);
                layoutItem.CodigoFracionador = itemBalanca.CodigoFracionador.FormatarTexto(4, '0', true);
                layoutItem.CodigoCampoExtra1 = itemBalanca.CodigoCampoExtra1.FormatarTexto(4, '0', true);
                layoutItem.CodigoCampoExtra2 = itemBalanca.CodigoCampoExtra2.FormatarTexto(4, '0', true);
                layoutItem.CodigoConservacao = itemBalanca.CodigoConservacao.FormatarTexto(4, '0', true);
                // As in the version 2 mapping, the record's existing value is prepended. A null
                // value adds nothing.
                layoutItem.CodigoEAN13Fornecedor = layoutItem.CodigoEAN13Fornecedor + itemBalanca.CodigoEAN13Fornecedor.FormatarTexto(12, '0', true);
                layoutItem.PercentualGlaciamento = itemBalanca.PercentualGlaciamento.FormatarTexto(6, '0', true);
                layoutItem.DepartamentosAssociados = string.Format("|{0}|", itemBalanca.CodigoDepartamentoAssociado.FormatarTexto(2));
                // Same 50 and 85 offsets as the version 2 mapping. Each Length check keeps
                // Substring from throwing on shorter descriptions.
                layoutItem.Linha3Descricao = itemBalanca.DescritivoItem.Length > 50 ? itemBalanca.DescritivoItem.Substring(50).FormatarTexto(35, ' ', true) : "".FormatarTexto(35, ' ', true);
                layoutItem.Linha4Descricao = itemBalanca.DescritivoItem.Length > 85 ? itemBalanca.DescritivoItem.Substring(85).FormatarTexto(35, ' ', true) : "".FormatarTexto(35, ' ', true);
                layoutItem.CodigoCampoExtra3 = itemBalanca.CodigoCampoExtra3.FormatarTexto(6, '0', true);
                layoutItem.CodigoCampoExtra4 = itemBalanca.CodigoCampoExtra4.FormatarTexto(6, '0', true);
                layoutItem.CodigoMidia = itemBalanca.CodigoMidia.FormatarTexto(6, '0', true);
                layout01.Add(layoutItem);
            }
            return layout01;
        }
    }

    /// <summary>
    /// Selects a layout writer from LayouItensEnum and exposes a single GerarArquivo call, so
    /// callers never pick the concrete class.
    /// </summary>
    public class FactoryExpItensBalanca
    {
        /// <summary>
        /// Set only in the constructor. It stays null when the enum value matches none of the three
        /// cases.
        /// </summary>
        private IExpItensBalanca expItensBalanca;

        /// <summary>
        /// An enum value outside MGV5Versao1, MGV6Versao1 and MGV6Versao2 leaves the field null
        /// without throwing here. The failure surfaces later, in GerarArquivo.
        /// </summary>
        public FactoryExpItensBalanca(LayouItensEnum layouItensEnum)
        {
            switch (layouItensEnum)
            {
                case LayouItensEnum.MGV5Versao1:
                    expItensBalanca = new ExpItensBalancaMGV5Versao1();
                    break;
                case LayouItensEnum.MGV6Versao1:
                    expItensBalanca = new ExpItensBalancaMGV6Versao1();
                    break;
                case LayouItensEnum.MGV6Versao2:
                    expItensBalanca = new ExpItensBalancaMGV6Versao2();
                    break;
            }
        }

        public void GerarArquivo(List<DadosItensExportacao> dadosItensExportacao, string pathArquivo)
        {
            // Throws NullReferenceException if the constructor received an unmatched enum value.
            // Otherwise it delegates wholly to the chosen writer, including deleting and rewriting
            // the file.
            expItensBalanca.GerarArquivo(dadosItensExportacao, pathArquivo);
        }
    }
}
