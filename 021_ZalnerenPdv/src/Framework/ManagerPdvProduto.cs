/*
 * Turns what the operator typed at the register into a priced ProdutoDto for the store, note type
 * and price table given at construction. Get splits an optional quantity prefix from the code and
 * looks the item up by barcode, GTIN or item code, or through the ItensBarra packaging table when
 * that parameter is on. If nothing matches, it retries with a shortened code. The item is then
 * priced through ItensBLL.getCalcPrecoItem. For items with a barcode composition, the quantity or
 * total is read from the digits after the shortened prefix. Property in the result tells whether a
 * quantity was typed.
 */
using NHibernate;
using NHibernate.Transform;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using Zalneren.Pdv.Dto;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Pdv.Framework {
    public class ManagerPdvProduto {

        private readonly EntityManagerBLL managerBLL;
        /// <summary>
        /// Number of leading characters used as the shortened search code, read once at
        /// construction from the DIGITOS_BUSCA_CODIGO_BARRA parameter. It is 0 when the parameter
        /// is empty, which turns off the shortening.
        /// </summary>
        private readonly string vlrDigitosBuscaCodigoBarras;
        private readonly int paramDigitosBuscaCodigoBarras;
        /// <summary>
        /// Store, note type and price table feed every price calculation in Get; tipoNota.Modelo is
        /// read without a null check, so it must be set.
        /// </summary>
        private readonly SigFiliais filial;
        private readonly Tiponota tipoNota;
        private readonly Tabelas tabelaPreco;

        public ManagerPdvProduto(EntityManagerBLL managerBLL, SigFiliais filial, Tiponota tipoNota, Tabelas tabelaPreco) {
            this.managerBLL = managerBLL;
            this.filial = filial;
            this.tipoNota = tipoNota;
            this.tabelaPreco = tabelaPreco;
            vlrDigitosBuscaCodigoBarras = managerBLL.GetValorParametro("FRENTE_LOJA / FOODS", "DIGITOS_BUSCA_CODIGO_BARRA");
            paramDigitosBuscaCodigoBarras = (!string.IsNullOrEmpty(vlrDigitosBuscaCodigoBarras)) ? Convert.ToInt32(vlrDigitosBuscaCodigoBarras) : 0;
        }

        public Retorno Get(string codigo) {
            var retorno = new Retorno(isValid: true);

            ProdutoDto produto = null;
            ItensBarra itemBarra = null;
            string[] arrCodigoProduto = new string[2];

            // Read on every call, so a change to the ITENS_COM_VARIOS_CODIGOS_BARRA parameter
            // applies to the next lookup; the comparison with "sim" ignores case.
            bool itemComVariosCodigosBarras = managerBLL.GetValorParametro("ITENS", "ITENS_COM_VARIOS_CODIGOS_BARRA").ToLower() == "sim";

            // Input with exactly one space is read as "quantity code", so "3 7891000100103" gives
            // quantity "3" and code "7891000100103". Input with no space or with several spaces is
            // taken whole as the code, with quantity 1.
            if (true && codigo.Split(' ').Length == 2) {

                arrCodigoProduto = codigo.Split(' ');

                // A comma marks a fractional quantity, which is parsed with the current culture
                // and rounded to the configured quantity decimals. Otherwise the prefix is parsed
                // as an integer. In both cases a failed parse leaves 0.
                if (arrCodigoProduto[0].Contains(',')) {
                    Decimal result = 0;
                    Decimal.TryParse(arrCodigoProduto[0], out result);
                    arrCodigoProduto[0] = (decimal.Round(result, GlobalConfig.getQtdCasasQuantidade())).ToString();
                } else {
                    var quantidade = 0;
                    int.TryParse(arrCodigoProduto[0], out quantidade);
                    arrCodigoProduto[0] = quantidade.ToString();
                }

                // A prefix that failed to parse, or an integer 0, ends up as "0" here and is
                // replaced by 1.
                arrCodigoProduto[0] = arrCodigoProduto[0] == "0" ? "1" : arrCodigoProduto[0];

                // Property tells the caller that a quantity prefix was split off.
                retorno.Property = true;
            } else {
                arrCodigoProduto[0] = "1";
                arrCodigoProduto[1] = codigo;
                retorno.Property = false;
            }

            // codigoInformado is the code searched on the first pass. codigoBarras keeps the full
            // typed code for the composition split, even after arrCodigoProduto[1] is shortened
            // below.
            string codigoInformado = arrCodigoProduto[1];
            string codigoBarras = arrCodigoProduto[1];
            // With the parameter at 7, "2001234005678" is shortened to "2001234" for the second
            // search pass; codes no longer than the parameter stay as typed.
            if (paramDigitosBuscaCodigoBarras > 0) {
                if (arrCodigoProduto[1].Length > paramDigitosBuscaCodigoBarras)
                    arrCodigoProduto[1] = arrCodigoProduto[1].Substring(0, paramDigitosBuscaCodigoBarras);
            }

            // There are two lookup passes. The first uses the full code, and when it finds
            // nothing, codigoInformado switches to the shortened code for the second. When the
            // first pass already matched, the second repeats the same search. The last pass's item
            // and ItensBarra row are what the rest of Get uses.
            for (int i = 0; i < 2; i++) {
                var itens = new List<Itens>();

                if (itemComVariosCodigosBarras) {
                    // When several barcodes per item are allowed, the ItensBarra row for the code
                    // with the largest QtdEmbalagem selects the item by HandleItem. Without such a
                    // row, the search falls back to Itens by barcode, GTIN or code.
                    itemBarra = managerBLL.Consultar<ItensBarra>(c => c.CodigoBarra.Equals(codigoInformado)).OrderByDescending(o => o.QtdEmbalagem).FirstOrDefault();
                    if (itemBarra == null) {
                        itens = managerBLL.Consultar<Itens>(c => c.Barra.Equals(codigoInformado)
                                                            || c.CodigoGtin.Equals(codigoInformado)
                                                            || c.Codigo.Equals(codigoInformado)).ToList();
                    } else
                        itens = managerBLL.Consultar<Itens>(c => c.Handle == itemBarra.HandleItem).ToList();
                } else {
                    itens = managerBLL.Consultar<Itens>(
                        c => c.Barra.Equals(codigoInformado)
                        || c.CodigoGtin.Equals(codigoInformado)
                        || c.Codigo.Equals(codigoInformado))
                                                        .ToList();
                }

                // Only the first matching item is used, and Valor and Total start at 0.00 until
                // the pricing below fills them. UniHandle and Gr1Handle are read for every match,
                // so the item needs a unit and a group.
                produto = itens.Select(s => new ProdutoDto() {
                    Handle = s.Handle,
                    Barra = s.Barra,
                    Codigo = s.Codigo,
                    Descricao = s.Descricao,
                    Quantidade = Convert.ToDecimal(arrCodigoProduto[0]),
                    Unidade = s.UniHandle.Sigla,
                    Valor = 0.00m,
                    Total = 0.00m,
                    ComposicaoBarra = s.ComposicaoBarra,
                    TipoGrupo1 = s.Gr1Handle.Tipo
                }).FirstOrDefault();

                if (produto == null)
                    codigoInformado = arrCodigoProduto[1];
            }

            // The message quotes the input as typed, quantity prefix included.
            if (produto == null) {
                retorno.IsValid = false;
                retorno.Message = string.Format("Não foi localizado nenhum item com o código [{0}]", codigo);
            } else {

                // Items with a composition other than "NÃO" carry a quantity or a value inside the
                // barcode.
                if (!string.IsNullOrEmpty(produto.ComposicaoBarra) && produto.ComposicaoBarra != "NÃO") {
                    // The split is done only when the typed code is longer than the search prefix;
                    // otherwise the item is priced like one without a composition.
                    if (codigoBarras.Length > paramDigitosBuscaCodigoBarras) {
                        // Takes the characters after the prefix, leaving out the last one. With
                        // prefix 7 and "2001234005678", Substring(7, 13 - 8) gives "00567", which
                        // parses as 567.
                        var valor = codigoBarras.Substring(paramDigitosBuscaCodigoBarras, codigoBarras.Length - (paramDigitosBuscaCodigoBarras + 1));
                        Decimal valorCodigo = 0;
                        bool result = Decimal.TryParse(valor, out valorCodigo);

                        // If those digits don't parse, the item is returned with the typed
                        // quantity and with Valor and Total still at 0.00.
                        if (result) {
                            // Promotions are never applied to items whose group type is "Combo";
                            // for other items the global promotion setting decides. A note type
                            // without a condition passes 0 as the condition handle.
                            var valorItem = new ItensBLL().getCalcPrecoItem(produto.Handle,
                                                                                tipoNota.Preco,
                                                                                filial.Handle,
                                                                                tipoNota.Modelo.Handle,
                                                                                tipoNota.CndHandle != null ? tipoNota.CndHandle.Handle : 0,
                                                                                tabelaPreco.Handle,
                                                                                (produto.TipoGrupo1 != "Combo") ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false);
                            // For QUANTIDADE, the barcode number is divided by the divisor for the
                            // quantity decimals and rounded, and the result replaces the typed
                            // quantity. Total is that quantity times the unit price.
                            if (produto.ComposicaoBarra == "QUANTIDADE") { //QUANTIDADE
                                produto.Valor = valorItem;
                                produto.Quantidade = decimal.Round(valorCodigo / (decimal)GlobalConfig.getDivisor(GlobalConfig.getQtdCasasQuantidade()), GlobalConfig.getQtdCasasQuantidade());
                                produto.Total = produto.Quantidade * produto.Valor;
                            } else if (produto.ComposicaoBarra == "VALOR") { //VALOR
                                // For VALOR, the barcode number, scaled by the divisor for the
                                // value decimals, is the line total, and the quantity is Total
                                // divided by the unit price, rounded to the quantity decimals. Any
                                // other composition value leaves Valor and Total at 0.00.
                                produto.Valor = valorItem;
                                produto.Total = valorCodigo / (decimal)GlobalConfig.getDivisor(GlobalConfig.getQtdCasasValor());
                                produto.Quantidade = decimal.Round((produto.Total / produto.Valor), GlobalConfig.getQtdCasasQuantidade());
                            }
                        }
                    } else {
                        // A code too short to split is priced like an item without a composition,
                        // including the packaging adjustment.
                        produto.Valor = new ItensBLL().getCalcPrecoItem(produto.Handle,
                                                                        tipoNota.Preco,
                                                                        filial.Handle,
                                                                        tipoNota.Modelo.Handle,
                                                                        tipoNota.CndHandle != null ? tipoNota.CndHandle.Handle : 0,
                                                                        tabelaPreco.Handle,
                                                                        (produto.TipoGrupo1 != "Combo") ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false);

                        // A matched ItensBarra row adjusts the unit price by PercAcrescDesc
                        // percent and multiplies the quantity by the package size. A price of
                        // 10.00 with 5 gives 10.50, and a quantity of 2 with QtdEmbalagem 12 gives
                        // 24, so Total becomes 252.00. A null percentage leaves the price
                        // unchanged.
                        if ((itemBarra != null) && (itemBarra.Handle > 0)) {
                            produto.Valor += ((produto.Valor * (itemBarra.PercAcrescDesc ?? 0)) / 100);
                            produto.Quantidade = produto.Quantidade * (itemBarra.QtdEmbalagem ?? 0);
                        }

                        produto.Total = produto.Quantidade * produto.Valor;
                    }
                } else {
                    produto.Valor = new ItensBLL().getCalcPrecoItem(produto.Handle,
                                                                    tipoNota.Preco,
                                                                    filial.Handle,
                                                                    tipoNota.Modelo.Handle,
                                                                    tipoNota.CndHandle != null ? tipoNota.CndHandle.Handle : 0,
                                                                    tabelaPreco.Handle,
                                                                    (produto.TipoGrupo1 != "Combo") ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false);

                    // The same packaging adjustment as above, for items without a barcode
                    // composition.
                    if ((itemBarra != null) && (itemBarra.Handle > 0)) {
                        produto.Valor += ((produto.Valor * (itemBarra.PercAcrescDesc ?? 0)) / 100);
                        produto.Quantidade = produto.Quantidade * (itemBarra.QtdEmbalagem ?? 0);
                    }
                    produto.Total = produto.Quantidade * produto.Valor;
                }
                // Data holds the priced ProdutoDto, whose ProdutoEstaCancelado stays false.
                retorno.Data = produto;
            }

            return retorno;
        }
    }
}
