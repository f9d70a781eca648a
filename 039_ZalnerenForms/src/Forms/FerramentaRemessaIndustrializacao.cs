/*
 * Builds the raw-material list of an industrialization remittance, maps it against open balances
 * on supplier entry notes, and generates the outgoing product note, the raw-material return note
 * and the accommodation return note for it. Each note generator writes a Tempnotas header with its
 * items (and, for the product note, parcels) inside one NHibernate transaction and commits. It
 * then runs the p_Gerar_Nota_RemessaIndustrializacao procedure on that staging header and stores
 * the returned note handle on the RemessaIndustrializacao. Data flows from GerarMateriaPrima to
 * MapearNotaEntrada to the two return-note generators, which throw when no
 * RemessaIndustrializacaoNotaBaixada rows exist. PodeAlterarExcluirRemessaIndustrializacao reports
 * false once any of the three note handles is set.
 */
namespace Zalneren.Forms.Forms
{
    using Zalneren.BLL;
    using Zalneren.Component.Infra.Extensions;
    using Zalneren.Entity;
    using Zalneren.Entity.DTO;
    using Zalneren.Entity.Procedures;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    using Component.Infra.Util;

    /// <summary>
    /// Holds no state besides the manager and the handle generator, so one instance can run the
    /// steps for different remittances in turn; every parameter is a remittance handle.
    /// </summary>
    public class FerramentaRemessaIndustrializacao
    {
        /// <summary>
        /// Generates the new primary keys for the TempNOTAS, TempNOTAS_ITEM and TempNOTAS_PARC
        /// staging rows through GeraHandle.
        /// </summary>
        private readonly HandleBLL handleBLL;

        /// <summary>
        /// Every query, save and transaction in this class goes through this one instance, so all
        /// methods share its session.
        /// </summary>
        private EntityManagerBLL managerBll { get; set; }


        /// <summary>
        /// Creates its own EntityManagerBLL, so the class works on a session of its own rather than
        /// one held by a caller.
        /// </summary>
        public FerramentaRemessaIndustrializacao()
        {
            managerBll = new EntityManagerBLL("FerramentaRemessaIndustrializacao", true);
            handleBLL = new HandleBLL();

        }

        /// <summary>
        /// Reuses the caller's EntityManagerBLL; the Clear and transaction calls made by each
        /// method then act on that shared instance as well.
        /// </summary>
        public FerramentaRemessaIndustrializacao(EntityManagerBLL managerBll)
        {
            this.managerBll = managerBll;
            handleBLL = new HandleBLL();

        }

        /// <summary>
        /// Regenerates the RemessaIndustrializacaoMatPrima rows of one remittance inside a single
        /// transaction; any exception rolls back every delete and insert and is rethrown.
        /// </summary>
        public void GerarMateriaPrima(int handleRemessaIndustrializacao)
        {
            
            managerBll.Clear();
            using (var transaction = managerBll.GetSession().BeginTransaction())
            {
                try
                {
                    //Inicio Transação    
                    transaction.Begin();
                
                    var remessaIndustrializacao = managerBll.Consultar<RemessaIndustrializacao>(c => c.Handle == handleRemessaIndustrializacao).FirstOrDefault();
                    var remessaIndustrializacaoMatPrima = managerBll.Consultar<RemessaIndustrializacaoMatPrima>(c => c.RemessaIndustrializacao.Handle == remessaIndustrializacao.Handle).ToList();

                    // Existing rows are deleted first, so calling this again replaces the list
                    // instead of adding duplicates; the deletes and the new rows commit together.
                    foreach (var itemRemessaIndustrializacaoMatPrima in remessaIndustrializacaoMatPrima)
                    {
                        managerBll.Delete(itemRemessaIndustrializacaoMatPrima);
                    }

                    // Without a return entry note the list is derived: finished products are
                    // exploded through their technical sheets and accommodation items are copied.
                    // With one, the remittance's own 'Matéria Prima' products are copied as they
                    // are.
                    if (remessaIndustrializacao.NotaEntradaRetorno == null)
                    {
                        List<RemessaIndustrializacaoProduto> remessaIndustrializacaoProduto = managerBll.Consultar<RemessaIndustrializacaoProduto>(c => c.RemessaIndustrializacao.Handle == remessaIndustrializacao.Handle && c.TipoProduto == "Produto Acabado").ToList();
                        foreach (RemessaIndustrializacaoProduto item in remessaIndustrializacaoProduto)
                        {
                            // Each FichaTecnica row whose IteHandlePa is the finished product
                            // yields one raw-material line; a product with no sheet rows yields
                            // none.
                            var fichaTecnica = managerBll.Consultar<FichaTecnica>(c => c.IteHandlePa.Handle == item.Produto.Handle).ToList();
                            foreach (var itemFichaTecnica in fichaTecnica)
                            {
                                // Quantity scales the sheet's per-unit amount by the product
                                // quantity: 2.5 per unit with 4 units gives 10. Value and total
                                // start at zero and are filled in below.
                                RemessaIndustrializacaoMatPrima remessaIndustrializacaoMatPr = new RemessaIndustrializacaoMatPrima
                                {
                                    InclusaoDataHora = DateTimeUtil.GetDataHoraAtual(),
                                    InclusaoUsuario = GlobalUsuario.Usuario.Login,
                                    MatPrima = itemFichaTecnica.IteHandle,
                                    Quantidade = itemFichaTecnica.Quantidade * item.Quantidade,
                                    RemessaIndustrializacao = remessaIndustrializacao,
                                    ValorUnitario = 0,
                                    Total = 0,
                                    TipoProduto = "Matéria Prima"
                                };

                                // The unit value depends on TipoValor: 'Fator' takes the
                                // material's VendaValor, 'Último Custo' its CustoValor, and any
                                // other value, null included, the sheet's own Valor.
                                if (itemFichaTecnica.TipoValor == "Fator")
                                    remessaIndustrializacaoMatPr.ValorUnitario = itemFichaTecnica.IteHandle.VendaValor;
                                else if (itemFichaTecnica.TipoValor == "Último Custo")
                                    remessaIndustrializacaoMatPr.ValorUnitario = itemFichaTecnica.IteHandle.CustoValor;
                                else
                                    remessaIndustrializacaoMatPr.ValorUnitario = itemFichaTecnica.Valor;

                                // Total is computed only after the unit value is chosen: quantity
                                // 10 at unit value 3 gives 30, replacing the zero set in the
                                // initializer.
                                remessaIndustrializacaoMatPr.Total = remessaIndustrializacaoMatPr.Quantidade * remessaIndustrializacaoMatPr.ValorUnitario;
                                // Saved inside the open transaction, so nothing is committed until
                                // every product has been processed.
                                managerBll.Save(remessaIndustrializacaoMatPr);
                            }
                        }



                        // Accommodation products are carried over one to one, keeping their stored
                        // ValorUnitario and Total instead of recomputing them. They keep the
                        // 'Acomodação' type, which later selects their allocations for the
                        // accommodation return note.
                        var remessaIndustrializacaoAcomodacao = managerBll.Consultar<RemessaIndustrializacaoProduto>(c => c.RemessaIndustrializacao.Handle == remessaIndustrializacao.Handle && c.TipoProduto == "Acomodação").ToList();
                        foreach (RemessaIndustrializacaoProduto item in remessaIndustrializacaoAcomodacao)
                        {
                            RemessaIndustrializacaoMatPrima remessaIndustrializacaoAcom = new RemessaIndustrializacaoMatPrima
                            {
                                InclusaoDataHora = DateTimeUtil.GetDataHoraAtual(),
                                InclusaoUsuario = GlobalUsuario.Usuario.Login,
                                MatPrima = item.Produto,
                                Quantidade = item.Quantidade,
                                RemessaIndustrializacao = remessaIndustrializacao,
                                ValorUnitario = item.ValorUnitario,
                                Total = item.Total,
                                TipoProduto = "Acomodação"
                            };
                            managerBll.Save(remessaIndustrializacaoAcom);
                        }
                    }
                    else
                    {
                        // In this branch the stored 'Matéria Prima' products become the list
                        // directly; finished products and accommodation items are not added.
                        List<RemessaIndustrializacaoProduto> remessaIndustrializacaoMatPrimaItem = managerBll.Consultar<RemessaIndustrializacaoProduto>(c => c.RemessaIndustrializacao.Handle == remessaIndustrializacao.Handle && c.TipoProduto == "Matéria Prima").ToList();
                        foreach (RemessaIndustrializacaoProduto item in remessaIndustrializacaoMatPrimaItem)
                        {
                            RemessaIndustrializacaoMatPrima remessaIndustrializacaoAcom = new RemessaIndustrializacaoMatPrima
                            {
                                InclusaoDataHora = DateTimeUtil.GetDataHoraAtual(),
                                InclusaoUsuario = GlobalUsuario.Usuario.Login,
                                MatPrima = item.Produto,
                                Quantidade = item.Quantidade,
                                RemessaIndustrializacao = remessaIndustrializacao,
                                ValorUnitario = item.ValorUnitario,
                                Total = item.Total,
                                TipoProduto = "Matéria Prima"
                            };
                            managerBll.Save(remessaIndustrializacaoAcom);
                        }

                    }




                    

                    transaction.Commit();
                     
                }
                catch (Exception ex)
                {
                    // Rolling back on failure leaves the previous raw-material list in place,
                    // because its deletes are undone together with any partial inserts.
                    transaction.Rollback();
                    throw ex; 
                }
            }
            
        }

        /// <summary>
        /// Allocates each raw-material line not yet mapped against open balances on the supplier's
        /// entry note items, oldest note first. Each allocation is recorded as a
        /// RemessaIndustrializacaoNotaBaixada, and the line is marked OK when fully covered or
        /// Pendente otherwise.
        /// </summary>
        public void MapearNotaEntrada(int handleRemessaIndustrializacao)
        {
            // Placeholders: {0} supplier handle, {1} material item handle, {2} an optional extra
            // filter. The inner query sums what RemessaIndustrializacaoNotaBaixada already took
            // from each entry note item; only uncancelled entry notes ('E') with NF_ORIGEM 'T'
            // count, and only items whose quantity exceeds that sum remain. SaldoMateriaPrima is
            // the remaining balance, and ordering by note date and then item handle makes the
            // allocation consume the oldest balance first.
            const string sql = @"select v.handle as HandleItensNota, v.quantidade as Quantidade, (v.quantidade - isnull(v.qtdretirada,0)) as SaldoMateriaPrima
                            from (
                            select ino.handle,ino.quantidade,coalesce(sum(nb.quantidade),0) as qtdretirada  from itens_nota ino
                            inner join notas nta on nta.handle = ino.nta_handle
                            inner join itens ite on ite.handle = ino.ite_handle
                            left join RemessaIndustrializacaoNotaBaixada nb on nb.handleItemNotaEntrada = ino.handle
                            where nta.Ent_Sai = 'E'
                            and nta.NF_ORIGEM = 'T'
                            and nta.Pes_Handle = {0}
                            and ite.Handle= {1}
                            and nta.CANC_DATA is null
                            {2}
                            group by ino.handle,ino.quantidade) as v
                            inner join itens_nota inn on inn.handle = v.handle
                            inner join notas n on n.handle = inn.nta_handle
                            where v.quantidade > v.qtdretirada
                            order by n.data, inn.handle";
            
            managerBll.Clear();
            try
            { 
                    // Uses the manager's own transaction methods rather than a session
                    // transaction; all allocations and status updates of this call commit
                    // together.
                    managerBll.BeginTransaction();

                    var remessaIndustrializacao = managerBll.Consultar<RemessaIndustrializacao>(c => c.Handle == handleRemessaIndustrializacao).FirstOrDefault();
                    // Lines already 'OK' are skipped, so a rerun only tops up lines still pending.
                    // The explicit null test keeps lines that were never mapped, since a database
                    // comparison with NULL does not satisfy <>.
                    var remessaIndustrializacaoMatPrima = managerBll.Consultar<RemessaIndustrializacaoMatPrima>(c => c.RemessaIndustrializacao.Handle == remessaIndustrializacao.Handle && (c.StatusMapeamento != "OK" || c.StatusMapeamento == null)).ToList();

                    foreach (RemessaIndustrializacaoMatPrima matPrima in remessaIndustrializacaoMatPrima)
                    {
                        string condicaoAdicionalNotaEntrada = "";
                        // When the remittance names a return entry note, the search is limited to
                        // that note; otherwise every qualifying entry note of the supplier is
                        // used.
                        if (remessaIndustrializacao.NotaEntradaRetorno != null)
                            condicaoAdicionalNotaEntrada = $" and nta.handle = {remessaIndustrializacao.NotaEntradaRetorno.Handle}";

                        // The entry notes are looked up by the remittance's Fornecedor, while the
                        // outgoing notes generated later use its Cliente.
                        string sqlComParametros = string.Format(sql, remessaIndustrializacao.Fornecedor.Handle, matPrima.MatPrima.Handle, condicaoAdicionalNotaEntrada);

                        // Rows map by alias onto RemessaIndustrializacaoMatPrimaDto through
                        // HandleItensNota, Quantidade and SaldoMateriaPrima.
                        IList<RemessaIndustrializacaoMatPrimaDto> dtoList = managerBll.NativeQuery(sqlComParametros).ToListOf<RemessaIndustrializacaoMatPrimaDto>();

                        var itemNotBaixadasExistentes = managerBll.Consultar<RemessaIndustrializacaoNotaBaixada>(c => c.RemessaIndustrializacaoMatPrima.Handle == matPrima.Handle).ToList();

                        // Allocations saved by earlier runs are subtracted, so a Pendente line
                        // only asks for what is still missing: quantity 10 with 3 already
                        // allocated needs 7.
                        decimal qtdNotaBaixadaExistente = itemNotBaixadasExistentes.Any() ? itemNotBaixadasExistentes.Sum(s => s.Quantidade) : decimal.Zero;

                        decimal quantidadeBaixar = matPrima.Quantidade - qtdNotaBaixadaExistente;

                        decimal totalBaixado = 0;
                        // Greedy allocation: each balance is taken whole until the remaining need
                        // fits within one balance, which then takes only the need and ends the
                        // loop. With a need of 7 and balances 4 then 5, the first record takes 4
                        // (the need drops to 3), and the second takes 3 and breaks.
                        foreach (RemessaIndustrializacaoMatPrimaDto item in dtoList)
                        {

                            decimal quantidade = item.SaldoMateriaPrima;

                            // The entry note item supplies the unit value stored on the
                            // allocation, which later prices the return note items.
                            var itemNotaEntrada = managerBll.Consultar<ItensNota>(c => c.Handle == item.HandleItensNota).FirstOrDefault();

                            RemessaIndustrializacaoNotaBaixada remessaIndustrializacaoNota = new RemessaIndustrializacaoNotaBaixada
                            {
                                InclusaoDataHora = DateTimeUtil.GetDataHoraAtual(),
                                InclusaoUsuario = GlobalUsuario.Usuario.Login,
                                ItemNotaEntrada = itemNotaEntrada,
                                Quantidade = quantidadeBaixar <= quantidade ? quantidadeBaixar : quantidade,
                                RemessaIndustrializacaoMatPrima = matPrima,
                                ValorUnitario = itemNotaEntrada.Valor
                            };
                            managerBll.Save(remessaIndustrializacaoNota);

                            totalBaixado = totalBaixado + remessaIndustrializacaoNota.Quantidade;

                            if (quantidadeBaixar <= quantidade)
                            {
                                break;
                            }

                            quantidadeBaixar = quantidadeBaixar - quantidade;
                        }

                        // Status compares the line quantity with everything allocated so far.
                        // Quantity 10 with 3 earlier and 7 now gives OK. If only a balance of 4
                        // existed, 3 + 4 = 7 leaves the line Pendente for a later run.
                        if (matPrima.Quantidade == qtdNotaBaixadaExistente + totalBaixado)
                            matPrima.StatusMapeamento = "OK";
                        else
                            matPrima.StatusMapeamento = "Pendente";

                        // Update by handle persists the new status in the same transaction as the
                        // allocations just saved.
                        managerBll.Update(matPrima, matPrima.Handle);
                    }


                    managerBll.CommitTransaction();

                }
                catch (System.Transactions.TransactionAbortedException ex)
                {
                    // Both handlers roll back every allocation and status change of this call
                    // before rethrowing.
                    managerBll.RollBackTransaction();
                    throw ex;
                }
                catch (Exception ex)
                {
                    managerBll.RollBackTransaction();
                    throw ex;
                }
            
            
        }

        /// <summary>
        /// True when any allocation exists for the remittance, for raw-material and accommodation
        /// lines alike; allocations reach the remittance through their
        /// RemessaIndustrializacaoMatPrima.
        /// </summary>
        public bool PossuiMapeamentoMatPrima(int handleRemessaIndustrializacao)
        {
            bool possuiMapeamento = false;

            possuiMapeamento = managerBll.Consultar<RemessaIndustrializacaoNotaBaixada>(c => c.RemessaIndustrializacaoMatPrima.RemessaIndustrializacao.Handle == handleRemessaIndustrializacao).Any();

            return possuiMapeamento;
        }

        /// <summary>
        /// Generates the outgoing product note from the remittance's finished products. It stages
        /// the header, items and parcels and commits them, then lets the procedure create the note
        /// and stores its handle in HandleNotaProduto.
        /// </summary>
        public void GerarNotaRemessaProduto(int handleRemessaIndustrializacao)
        {

            managerBll.Clear();
            using (var transaction = managerBll.GetSession().BeginTransaction())
            {
                try
                {
                    //Inicio Transação    
                    transaction.Begin();

                    // The note type comes from configuration. An empty value and the value 0 both
                    // raise the same message, and a non-numeric value makes Convert.ToInt32 throw
                    // a FormatException.
                    string valorParametro = managerBll.GetValorParametro("REMESSA IND", "HandleTipoNotaProduto");

                    if (string.IsNullOrEmpty(valorParametro))
                        throw new Exception("Não foi encontrato Tipo Movimentação para Nota de Remessa de Industrialização - Produto");

  
                    int? handleTipoNota = Convert.ToInt32(valorParametro);
                    if (handleTipoNota == 0) throw new Exception("Não foi encontrato Tipo Movimentação para Nota de Remessa de Industrialização - Produto");

                    var remessaIndustrializacao = managerBll.Consultar<RemessaIndustrializacao>(c => c.Handle == handleRemessaIndustrializacao).FirstOrDefault();
                    
                    //-- Cliente Selecionado

                    var pessoa = managerBll.Consultar<Pessoas>(c => c.Handle == remessaIndustrializacao.Cliente.Handle).FirstOrDefault();
 
                    // The first client complement with Cobranca equal to 1 is taken; the filter
                    // runs in memory after ToList, and its handle fills PecHandle on the header.
                    var pessoaComplemento = managerBll.Consultar<PessoasComplemento>(c => c.PesHandle.Handle == remessaIndustrializacao.Cliente.Handle).ToList().Where(w => w.Cobranca == 1).FirstOrDefault();

                    // Only 'Produto Acabado' rows go on this note, and the sum of their Totals
                    // becomes the header total.
                    List<RemessaIndustrializacaoProduto> itenRemessa = managerBll.Consultar<RemessaIndustrializacaoProduto>(c => c.RemessaIndustrializacao.Handle == remessaIndustrializacao.Handle && c.TipoProduto == "Produto Acabado").ToList();

                    
                    Tiponota tipoNota = managerBll.Consultar<Tiponota>(c => c.Handle == handleTipoNota).FirstOrDefault();
                    // The client's own payment condition wins, and the note type's condition is
                    // used only when the client has none; the chosen condition drives both the
                    // header and the parcel generation.
                    Condicoes condicaoUtilizar = pessoa.CndHandle== null ? tipoNota.CndHandle : pessoa.CndHandle;

                    StringBuilder valorObservacao = new StringBuilder();

                    //--Tempnotas
                    int handleTemp = handleBLL.GeraHandle("TempNOTAS", 1);

                    // Staging header for an outgoing ('S') note with all dates set to today.
                    // Series, note type, accounting handle and freight and presence flags come
                    // from the note type, and the seller comes from the logged-in user.
                    Tempnotas temp = new Tempnotas
                    {
                        Handle = handleTemp,
                        FilHandle = remessaIndustrializacao.Filial.Handle,
                        CndHandle = condicaoUtilizar.Handle, 
                        PesHandle = remessaIndustrializacao.Cliente.Handle, 
                        PecHandle = pessoaComplemento.Handle, 
                        SnfHandle = tipoNota.SnfHandle.Handle, 
                        TabHandle = 11, 
                        TnoHandle = tipoNota.Handle, 
                        Serie = tipoNota.SnfHandle.Codigo, 
                        EntSai = "S", 
                        Data = DateTimeUtil.GetDataAtual(),
                        DataEmissao = DateTimeUtil.GetDataAtual(),
                        DataEntrada = DateTimeUtil.GetDataAtual(),
                        DataSaida = DateTimeUtil.GetDataAtual(),
                        HoraEmissao = DateTimeUtil.GetHoraAtual(),
                        CodFiscal = "",
                        Total = itenRemessa.Sum(s => s.Total),
                        DescontoValor = 0,
                        AcrescimoValor = 0,
                        ValorOutros = 0,
                        FreteValor = 0,
                        ValorTroco = 0,
                        Observacao = string.Empty,
                        NfOrigem = tipoNota.NfOrigem,
                        LgCcHandle = tipoNota.LgCcHandle.Handle,
                        VenHandle = GlobalUsuario.Usuario.VenHandle.Handle,
                        TransfFrete = tipoNota.TransfFrete,
                        IndicadorPresenca = tipoNota.IndicadorPresenca
                    };

                    // Saved before the items and parcels, which reference it through NtaHandle.
                    managerBll.Save(temp);

                    int seq = 0;
                    // Items are numbered 1, 2, 3 in list order through seq, each with a new
                    // TempNOTAS_ITEM handle, and each item's ObservacaoNFe is appended as one line
                    // of the header observation.
                    foreach (var item in itenRemessa)
                    {
                        int handleItem = handleBLL.GeraHandle("TempNOTAS_ITEM", 1);
                        seq++;
                        // The item's own Descricao becomes the staging line's description;
                        // quantity, unit value and total are copied from the remittance product.
                        Itens produtoRemessa = managerBll.Consultar<Itens>(c => c.Handle == item.Produto.Handle).FirstOrDefault();

                        //OBSERVACAO NFE
                        valorObservacao.AppendLine(item.ObservacaoNFe);

                        //ITENS
                        TempnotasItem tempItem = new TempnotasItem
                        {
                            Handle = handleItem, 
                            NtaHandle = temp, 
                            Seq = seq, 
                            IteHandle = produtoRemessa.Handle, 
                            Quantidade = item.Quantidade, 
                            Valor = item.ValorUnitario, 
                            ValorAcrescimo = 0,
                            ValorDesconto = 0,
                            Total = item.Total, 
                            Abatimento = 0, 
                            DescLonga1 = string.Empty, 
                            DescLonga2 = string.Empty,
                            DescLonga3 = string.Empty, 
                            DescLonga4 = string.Empty, 
                            DescLonga5 = string.Empty, 
                            DescLonga6 = string.Empty,
                            ItemPreco = tipoNota.Preco, 
                            LgCcHandle = tipoNota.LgCcHandle.Handle, 
                            IteDescricao = produtoRemessa.Descricao
                        };
                        managerBll.Save(tempItem);
                    }

                    //PARCELAS
                    List<p_Gera_Parcelas> listaParcelas = p_Gera_ParcelasBLL.getParcelas(condicaoUtilizar.Handle, temp.Total, DateTimeUtil.RemoveHoras(temp.Data), "", 0);

                    // Parcels come from p_Gera_ParcelasBLL.getParcelas, called with the chosen
                    // condition, the header total and the note date with its hours removed;
                    // seqParcela numbers them from 1.
                    int seqParcela = 0;
                    foreach (p_Gera_Parcelas parcela in listaParcelas)
                    {
                        int handleParcela = handleBLL.GeraHandle("TempNOTAS_PARC", 1);

                        seqParcela++;

                        // Docparc pads the sequence to three digits, so 1 becomes '001', and
                        // Entrada is 1 only for parcels flagged Gerar_Parcela_Baixada. Every
                        // parcel is a 'Receber' entry using the note type's bank and portador.
                        TempnotasParc tempParcela = new TempnotasParc
                        {
                            Handle = handleParcela, 
                            NtaHandle = temp, 
                            Conta = "Receber", 
                            Doctipo = parcela.Tipo_de_Documento_Parcela,
                            Docparc = string.Format("{0:000}", seqParcela),
                            Entrada = parcela != null && parcela.Gerar_Parcela_Baixada ? Convert.ToInt16(1) : Convert.ToInt16(0),
                            Parcela = Convert.ToInt16(seqParcela), 
                            Vencimento = parcela.Vencimento_da_Parcela,
                            Valor = parcela.Valor_da_Parcela, 
                            Comissao = 0, 
                            Banco = tipoNota.Banco.Handle, 
                            Portador = tipoNota.PorHandle.Handle,
                            CndHandle = condicaoUtilizar.Handle, 
                            Observacao = string.Empty, 
                            ValorTroco = 0
                        };

                         managerBll.Save(tempParcela);

                    }

                    // The header is saved again once the loop has collected all observation lines,
                    // so the observation joins them one per line.
                    temp.Observacao = valorObservacao.ToString();
                    managerBll.Save(temp);

                    //--Fim CRIAÇÃO da TEMP Nota

                    transaction.Commit(); 

                    //CRIACAO DA NOTA
                    var procedure = managerBll.GetSession().GetNamedQuery("p_Gerar_Nota_RemessaIndustrializacao");
                    // After the commit, the procedure turns staging header handleTemp into a real
                    // note for the current user; its rows map onto
                    // p_Gerar_Nota_RemessaIndustrializacao through the first constructor of that
                    // type.
                    procedure.SetInt32("p_HandleTempNotas", handleTemp);
                    procedure.SetString("p_Usuario", GlobalUsuario.Usuario.Login);
                    procedure.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(p_Gerar_Nota_RemessaIndustrializacao).GetConstructors()[0]));

                    List<p_Gerar_Nota_RemessaIndustrializacao> listaRetornoProcedure = (procedure.List<p_Gerar_Nota_RemessaIndustrializacao>() as List<p_Gerar_Nota_RemessaIndustrializacao>);

                    //GRAVAR INFORMACAO DA NOTA DE REMESSA
                    remessaIndustrializacao = managerBll.Consultar<RemessaIndustrializacao>(c => c.Handle == handleRemessaIndustrializacao).FirstOrDefault();
                    // Only the first returned row's HANDLE_NOTA is used. Once HandleNotaProduto is
                    // set, PodeAlterarExcluirRemessaIndustrializacao returns false.
                    remessaIndustrializacao.HandleNotaProduto = listaRetornoProcedure.FirstOrDefault().HANDLE_NOTA;
                    managerBll.SaveAutoTransaction(remessaIndustrializacao);


                }
                catch (Exception ex)
                {
                    // After Commit the transaction is no longer active, so a failure in the
                    // procedure or in the final save skips the rollback and leaves the staged rows
                    // committed. A failure before Commit rolls every staged row back.
                    if (transaction.IsActive)
                        transaction.Rollback(); 
                    throw ex; 
                }
            }
            
        }

        /// <summary>
        /// Generates the raw-material return note with one item per 'Matéria Prima' allocation made
        /// by MapearNotaEntrada, priced at the entry note item's unit value. It then links each
        /// allocation to the note item created for it.
        /// </summary>
        public void GerarNotaRemessaMateriaPrima(int handleRemessaIndustrializacao)
        {
            managerBll.Clear();
            using (var transaction = managerBll.GetSession().BeginTransaction())
            {
                try
                {
                    //Inicio Transação    
                    transaction.Begin();

                    // Same configuration checks as the product note, read from the
                    // HandleTipoNotaMateriaPrima key.
                    string valorParametro = managerBll.GetValorParametro("REMESSA IND", "HandleTipoNotaMateriaPrima");

                    if (string.IsNullOrEmpty(valorParametro))
                        throw new Exception("Não foi encontrato Tipo Movimentação para Nota de Retorno de Industrialização - Matéria Prima");

                   
                    int? handleTipoNota = Convert.ToInt32(valorParametro);
                    if (handleTipoNota == 0) throw new Exception("Não foi encontrato Tipo Movimentação para Nota de Retorno de Industrialização - Matéria Prima");

                    var remessaIndustrializacao = managerBll.Consultar<RemessaIndustrializacao>(c => c.Handle == handleRemessaIndustrializacao).FirstOrDefault();

                    //-- Cliente Selecionado

                    var pessoa = managerBll.Consultar<Pessoas>(c => c.Handle == remessaIndustrializacao.Cliente.Handle).FirstOrDefault();

                    var pessoaComplemento = managerBll.Consultar<PessoasComplemento>(c => c.PesHandle.Handle == remessaIndustrializacao.Cliente.Handle).ToList().Where(w => w.Cobranca == 1).FirstOrDefault();

                    List<RemessaIndustrializacaoMatPrima> itemRemessa = managerBll.Consultar<RemessaIndustrializacaoMatPrima>(c => c.RemessaIndustrializacao.Handle == remessaIndustrializacao.Handle && c.TipoProduto == "Matéria Prima").ToList();
                    List<RemessaIndustrializacaoNotaBaixada> itemRetorno = managerBll.Consultar<RemessaIndustrializacaoNotaBaixada>(c => c.RemessaIndustrializacaoMatPrima.RemessaIndustrializacao.Handle == remessaIndustrializacao.Handle && c.RemessaIndustrializacaoMatPrima.TipoProduto == "Matéria Prima").ToList();
                    // No allocations means there is nothing to return, so the method throws before
                    // anything is staged.
                    if (itemRetorno.Count == 0)
                    {
                        throw new Exception("Não há itens mapeados para gerar nota de retorno");
                    }

                    Tiponota tipoNota = managerBll.Consultar<Tiponota>(c => c.Handle == handleTipoNota).FirstOrDefault();
                    Condicoes condicaoUtilizar = pessoa.CndHandle == null ? tipoNota.CndHandle : pessoa.CndHandle;

                    //--Tempnotas
                    int handleTemp = handleBLL.GeraHandle("TempNOTAS", 1);

                    // The header total is the sum of quantity times unit value over the
                    // allocations: 3 at 2.00 plus 4 at 1.50 gives 12.00. No parcels are staged for
                    // this note.
                    Tempnotas temp = new Tempnotas
                    {
                        Handle = handleTemp,
                        FilHandle = remessaIndustrializacao.Filial.Handle,
                        CndHandle = condicaoUtilizar.Handle,
                        PesHandle = remessaIndustrializacao.Cliente.Handle,
                        PecHandle = pessoaComplemento.Handle,
                        SnfHandle = tipoNota.SnfHandle.Handle,
                        TabHandle = 11,
                        TnoHandle = tipoNota.Handle,
                        Serie = tipoNota.SnfHandle.Codigo,
                        EntSai = "S",
                        Data = DateTimeUtil.GetDataAtual(),
                        DataEmissao = DateTimeUtil.GetDataAtual(),
                        DataEntrada = DateTimeUtil.GetDataAtual(),
                        DataSaida = DateTimeUtil.GetDataAtual(),
                        HoraEmissao = DateTimeUtil.GetHoraAtual(),
                        CodFiscal = "",
                        Total = itemRetorno.Sum(s => s.Quantidade * s.ValorUnitario), 
                        DescontoValor = 0,
                        AcrescimoValor = 0,
                        ValorOutros = 0,
                        FreteValor = 0,
                        ValorTroco = 0,
                        Observacao = string.Empty,
                        NfOrigem = tipoNota.NfOrigem,
                        LgCcHandle = tipoNota.LgCcHandle.Handle,
                        VenHandle = GlobalUsuario.Usuario.VenHandle.Handle,
                        TransfFrete = tipoNota.TransfFrete,
                        IndicadorPresenca = tipoNota.IndicadorPresenca
                    };

                    managerBll.Save(temp);

                    int seq = 0;
                    // There is one note item per allocation, not per raw-material line, so a line
                    // split across two entry notes produces two items.
                    foreach (var item in itemRetorno)
                    {
                        // Each staging item's DescLonga1 carries its allocation handle as text,
                        // and its description names the entry note number, as in '<description>
                        // [RETORNO NF. <number>]'. The loop after the procedure reads DescLonga1
                        // back to pair items with allocations.
                        int handleItem = handleBLL.GeraHandle("TempNOTAS_ITEM", 1);
                        seq++;
                        Itens itensNota = managerBll.Consultar<Itens>(c => c.Handle == item.RemessaIndustrializacaoMatPrima.MatPrima.Handle).FirstOrDefault();

                        //ITENS
                        TempnotasItem tempItem = new TempnotasItem
                        {
                            Handle = handleItem,
                            NtaHandle = temp,
                            Seq = seq,
                            IteHandle = itensNota.Handle,
                            Quantidade = item.Quantidade,
                            Valor = item.ValorUnitario,
                            ValorAcrescimo = 0,
                            ValorDesconto = 0,
                            Total = item.Quantidade * item.ValorUnitario,
                            Abatimento = 0, 
                            DescLonga1 = item.Handle.ToString(),
                            DescLonga2 = string.Empty,
                            DescLonga3 = string.Empty,
                            DescLonga4 = string.Empty,
                            DescLonga5 = string.Empty,
                            DescLonga6 = string.Empty,
                            ItemPreco = tipoNota.Preco,
                            LgCcHandle = tipoNota.LgCcHandle.Handle,
                            IteDescricao = string.Format("{0} [RETORNO NF. {1}]", itensNota.Descricao, item.ItemNotaEntrada.NtaHandle.Numero) 
                        };
                        managerBll.Save(tempItem);
                    }


                    // The staging rows commit here, and everything after this point runs outside
                    // this transaction.
                    transaction.Commit();

                    //CRIACAO DA NOTA
                    var procedure = managerBll.GetSession().GetNamedQuery("p_Gerar_Nota_RemessaIndustrializacao");
                    procedure.SetInt32("p_HandleTempNotas", handleTemp);
                    procedure.SetString("p_Usuario", GlobalUsuario.Usuario.Login);
                    procedure.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(p_Gerar_Nota_RemessaIndustrializacao).GetConstructors()[0]));

                    List<p_Gerar_Nota_RemessaIndustrializacao> listaRetornoProcedure = (procedure.List<p_Gerar_Nota_RemessaIndustrializacao>() as List<p_Gerar_Nota_RemessaIndustrializacao>);

                    //GRAVAR INFORMACAO DA NOTA DE REMESSA
                    remessaIndustrializacao = managerBll.Consultar<RemessaIndustrializacao>(c => c.Handle == handleRemessaIndustrializacao).FirstOrDefault();
                    // Storing the returned handle in HandleNotaRetornoMatPrima both records the
                    // note and identifies whose items are read next.
                    remessaIndustrializacao.HandleNotaRetornoMatPrima = listaRetornoProcedure.FirstOrDefault().HANDLE_NOTA;
                    managerBll.SaveAutoTransaction(remessaIndustrializacao);

                    var itensNotaCriadas= managerBll.Consultar<ItensNota>(c => c.NtaHandle.Handle == remessaIndustrializacao.HandleNotaRetornoMatPrima ).ToList();

                    foreach (var item in itensNotaCriadas)
                    {
                        // Each created item is expected to hold the allocation handle staged in
                        // DescLonga1. Convert.ToInt32 gives 0 for null, which matches no
                        // allocation, and throws on other non-numeric text.
                        int handle= Convert.ToInt32(item.DescLonga1);

                        foreach (var itemRetornoAtualizar in itemRetorno.Where(w =>  w.Handle == handle))
                        {
                            // Links the allocation to the outgoing note item that returns its
                            // quantity.
                            itemRetornoAtualizar.ItemNotaSaida = item;
                            managerBll.SaveAutoTransaction(itemRetornoAtualizar);
                        }

                        // DescLonga1 is cleared once used, so the allocation handle does not
                        // remain in the saved note item.
                        item.DescLonga1 = string.Empty;
                        managerBll.SaveAutoTransaction(item);

                    }

                }
                catch (Exception ex)
                {
                    // As in the product note, the rollback runs only when the failure happens
                    // before the staging Commit.
                    if (transaction.IsActive)
                        transaction.Rollback();
                    throw ex; 
                }
            }
            
        }

        /// <summary>
        /// Generates the accommodation return note from 'Acomodação' allocations in the same way as
        /// the raw-material return note. It then adds an NFE reference on the new note for each
        /// distinct entry note those allocations came from that has a NotaNfe record.
        /// </summary>
        public void GerarNotaRemessaAcomodacao(int handleRemessaIndustrializacao)
        {
            managerBll.Clear();
            using (var transaction = managerBll.GetSession().BeginTransaction())
            {
                try
                {
                    //Inicio Transação    
                    transaction.Begin();

                    // Same configuration checks as the other notes, read from the
                    // HandleTipoNotaAcomodacao key.
                    string valorParametro = managerBll.GetValorParametro("REMESSA IND", "HandleTipoNotaAcomodacao");

                    if (string.IsNullOrEmpty(valorParametro))
                        throw new Exception("Não foi encontrato Tipo Movimentação para Nota de Retorno de Industrialização - Acomodação");


                    int? handleTipoNota = Convert.ToInt32(valorParametro);
                    if (handleTipoNota == 0) throw new Exception("Não foi encontrato Tipo Movimentação para Nota de Retorno de Industrialização - Acomodação");

                    var remessaIndustrializacao = managerBll.Consultar<RemessaIndustrializacao>(c => c.Handle == handleRemessaIndustrializacao).FirstOrDefault();

                    //-- Cliente Selecionado

                    var pessoa = managerBll.Consultar<Pessoas>(c => c.Handle == remessaIndustrializacao.Cliente.Handle).FirstOrDefault();

                    var pessoaComplemento = managerBll.Consultar<PessoasComplemento>(c => c.PesHandle.Handle == remessaIndustrializacao.Cliente.Handle).ToList().Where(w => w.Cobranca == 1).FirstOrDefault();

                    // Selects allocations whose line type is 'Acomodação'; if there are none, the
                    // method throws before anything is staged.
                    List<RemessaIndustrializacaoNotaBaixada> itemRetorno = managerBll.Consultar<RemessaIndustrializacaoNotaBaixada>(c => c.RemessaIndustrializacaoMatPrima.RemessaIndustrializacao.Handle == remessaIndustrializacao.Handle && c.RemessaIndustrializacaoMatPrima.TipoProduto == "Acomodação").ToList();
                    if (itemRetorno.Count == 0)
                    {
                        throw new Exception("Não há itens mapeados para gerar nota de acomodação");
                    }

                    Tiponota tipoNota = managerBll.Consultar<Tiponota>(c => c.Handle == handleTipoNota).FirstOrDefault();
                    Condicoes condicaoUtilizar = pessoa.CndHandle == null ? tipoNota.CndHandle : pessoa.CndHandle;

                    StringBuilder valorObservacao = new StringBuilder();

                    //--Tempnotas
                    int handleTemp = handleBLL.GeraHandle("TempNOTAS", 1);

                    Tempnotas temp = new Tempnotas
                    {
                        Handle = handleTemp,
                        FilHandle = remessaIndustrializacao.Filial.Handle,
                        CndHandle = condicaoUtilizar.Handle,
                        PesHandle = remessaIndustrializacao.Cliente.Handle,
                        PecHandle = pessoaComplemento.Handle,
                        SnfHandle = tipoNota.SnfHandle.Handle,
                        TabHandle = 11,
                        TnoHandle = tipoNota.Handle,
                        Serie = tipoNota.SnfHandle.Codigo,
                        EntSai = "S",
                        Data = DateTimeUtil.GetDataAtual(),
                        DataEmissao = DateTimeUtil.GetDataAtual(),
                        DataEntrada = DateTimeUtil.GetDataAtual(),
                        DataSaida = DateTimeUtil.GetDataAtual(),
                        HoraEmissao = DateTimeUtil.GetHoraAtual(),
                        CodFiscal = "",
                        Total = itemRetorno.Sum(s => s.Quantidade * s.ValorUnitario),
                        DescontoValor = 0,
                        AcrescimoValor = 0,
                        ValorOutros = 0,
                        FreteValor = 0,
                        ValorTroco = 0,
                        Observacao = string.Empty,
                        NfOrigem = tipoNota.NfOrigem,
                        LgCcHandle = tipoNota.LgCcHandle.Handle,
                        VenHandle = GlobalUsuario.Usuario.VenHandle.Handle,
                        TransfFrete = tipoNota.TransfFrete,
                        IndicadorPresenca = tipoNota.IndicadorPresenca
                    };

                    managerBll.Save(temp);

                    int seq = 0;
                    // As for raw material, there is one staged item per allocation, with its
                    // handle in DescLonga1 and the entry note number in the description.
                    foreach (var item in itemRetorno)
                    {
                        int handleItem = handleBLL.GeraHandle("TempNOTAS_ITEM", 1);
                        seq++;

                        Itens itensNota = managerBll.Consultar<Itens>(c => c.Handle == item.RemessaIndustrializacaoMatPrima.MatPrima.Handle).FirstOrDefault();

                        //ITENS
                        TempnotasItem tempItem = new TempnotasItem
                        {
                            Handle = handleItem,
                            NtaHandle = temp,
                            Seq = seq,
                            IteHandle = itensNota.Handle,
                            Quantidade = item.Quantidade,
                            Valor = item.ValorUnitario,
                            ValorAcrescimo = 0,
                            ValorDesconto = 0,
                            Total = item.Quantidade * item.ValorUnitario,
                            Abatimento = 0,
                            DescLonga1 = item.Handle.ToString(),
                            DescLonga2 = string.Empty,
                            DescLonga3 = string.Empty,
                            DescLonga4 = string.Empty,
                            DescLonga5 = string.Empty,
                            DescLonga6 = string.Empty,
                            ItemPreco = tipoNota.Preco,
                            LgCcHandle = tipoNota.LgCcHandle.Handle,
                            IteDescricao = string.Format("{0} [RETORNO NF. {1}]", itensNota.Descricao, item.ItemNotaEntrada.NtaHandle.Numero) 
                        };
                        managerBll.Save(tempItem);
                    }

                    temp.Observacao = valorObservacao.ToString();
                    managerBll.Save(temp);

                    // The staging rows commit here; the procedure, the pairing and the references
                    // below run after this commit.
                    transaction.Commit();

                    //CRIACAO DA NOTA
                    var procedure = managerBll.GetSession().GetNamedQuery("p_Gerar_Nota_RemessaIndustrializacao");
                    procedure.SetInt32("p_HandleTempNotas", handleTemp);
                    procedure.SetString("p_Usuario", GlobalUsuario.Usuario.Login);
                    procedure.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(p_Gerar_Nota_RemessaIndustrializacao).GetConstructors()[0]));

                    List<p_Gerar_Nota_RemessaIndustrializacao> listaRetornoProcedure = (procedure.List<p_Gerar_Nota_RemessaIndustrializacao>() as List<p_Gerar_Nota_RemessaIndustrializacao>);

                    //GRAVAR INFORMACAO DA NOTA DE REMESSA
                    remessaIndustrializacao = managerBll.Consultar<RemessaIndustrializacao>(c => c.Handle == handleRemessaIndustrializacao).FirstOrDefault();
                    // The handle goes into HandleNotaRetornoAcomodacao, and the created note is
                    // loaded to own the references added below.
                    remessaIndustrializacao.HandleNotaRetornoAcomodacao = listaRetornoProcedure.FirstOrDefault().HANDLE_NOTA;
                    managerBll.SaveAutoTransaction(remessaIndustrializacao);

                    var notaNew = managerBll.Consultar<Notas>(c => c.Handle == remessaIndustrializacao.HandleNotaRetornoAcomodacao).FirstOrDefault();

                    var itensNotaCriadas = managerBll.Consultar<ItensNota>(c => c.NtaHandle.Handle == remessaIndustrializacao.HandleNotaRetornoAcomodacao).ToList();

                    // Collects the entry note handle of every allocation paired with a created
                    // item; an entry note used by several allocations appears several times until
                    // Distinct below.
                    List<int> handleNotaEntradas = new List<int>();
                    foreach (var item in itensNotaCriadas)
                    {
                        int handle = Convert.ToInt32(item.DescLonga1);

                        foreach (var itemRetornoAtualizar in itemRetorno.Where(w => w.Handle == handle))
                        {
                            itemRetornoAtualizar.ItemNotaSaida = item;
                            managerBll.SaveAutoTransaction(itemRetornoAtualizar);

                            handleNotaEntradas.Add(itemRetornoAtualizar.ItemNotaEntrada.NtaHandle.Handle); 
                        }

                        item.DescLonga1 = string.Empty;
                        managerBll.SaveAutoTransaction(item);
                    }


                    // Distinct gives each entry note a single reference, however many allocations
                    // drew from it.
                    foreach (int handleNotaEntrada in handleNotaEntradas.Distinct().ToList())
                    {
                        //GERAR NOTA REFERENCIADA COM CHAVE
                        var nota = managerBll.Consultar<NotaNfe>(c => c.NtaHandle.Handle == handleNotaEntrada).FirstOrDefault();
                        // Entry notes without a NotaNfe row get no reference; otherwise the
                        // reference carries that note's key in refNFe_chave with Tipo 'NFE'.
                        if (nota != null)
                        {

                            NotaReferenciada aux = new NotaReferenciada
                            {
                                NtaHandle = notaNew,
                                Tipo = "NFE",
                                refNFe_chave = nota.Chave
                            };

                            // Each reference is saved on its own, after the staging commit, so a
                            // failure here leaves the note and the earlier links in place.
                            managerBll.SaveAutoTransaction(aux);
                        }
                    }

                }
                catch (Exception ex)
                {
                    if (transaction.IsActive)
                        transaction.Rollback();
                    throw ex; 
                }
            }
            
        }

        /// <summary>
        /// True only when the remittance exists and none of HandleNotaProduto,
        /// HandleNotaRetornoAcomodacao and HandleNotaRetornoMatPrima is set. An unknown handle
        /// gives false because Any finds no row.
        /// </summary>
        public bool PodeAlterarExcluirRemessaIndustrializacao(int handleRemessaIndustrializacao)
        {
            bool possuiAcesso = true;

            possuiAcesso = managerBll.Consultar<RemessaIndustrializacao>(c => c.Handle == handleRemessaIndustrializacao && c.HandleNotaProduto == null && c.HandleNotaRetornoAcomodacao == null && c.HandleNotaRetornoMatPrima == null).Select(s=>s.Handle).Any();


            return possuiAcesso;
        }

    }
}
