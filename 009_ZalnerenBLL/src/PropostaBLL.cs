/*
 * Builds the printable proposal data for an order, reads and saves the Proposta record attached to
 * an order or contract, and supplies fixed sample data. GetData loads the order and copies its
 * header fields into one PropostaPedido. It then groups the order's item view rows into categories
 * and fills each category in one of four layouts chosen by its flags. GetUltimaProposta and
 * SalvaProposta work as a pair: the first returns the latest saved proposal or an unsaved new one,
 * and the second assigns a handle and audit dates before saving. Entity loads, queries and saves
 * go through the instance's EntityManagerNHibernate, while order item rows come from PedidoBLL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.DAL;
using Zalneren.Entity;
using System.IO;
using NHibernate;

namespace Zalneren.BLL
{
    public class PropostaBLL
    {
        private readonly EntityManagerNHibernate _entityManagerNHibernate;
        /// <summary>
        /// Static, so every instance shares the PedidoBLL created by the latest constructor call;
        /// GetData reads the order's item view through it.
        /// </summary>
        private static PedidoBLL _pedidoBll;

        public PropostaBLL()
        {
            _pedidoBll = new PedidoBLL();
            _entityManagerNHibernate = new EntityManagerNHibernate();
        }

        private static ISession NHibernateSession
        {
            get
            {
                return NHibernateSessionManager.Instance.GetSession();
            }
        }

        /// <summary>
        /// The flags select the layout. With all flags false, every item is listed under its
        /// ItemExtra category. ehResumo lists one total line per Grupo, ehAgrupado merges rows of
        /// the same item, and ehAgrupadoDescLonga builds categories from Grupo instead of
        /// ItemExtra. Any other combination matches no branch, so each category is added with a
        /// zero total and no items.
        /// </summary>
        public PropostaPedidoCollection GetData(int handlePedido, bool ehResumo = false, bool ehAgrupado = false, bool ehAgrupadoDescLonga= false)
        {
            _entityManagerNHibernate.Clear();
            var pedido = _entityManagerNHibernate.Load<GPedidos>(handlePedido);
            var result = new PropostaPedidoCollection();

            // Data falls back to IData when the order date is null; if both are null,
            // Nullable.Value throws InvalidOperationException. Obra is empty when LgCcHandle is
            // null.
            var proposta = new PropostaPedido
            {                
                Cidade = pedido.CliCidade,
                CidadeFilial = pedido.FilHandle.CidHandle.Nome,
                Cliente = pedido.CliNome,
                CnpjCpfCliente = pedido.CliCgcCpf,
                Codigo = pedido.Handle,
                Contato = pedido.CliNome,
                Data = pedido.Data.HasValue ? pedido.Data.GetValueOrDefault() : pedido.IData.Value,
                EnderecoCliente = pedido.CliEnderecoCompleto,
                Estado = pedido.CliEstado,
                Filial = pedido.FilHandle.Nome,
                Frete = pedido.Frete,
                Numero = pedido.GpeHandleOrigem.ToString(),
                Obra = pedido.LgCcHandle != null ? pedido.LgCcHandle.CDsCCusto : string.Empty,
                Observacao = pedido.Obs1,
                PrevisaoEntrega = pedido.Validade.ToString(),
                SubTotal = pedido.TotalItens,
                Telefone = pedido.CliFone,
                Total = pedido.Total,
                TotalAcrescimo = pedido.ValorFinanc,
                TotalDesconto = pedido.TotalDesconto
            };

            // The proposal goes into the collection before its categories exist; they are attached
            // to the same object later, so the returned collection includes them.
            result.Add(proposta);
            // These item view rows feed every category below. The next query reduces them to
            // distinct (Ordem, Descricao) pairs, compared by value, one pair per category:
            // ItemExtra values normally, or Primeirohandle with Grupo in long-description mode.
            var itemPedido = _pedidoBll.GetViewItensPedido(pedido.Handle);

            // retorna apenas as categorias que existe itens de pedido
            var ordens = !ehAgrupadoDescLonga ? itemPedido.Select(s => new { Ordem = s.ItemExtra.ToString(), Descricao = s.ItemExtra.ToString() }).ToList().Distinct() : itemPedido.Select(s => new { Ordem = s.Primeirohandle.ToString(), Descricao = s.Grupo }).ToList().Distinct();

            var i = 0;

            // Ordem is a string of digits, so ordering by length then text keeps numeric order.
            foreach (var v in ordens.OrderBy(o => o.Ordem.Length).ThenBy(o => o.Ordem))
            {
                var desc = string.Empty;
                var x = 0;

                // Descriptions "0", "1" and "2" get fixed codes and names. Any other text keeps
                // its own name and takes the next counter value, so two such groups A and B, met
                // in that sorted order, become codes 1 and 2.
                switch (v.Descricao)
                {
                    case "0":
                        x = 0;
                        desc = "NORMAL";
                        break;
                    case "1":
                        x = 1;
                        desc = "EXTRA";
                        break;
                    case "2":
                        x = 2;
                        desc = "COMPLEMENTAR";
                        break;
                    default:
                        i++;
                        x = i;
                        desc = v.Descricao;
                        break;
                }

                // The category total starts at zero and is set only inside the branch that matches
                // the flags.
                var pCat = new PropostaCategoria(x, pedido.Handle, desc, decimal.Zero);

                // Sequencia numbers items from 1 in the two detailed layouts; summary and merged
                // lines use 0 instead.
                var ii = 1;
                if (!ehResumo && !ehAgrupado && !ehAgrupadoDescLonga)
                {
                    // Items belong to a category when their ItemExtra equals its code, and they
                    // are listed in HandleItem order.
                    pCat.Total = itemPedido.Where(w=> w.ItemExtra == pCat.Codigo).Sum(s => s.ItemTotal);
                    foreach (var item in itemPedido.Where(w => w.ItemExtra == pCat.Codigo).OrderBy(o => o.HandleItem))
                    {
                        pCat.CategoriaItens.Add(new PropostaCategoriaItem
                        {
                            Categoria = pCat.Codigo,
                            CodigoItem = item.CodItem,
                            Complemento = item.ItemComplemento,
                            Descricao = item.ItemDescricao,
                            PrazoEnt = item.PrazoEntrega,
                            Quantidade = item.ItemQuant,
                            Sequencia = ii,
                            Total = item.ItemTotal,
                            Unidade = item.Unidade,
                            ValorUnit = item.VlrUnit                            
                        });
                        ii++;
                    }
                }
                else if(ehResumo && !ehAgrupado && !ehAgrupadoDescLonga)
                {
                    // Summary mode adds one line per long description with only its total; the
                    // category total is the sum of its item totals.
                    pCat.Total = itemPedido.Where(w => w.ItemExtra == pCat.Codigo).Sum(s => s.ItemTotal);
                    // Each distinct Grupo in the category becomes one line that carries the
                    // proposal date and has no code, quantity, unit or unit price.
                    var descL = itemPedido.Where(w => w.ItemExtra == pCat.Codigo).Select(s => s.Grupo).ToList().Distinct().ToList();
                    foreach (var item in descL)
                    {
                        var desLonga = item;

                        // valor total referente a descricao longa selecionada
                        var total = itemPedido.Where(w => w.ItemExtra == pCat.Codigo && w.Grupo == desLonga).ToList().Sum(s => s.ItemTotal);
                        pCat.CategoriaItens.Add(new PropostaCategoriaItem
                        {
                            Categoria = pCat.Codigo,
                            CodigoItem = string.Empty,
                            Complemento = string.Empty,
                            Descricao = desLonga,
                            PrazoEnt = proposta.Data,
                            Quantidade = decimal.Zero,
                            Sequencia = 0,
                            Total = total,
                            Unidade = string.Empty,
                            ValorUnit = decimal.Zero
                        });
                    }
                }                
                else if (!ehResumo && ehAgrupado && !ehAgrupadoDescLonga)
                {
                    // Rows are reduced to distinct (IteHandle, ItemDescricao) pairs and listed by
                    // description. Total and quantity are then summed over every row of that
                    // IteHandle in the category.
                    var descL = itemPedido.Where(w => w.ItemExtra == pCat.Codigo).Select(s => new { s.IteHandle, s.ItemDescricao }).ToList().Distinct().ToList().OrderBy(o => o.ItemDescricao);
                    pCat.Total = itemPedido.Where(w => w.ItemExtra == pCat.Codigo).Sum(s => s.ItemTotal);
                    foreach (var item in descL)
                    {
                        var idItem = item.IteHandle;

                        // valor total referente ao item do pedido selecionada
                        var total = itemPedido.Where(w => w.ItemExtra == pCat.Codigo && w.IteHandle == idItem).ToList().Sum(s => s.ItemTotal);
                        var quant = itemPedido.Where(w => w.ItemExtra == pCat.Codigo && w.IteHandle == idItem).ToList().Sum(s => s.ItemQuant);
                        _entityManagerNHibernate.Clear();
                        // Code, complement and unit come from the Itens entity loaded by handle
                        // rather than from the view row.
                        var itensEntidade = _entityManagerNHibernate.Load<Itens>(idItem);
                        // ValorUnit is the average price rounded to two places, for example total
                        // 156.5 over quantity 10 gives 15.65. A zero quantity makes the decimal
                        // division throw DivideByZeroException.
                        pCat.CategoriaItens.Add(new PropostaCategoriaItem
                        {
                            Categoria = pCat.Codigo,
                            CodigoItem = itensEntidade.Codigo,
                            Complemento = itensEntidade.Complemento,
                            Descricao = item.ItemDescricao,
                            PrazoEnt = proposta.Data,
                            Quantidade = quant,
                            Sequencia = 0,
                            Total = total,
                            Unidade = itensEntidade.UniHandle.Sigla,
                            ValorUnit = Math.Round(total / quant, 2)
                        });
                    }
                }
                else if(!ehResumo && !ehAgrupado && ehAgrupadoDescLonga)
                {
                    // Here rows are matched by Grupo equal to the category description, not by
                    // code, so each long description lists its own items with Sequencia counting
                    // from 1.
                    pCat.Total = itemPedido.Where(w => w.Grupo == pCat.Descricao).Sum(s => s.ItemTotal);
                    foreach (var item in itemPedido.Where(w => w.Grupo == pCat.Descricao).OrderBy(o => o.HandleItem))
                    {
                        pCat.CategoriaItens.Add(new PropostaCategoriaItem
                        {
                            Categoria = pCat.Codigo,
                            CodigoItem = item.CodItem,
                            Complemento = item.ItemComplemento,
                            Descricao = item.ItemDescricao,
                            PrazoEnt = item.PrazoEntrega,
                            Quantidade = item.ItemQuant,
                            Sequencia = ii,
                            Total = item.ItemTotal,
                            Unidade = item.Unidade,
                            ValorUnit = item.VlrUnit
                        });
                        ii++;
                    }
                }

                // The category is added even when no branch ran or it received no items.
                proposta.Add(pCat);
            }

            return result;
        }

        /// <summary>
        /// Returns the matching proposal with the highest Handle, sorted in memory after all
        /// matches are loaded. When none exists, it returns a new unsaved Proposta with the origin
        /// filled in. Its client is taken from the order for "PEDIDO", is an empty Pessoas for
        /// "CONTRATO", and is null for any other origin; the client is used only in that new
        /// object.
        /// </summary>
        public Proposta GetUltimaProposta(string origem, int origemHandle)
        {
            _entityManagerNHibernate.Clear();

            Pessoas cliente = null;

            switch (origem)
            {
                case "PEDIDO":
                    var ped = _entityManagerNHibernate.Load<GPedidos>(origemHandle);
                    cliente = ped.PesHandle;
                    break;
                case "CONTRATO":
                    cliente = new Pessoas();
                    break;
            }

            var list = _entityManagerNHibernate.Consultar<Proposta>(c => c.Origem == origem && c.OrigemHandle == origemHandle).ToList();

            return list.OrderByDescending(o => o.Handle).FirstOrDefault() ?? new Proposta
            {
                Cliente = cliente,
                Origem = origem,
                OrigemHandle = origemHandle
            };
        }

        /// <summary>
        /// A Handle of 0 marks a new proposal, which gets a handle from HandleBLL for "Proposta",
        /// today's date as inclusion date, the user and no alteration date. Otherwise only
        /// Dtalteracao is set to today, and the inclusion date and user stay as they were.
        /// DateTime.Today carries no time of day. Any failure, including in handle generation, is
        /// rethrown as an Exception with a fixed message and the original as InnerException.
        /// </summary>
        public void SalvaProposta(Proposta entidadeProposta, string usuario)
        {
            try {
                if (entidadeProposta.Handle == 0) {
                    entidadeProposta.Handle = new HandleBLL().GeraHandle("Proposta", 1);
                    entidadeProposta.Dtinclusao = DateTime.Today;
                    entidadeProposta.Usuario = usuario;
                    entidadeProposta.Dtalteracao = null;
                } else {
                    entidadeProposta.Dtalteracao = DateTime.Today;
                }

                _entityManagerNHibernate.Clear();

                _entityManagerNHibernate.SaveAutoTransaction(entidadeProposta);
            } catch (Exception ex) {
                throw new Exception("Erro ao salvar os dados da proposta.", ex);
            }
        }

        #region [ -- Dados falsos.. -- ]

        /// <summary>
        /// Returns a fixed collection holding one sample proposal with a single category, code 1
        /// named "Normal", and reads nothing from the database.
        /// </summary>
        public static PropostaPedidoCollection CreateDataFake(int handlePedido)
        {
            var result = new PropostaPedidoCollection();
            var prop = new PropostaPedido
            {
                Cidade = "MARINGÁ",
                Cliente = "EMPRESA MODELO S/A",
                CnpjCpfCliente = "00.000.000/0000-00",
                Codigo = 388501,
                Contato = "FULANO DE TAL",
                Data = new DateTime(2016, 04, 06, 0, 0, 0),
                EnderecoCliente = "BR 277",
                Estado = "PR",
                Filial = "FILIAL DEMONSTRACAO S/A",
                Frete = "CIF",
                Numero = "388501",
                Obra = "EMPRESA MODELO S/A",
                Observacao = "AMPLIACAO MOINHO",
                PrevisaoEntrega = "AMPLIAÇÃO",
                SubTotal = 146494.76M,
                Telefone = "(00) 0000-0000",
                Total = 146494.76M,
                TotalAcrescimo = decimal.Zero,
                TotalDesconto = decimal.Zero
            };

            result.Add(prop);
            prop.Add(CriarCategoriaFake(prop.Codigo, 1, "Normal"));

            return result;
        }

        /// <summary>
        /// The five sample items carry sequences 1 to 5, and each ValorUnit equals Total over
        /// Quantity rounded to two places, for example 175.95 over 50 is 3.519, given as 3.52. The
        /// category total stays zero because it is passed as decimal.Zero and never summed.
        /// </summary>
        public static PropostaCategoria CriarCategoriaFake(int pedidoCodigo, int codigo, string descricao)
        {
            var result = new PropostaCategoria(codigo, pedidoCodigo, descricao, decimal.Zero);
            result.CategoriaItens.AddRange(new[]
            {
                new PropostaCategoriaItem
                {
                    Categoria = codigo,
                    CodigoItem = "16838",
                    Complemento = "002070040 - WETZEL",
                    Descricao = "CONDULETE ALUMINIO 1 COM TAMPA ROSCA",
                    PrazoEnt = new DateTime(2016, 04, 06, 0, 0, 0),
                    Quantidade = 10M,
                    Sequencia = 1,
                    Total = 156.5M,
                    Unidade = "PC",
                    ValorUnit = 15.65M
                },
                new PropostaCategoriaItem
                {
                    Categoria = codigo,
                    CodigoItem = "17001",
                    Complemento = "001060011 - WETZEL",
                    Descricao = "BUCHA DE REDUCAO DE ALUMINIO BR1",
                    PrazoEnt = new DateTime(2016, 04, 06, 0, 0, 0),
                    Quantidade = 50M,
                    Sequencia =2,
                    Total = 175.95M,
                    Unidade = "PC",
                    ValorUnit = 3.52M
                },
                new PropostaCategoriaItem
                {
                    Categoria = codigo,
                    CodigoItem = "17003",
                    Complemento = "001060031 - WETZEL",
                    Descricao = "BUCHA DE REDUCAO DE ALUMINIO BR3",
                    PrazoEnt = new DateTime(2016, 04, 06, 0, 0, 0),
                    Quantidade = 30M,
                    Sequencia =3,
                    Total = 104.1M,
                    Unidade = "PC",
                    ValorUnit = 3.47M
                },
                new PropostaCategoriaItem
                {
                    Categoria = codigo,
                    CodigoItem = "25785",
                    Complemento = "NBR5624 - CARBINOX",
                    Descricao = "ELETRODUTO GALVANIZADO A FOGO 3/4",
                    PrazoEnt = new DateTime(2016, 04, 06, 0, 0, 0),
                    Quantidade = 30M,
                    Sequencia =4,
                    Total = 1881.9M,
                    Unidade = "PC",
                    ValorUnit = 62.73M
                },
                new PropostaCategoriaItem
                {
                    Categoria = codigo,
                    CodigoItem = "21295",
                    Complemento = "NBR5624 - CARBINOX",
                    Descricao = "ELETRODUTO GALVANIZADO A FOGO PESADO",
                    PrazoEnt = new DateTime(2016, 04, 06, 0, 0, 0),
                    Quantidade = 30M,
                    Sequencia =5,
                    Total = 2111.4M,
                    Unidade = "PC",
                    ValorUnit = 70.38M
                }
            });
            return result;
        }

        /// <summary>
        /// Returns a one-element list holding 0.
        /// </summary>
        public static List<int> CreateFakeDataSource()
        {
            var lista = new List<int> { 0 };

            return lista;
        }

        private static readonly Random Random = new Random(5);
        /// <summary>
        /// Path.GetRandomFileName returns an eight-character name, a dot and a three-character
        /// extension; removing the dot leaves an 11-character random string.
        /// </summary>
        public static string GetRandomString()
        {
            var path = Path.GetRandomFileName();
            path = path.Replace(".", "");
            return path;
        }

        #endregion
    }
}
