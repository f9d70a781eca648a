/*
 * Turns typed or scanned input into one priced sale item. The constructor stores the branch,
 * fiscal note type and price table used for pricing, and reads the DIGITOS_BUSCA_CODIGO_BARRA
 * parameter once. Get first splits off an optional quantity prefix and cuts the code to the
 * configured length. It then takes the first item whose Barra, CodigoGtin or Codigo matches and
 * prices it through ItensBLL. For items with a barcode composition, it works out the quantity or
 * the total from the digits that follow the search prefix.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Foods.Framework.Dto;
using Zalneren.Forms.Util;
using System;
using System.Linq;

namespace Zalneren.Forms.Forms.Foods.Framework
{
    public class ManagerPdvProduto
    {
        private readonly EntityManagerBLL managerBLL;
        private readonly string vlrDigitosBuscaCodigoBarras;
        private readonly int paramDigitosBuscaCodigoBarras;
        private readonly SigFiliais filial;
        private readonly Tiponota tipoNota;
        private readonly Tabelas tabelaPreco;

        public ManagerPdvProduto(EntityManagerBLL managerBLL, SigFiliais filial, Tiponota tipoNota, Tabelas tabelaPreco)
        {
            this.managerBLL = managerBLL;
            this.filial = filial;
            this.tipoNota = tipoNota;
            this.tabelaPreco = tabelaPreco;
            this.vlrDigitosBuscaCodigoBarras = managerBLL.GetValorParametro("FRENTE_LOJA / FOODS", "DIGITOS_BUSCA_CODIGO_BARRA");
            // A missing or empty parameter gives 0, which turns off code trimming in Get.
            // Non-numeric text throws here.
            this.paramDigitosBuscaCodigoBarras = !String.IsNullOrEmpty(vlrDigitosBuscaCodigoBarras) ? Convert.ToInt32(vlrDigitosBuscaCodigoBarras) : 0;
        }

        public Retorno Get(string codigo)
        {
            Retorno retorno = new Retorno(true);
            string[] arrCodigoProduto = new string[2];
            ProdutoDto dtoProduto = null;
            

            // Input such as "3 7891234" means quantity 3 of code 7891234. Only input with exactly
            // one space is split this way.
            if (true && codigo.Split(' ').Length == 2)
            {
                arrCodigoProduto = codigo.Split(' ');
                var teste = 0;
                // converter o valor para inteiro para não deixar o separador 0 como um codigo invalido
                int.TryParse(arrCodigoProduto[0], out teste);
                arrCodigoProduto[0] = teste.ToString();
                // caso seja igual a 0 (o valor digitado no campo quantidade), alterar para 1 (1 unidade padrão) 
                arrCodigoProduto[0] = arrCodigoProduto[0] == "0" ? "1" : arrCodigoProduto[0];
            }
            else
            {
                // Without a prefix, the whole input is the code and the quantity defaults to 1.
                arrCodigoProduto[0] = "1";
                arrCodigoProduto[1] = codigo;
            }

            if (this.paramDigitosBuscaCodigoBarras > 0) //se tem parametro definido com a quantidade de caracteres da busca pelo codigo de barras é por que o codigo lido é da balança
            {
                //se o codigo lido(arrCodigoProduto[1]) é maior que o parametro de busca retira o que veio a mais
                if (arrCodigoProduto[1].Length > paramDigitosBuscaCodigoBarras)
                {
                    // With the parameter set to 7, "2001234005001" is cut to "2001234" before the
                    // search.
                    arrCodigoProduto[1] = arrCodigoProduto[1].Substring(0, this.paramDigitosBuscaCodigoBarras);
                }
            }

            // Rows are loaded with ToList before projection, so UniHandle and Gr1Handle are read
            // in memory. Valor and Total start at 0 until a price is set below.
            dtoProduto = this.managerBLL.Consultar<Zalneren.Entity.Itens>(c => c.Barra.Equals(arrCodigoProduto[1]) || c.CodigoGtin.Equals(arrCodigoProduto[1]) || c.Codigo.Equals(arrCodigoProduto[1])).ToList().Select(s => new ProdutoDto
            {
                Handle = s.Handle,
                Barra = s.Barra,
                Codigo = s.Codigo,
                Descricao = s.Descricao,
                Quantidade = Convert.ToDecimal(arrCodigoProduto[0]),
                Unidade = s.UniHandle.Sigla,
                Valor = 0,
                Total = 0,
                ComposicaoBarra = s.ComposicaoBarra,
                TipoGrupo1 = s.Gr1Handle.Tipo //setar o tipo do grupo do produto
            }).FirstOrDefault();

            if (dtoProduto == null)
            {
                retorno.IsValid = false;
                retorno.Message = string.Format("Não foi localizado nenhum item com o código [{0}]", codigo);
            }
            else
            {
                //verificar se o produto tem composição de código de barra
                if (!string.IsNullOrEmpty(dtoProduto.ComposicaoBarra) && dtoProduto.ComposicaoBarra != "NÃO")
                {
                    // Compares the full original input with the parameter, not the trimmed code.
                    // When the parameter is 0, any non-empty input enters this branch.
                    if (codigo.Length > paramDigitosBuscaCodigoBarras)
                    {
                        //Pegar a parte do código de barra que é QUANTIDADE ou VALOR
                        string valorAuxiliar = codigo.Substring(paramDigitosBuscaCodigoBarras, (codigo.Length - paramDigitosBuscaCodigoBarras - 1));

                        decimal quantidadeValor = 0;
                        bool convert = decimal.TryParse(valorAuxiliar, out quantidadeValor);
                        // If the digits are not a number, the item keeps price 0, total 0 and the
                        // prefix quantity.
                        if (convert)
                        {
                            // Combo items are priced without the promotion flag, and a missing
                            // CndHandle is passed as 0.
                            decimal vlrUnitario = new ItensBLL().getCalcPrecoItem(dtoProduto.Handle, tipoNota.Preco, filial.Handle, tipoNota.Modelo.Handle,
                                    tipoNota.CndHandle != null ? tipoNota.CndHandle.Handle : 0, tabelaPreco.Handle, dtoProduto.TipoGrupo1 != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, "Geral");
                            if (dtoProduto.ComposicaoBarra == "QUANTIDADE")
                            {
                                dtoProduto.Valor = vlrUnitario;
                                // The digits carry the quantity without a decimal point. Dividing
                                // by getDivisor for the configured quantity places, then rounding
                                // to those places, gives it back.
                                dtoProduto.Quantidade = decimal.Round(quantidadeValor / GlobalConfig.getDivisor(GlobalConfig.getQtdCasasQuantidade()), GlobalConfig.getQtdCasasQuantidade());
                                dtoProduto.Total = (dtoProduto.Quantidade * dtoProduto.Valor);
                            }
                            else if (dtoProduto.ComposicaoBarra == "VALOR")
                            {
                                dtoProduto.Valor = vlrUnitario;
                                // Here the digits carry the line total instead, and the quantity
                                // is worked back as Total / Valor. A unit price of 0 makes this
                                // division throw.
                                dtoProduto.Total = (quantidadeValor / GlobalConfig.getDivisor(GlobalConfig.getQtdCasasValor()));
                                dtoProduto.Quantidade = decimal.Round(dtoProduto.Total / dtoProduto.Valor, GlobalConfig.getQtdCasasQuantidade());
                            }
                        }
                    }
                    else
                    {
                        // When the input is no longer than the parameter, a composed item typed by
                        // its plain code is priced normally with the prefix quantity.
                        dtoProduto.Valor = new ItensBLL().getCalcPrecoItem(dtoProduto.Handle, tipoNota.Preco, filial.Handle, tipoNota.Modelo.Handle,
                                tipoNota.CndHandle != null ? tipoNota.CndHandle.Handle : 0, tabelaPreco.Handle, dtoProduto.TipoGrupo1 != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, "Geral");
                        dtoProduto.Total = (dtoProduto.Quantidade * dtoProduto.Valor);
                    }
                }
                else
                {
                    dtoProduto.Valor = new ItensBLL().getCalcPrecoItem(dtoProduto.Handle, tipoNota.Preco, filial.Handle, tipoNota.Modelo.Handle,
                                    tipoNota.CndHandle != null ? tipoNota.CndHandle.Handle : 0, tabelaPreco.Handle, dtoProduto.TipoGrupo1 != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, "Geral");
                    // Line total is quantity times unit price, e.g. 3 × 2.50 = 7.50.
                    dtoProduto.Total = (dtoProduto.Quantidade * dtoProduto.Valor);
                }

                retorno.Data = dtoProduto;
            }

            return retorno;
        }
    }
}
