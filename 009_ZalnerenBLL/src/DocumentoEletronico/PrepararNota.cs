/*
 * Assembles the eDoc Nota DTO used to generate an invoice's XML. Each part comes from a named
 * NHibernate query keyed by the invoice handle: the header, items, installments, transport,
 * additional and complementary information, referenced invoices and delivery addresses. Each
 * returned row is copied into the matching DTO type and appended to the Nota's collection. The
 * header is read first and decides whether to continue, since only models 55 and 65 are built. The
 * Config passed to the constructor controls whether items get B2B order numbers from a native SQL
 * query.
 */
using NHibernate;
using NHibernate.Transform;
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Componentes.eDoc.Infra;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.BLL.DocumentoEletronico
{
    /// <summary>
    /// Classe para preencher a estrutura de dados da nota para gerar o xml.
    /// </summary>
    public class PrepararNota : IDisposable
    {
        /// <summary>
        /// Only its _ItemEnviarB2B flag is read here; it turns the per-item order lookup on or off.
        /// </summary>
        private Zalneren.Componentes.eDoc.Dto.Config configDocEletronico;
        private EntityManagerBLL managerBll;

        /// <summary>
        /// Instância da classe <see cref="PrepararNota"/>.
        /// </summary>
        public PrepararNota(Zalneren.Componentes.eDoc.Dto.Config configDocEletronico)
        {
            this.managerBll = new EntityManagerBLL();
            this.configDocEletronico = configDocEletronico;
        }
        /// <summary>
        /// Método para preencher a estrutura de dados da nota para gerar o xml.
        /// </summary>
        /// <param name="handleNota">Handle da nota que será buscada no banco de dados.</param>
        public Componentes.eDoc.Dto.Nota Executar(int handleNota)
        {
            try
            {
                #region BUSCANDO CABEÇALHO DA NOTA
                Zalneren.Componentes.eDoc.Dto.Nota nota = new Componentes.eDoc.Dto.Nota();
                // Indexing [0] requires the header query to return at least one row. An unknown
                // handle gives an empty list and the indexer throws ArgumentOutOfRangeException,
                // which is rethrown below. Any extra rows are ignored.
                nota = (Componentes.eDoc.Dto.Nota)Ferramenta.CopiaPropriedades(getDadosNFe(handleNota)[0], nota);
                #endregion BUSCANDO CABEÇALHO DA NOTA

                // Returns null before any child query runs, so callers must handle null for models
                // other than 55 and 65.
                if (nota.NfeModelo != 65 && nota.NfeModelo != 55)
                    return null;

                #region BUSCANDO ITENS DA NOTA
                var v_NFe_ItemNotaLista = getDadosNFeItemNota(handleNota);
                foreach (var v_NFe_ItemNota in v_NFe_ItemNotaLista)
                {
                    #region B2B

                    if (this.configDocEletronico._ItemEnviarB2B)
                    {
                        // Only items with a positive GipHandle are linked to an order item and can
                        // have external order numbers.
                        if (v_NFe_ItemNota.GipHandle > 0)
                        {
                            // Joins the invoice item to its order item and then to the order,
                            // filtered by the item's handle. The \t inside the string is only
                            // whitespace between the table name and its alias.
                            string sql = @"SELECT    GPE.PEDIDO_EXTERNO     ,GIP.ITEM_PEDIDO_EXTERNO " +
                                                "FROM ITENS_NOTA INO " +
                               "INNER JOIN G_ITENS_PED\tGIP ON GIP.HANDLE = INO.GIP_HANDLE " +
                               "INNER JOIN G_PEDIDOS     GPE ON GPE.HANDLE = GIP.GPE_HANDLE " +
                               "WHERE    INO.HANDLE = " + v_NFe_ItemNota.Handle;
                            var dt = managerBll.NativeQuery(sql);
                            // With no matching row the two B2B fields keep their previous values.
                            // With several rows the last one wins.
                            foreach (System.Data.DataRow du in dt.Rows)
                            {
                                v_NFe_ItemNota._b2b_NrPedido = du["PEDIDO_EXTERNO"].ToString();
                                v_NFe_ItemNota._b2b_NrItemPedido = du["ITEM_PEDIDO_EXTERNO"].ToString();
                            }
                        }
                    }
                    #endregion B2B
                    Zalneren.Componentes.eDoc.Dto.NotaItem nfeItemNota = new Componentes.eDoc.Dto.NotaItem();
                    // The copy runs after the B2B fields are set on the view row, so the values
                    // just written are what gets copied.
                    nfeItemNota = (Componentes.eDoc.Dto.NotaItem)Ferramenta.CopiaPropriedades(v_NFe_ItemNota, nfeItemNota);
                    nota.Itens.Add(nfeItemNota);
                }
                #endregion BUSCANDO ITENS DA NOTA

                #region BUSCANDO PARCELAS DA NOTA
                // The sections below all follow the item pattern without extra logic. An empty
                // result simply leaves that collection as the new Nota created it.
                var v_NFe_ParcelaLista = getDadosNFeParcela(handleNota);
                foreach (var v_NFe_Parcela in v_NFe_ParcelaLista)
                {
                    Zalneren.Componentes.eDoc.Dto.NotaParcela nfeParcela = new Zalneren.Componentes.eDoc.Dto.NotaParcela();
                    nfeParcela = (Zalneren.Componentes.eDoc.Dto.NotaParcela)Ferramenta.CopiaPropriedades(v_NFe_Parcela, nfeParcela);
                    nota.Parcelas.Add(nfeParcela);
                }
                #endregion BUSCANDO PARCELAS DA NOTA

                #region BUSCANDO INFORMAÇÕES DE TRANSPORTE DA NOTA
                var v_NFe_TransporteLista = getDadosNFeTransporte(handleNota);
                foreach (var v_NFe_Transporte in v_NFe_TransporteLista)
                {
                    Zalneren.Componentes.eDoc.Dto.NotaTransporte nfeTransporte = new Zalneren.Componentes.eDoc.Dto.NotaTransporte();
                    nfeTransporte = (Zalneren.Componentes.eDoc.Dto.NotaTransporte)Ferramenta.CopiaPropriedades(v_NFe_Transporte, nfeTransporte);
                    nota.Transportes.Add(nfeTransporte);
                }
                #endregion BUSCANDO INFORMAÇÕES DE TRANSPORTE DA NOTA

                #region BUSCANDO INFORMAÇÕES ADCIONAIS DA NOTA
                var v_NFe_InfAdicionaisLista = getDadosNFeInfAdicionais(handleNota);
                foreach (var v_NFe_InfAdicionais in v_NFe_InfAdicionaisLista)
                {
                    Componentes.eDoc.Dto.NotaInfAdicional nfeInfAdicionais = new Componentes.eDoc.Dto.NotaInfAdicional();
                    nfeInfAdicionais = (Componentes.eDoc.Dto.NotaInfAdicional)Ferramenta.CopiaPropriedades(v_NFe_InfAdicionais, nfeInfAdicionais);
                    nota.Informacoes.Add(nfeInfAdicionais);
                }
                #endregion BUSCANDO INFORMAÇÕES ADCIONAIS DA NOTA

                #region BUSCANDO INFORMAÇÕES COMPLEMENTARES DA NOTA
                var v_NFe_InfComplementaresLista = getDadosNFeInfComplementares(handleNota);
                foreach (var v_NFe_InfComplementares in v_NFe_InfComplementaresLista)
                {
                    Componentes.eDoc.Dto.NotaInfComplementar nfeInfComplementar = new Componentes.eDoc.Dto.NotaInfComplementar();
                    nfeInfComplementar = (Componentes.eDoc.Dto.NotaInfComplementar)Ferramenta.CopiaPropriedades(v_NFe_InfComplementares, nfeInfComplementar);
                    nota.InformacoesComplementares.Add(nfeInfComplementar);
                }
                #endregion BUSCANDO INFORMAÇÕES COMPLEMENTARES DA NOTA

                #region BUSCANDO NOTAS REFERENCIADAS v_NFe_NotaReferenciada
                var v_NFe_NotaReferenciadaLista = getDadosNFeNotaReferenciada(handleNota);
                foreach (var v_NFe_NotaReferenciada in v_NFe_NotaReferenciadaLista)
                {
                    Zalneren.Componentes.eDoc.Dto.NotaReferenciada nfeNotaReferenciada = new Zalneren.Componentes.eDoc.Dto.NotaReferenciada();
                    nfeNotaReferenciada = (Zalneren.Componentes.eDoc.Dto.NotaReferenciada)Ferramenta.CopiaPropriedades(v_NFe_NotaReferenciada, nfeNotaReferenciada);
                    nota.NotasReferenciadas.Add(nfeNotaReferenciada);
                }
                #endregion BUSCANDO NOTAS REFERENCIADAS

                #region BUSCANDO ENDERECO DE ENTREGA DA NOTA
                // Every row is added, so an invoice can carry more than one address entry here.
                var v_NFe_NotaEnderecoLista = getDadosNFeNotaEndereco(handleNota);
                foreach (var v_NFe_NotaEndereco in v_NFe_NotaEnderecoLista)
                {
                    Zalneren.Componentes.eDoc.Dto.NotaEndereco nfeNotaEndereco = new Zalneren.Componentes.eDoc.Dto.NotaEndereco();
                    nfeNotaEndereco = (Zalneren.Componentes.eDoc.Dto.NotaEndereco)Ferramenta.CopiaPropriedades(v_NFe_NotaEndereco, nfeNotaEndereco);
                    nota.Enderecos.Add(nfeNotaEndereco);
                }
                #endregion BUSCANDO ENDERECO DE ENTREGA DA NOTA
                return nota;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Método para finalizar as referências da classe.
        /// </summary>
        public void Dispose()
        {
            // Only drops the manager reference. The configuration reference is kept, and Executar
            // fails with a NullReferenceException after this.
            managerBll = null;
        }

        /// <summary>
        /// Each getter runs the named query whose name matches its view type and binds pNtaHandle.
        /// AliasToBeanConstructorResultTransformer passes each row's columns, in order, to the
        /// first public constructor found by reflection. The query's column order must therefore
        /// match that constructor's parameters, and each view type should have a single public
        /// constructor.
        /// </summary>
        private List<v_NFe_Nota> getDadosNFe(int handleNota)
        {
            IQuery query = managerBll.GetSession().GetNamedQuery("v_NFe_Nota");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_NFe_Nota).GetConstructors()[0]));
            var objectList = query.List<v_NFe_Nota>() as List<v_NFe_Nota>;
            return objectList;
        }

        /// <summary>
        /// One row per invoice item, using the same named-query pattern.
        /// </summary>
        private List<v_NFe_ItemNota> getDadosNFeItemNota(int handleNota)
        {
            IQuery query = managerBll.GetSession().GetNamedQuery("v_NFe_ItemNota");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_NFe_ItemNota).GetConstructors()[0]));
            var objectList = query.List<v_NFe_ItemNota>() as List<v_NFe_ItemNota>;
            return objectList;
        }

        /// <summary>
        /// Installment rows of the invoice, built with the same pattern.
        /// </summary>
        private List<v_NFe_Parcela> getDadosNFeParcela(int handleNota)
        {
            IQuery query = managerBll.GetSession().GetNamedQuery("v_NFe_Parcela");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_NFe_Parcela).GetConstructors()[0]));
            var objectList = query.List<v_NFe_Parcela>() as List<v_NFe_Parcela>;
            return objectList;
        }

        /// <summary>
        /// Transport rows of the invoice, built with the same pattern.
        /// </summary>
        private List<v_NFe_Transporte> getDadosNFeTransporte(int handleNota)
        {
            IQuery query = managerBll.GetSession().GetNamedQuery("v_NFe_Transporte");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_NFe_Transporte).GetConstructors()[0]));
            var objectList = query.List<v_NFe_Transporte>() as List<v_NFe_Transporte>;
            return objectList;
        }

        /// <summary>
        /// Additional-information rows, built with the same pattern.
        /// </summary>
        private List<v_NFe_InfAdicionais> getDadosNFeInfAdicionais(int handleNota)
        {
            IQuery query = managerBll.GetSession().GetNamedQuery("v_NFe_InfAdicionais");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_NFe_InfAdicionais).GetConstructors()[0]));
            var objectList = query.List<v_NFe_InfAdicionais>() as List<v_NFe_InfAdicionais>;
            return objectList;
        }

        /// <summary>
        /// Complementary-information rows, built with the same pattern.
        /// </summary>
        private List<v_NFe_InfComplementares> getDadosNFeInfComplementares(int handleNota)
        {
            IQuery query = managerBll.GetSession().GetNamedQuery("v_NFe_InfComplementares");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_NFe_InfComplementares).GetConstructors()[0]));
            var objectList = query.List<v_NFe_InfComplementares>() as List<v_NFe_InfComplementares>;
            return objectList;
        }

        /// <summary>
        /// Invoices referenced by this one, built with the same pattern.
        /// </summary>
        private List<v_NFe_NotaReferenciada> getDadosNFeNotaReferenciada(int handleNota)
        {
            IQuery query = managerBll.GetSession().GetNamedQuery("v_NFe_NotaReferenciada");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_NFe_NotaReferenciada).GetConstructors()[0]));
            var objectList = query.List<v_NFe_NotaReferenciada>() as List<v_NFe_NotaReferenciada>;
            return objectList;
        }
        /// <summary>
        /// Delivery address rows, built with the same pattern, all bound to the same pNtaHandle
        /// parameter.
        /// </summary>
        private List<v_NFe_NotaEndereco> getDadosNFeNotaEndereco(int handleNota)
        {
            IQuery query = managerBll.GetSession().GetNamedQuery("v_NFe_NotaEndereco");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_NFe_NotaEndereco).GetConstructors()[0]));
            var objectList = query.List<v_NFe_NotaEndereco>() as List<v_NFe_NotaEndereco>;
            return objectList;
        }
    }
}
