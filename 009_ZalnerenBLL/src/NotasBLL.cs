/*
 * Business operations for Notas and their child rows: loading and filtering notes, filling fields
 * derived from the note type, person and payment condition, calculating item taxes and
 * allocations, and saving items, installments, deductions, salespeople and ICMS summaries. The
 * setSalvar methods reconcile a list edited on screen ("Tela") against the stored list ("Banco"),
 * tag each row with Acao "Insert" or "Update", draw new handles from HandleBLL and then write
 * every row. Item taxes flow from TributacaoBLL into setAtualizarCamposImpostosItemNota, and
 * setGerar_Nota_Icms groups those item fields into NotaIcms rows. Many other methods run named
 * database queries through the static NHibernateSession property.
 */
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Procedures;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System;
using NHibernate;
using NHibernate.Criterion;
using Zalneren.Component.Infra.Util;
using NHibernate.Transform;
using NHibernate.Type;
using System.Data;
using System.Data.OleDb;
using System.Xml.Serialization;
using System.Xml.Schema;
using Zalneren.Entity.Functions;


namespace Zalneren.BLL
{
  /// <summary>
  /// Keeps no instance state of its own: every method works on its arguments, on entity managers it
  /// creates for the call, or on the session read from NHibernateSession, so an instance can be
  /// created wherever it is needed.
  /// </summary>
  public class NotasBLL
    {
        /// <summary>
        /// Read anew from the session manager on every access rather than cached, so each use gets
        /// whatever session the manager hands out at that moment.
        /// </summary>
        private static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        #region Consultas

        /// <summary>
        /// Carrega uma Nota
        /// </summary>
        /// <param name="handle">Handle da Nota</param>
        /// <returns></returns>
        public Notas LoadNota(int handle)
        {
            // Each loader builds its own EntityManagerNHibernate and looks the row up by its
            // integer handle; nothing is kept in this class between calls.
            return new EntityManagerNHibernate().Load<Notas>(handle);
        }


        /// <summary>
        /// Carrega

        /// </summary>
        /// <param name="handle">Handle </param>
        /// <returns></returns>
        public ItensNota LoadItensNota(int handle)
        {
            return new EntityManagerNHibernate().Load<ItensNota>(handle);
        }


        /// <summary>
        /// Obtém lista de Nota de acordo com sql informado
        /// </summary>
        /// <param name="sql">Consulta sql</param>
        /// <returns></returns>
        public IList<Notas> Query(string sql)
        {
            // The sql text is handed unchanged to EntityManagerBLL.Query, so it must be a query
            // whose results map to Notas.
            return new EntityManagerBLL().Query<Notas>(sql);
        }

        /// <summary>
        /// Obtém lista de Itens de nota de acordo com Notas informado
        /// </summary>
        /// <param name="nota">Entidade Notas</param>
        /// <returns></returns>
        public IList<ItensNota> ListItensNota(Notas nota)
        {
           // Uses the entity name "ItensNota" and compares the NtaHandle association with the nota
           // entity itself, which NHibernate matches by the nota's identifier, so nota must
           // already carry its handle.
           ICriteria  criteria = NHibernateSession.CreateCriteria("ItensNota");
           // Results are ordered by Handle ascending, not by Seq, so the order follows handle
           // values rather than the sequence that setSalvarItensNota assigns.
           criteria.Add(Restrictions.Eq("NtaHandle", nota)).AddOrder(Order.Asc("Handle"));
            return  criteria.List<ItensNota>();
        }

        /// <summary>
        /// /// Obtém lista de complemento de nota de acordo com nota informada.
        /// </summary>
        /// <param name="nota">Entidade Notas</param>
        /// <returns></returns>
        public IList<NotasComplemento> ListNotaComplemento(int nota)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // Unlike the sibling list methods, this one takes the note's integer handle and
            // compares NtaHandle directly with that number.
            return em.List<NotasComplemento>(Restrictions.Eq("NtaHandle", nota));
        }

       /// <summary>
        /// Obtém lista de Nota ICMS de acordo com nota informada.
       /// </summary>
       /// <param name="nota">Entidade Notas</param>
       /// <returns></returns>
        public IList<NotaIcms> ListNotaIcms(Notas nota)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            return em.List<NotaIcms>( Restrictions.Eq("NtaHandle", nota));
            
        }

        /// <summary>
        /// Obtém lista de Nota NFe de acordo com nota informada.
       /// </summary>
       /// <param name="nota">Entidade Notas</param>
       /// <returns></returns>
        public IList<NotaNfe> ListNotaNFe(Notas nota)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            return em.List<NotaNfe>(Restrictions.Eq("NtaHandle", nota));
        }

        /// <summary>
        /// Obtém lista de notas de acordo com nota
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public IList<NotaParc> ListNotaParc(Notas nota)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            return em.List<NotaParc>(Restrictions.Eq("NtaHandle", nota));
        }

        #region Consultas Dataset
        /// <summary>
        /// Obtém lista de notas parcelas de acordo com nota.
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public IList<p_Gera_Parcelas> ListpGeraParcelas(Notas nota)
        {
            // Reads the note's installments and turns each into a p_Gera_Parcelas row for the
            // screen, numbering them 1, 2, 3 in the order the query returns them; with three
            // installments the rows get ids 1 to 3, which setSalvarListaParcelas later turns into
            // Docparc "001" to "003".
            IList<NotaParc> parcs = ListNotaParc(nota);
            IList<p_Gera_Parcelas> listRetorno = new List<p_Gera_Parcelas>();
            int contador = 1;
            foreach (NotaParc parc in parcs)
            {
                // Entrada is stored as an integer flag and becomes a bool here: only the value 1
                // counts as true, any other value maps to false.
                p_Gera_Parcelas parcelas = new p_Gera_Parcelas(contador, parc.Vencimento, parc.Valor, parc.Doctipo, 
                                                                            parc.ChBanco, parc.ChAgencia, parc.ChConta, parc.ChCheque, parc.ChEmitente, parc.ChEmitenteCpfCnpj, parc.ChEmitenteFone, parc.NrAutorizacaoCartao, parc.Entrada == 1, parc.CndHandle, parc.Observacao);
                listRetorno.Add(parcelas);
                contador++;
            }
            return listRetorno;
        }


        /// <summary>
        /// Obtém lista de notas abatimentos 
        /// </summary>
        /// <param name="lista"></param>
        /// <param name="baseCalculo"></param>
        /// <returns></returns>
        /// 
        public IList<NotaAbatimento> setAtualizarListaAbatimentos(IList<NotaAbatimento> lista, decimal baseCalculo)
        {
            // Recomputes each deduction from its rate and the new base and returns the same list
            // instance, changed in place; an empty list comes back unchanged.
            decimal acrescimoCalculo = 0;
            foreach (NotaAbatimento notaAbatimento in lista)
            {
                // The rate is a percentage and the result is rounded to cents: Aliquota 2.5 on
                // baseCalculo 1000 gives 2.5 / 100 * 1000 = 25.00.
                acrescimoCalculo = decimal.Round((notaAbatimento.Aliquota / 100) * baseCalculo, 2);
                // Valor equal to the last ValorCalculado means the value was not typed over, so
                // Valor and BaseCalculo follow the new base; a typed value that differs is kept,
                // together with its old BaseCalculo.
                if (notaAbatimento.ValorCalculado == notaAbatimento.Valor)
                {
                    notaAbatimento.BaseCalculo = baseCalculo;
                    notaAbatimento.Valor = acrescimoCalculo;
                }
                // ValorCalculado is refreshed in both cases, so the next call compares against
                // this run's result: once Valor 25.00 has been edited to 30.00, later base changes
                // no longer touch Valor.
                notaAbatimento.ValorCalculado = acrescimoCalculo;
            }
            return lista;
        }

        /// <summary>
        /// Obtém o próximo número de nota de acordo com seire e filial.
        /// </summary>
        /// <param name="handleFilial"></param>
        /// <param name="handleSeries"></param>
        /// <returns></returns>
        public string getProximoNumeroNota(int handleFilial, int handleSeries)
        {
            // The database function receives the series handle first and the filial handle second,
            // the reverse of this method's parameter order; only the first row of the result is
            // read.
            DataTable dados = new EntityManagerNHibernate().NativeQuery(string.Format("SELECT dbo.F_UltimoNumNF({0}, {1}) AS ProxNrNota", handleSeries, handleFilial));
            // Left-padded with zeros to nine characters: a result of 123 becomes "000000123";
            // longer values come back unchanged, since PadLeft never truncates.
            return dados.Rows[0]["ProxNrNota"].ToString().PadLeft(9, '0');
        }

        #endregion Consultas Dataset

        #endregion Consultas

        #region Metodos

        /// <summary>
        /// Atualiza campus de Entrada, Avista, Tipo, ContribuinteSuframa, PessoaEmail, e lançamentos relacionados ao tipo da nota.
        /// </summary>
        /// <param name="nota"></param>
        public void setAtualizarCamposNaoEditaveis(Notas nota)
        {
            nota.Impressa = nota.Impressa == 0 ? (byte)0 : nota.Impressa;
            // Avista takes the payment condition's AVista value, or 0 when the note has no
            // condition.
            nota.Avista = (byte)(nota.CndHandle == null ? 0 : nota.CndHandle.AVista);
            // Entry date and time are overwritten with the departure ones, so any value previously
            // held in them is replaced.
            nota.DataEntrada = nota.DataSaida;
            nota.HoraEntrada = nota.HoraSaida;
            // Person fields are snapshots of the current person record; without a person the type
            // becomes empty, the contributor flag 0, and e-mail and Suframa null.
            nota.PessoaTipo = nota.PesHandle != null ? nota.PesHandle.Tipo : "";
            nota.PessoaContrib = (byte)(nota.PesHandle != null && (bool)nota.PesHandle.Contribuinte ? 1 : 0);

            nota.PessoaEmail = nota.PesHandle != null ? nota.PesHandle.Email1 : null;
            nota.PessoaSuframa = nota.PesHandle != null ? nota.PesHandle.Suframa : null;
            // Runs last and dereferences nota.TnoHandle without a null check, so the note type
            // must be set before this method is called.
            setAtualizarCamposLigadosTipoNota(nota);
        }


        /// <summary>
        /// Monta a Observação Automática de uma nota.
        /// </summary>
        /// <param name="nota"></param>
        /// <param name="gravarFantasia"></param>
        /// <param name="gravarVendedor"></param>
        /// <param name="listVendedores"></param>
        /// <param name="gravarPedido"></param>
        /// <param name="listItens"></param>
        public void setObservacaoAuto(Notas nota, bool gravarFantasia, bool gravarVendedor, IList<NotaVendedor> listVendedores, bool gravarPedido, IList<ItensNota> listItens)
        {
            // Builds the automatic observation from up to three optional pieces joined by single
            // spaces in the fixed order fantasia, vendedor, pedido; fantasia X, vendedor Y and
            // order 42 give "Fantasia: X Vendedor: Y Pedido: 42".
            string fantasia = "";
            string vendedor = "";
            string pedido = "";

            // Fantasia is skipped when there is no person or the person's Fantasia is null or
            // empty, even when gravarFantasia is true.
            if (gravarFantasia)
                fantasia = nota.PesHandle != null && !string.IsNullOrEmpty(nota.PesHandle.Fantasia) ? "Fantasia: " + nota.PesHandle.Fantasia : "";

            // Only the first salesperson in the list is named; any others are ignored.
            if (gravarVendedor && listVendedores != null && listVendedores.Count > 0)
                vendedor = "Vendedor: " + listVendedores[0].VenHandle.Nome;

            if (gravarPedido && listItens != null && listItens.Count > 0)
            {
                // The first item linked to an order item decides the text and ends the loop: its
                // order Numero is used when positive, otherwise the order's Handle is shown under
                // the "Controle Pedido" label.
                foreach (ItensNota item in listItens)
                {
                    if (item.GipHandle != null)
                    {
                        if (item.GipHandle.GpeHandle.Numero > 0)
                        {
                            pedido = "Pedido: " + item.GipHandle.GpeHandle.Numero;
                            break;
                        }
                        else
                        {
                            pedido = "Controle Pedido: " + item.GipHandle.GpeHandle.Handle;
                            break;
                        }
                    }
                }
            }

            // The observation is rebuilt from scratch on each call, so with all three flags off it
            // ends up empty instead of keeping the older text.
            nota.ObservacaoAuto = "";
            if (!string.IsNullOrEmpty(fantasia))
                nota.ObservacaoAuto = fantasia;

            if (!string.IsNullOrEmpty(vendedor))
            {
                if (!string.IsNullOrEmpty(nota.ObservacaoAuto))
                    nota.ObservacaoAuto += " ";
                nota.ObservacaoAuto += vendedor;
            }

            if (!string.IsNullOrEmpty(pedido))
            {
                if (!string.IsNullOrEmpty(nota.ObservacaoAuto))
                    nota.ObservacaoAuto += " ";
                nota.ObservacaoAuto += pedido;
            }
        }


        /// <summary>
        /// Atualiza informações relacionas a Tipo da Nota. Entrada/Saida, Estoque, Gera Patrimonio, etc.
        /// </summary>
        /// <param name="nota"></param>
        public void setAtualizarCamposLigadosTipoNota(Notas nota)
        {
            // Copies the note type's settings onto the note; TnoHandle must be non-null because
            // every line here reads it.
            nota.EntSai = nota.TnoHandle._EntSai;
            // Flags pass through Convert.ToBoolean and are stored as bytes 1 or 0, so a non-zero
            // numeric flag becomes 1.
            nota.Estoque = Convert.ToBoolean(nota.TnoHandle.Estoque) ? (byte)1 : (byte)0;
            nota.EstCusto = Convert.ToBoolean(nota.TnoHandle.EstCusto) ? (byte)1 : (byte)0;
            nota.EstCustoMed = Convert.ToBoolean(nota.TnoHandle.EstCustoMedio) ? (byte)1 : (byte)0;
            nota.Modelo = nota.TnoHandle.Modelo;
            nota.ModeloDocto = nota.TnoHandle.ModeloDocto;
            nota.NfEmite = nota.TnoHandle.NfEmite;
            nota.NfIpi = nota.TnoHandle.NfIpi;
            nota.NfIrrf = nota.TnoHandle.NfIrrf;
            nota.NfIssqn = nota.TnoHandle.NfIssqn;
            nota.NfOrigem = nota.TnoHandle.NfOrigem;
            nota.NfServico = nota.TnoHandle.NfServico;

            // RpGera is copied only when the note has no service order (OsHandle 0); a note tied
            // to a service order keeps its current RpGera.
            if (nota.OsHandle == 0)
            {
                nota.RpGera = nota.TnoHandle.RpGera;
            }

            nota.PermitirEditarImpostos = nota.TnoHandle.PermitirEditarImpostos;

            nota.SubstTribSomarParcela1 = nota.TnoHandle.SubstTribSomarParcela1;

            // When the type does not enable import information, the import declaration fields and
            // TotalII are cleared so values entered under a previous type are not saved;
            // setAtualizarCamposNaoEditaveisItemNota does the same for each item.
            if (!nota.TnoHandle.HabilitarInformacoesImportacao)
            {
                nota.NfeI19nDI = null;
                nota.NfeI20dDI = null;
                nota.NfeI21xLocDesemb = null;
                nota.NfeI22UfDesemb = null;
                nota.NfeI23dDesemb = null;
                nota.NfeI24cExportador = null;
                nota.NfeI26nAdicao = 0;
                nota.NfeI28cFabricante = null;
                nota.TotalII = 0;
            }
        }

        #region Parcelas

        /// <summary>
        ///  Realiza devidos ajustes para manter auto relacionamento das parcelas.
        /// </summary>
        /// <param name="nota"></param>
        /// <param name="listParcTela"></param>
        /// <param name="listParcBanco"></param>
        /// <returns></returns>
        public bool setSalvarListaParcelas(Notas nota, IList<p_Gera_Parcelas> listParcTela, IList<NotaParc> listParcBanco, string documento, int acrescimo, int banco, string portador)
        {
            // Reconciles installments by position: screen row i is written onto stored row i, the
            // stored list grows or shrinks to match, and then every row is inserted or updated.
            // The caller's listParcBanco is changed in place.
            if (listParcBanco == null)
                listParcBanco = new List<NotaParc>();

            // A null screen list deletes every stored installment; the loop has no increment
            // because RemoveAt(i) shifts the next row into index 0.
            if (listParcTela == null)
            {
                for (int i = 0; i < listParcBanco.Count; )
                {
                    new EntityManagerBLL().Delete(listParcBanco[i]);
                    listParcBanco.RemoveAt(i);
                }
                return true;
            }
            else
            {
                NotaParc notaParcela;
                int i;

                // More screen rows than stored ones: empty NotaParc objects are appended until the
                // counts match, so 2 stored and 4 on screen add 2 new objects with Handle 0.
                if (listParcTela.Count > listParcBanco.Count)
                {
                    for (i = 0; i < listParcTela.Count; i++)
                    {
                        if (i >= listParcBanco.Count)
                        {
                            notaParcela = new NotaParc();
                            listParcBanco.Add(notaParcela);
                        }
                    }
                }
                else if (listParcTela.Count < listParcBanco.Count)
                {
                    // Fewer screen rows: stored rows from index listParcTela.Count onward are
                    // deleted, so with 4 stored and 2 on screen rows 2 and 3 go; i only advances
                    // when nothing was removed.
                    i = 0;
                    while (i < listParcBanco.Count)
                    {
                        if (i >= listParcTela.Count)
                        {
                            new EntityManagerBLL().Delete(listParcBanco[i]);
                            listParcBanco.RemoveAt(i);
                        }
                        else
                            i++;
                    }
                }

                // Both lists now have the same length, which keeps listParcTela[i] in range for
                // every stored row.
                for (i = 0; i < listParcBanco.Count; i++)
                {
                    p_Gera_Parcelas dadosParcTela = (p_Gera_Parcelas)listParcTela[i];
                    notaParcela = listParcBanco[i];

                    // Handle 0 marks an unsaved row: it gets a new "Nota_Parc" handle from
                    // HandleBLL and is tagged for insert; rows that already have a handle are
                    // tagged for update.
                    if (notaParcela.Handle == 0)
                    {
                        notaParcela.Handle = new HandleBLL().GeraHandle("Nota_Parc", 1);
                        notaParcela.Acao = "Insert";
                    }
                    else
                    {
                        notaParcela.Acao = "Update";
                    }

                    notaParcela.NtaHandle = nota;
                    // Account side follows the note type: "E" gives "Pagar", every other value
                    // gives "Receber".
                    notaParcela.Conta = nota.TnoHandle._EntSai == "E" ? "Pagar" : "Receber";
                    notaParcela.Doctipo = dadosParcTela.Tipo_de_Documento_Parcela;
                    notaParcela.Filial = nota.FilHandle.Handle;
                    // Docparc is the screen's parcel id zero-padded to three characters (2 becomes
                    // "002"), while Parcela keeps the plain number.
                    notaParcela.Docparc = dadosParcTela.Id_Parcela.ToString().PadLeft(3, '0');
                    notaParcela.Entrada = dadosParcTela.Gerar_Parcela_Baixada ? 1 : 0;
                    notaParcela.Parcela = dadosParcTela.Id_Parcela;
                    // The same documento, padded to ten characters ("123" becomes "0000000123"),
                    // is written to every installment, as are banco, portador and acrescimo.
                    notaParcela.Documento = documento.PadLeft(10, '0');
                    notaParcela.Vencimento = dadosParcTela.Vencimento_da_Parcela;
                    notaParcela.Valor = dadosParcTela.Valor_da_Parcela;
                    notaParcela.Comissao = 0;
                    notaParcela.Banco = banco;
                    notaParcela.Portador = portador;
                    notaParcela.Acrescimos = acrescimo;

                    notaParcela.Alterado = dadosParcTela.alterado;
                    notaParcela.ChBanco = dadosParcTela.ChBanco;
                    notaParcela.ChAgencia = dadosParcTela.ChAgencia;
                    notaParcela.ChConta = dadosParcTela.ChConta;
                    notaParcela.ChCheque = dadosParcTela.ChCheque;
                    notaParcela.ChEmitente = dadosParcTela.ChEmitente;
                    notaParcela.ChEmitenteCpfCnpj = dadosParcTela.ChEmitenteCpfCnpj;
                    notaParcela.ChEmitenteFone = dadosParcTela.ChEmitenteFone;
                    notaParcela.NrAutorizacaoCartao = dadosParcTela.NrAutorizacaoCartao;
                    // An installment without its own payment condition inherits the note's
                    // condition.
                    notaParcela.CndHandle = dadosParcTela.CndHandle != null ? dadosParcTela.CndHandle : nota.CndHandle;
                    notaParcela.Observacao = dadosParcTela.Observacao;
                }

                // Rows are written only after all of them are filled, each through its own
                // EntityManagerBLL instance, with the Acao tag set above choosing update or
                // insert.
                foreach (NotaParc n in listParcBanco)
                {
                    if (n.Acao == "Update")
                    {
                        new EntityManagerBLL().UpdateAutoTransaction(n, n.Handle);
                    }
                    else
                    {
                        new EntityManagerBLL().InsertAutoTransaction(n);
                    }
                }
                // Returns true on every path that completes; failures reach the caller as
                // exceptions.
                return true;
            }
        }

        #endregion Parcelas


        #region ItensNota
        /// <summary>
        /// Realiza devidos ajustes para manter auto relacionamento entre notas e itens.
        /// </summary>
        /// <param name="nota"></param>
        /// <param name="itensNota"></param>
        /// <returns></returns>
        public bool setSalvarItensNota(Notas nota, IList<ItensNota> itensNota)
        {
            // A null list means nothing to save and returns true; items are never deleted here,
            // only inserted or updated.
            if (itensNota == null)
                return true;

            try
            {
                for (int i = 0; i < itensNota.Count; i++)
                {
                    ItensNota itemNota = itensNota[i];
                    try
                    {
                        // A lot is created only for lot-controlled items on an entry note ("E")
                        // that have no lot yet; IteHandle must be set, since it is read first.
                        if (itemNota.IteHandle.Lote && itemNota.LteHandle == null && nota.EntSai == "E")
                        {
                            LoteEstoque lote = new LoteEstoque();
                            lote.Handle = new HandleBLL().GeraHandle("LOTE_ESTOQUE",1);
                            lote.IteHandle = itemNota.IteHandle.Handle;
                            // Lot text is the item's typed Lote or, when that is empty, the note
                            // number as an integer, a slash and the person's Codigo: Numero
                            // "000000123" with Codigo 57 gives "123/57".
                            lote.Lote = !string.IsNullOrEmpty(itemNota.Lote) ? itemNota.Lote : Convert.ToInt32(nota.Numero).ToString() + '/' + nota.PesHandle.Codigo;
                            lote.Data = nota.Data;
                            lote.CustoUni = itemNota.Valor;
                            lote.Situacao = "A";
                            lote.MostraLote = 1;
                            // ConsValidade is set to 1 only when a validity date exists; otherwise
                            // both fields keep the new object's defaults.
                            if (itemNota.Validade.HasValue)
                            {
                                lote.Validade = itemNota.Validade;
                                lote.ConsValidade = 1;
                            }
                            // The lot is inserted right away, before the item, so it exists when
                            // the item references it; the item's Lote text is then aligned with
                            // the lot.
                            new EntityManagerBLL().InsertAutoTransaction(lote);
                            itemNota.LteHandle = lote;
                            itemNota.Lote = lote.Lote;
                        }
                    }
                    catch (Exception e)
                    {
                        // Any lot failure is rethrown as a plain Exception whose message appends
                        // the inner exception's message when there is one, or the original message
                        // otherwise.
                        throw new Exception("Erro ao incluir Lote de Estoque.\n" + (e.InnerException != null ? e.InnerException.Message : e.Message));
                    }

                    // Same Handle 0 rule as the installments, drawing from the "Itens_Nota"
                    // counter.
                    if (itensNota[i].Handle == 0)
                    {
                        itemNota.Handle = new HandleBLL().GeraHandle("Itens_Nota", 1);
                        itemNota.Acao = "Insert";
                    }
                    else
                        itemNota.Acao = "Update";
                    

                    itemNota.NtaHandle = nota;
                    // Seq is renumbered from the list position on every save, so the first item
                    // gets 1 whatever Seq it had before.
                    itemNota.Seq = i + 1;
                    setAtualizarCamposNaoEditaveisItemNota(nota, itensNota[i]);
                    // Taxes are recalculated only for notes that getAtualizarImpostosAutomatico
                    // accepts; for the others the item keeps the tax values it already holds.
                    if (getAtualizarImpostosAutomatico(nota))
                        setAtualizarImpostosItemNota(nota, itensNota[i]);
                }

                // Items are written in a second pass, so a failure while preparing any item stops
                // before any item row is saved, although lots created for earlier items have
                // already been inserted.
                foreach (ItensNota i in itensNota)
                {
                    if (i.Acao == "Update")
                    {
                        new EntityManagerBLL().UpdateAutoTransaction(i, i.Handle);
                    }
                    else
                    {
                        new EntityManagerBLL().InsertAutoTransaction(i);
                    }
                }

                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion ItensNota

        #region Totais

        /// <summary>
        /// Obtém a quantidade total dos itenscnforme lista de itens informada.
        /// </summary>
        /// <param name="listItem"></param>
        /// <returns></returns>
        public decimal getQuantidadeItens(IList<ItensNota> listItem)
        {
            // Plain sum of Quantidade over the list; an empty list gives 0.
            int i = 0;
            decimal qtdTotal = 0;

            for (i = 0; i < listItem.Count; i++)
                qtdTotal = qtdTotal + listItem[i].Quantidade;

            return qtdTotal;
        }

        /// <summary>
        /// Obtém a quantidade total dos Itens do tipo <> serviço conforme lista de itens informada
        /// </summary>
        /// <param name="listItem"></param>
        /// <returns></returns>
        public decimal getQuantidadeItens_Produtos(IList<ItensNota> listItem)
        {
            int i = 0;
            decimal qtdTotal = 0;

            for (i = 0; i < listItem.Count; i++)
            {
                // Products are every item whose group Tipo is not exactly "Serviço", so products
                // and services together cover each item once and their sums add up to
                // getQuantidadeItens; every item needs IteHandle and Gr1Handle.
                if (listItem[i].IteHandle.Gr1Handle.Tipo != "Serviço")
                    qtdTotal = qtdTotal + listItem[i].Quantidade;
            }

            return qtdTotal;
        }

        /// <summary>
        /// Obtém a quantidade total dos Itens do tipo <> serviço conforme lista de itens informada
        /// </summary>
        /// <param name="listItem"></param>
        /// <returns></returns>
        public decimal getQuantidadeItens_Servicos(IList<ItensNota> listItem)
        {
            int i = 0;
            decimal qtdTotal = 0;

            for (i = 0; i < listItem.Count; i++)
            {
                // Exact, case-sensitive comparison with "Serviço"; any other spelling is counted
                // as a product.
                if (listItem[i].IteHandle.Gr1Handle.Tipo == "Serviço")
                    qtdTotal = qtdTotal + listItem[i].Quantidade;
            }

            return qtdTotal;
        }



        /// <summary>
        /// Obtém o total dos itens do tipo <> serviço conforme lista de itens informada
        /// </summary>
        /// <param name="listItem"></param>
        /// <returns></returns>
        public decimal getTotalItens_Produtos(IList<ItensNota> listItem)
        {
            int i = 0;
            decimal total = 0;

            for (i = 0; i < listItem.Count; i++)
            {
                // Sums Total instead of Quantidade, with the same product/service split as the
                // quantity methods.
                if (listItem[i].IteHandle.Gr1Handle.Tipo != "Serviço")
                    total = total + listItem[i].Total;
            }

            return total;
        }

        /// <summary>
        /// Obtém o total dos itens do tipo  serviço conforme lista de itens informada
        /// </summary>
        /// <param name="listItem"></param>
        /// <returns></returns>
        public decimal getTotalItens_Servicos(IList<ItensNota> listItem)
        {
            int i = 0;
            decimal total = 0;

            for (i = 0; i < listItem.Count; i++)
            {
                // Counterpart of getTotalItens_Produtos: the two totals together equal the sum of
                // Total over the whole list.
                if (listItem[i].IteHandle.Gr1Handle.Tipo == "Serviço")
                    total = total + listItem[i].Total;
            }

            return total;
        }

        #endregion Totais

        /// <summary>
        /// Obtém o total de acréscimos conforme lista de notaAbatimentos informada e retorna zero se total menor que zero.
        /// </summary>
        /// <param name="listaNotaAbatimentos"></param>
        /// <returns></returns>
        public decimal getTotalNotaAbatimento(List<NotaAbatimento> listaNotaAbatimentos)
        {
            // Sums Valor of every deduction and clamps a negative result to zero: values -5 and 3
            // give -2, returned as 0.
            decimal TotAbatimento = 0;
            TotAbatimento =listaNotaAbatimentos.Select(p => p.Valor).Sum();
            
            return TotAbatimento > 0 ? TotAbatimento : 0;
        }

        /// <summary>
        /// Verifica se Serie e numero de nota já foi utilizado numa nota e retorna true quando já foi utilizado
        /// </summary>
        /// <param name="filial"></param>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <param name="handleDesconsiderar"></param>
        /// <returns></returns>
        public bool NumeroNotaJaUtilizado(SigFiliais filial, Series serie, string numero, int handleDesconsiderar)
        {
            // Looks for another note with the same filial, series and number; handleDesconsiderar
            // excludes one handle, so passing the edited note's handle keeps it from matching
            // itself.
            new EntityManagerNHibernate().Clear();
            IList<Notas> listNotas = new EntityManagerNHibernate().List<Notas>
                                                                            (
                                                                                  Restrictions.Eq("FilHandle", filial)
                                                                                , Restrictions.Eq("SnfHandle", serie)
                                                                                , Restrictions.Eq("Numero", numero)
                                                                                , Restrictions.Not(Restrictions.Eq("Handle", handleDesconsiderar))
                                                                            );
            return listNotas.Count > 0 ? true : false;
        }


        /// <summary>
        /// Verifica se serie e numero da nota já foi utilizado numa nota
        /// </summary>
        /// <param name="filial"></param>
        /// <param name="pessoa"></param>
        /// <param name="numero"></param>
        /// <param name="serie"></param>
        /// <param name="handleDesconsiderar"></param>
        /// <returns></returns>
        public bool NumeroNotaEntradaJaUtilizado(SigFiliais filial, Pessoas pessoa, string numero, string serie, int handleDesconsiderar)
        {
            // A null pessoa is replaced by a new empty Pessoas so the PesHandle restriction still
            // receives an entity; unlike NumeroNotaJaUtilizado, this check matches the person and
            // the Serie text instead of the series entity.
            pessoa = pessoa == null ? new Pessoas() : pessoa;          
            IList<Notas> retorno = new EntityManagerNHibernate().List<Notas>
                                                                          (
                                                                                 Restrictions.Eq("FilHandle", filial)
                                                                               , Restrictions.Eq("PesHandle", pessoa)
                                                                               , Restrictions.Eq("Numero", numero)
                                                                               , Restrictions.Eq("Serie", serie)
                                                                               , Restrictions.Not(Restrictions.Eq("Handle", handleDesconsiderar))
                                                                          );
            return retorno.Count > 0 ? true : false;
        }

        #region QueryToList

        /// <summary>
        /// Obtém lista de impostos de acordo com sql informada.
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public IList<Impostos> QueryImpostos(string sql)
        {
            // The sql text is passed through unchanged, so its results must map to Impostos;
            // QueryTipoAbatimento does the same for TipoAbatimento.
            return new EntityManagerNHibernate().Query<Impostos>(sql);
        }

        /// <summary>
        /// Obtém lista de tipo Abatimentos de acordo com sql informada.
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public IList<TipoAbatimento> QueryTipoAbatimento(string sql)
        {
            return new EntityManagerNHibernate().Query<TipoAbatimento>(sql);
        }

        #endregion QueryToList

        #region Atualizar Salvar Basicos


        /// <summary>
        /// Obtém lista de notas abatimentos de acordo com nota informada.
        /// </summary>
        /// <param name="notas"></param>
        /// <returns></returns>
        public IList<NotaAbatimento> ListNotaAbatimento(Notas notas)
        {
            // Returns null, not an empty list, when the note has no deductions; the setSalvarLista
            // methods accept that null as their stored list.
            IList<NotaAbatimento> listRetorno = new EntityManagerNHibernate().List<NotaAbatimento>(Restrictions.Eq("NtaHandle", notas)); 
            return listRetorno.Count > 0 ? listRetorno : null;            
        }

        
        /// <summary>
        /// Obtém lista de notas vendedores de acordo com nota informada.
        /// </summary>
        /// <param name="notas"></param>
        /// <returns></returns>
        public IList<NotaVendedor> ListNotaVendedor(Notas notas)
        {
            // Same null-for-empty rule as ListNotaAbatimento.
            IList<NotaVendedor> listRetorno = new EntityManagerNHibernate().List<NotaVendedor>(Restrictions.Eq("NtaHandle", notas)); 
            return listRetorno.Count > 0 ? listRetorno : null;
        }

        /// <summary>
        /// Gera lista de notas abatimentos e valida distring com lista do parametro.
        /// </summary>
        /// <param name="nota"></param>
        /// <param name="listNotaAbatTela"></param>
        /// <param name="listNotaAbatBanco"></param>
        /// <returns></returns>
        public bool setSalvarListaNotaAbatimento(Notas nota, IList<NotaAbatimento> listNotaAbatTela, IList<NotaAbatimento> listNotaAbatBanco)
        {
            // A null screen list returns without deleting anything, unlike setSalvarListaParcelas,
            // which deletes all stored rows in that case.
            if (listNotaAbatTela == null)
                return true;

            if (listNotaAbatBanco == null)
                listNotaAbatBanco = new List<NotaAbatimento>();

            NotaAbatimento dadosNotaAbatTela;

            // Removes stored rows that are no longer in the screen list, using the entity's
            // equality through Contains; i advances only when the row stays, because RemoveAt
            // shifts the next row into i.
            for (int i = 0; i < listNotaAbatBanco.Count; )
            {
                if (!listNotaAbatTela.Contains(listNotaAbatBanco[i]))
                {
                    new EntityManagerBLL().Delete(listNotaAbatBanco[i]);
                    listNotaAbatBanco.RemoveAt(i);
                }
                else
                    i++;
            }


            // New rows are taken by position: screen entries at indexes beyond the remaining
            // stored count are appended, so this relies on kept rows coming first in the screen
            // list. With 2 kept and 3 on screen, screen entry 2 is added.
            if (listNotaAbatTela.Count > listNotaAbatBanco.Count)
            {
                for (int i = 0; i < listNotaAbatTela.Count; i++)
                {
                    if (i >= listNotaAbatBanco.Count)
                    {
                        dadosNotaAbatTela = new NotaAbatimento();
                        dadosNotaAbatTela = listNotaAbatTela[i];
                        listNotaAbatBanco.Add(dadosNotaAbatTela);
                    }
                }
            }


            // Every row gets the note as parent and an Acao tag; rows with Handle 0 also receive a
            // new "Nota_Abatimento" handle.
            for (int i = 0; i < listNotaAbatBanco.Count; i++)
            {

                dadosNotaAbatTela = listNotaAbatBanco[i];

                if (dadosNotaAbatTela.Handle == 0)
                {
                    dadosNotaAbatTela.Handle = new HandleBLL().GeraHandle("Nota_Abatimento", 1);
                    dadosNotaAbatTela.Acao = "Insert";
                }
                else
                    dadosNotaAbatTela.Acao = "Update";


                dadosNotaAbatTela.NtaHandle = nota;

            }


            // Each row is then written through its own EntityManagerBLL, updated or inserted
            // according to its tag.
            foreach (NotaAbatimento notaAba in listNotaAbatBanco)
            {

                if (notaAba.Acao == "Update")
                {
                    new EntityManagerBLL().UpdateAutoTransaction(notaAba, notaAba.Handle);
                }
                else
                {
                    new EntityManagerBLL().InsertAutoTransaction(notaAba);
                    
                }
                    
            }

            return true;
        }

        /// <summary>
        /// Gera lista de notas de vendedores.
        /// </summary>
        /// <param name="nota"></param>
        /// <param name="listNotaVendTela"></param>
        /// <param name="listNotaVendBanco"></param>
        /// <returns></returns>
        public bool setSalvarListaNotaVendedor(Notas nota, IList<NotaVendedor> listNotaVendTela, IList<NotaVendedor> listNotaVendBanco, string usuario)
        {
            // Reconciles salespeople the same way as setSalvarListaNotaAbatimento, and in addition
            // recalculates commission and stamps audit fields; removed rows go through
            // DeleteAutoTransaction.
            if (listNotaVendTela == null)
                return true;

            if (listNotaVendBanco == null)
                listNotaVendBanco = new List<NotaVendedor>();

            NotaVendedor dadosNotaAbatTela;

            for (int i = 0; i < listNotaVendBanco.Count; )
            {
                if (!listNotaVendTela.Contains(listNotaVendBanco[i]))
                {
                    new EntityManagerBLL().DeleteAutoTransaction(listNotaVendBanco[i]);
                    listNotaVendBanco.RemoveAt(i);
                }
                else
                    i++;
            }


            if (listNotaVendTela.Count > listNotaVendBanco.Count)
            {
                for (int i = 0; i < listNotaVendTela.Count; i++)
                {
                    if (i >= listNotaVendBanco.Count)
                    {
                        dadosNotaAbatTela = new NotaVendedor();
                        dadosNotaAbatTela = listNotaVendTela[i];
                        listNotaVendBanco.Add(dadosNotaAbatTela);
                    }
                }
            }

            for (int i = 0; i < listNotaVendBanco.Count; i++)
            {
                dadosNotaAbatTela = listNotaVendBanco[i];

                dadosNotaAbatTela.NtaHandle = nota;

                // Commission is recalculated only when ComissaoBLL reports calculation type "4";
                // otherwise the commission values on each row stay as received.
                if (ComissaoBLL.getTipoCalculoComissao() == "4")
                {
                    // Captured before VlrBaseComissao is overwritten: true when the typed base
                    // still equals the calculated one, meaning it was not edited.
                    bool flagRecalcularVlrBase = dadosNotaAbatTela.VlrBaseComissao == dadosNotaAbatTela.VlrBaseComissaoDigitada;

                    // Calculated base is the items total minus the discount, and VlrComissao
                    // applies participation and the salesperson's Comissao1 as percentages: 1000 -
                    // 100 = 900, participation 50 and commission 4 give 900 * 0.5 * 0.04 = 18.
                    dadosNotaAbatTela.VlrBaseComissao = nota.ItensTotal - nota.DescontoValor;
                    dadosNotaAbatTela.PorcComMedia = dadosNotaAbatTela.VenHandle.Comissao1;
                    dadosNotaAbatTela.VlrComissao = dadosNotaAbatTela.VlrBaseComissao * (dadosNotaAbatTela.Participacao / 100) * (dadosNotaAbatTela.PorcComMedia / 100);

                    // The typed base follows the new base when it was not edited, and is also
                    // capped when the new base falls below it: calculated 800 with typed 850 sets
                    // typed to 800, while typed 700 is kept.
                    if (flagRecalcularVlrBase || dadosNotaAbatTela.VlrBaseComissao < dadosNotaAbatTela.VlrBaseComissaoDigitada)
                        dadosNotaAbatTela.VlrBaseComissaoDigitada = nota.ItensTotal - nota.DescontoValor;

                    // Posted commission uses the typed base and the typed percentage: typed base
                    // 800, participation 50 and PorcComDigitada 3 give 800 * 0.5 * 0.03 = 12.
                    dadosNotaAbatTela.VlrComissaoLanc = dadosNotaAbatTela.VlrBaseComissaoDigitada * (dadosNotaAbatTela.Participacao/100) * (dadosNotaAbatTela.PorcComDigitada/100);
                }

                // New rows get a "Nota_Vendedor" handle and the inclusion audit fields IUsu, IData
                // and IHora; existing rows get the alteration fields AUsu, AData and AHora
                // instead, both derived from DateTime.Now through DateTimeUtil.
                if (dadosNotaAbatTela.Handle == 0)
                {
                    dadosNotaAbatTela.Handle = new HandleBLL().GeraHandle("Nota_Vendedor", 1);

                    dadosNotaAbatTela.IUsu = usuario;
                    dadosNotaAbatTela.IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    dadosNotaAbatTela.IHora =  (DateTime?) DateTimeUtil.RemoveData(DateTime.Now);
                    dadosNotaAbatTela.Acao = "Insert";
                }
                else
                {
                    dadosNotaAbatTela.AUsu = usuario;
                    dadosNotaAbatTela.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    dadosNotaAbatTela.AHora = (DateTime?)DateTimeUtil.RemoveData(DateTime.Now);
                    dadosNotaAbatTela.Acao = "Update";

                }
            }

            foreach (NotaVendedor notaVend in listNotaVendBanco)
            {
                if (notaVend.Acao == "Update")
                {
                    new EntityManagerBLL().UpdateAutoTransaction(notaVend, notaVend.Handle);
                }
                else
                {
                    new EntityManagerBLL().InsertAutoTransaction(notaVend);
                }

            }

            return true;
        }

        /// <summary>
        /// Gera lista de Notas ICMS de acordo com nota informada.
        /// </summary>
        /// <param name="nota"></param>
        /// <param name="listNotaIcmsTela"></param>
        /// <param name="listNotaIcmsBanco"></param>
        /// <returns></returns>
        public bool setSalvarListaNotaIcms(Notas nota, IList<NotaIcms> listNotaIcmsTela, IList<NotaIcms> listNotaIcmsBanco)
        {
            // ICMS summary rows are reconciled like the deductions: stored rows missing from the
            // screen list are deleted and trailing new screen rows are appended.
            if (listNotaIcmsTela == null)
                return true;

            if (listNotaIcmsBanco == null)
                listNotaIcmsBanco = new List<NotaIcms>();

            NotaIcms dadosNotaAbatTela, dadosNotaAbatBanco;

            for (int i = 0; i < listNotaIcmsBanco.Count; )
            {
                if (!listNotaIcmsTela.Contains(listNotaIcmsBanco[i]))
                {
                    new EntityManagerBLL().Delete(listNotaIcmsBanco[i]);
                    listNotaIcmsBanco.RemoveAt(i);
                }
                else
                    i++;
            }


            if (listNotaIcmsTela.Count > listNotaIcmsBanco.Count)
            {
                for (int i = 0; i < listNotaIcmsTela.Count; i++)
                {
                    if (i >= listNotaIcmsBanco.Count)
                    {
                        dadosNotaAbatTela = new NotaIcms();
                        dadosNotaAbatTela = listNotaIcmsTela[i];
                        listNotaIcmsBanco.Add(dadosNotaAbatTela);
                    }
                }
            }

            // After pruning, the stored rows are a subset of the screen rows and appending makes
            // both counts equal, so screen row i exists for each stored row i; for appended rows
            // both are the same object and the copy changes nothing.
            for (int i = 0; i < listNotaIcmsBanco.Count; i++)
            {
                dadosNotaAbatTela = (NotaIcms)listNotaIcmsTela[i];
                dadosNotaAbatBanco = (NotaIcms)listNotaIcmsBanco[i];

                if (dadosNotaAbatBanco.Handle == 0)
                {
                    dadosNotaAbatBanco.Handle = new HandleBLL().GeraHandle("Nota_Icms", 1);
                    dadosNotaAbatBanco.Acao = "Insert";
                }
                else
                    dadosNotaAbatBanco.Acao = "Update";


                // Values are copied field by field from the screen row onto the stored row, so any
                // field not listed here keeps its stored value.
                dadosNotaAbatBanco.NtaHandle = nota;
                dadosNotaAbatBanco.Tcfop = dadosNotaAbatTela.Tcfop;
                dadosNotaAbatBanco.IcmsTriTexto = dadosNotaAbatTela.IcmsTriTexto;
                dadosNotaAbatBanco.IcmsTriAliq = dadosNotaAbatTela.IcmsTriAliq;
	            dadosNotaAbatBanco.IcmsTriAliqNormal = dadosNotaAbatTela.IcmsTriAliqNormal;
	            dadosNotaAbatBanco.NvlTotalProdutos = dadosNotaAbatTela.NvlTotalProdutos;
	            dadosNotaAbatBanco.IcmsTriBase = dadosNotaAbatTela.IcmsTriBase;
	            dadosNotaAbatBanco.IcmsTriValor = dadosNotaAbatTela.IcmsTriValor;
	            dadosNotaAbatBanco.NvlSubstBase = dadosNotaAbatTela.NvlSubstBase;
	            dadosNotaAbatBanco.NvlSubst = dadosNotaAbatTela.NvlSubst;
	            dadosNotaAbatBanco.NvlIcmsIsento = dadosNotaAbatTela.NvlIcmsIsento;
	            dadosNotaAbatBanco.NvlIcmsOutro = dadosNotaAbatTela.NvlIcmsOutro;
	            dadosNotaAbatBanco.PisValor = dadosNotaAbatTela.PisValor;
	            dadosNotaAbatBanco.CofinsValor = dadosNotaAbatTela.CofinsValor;
	            dadosNotaAbatBanco.IpiValor = dadosNotaAbatTela.IpiValor;
                dadosNotaAbatBanco.IcmsSubstBaseNd = dadosNotaAbatTela.IcmsSubstBaseNd;
                dadosNotaAbatBanco.IcmsSubstAliqNd = dadosNotaAbatTela.IcmsSubstAliqNd;
                dadosNotaAbatBanco.IcmsSubstValorNd = dadosNotaAbatTela.IcmsSubstValorNd;
                dadosNotaAbatBanco.IcmsSubstPercMvaNd = dadosNotaAbatTela.IcmsSubstPercMvaNd;
            }

            foreach (NotaIcms notaIcms in listNotaIcmsBanco)
            {
                if (notaIcms.Acao == "Update")
                {
                    new EntityManagerBLL().UpdateAutoTransaction(notaIcms, notaIcms.Handle);
                }
                else
                {
                    new EntityManagerBLL().InsertAutoTransaction(notaIcms);
                }

            }

            return true;
        }

       #endregion Atualizar Salvar Basicos

        #region Regras de Negócio ItensNota e NotaIcms ( Impostos )

        /// <summary>
        /// Calcula e atualiza os impostos do item da nota.
        /// </summary>
        /// <param name="nota"></param>
        /// <param name="itemNota"></param>
        public void setAtualizarImpostosItemNota(Notas nota, ItensNota itemNota)
        {
            // Picks the UF for the tax calculation from the filial, the creditor municipality or a
            // lookup of PessoaUf, in that priority; when no branch applies ufUsada stays 0 and is
            // passed on as 0.
            int ufUsada = 0;

            if (nota.TnoHandle != null && nota.TnoHandle.ModeloDocto == 65) //NFC-e, sempre usar a uf da filial.
                ufUsada = nota.FilHandle.CidHandle.UfHandle.Handle;
            else if (nota.TnoHandle != null && nota.MunicipioCredor != null && nota.TnoHandle.Modelo.Handle == 70)   //NF Consumidor, sempre usar a uf do municipio do consumidor
                ufUsada = nota.MunicipioCredor.UfHandle.Handle;
            else if (!String.IsNullOrWhiteSpace(nota.PessoaUf))
                ufUsada = new UfBLL().GetUfPorSigla(nota.PessoaUf).Handle;

            IList<f_CalculaImposto> impostos = new List<f_CalculaImposto>();
            // Missing type, item or person references are sent as 0, while nota.FilHandle with its
            // city and UF and a non-null DataEmissao are required. Acréscimo and outros shares go
            // as one combined amount, so the item's Rat fields must already hold the allocated
            // values for the taxes to reflect them.
            impostos = TributacaoBLL.getCalculoImpostos(
                                                            nota.TnoHandle != null && nota.TnoHandle.Modelo != null ? nota.TnoHandle.Modelo.Handle : 0   //Modelo
                                                        , nota.TnoHandle != null && nota.TnoHandle.TribAplicHandle != null ? nota.TnoHandle.TribAplicHandle.Handle : 0   //Plano.          
                                                        , nota.FilHandle.Handle     //Filial
                                                        , nota.FilHandle.CidHandle.UfHandle.Handle //Uf da filial
                                                        , ufUsada
                                                        , itemNota.IteHandle != null ? itemNota.IteHandle.Handle : 0   //Item
                                                        , nota.PesHandle != null ? nota.PesHandle.Handle : 0   //Pessoa
                                                        , itemNota.Total     //Total Item
                                                        , itemNota.RatDesconto   //Rateio Desconto
                                                        , itemNota.RatAcrescimo + itemNota.RatOutros   //Rateio Acrescichomo e Outros
                                                        , itemNota.RatFrete   //Rateio Frete
                                                        , itemNota.RatSeguro    //Rateio Seguro
                                                        , (DateTime)nota.DataEmissao   //Data Emissao
                                                        , nota.TnoHandle != null ? nota.TnoHandle.ModeloDocto : 0
                                                        , nota.MunicipioCredor != null ? nota.MunicipioCredor.Handle : 0
                                                        , itemNota.IteHandle != null ? (itemNota.IteHandle.ItesHandle != null ? itemNota.IteHandle.ItesHandle.Handle : 0 ): 0
                                                        , itemNota.Quantidade
                                                    );

            // Only the first row returned by TributacaoBLL is applied to the item; any further
            // rows are ignored.
            setAtualizarCamposImpostosItemNota(itemNota, impostos[0], nota.FilHandle.TipoEmpresa);            
        }

        /// <summary>
        ///Atualização para manter auto relacionamento dos campos ICMS, ISS, etc.
        /// </summary>
        /// <param name="itemNota"></param>
        /// <param name="impostos"></param>
        public void setAtualizarCamposImpostosItemNota(ItensNota itemNota, f_CalculaImposto impostos, string tipoEmpresa)
        {
            // Copies one tax calculation result onto the item; the applied and the normal ICMS
            // rate both receive ICMS_ALIQUOTA.
            itemNota.IcmsAliq = impostos.ICMS_ALIQUOTA;
            itemNota.IcmsAliqNormal = impostos.ICMS_ALIQUOTA;
            itemNota.IcmsBase = impostos.ICMS_BASE;
            itemNota.IcmsValor = impostos.ICMS_IMPOSTO;
            // With tipoEmpresa "S" the ICMS situation goes to IteTribSn from ICMS_CSOSN and
            // IteTrib is blanked; any other value fills IteTrib with ICMS_CST and blanks
            // IteTribSn, so only one of the two fields receives a code.
            itemNota.IteTrib = tipoEmpresa == "S" ? "" : impostos.ICMS_CST;  
            itemNota.IteTribSn = tipoEmpresa == "S" ? impostos.ICMS_CSOSN : "";
            itemNota.IcmsIsento = impostos.ICMS_ISENTAS;
            itemNota.IcmsOutro = impostos.ICMS_OUTRAS;
            itemNota.IcmsReducao = impostos.ICMS_REDUCAO_BASE;
            itemNota.AliqCredIcmsSn = impostos.ICMS_ALIQ_CRED_SN;
            itemNota.VlrCredIcmsSn = impostos.ICMS_VLR_CRED_SN;
            itemNota.TribIcmsTextoLei = impostos.ICMS_TEXTO_LEI;

            itemNota.TribIcmsPercImpostoDiferido = impostos.ICMS_PERC_IMPOSTO_DIFERIDO;
            itemNota.TribIcmsImpostoDiferido = impostos.ICMS_IMPOSTO_DIFERIDO;

            itemNota.IcmsSuframa = impostos.ICMS_SUFRAMA;
            itemNota.NFE_cBenef_I05f = impostos.ICMS_cBenef_I05f;
            itemNota.motDesICMS = impostos.ICMS_motDesICMS;
            itemNota.vICMSDeson = impostos.ICMS_vICMSDeson;

            itemNota.IcmsBaseSubst = impostos.ICMS_SUBST_BASE;
            itemNota.SubstIcmsAliq = impostos.ICMS_SUBST_ALIQ;
            // Retained ICMS is kept only when the result flags ICMS_SUBST_SOMA_TOT_NOTA as 1;
            // otherwise IcmsRetido is 0 even if ICMS_RETIDO holds a value.
            itemNota.IcmsRetido = impostos.ICMS_SUBST_SOMA_TOT_NOTA == 1 ? impostos.ICMS_RETIDO : 0;
            itemNota.IcmsSubstModBC = impostos.ICMS_SUBST_MOD_BC;
            itemNota.TribIcmsSubstPercMva = impostos.ICMS_SUBST_PERC_MVA;
            itemNota.IcmsSubstBaseNd = impostos.ICMS_SUBST_BASE_ND;
            itemNota.IcmsSubstAliqNd = impostos.ICMS_SUBST_ALIQ_ND;
            itemNota.IcmsSubstValorNd = impostos.ICMS_SUBST_VALOR_ND;
            itemNota.IcmsSubstPercMvaNd = impostos.ICMS_SUBST_PERC_MVA_ND;

            itemNota.PisAliq = impostos.PIS_ALIQUOTA;
            itemNota.VlrBasePis = impostos.PIS_BASE;
            itemNota.PisValor = impostos.PIS_IMPOSTO;
            itemNota.IteTribPis = impostos.PIS_CST;

            itemNota.CofinsAliq = impostos.COFINS_ALIQUOTA;
            itemNota.VlrBaseCofins = impostos.COFINS_BASE;
            itemNota.CofinsValor = impostos.COFINS_IMPOSTO;
            itemNota.IteTribCofins = impostos.COFINS_CST;

            itemNota.IssAliq = impostos.ISS_ALIQUOTA;
            itemNota.IssBase = impostos.ISS_BASE;
            itemNota.IssValor = impostos.ISS_IMPOSTO;
            
            itemNota.IpiAliq = impostos.IPI_ALIQUOTA;
            itemNota.IpiBase = impostos.IPI_BASE;
            itemNota.IpiValor = impostos.IPI_IMPOSTO;
            itemNota.IteTribIpi = impostos.IPI_CST;

            #region Partilha ICMS

            // Sharing and FCP values are copied one to one from the result; nothing is derived
            // here.
            itemNota.PartilhaValorBaseUfDestino = impostos.PARTILHA_VALOR_BASE_UFDESTINO;
            itemNota.PartilhaPercFcpUfDestino = impostos.PARTILHA_PERC_FCP_UFDESTINO;
            itemNota.PartilhaAliqInternaUfDestino = impostos.PARTILHA_ALIQ_INTERNA_UFDESTINO;
            itemNota.PartilhaAliqInterestadual = impostos.PARTILHA_ALIQ_INTERESTADUAL;
            itemNota.PartilhaPercUfDestino = impostos.PARTILHA_PERC_UFDESTINO;
            itemNota.PartilhaValorUfDestino = impostos.PARTILHA_VALOR_UFDESTINO;
            itemNota.PartilhaValorUfOrigem = impostos.PARTILHA_VALOR_UFORIGEM;
            itemNota.PartilhaValorFcpUfDestino = impostos.PARTILHA_VALOR_FCP_UFDESTINO;

            itemNota.PartilhaBaseFcpUfdestino = impostos.PARTILHA_BASE_FCP_UFDESTINO;
            itemNota.PartilhaBaseFcp = impostos.PARTILHA_BASE_FCP;
            itemNota.PartilhaPercFcp = impostos.PARTILHA_PERC_FCP;
            itemNota.PartilhaValorFcp = impostos.PARTILHA_VALOR_FCP;

            itemNota.PartilhaBaseFcpSt = impostos.PARTILHA_BASE_FCP_ST;
            itemNota.PartilhaPercFcpSt = impostos.PARTILHA_PERC_FCP_ST;
            itemNota.PartilhaValorFcpSt = impostos.PARTILHA_VALOR_FCP_ST;

            itemNota.PartilhaBaseFcpStRetido = impostos.PARTILHA_BASE_FCP_ST_RETIDO;
            itemNota.PartilhaPercFcpStRetido = impostos.PARTILHA_PERC_FCP_ST_RETIDO;
            itemNota.PartilhaValorFcpStRetido = impostos.PARTILHA_VALOR_FCP_ST_RETIDO;
            #endregion Partilha

            // These fields record the keys of the tax rule reported by the result (formula, level,
            // model, filial, UF, NCM, item, CNPJ, CFOP) plus CEST and related codes;
            // setGerar_Nota_Icms later groups items by TribCfop.
            itemNota.TribTributacaoFormula = impostos.TRIBUTACAO_FORMULA;
            itemNota.TribNivel = impostos.NIVEL;
            itemNota.TribModelo = impostos.MODELO;
            itemNota.TribFilial = impostos.FILIAL;
            itemNota.TribUfHandle = impostos.UF_HANDLE;
            itemNota.TribNcmHandle = impostos.NCM_HANDLE;
            itemNota.TribIteHandle = impostos.ITE_HANDLE;
            itemNota.TribCnpj = impostos.CNPJ;
            itemNota.TribCfop = impostos.CFOP;
            itemNota.TribCfopDesc = impostos.CFOP_DESC;
            itemNota.ValorCargaTributaria  = impostos.CARGA_TRIBUTARIA;
            itemNota.CodigoCest = impostos.CODIGO_CEST;
            itemNota.IndicadorEscalaRelevante = impostos.INDICADOR_ESCALA_RELEVANTE;
            itemNota.InscricaoSubstitutoTributario = impostos.INSCRICAO_SUBSTITUTO_TRIBUTARIO;
            itemNota.CodigoEnquadramentoLegalIPI = impostos.CodigoEnquadramentoLegalIPI;
            itemNota.adRemICMSRet = impostos.adRemICMSRet;
            itemNota.vICMSMono = impostos.vICMSMono;
            itemNota.qBCMonoRet = impostos.qBCMonoRet;
        }

        /// <summary>
        /// Atualiza impostos da lista de itens.
        /// </summary>
        /// <param name="listItem"></param>
        public void setAtualizarImpostosItensNota(IList<ItensNota> listItem)
        {
            // Each item is recalculated against its own NtaHandle, so every item must already
            // point at its note.
            for (int i = 0; i < listItem.Count; i++)
                setAtualizarImpostosItemNota(listItem[i].NtaHandle, listItem[i]);
        }

        /// <summary>
        /// Atualiza valores de rateio de acordo com a lista de itens informada.
        /// </summary>
        /// <param name="listItemParam"></param>
        public void setRatearValoresItensNota(IList<ItensNota> listItemParam) 
        {
            // Spreads the note's acréscimo, discount, freight, insurance, II, ICMS guide,
            // transport and other amounts over the items in proportion to each item's Total,
            // rounded to cents, and gives the last item the remainder so the shares add up exactly
            // to the note amounts.
            decimal    totalRatAcre = 0
                , totalRatDesc = 0
                , totalRatFrete = 0
                , totalRatSeguro = 0
                , totalRatII = 0
                , totalRatCustosIcmsGuia = 0
                , totalRatCustosTransporte = 0
                , totalRatOutros = 0
                ;

            int ordem = 1;
            // Items are visited from the largest Total to the smallest, so rounding differences
            // land on the smallest item; amounts are read from each item's NtaHandle, so mixing
            // notes in one list gives shares that match none of them.
            foreach (ItensNota item in System.Linq.Enumerable.OrderByDescending(listItemParam.ToList(), p => p.Total))
            {
                // The last item takes the note amount minus the shares already handed out: with
                // freight 10 and items of 200 and 100 in a 300 total, the first gets 6.67 and the
                // last 10 - 6.67 = 3.33.
                if (ordem == listItemParam.Count)
                {
                    item.RatAcrescimo = item.NtaHandle.AcrescimoValor - totalRatAcre;
                    item.RatDesconto = item.NtaHandle.DescontoValor - totalRatDesc;
                    item.RatFrete = item.NtaHandle.FreteValor - totalRatFrete;
                    item.RatSeguro = item.NtaHandle.SeguroValor - totalRatSeguro;
                    item.NfeP04vII = item.NtaHandle.TotalII - totalRatII;
                    item.RatCustosIcmsGuia = item.NtaHandle.CustosIcmsGuia - totalRatCustosIcmsGuia;
                    item.RatCustosTransporte = item.NtaHandle.CustosTransporte - totalRatCustosTransporte;
                    item.RatOutros = item.NtaHandle.ValorOutros - totalRatOutros;
                }
                else
                {
                    // Share = round(Total * 100 / ItensTotal * amount / 100, 2): 200 * 100 / 300
                    // is 66.67 percent, and of freight 10 that gives 6.67; when ItensTotal is not
                    // positive the share is 0 and the last item receives the whole amount.
                    item.RatAcrescimo = item.NtaHandle.ItensTotal > 0 ? decimal.Round(((item.Total * 100) / item.NtaHandle.ItensTotal) * (item.NtaHandle.AcrescimoValor / 100), 2) : 0;
                    item.RatDesconto = item.NtaHandle.ItensTotal > 0 ? decimal.Round(((item.Total * 100) / item.NtaHandle.ItensTotal) * (item.NtaHandle.DescontoValor / 100), 2) : 0;
                    item.RatFrete = item.NtaHandle.ItensTotal > 0 ? decimal.Round(((item.Total * 100) / item.NtaHandle.ItensTotal) * (item.NtaHandle.FreteValor / 100), 2) : 0;
                    item.RatSeguro = item.NtaHandle.ItensTotal > 0 ? decimal.Round(((item.Total * 100) / item.NtaHandle.ItensTotal) * (item.NtaHandle.SeguroValor / 100), 2) : 0;
                    item.NfeP04vII = item.NtaHandle.ItensTotal > 0 ? decimal.Round(((item.Total * 100) / item.NtaHandle.ItensTotal) * (item.NtaHandle.TotalII / 100), 2) : 0;
                    item.RatCustosIcmsGuia = item.NtaHandle.ItensTotal > 0 ? decimal.Round(((item.Total * 100) / item.NtaHandle.ItensTotal) * (item.NtaHandle.CustosIcmsGuia / 100), 2) : 0;
                    item.RatCustosTransporte = item.NtaHandle.ItensTotal > 0 ? decimal.Round(((item.Total * 100) / item.NtaHandle.ItensTotal) * (item.NtaHandle.CustosTransporte / 100), 2) : 0;
                    item.RatOutros = item.NtaHandle.ItensTotal > 0 ? decimal.Round(((item.Total * 100) / item.NtaHandle.ItensTotal) * (item.NtaHandle.ValorOutros / 100), 2) : 0;

                    totalRatAcre += item.RatAcrescimo;
                    totalRatDesc += item.RatDesconto;
                    totalRatFrete += item.RatFrete;
                    totalRatSeguro += item.RatSeguro;
                    totalRatII += item.NfeP04vII;
                    totalRatCustosIcmsGuia += item.RatCustosIcmsGuia;
                    totalRatCustosTransporte += item.RatCustosTransporte;
                    totalRatOutros += item.RatOutros;
                }

                // NfeP02vBC becomes the item's Total minus its II share after each allocation;
                // setAtualizarCamposNaoEditaveisItemNota zeroes NfeP02vBC and NfeP04vII when
                // import data is disabled, so whichever of the two runs later decides the stored
                // values.
                item.NfeP02vBC = item.Total - item.NfeP04vII;

                ordem++;
            }
        }

        /// <summary>
        /// Keeps the note's address of a given type in step with the chosen pickup location:
        /// handleLocalRetirada 0 removes the stored address of that type, any other value inserts
        /// or updates it from that PessoasComplemento.
        /// </summary>
        public void setAtualizarNotaEndereco(Notas nota, int handleLocalRetirada, string tipoEndereco)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            if (handleLocalRetirada == 0)
            {
                // Only the first matching address is deleted; any further rows of the same type
                // stay.
                var notaEndereco = emBLL.Consultar<NotaEndereco>(p => p.Nota.Handle == nota.Handle && p.Tipo == tipoEndereco);
                if (notaEndereco != null && notaEndereco.Any())
                {
                    NotaEndereco newNotaEndereco = notaEndereco.FirstOrDefault();
                    emBLL.DeleteAutoTransaction(newNotaEndereco);
                }
            }
            else
            {
                NotaEndereco newNotaEndereco = null;
                // Reuses the first stored address of this type or starts a new one, which has
                // Handle 0 and is inserted below.
                newNotaEndereco = emBLL.Consultar<NotaEndereco>(p => p.Nota.Handle == nota.Handle && p.Tipo == tipoEndereco).FirstOrDefault();
                if (newNotaEndereco == null)
                    newNotaEndereco = new NotaEndereco();

                PessoasComplemento pessoaComplemento = new PessoasComplemento();
                // Address fields come from the PessoasComplemento with handle handleLocalRetirada,
                // while CNPJ/CPF, phone and e-mail come from the note.
                pessoaComplemento = emBLL.Consultar<PessoasComplemento>(p => p.Handle == handleLocalRetirada).FirstOrDefault();
                newNotaEndereco.Nota = nota;
                newNotaEndereco.PessoasComplemento = pessoaComplemento;
                newNotaEndereco.Tipo = tipoEndereco;
                newNotaEndereco.CnpjCpf = nota.PessoaCgcCpf;
                newNotaEndereco.Nome = pessoaComplemento.Descricao;
                newNotaEndereco.Logradouro = pessoaComplemento.Endereco;
                // Number and its complement are joined with one space: 100 and "A" give "100 A".
                newNotaEndereco.Numero = string.Format("{0} {1}", pessoaComplemento.Numero, pessoaComplemento.NumeroCompl);
                newNotaEndereco.Complemento = pessoaComplemento.Complemento;
                newNotaEndereco.Bairro = pessoaComplemento.Bairro;
                newNotaEndereco.Cidade = pessoaComplemento.CidHandle;
                newNotaEndereco.Cep = pessoaComplemento.Cep;
                newNotaEndereco.Telefone = nota.PessoaFone;
                newNotaEndereco.Email = nota.PessoaEmail;
                newNotaEndereco.IE = pessoaComplemento.Insc;

                if (newNotaEndereco.Handle == 0)          
                    emBLL.InsertAutoTransaction(newNotaEndereco);                
                else
                    emBLL.UpdateAutoTransaction(newNotaEndereco, newNotaEndereco.Handle);
            }
        }

        /// <summary>
        /// Calcula a NOTA_ICMS, a partir dos Impostos dos Itens.
        /// </summary>
        public IList<NotaIcms> setGerar_Nota_Icms(Notas nota, IList<ItensNota> listItem)
        {
            // Builds unsaved NotaIcms summary rows from the items' tax fields; for a note whose
            // model is a service model it returns null rather than an empty list.
            IList<NotaIcms> listNotaIcms = new List<NotaIcms>();

            if (nota != null && nota.Modelo != null && ModelosBLL.getIsModeloNotaServico(nota.Modelo.Handle))
                return null;

            // Items sharing CFOP, legal text, both ICMS rates, ST rate ND and MVA ND fall into one
            // group whose money fields are summed, and groups come out ordered by CFOP; two items
            // with the same keys and totals 100 and 50 give one row with NvlTotalProdutos 150.
            var impostos = 
                        from p in listItem
                              group p by new { p.TribCfop, p.TribIcmsTextoLei, p.IcmsAliq, p.IcmsAliqNormal, p.IcmsSubstAliqNd, p.IcmsSubstPercMvaNd} into g
                              orderby g.Key.TribCfop
                              select new
                              {
                                    g.Key.TribCfop
                                  , g.Key.TribIcmsTextoLei
                                  , g.Key.IcmsAliq
                                  , g.Key.IcmsAliqNormal
                                  , g.Key.IcmsSubstAliqNd
                                  , g.Key.IcmsSubstPercMvaNd
                                  , Total = g.Sum(p => p.Total)
                                  , IcmsBase = g.Sum(p => p.IcmsBase)
                                  , IcmsValor = g.Sum(p => p.IcmsValor)
                                  , IcmsBaseSubst = g.Sum(p => p.IcmsBaseSubst)
                                  , IcmsRetido = g.Sum(p => p.IcmsRetido)
                                  , IcmsDiferido = g.Sum(p => p.TribIcmsImpostoDiferido)
                                  , IcmsIsento = g.Sum(p => p.IcmsIsento)
                                  , IcmsOutro = g.Sum(p => p.IcmsOutro)
                                  , PisValor = g.Sum(p => p.PisValor)
                                  , CofinsValor = g.Sum(p => p.CofinsValor)
                                  , IpiValor = g.Sum(p => p.IpiValor)
                                  , IcmsSubstBaseNd = g.Sum(p => p.IcmsSubstBaseNd)
                                  , IcmsSubstValorNd = g.Sum(p => p.IcmsSubstValorNd)
                              };

            foreach (var i in impostos)
            {
                string IcmsTextoLei = i.TribIcmsTextoLei;
                if (!String.IsNullOrEmpty(IcmsTextoLei))
                {
                    // Placeholders in the legal text are replaced by group sums formatted with
                    // "N2", which follows the current culture, so 1234.5 becomes "1,234.50" under
                    // en-US; #ICMS_DIF_BASE receives ICMS value plus deferred ICMS, so 18 and 6
                    // give "24.00".
                    IcmsTextoLei = IcmsTextoLei.Replace("#ICMS_DIF_VALOR", i.IcmsDiferido.ToString("N2"));
                    IcmsTextoLei = IcmsTextoLei.Replace("#ICMS_DIF_BASE", (i.IcmsValor + i.IcmsDiferido).ToString("N2"));
                    IcmsTextoLei = IcmsTextoLei.Replace("#ICMS_SUBST_BASE_ND", i.IcmsSubstBaseNd.ToString("N2"));
                    IcmsTextoLei = IcmsTextoLei.Replace("#ICMS_SUBST_ALIQ_ND", i.IcmsSubstAliqNd.ToString("N2"));
                    IcmsTextoLei = IcmsTextoLei.Replace("#ICMS_SUBST_VALOR_ND", i.IcmsSubstValorNd.ToString("N2"));
                    IcmsTextoLei = IcmsTextoLei.Replace("#ICMS_SUBST_PERC_MVA_ND", i.IcmsSubstPercMvaNd.ToString("N2"));
                }

                // The rows carry no NtaHandle; when they reach setSalvarListaNotaIcms as new
                // screen rows with Handle 0, that method gives them a handle and sets the note.
                NotaIcms nIcms = new NotaIcms();
                nIcms.Tcfop = i.TribCfop;
                nIcms.IcmsTriTexto = IcmsTextoLei;
                nIcms.IcmsTriAliq = i.IcmsAliq;
                nIcms.IcmsTriAliqNormal = i.IcmsAliqNormal;
                nIcms.NvlTotalProdutos = i.Total;
                nIcms.IcmsTriBase = i.IcmsBase;
                nIcms.IcmsTriValor = i.IcmsValor;
                nIcms.NvlSubstBase = i.IcmsBaseSubst;
                nIcms.NvlSubst = i.IcmsRetido;
                nIcms.NvlIcmsDiferido = i.IcmsDiferido;
                nIcms.NvlIcmsIsento = i.IcmsIsento;
                nIcms.NvlIcmsOutro = i.IcmsOutro;
                nIcms.PisValor = i.PisValor;
                nIcms.CofinsValor = i.CofinsValor;
                nIcms.IpiValor = i.IpiValor;
                nIcms.IcmsSubstBaseNd = i.IcmsSubstBaseNd;
                nIcms.IcmsSubstAliqNd = i.IcmsSubstAliqNd;
                nIcms.IcmsSubstValorNd = i.IcmsSubstValorNd;
                nIcms.IcmsSubstPercMvaNd = i.IcmsSubstPercMvaNd;
                listNotaIcms.Add(nIcms);
            }
            

            return listNotaIcms;
        }

        /// <summary>
        /// Calcula a NOTA_ICMS, a partir dos Impostos dos Itens.
        /// </summary>
        public void Gerar_Nota_Icms(int handleNota)
        {
            // Runs the named query p_Gerar_Nota_Icms for the note; calling List is what executes
            // the procedure.
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("p_Gerar_Nota_Icms");
                query.SetInt32("p_NTA_HANDLE", handleNota);
                // Rows are mapped through the first constructor that reflection reports for the
                // result type, so that constructor's parameters must line up with the procedure's
                // columns.
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_Gerar_Nota_Icms).GetConstructors()[0]));
                List<p_Gerar_Nota_Icms> teste = query.List<p_Gerar_Nota_Icms>() as List<p_Gerar_Nota_Icms>;
            }
            catch (Exception e)
            {
                // When the error wraps an inner exception, the inner one is thrown so callers see
                // the underlying error rather than its wrapper; otherwise the original is rethrown
                // with throw.
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Atualiza o campo de último custo dos itens do da nota.
        /// </summary>
        /// <param name="handleNota"></param>
        public void setAtualizarUltimoCustoItensNota(int handleNota)
        {
            try
            {
                // Same pattern as Gerar_Nota_Icms, running p_AtualizarUltimoCustoItensNota with
                // the note handle as p_NTA_HANDLE.
                IQuery query = NHibernateSession.GetNamedQuery("p_AtualizarUltimoCustoItensNota");
                query.SetInt32("p_NTA_HANDLE", handleNota);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_AtualizarUltimoCustoItensNota).GetConstructors()[0]));
                List<p_AtualizarUltimoCustoItensNota> teste = query.List<p_AtualizarUltimoCustoItensNota>() as List<p_AtualizarUltimoCustoItensNota>;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Atualiza o campo de fat do produto com o fator conforme item nota.
        /// </summary>
        /// <param name="handleNota"></param>
        public void setAtualizarFatorItensNota(int handleNota)
        {
            try
            {
                // Executes p_AtualizarFatorItensNota for the note; the parameter name p_NTA_HANDLE
                // must match the one declared in the named query mapping.
                IQuery query = NHibernateSession.GetNamedQuery("p_AtualizarFatorItensNota");
                query.SetInt32("p_NTA_HANDLE", handleNota);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_AtualizarFatorItensNota).GetConstructors()[0]));
                List<p_AtualizarFatorItensNota> teste = query.List<p_AtualizarFatorItensNota>() as List<p_AtualizarFatorItensNota>;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Atualiza campo de valor do custo medio de acordo com itens conforme nota informada.
        /// </summary>
        /// <param name="handleNota"></param>
        public void setAtualizarValorCustoMedioItensNota(int handleNota)
        {
            try
            {
                // Executes p_AtualizarValorCustoMedioItensNota; nothing comes back to the caller,
                // so the whole effect is the procedure's work in the database.
                IQuery query = NHibernateSession.GetNamedQuery("p_AtualizarValorCustoMedioItensNota");
                query.SetInt32("p_NTA_HANDLE", handleNota);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_AtualizarValorCustoMedioItensNota).GetConstructors()[0]));
                List<p_AtualizarValorCustoMedioItensNota> teste = query.List<p_AtualizarValorCustoMedioItensNota>() as List<p_AtualizarValorCustoMedioItensNota>;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Atualiza os campos de rateio dos itens conforme nota informada.
        /// </summary>
        /// <param name="handleNota"></param>
        public void setAtualizarValoresRateiosItensNota(int handleNota)
        {
            try
            {
                // Executes p_AtualizarValoresRateiosItensNota; this database-side allocation is
                // separate from setRatearValoresItensNota, which works on items in memory.
                IQuery query = NHibernateSession.GetNamedQuery("p_AtualizarValoresRateiosItensNota");
                query.SetInt32("p_NTA_HANDLE", handleNota);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_AtualizarValoresRateiosItensNota).GetConstructors()[0]));
                List<p_AtualizarValoresRateiosItensNota> teste = query.List<p_AtualizarValoresRateiosItensNota>() as List<p_AtualizarValoresRateiosItensNota>;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }
        #endregion

        #region Excluir
        /// <summary>
        /// Exclui uma nota e outras entidades relacionadas.
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public bool ExcluirNota(Notas nota, string usuario)
        {
            // Runs the deletion steps inside one EntityManagerBLL transaction after clearing it:
            // Foods production is undone first when the note is a Foods note, then
            // FaturamentoBLL.Excluir_Faturamento runs for the handle.
            EntityManagerBLL em = new EntityManagerBLL();
            em.Clear();
            em.BeginTransaction();
            try
            {
                if (nota.Foods)
                    new FoodsBLL().ProducaoDesfazer(0, nota.Handle, usuario);

                FaturamentoBLL.Excluir_Faturamento(nota.Handle);

                em.CommitTransaction();
            }
            catch (Exception ex)
            {
                // Any failure rolls back and rethrows the inner exception when there is one; true
                // is returned only after a successful commit.
                em.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Verifica se a nota foi gerado a partir da tributação tradeclarion.
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public static bool getTributacaoTradeClarion(Notas nota)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // True when the note has at least one NotaIcms row whose TtriHandle handle is zero or
            // more.
            IList<NotaIcms> nIcms = em.List<NotaIcms>(Restrictions.Eq("NtaHandle", nota),Restrictions.Ge("TtriHandle.Handle", 0));
            if (nIcms != null && nIcms.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Atualiza campos do item nota que não podem ser modificados
        /// </summary>
        /// <param name="nota"></param>
        /// <param name="itemNota"></param>
        public void setAtualizarCamposNaoEditaveisItemNota(Notas nota, ItensNota itemNota)
        {
            // Copies the note's filial, type, date and stock flags onto the item; nota.TnoHandle
            // and FilHandle must be set, since several lines read them without a check.
            itemNota.FilHandle = nota.FilHandle.Handle;
            itemNota.TnoHandle = nota.TnoHandle;
            itemNota.Data = nota.Data;
            itemNota.EntSai = nota.TnoHandle._EntSai;
            itemNota.Estoque = nota.TnoHandle != null && Convert.ToBoolean(nota.TnoHandle.Estoque) ? (byte)1 : (byte)0;
            itemNota.Custo = nota.TnoHandle != null && Convert.ToBoolean(nota.TnoHandle.EstCusto) ? (byte)1 : (byte)0;
            itemNota.EstCustoMed = nota.TnoHandle != null && Convert.ToBoolean(nota.TnoHandle.EstCustoMedio) ? (byte)1 : (byte)0;
            // Price is recalculated by ItensBLL from the item, its Preco, filial, model, condition
            // and price table, with 0 for a missing condition or table; the same value fills
            // ValorAvista and Fator.
            itemNota.ValorCalculado = new ItensBLL().getCalcPrecoItem(itemNota.IteHandle.Handle, itemNota.Preco, nota.FilHandle.Handle, nota.TnoHandle.Modelo.Handle, nota.CndHandle != null ? nota.CndHandle.Handle : 0, nota.TabHandle != null ? nota.TabHandle.Handle : 0, false, "Geral");
            itemNota.ValorAvista = itemNota.ValorCalculado;
            itemNota.Fator = itemNota.ValorCalculado;
            itemNota.ImpComp = 1;
            // The link to an order item is kept only when the type's AtualizaPedido is 1;
            // otherwise it is cleared.
            itemNota.GipHandle = nota.TnoHandle.AtualizaPedido == 1 ? itemNota.GipHandle : null;
            // When a lot entity is set, the Lote text is aligned with it.
            if (itemNota.LteHandle != null)
                itemNota.Lote = itemNota.LteHandle.Lote;

            // Import fields are reset when the type disables import information, including
            // NfeP02vBC and NfeP04vII, which setRatearValoresItensNota also writes.
            if (!nota.TnoHandle.HabilitarInformacoesImportacao)
            {
                itemNota.NfeI19nDI = null;
                itemNota.NfeI20dDI = null;
                itemNota.NfeI21xLocDesemb = null;
                itemNota.NfeI22UfDesemb = null;
                itemNota.NfeI23dDesemb = null;
                itemNota.NfeI24cExportador = null;
                itemNota.NfeI26nAdicao = 0;
                itemNota.NfeI27nSeqAdic = 0;
                itemNota.NfeI28cFabricante = null;
                itemNota.NfeI29vDescDI = 0;
                itemNota.NfeP02vBC = 0;
                itemNota.NfeP03vDespAdu = 0;
                itemNota.NfeP04vII = 0;
                itemNota.NfeP05vIOF = 0;
            }

            // Commission fields are zeroed when the item's type, just set to the note's type, does
            // not have Comissao enabled.
            if (nota.TnoHandle != null && !Convert.ToBoolean(itemNota.TnoHandle.Comissao))
            {
                itemNota.PercComissao = 0;
                itemNota.TotComissao = 0;
                itemNota.FlexPercComissaoReducao = 0;
                itemNota.FlexPercDescontoPartida = 0;
                itemNota.FlexVariacaoComissao = 0;
            }

        }

        /// <summary>
        /// Salva e atualiza nota para serie SCAN Manual e cancela ela na NFe. Se for NFC-e, não será necessário excluir na Sefaz.
        /// </summary>
        /// <param name="nota"></param>
        /// <param name="serieScan"></param>
        /// <param name="usuario"></param>
        public bool setAtualizarParaSerieSCAN(Notas nota, Series serieScan, string usuario)
        {
            // Moves the note to the given series: it takes that series' next number for the note's
            // filial, updates Serie and SnfHandle, stamps the alteration audit fields and saves
            // the note.
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            em.Clear();

            // The number is fetched with serieScan's handle, so it belongs to the new series
            // rather than the one the note had.
            nota.Numero = getProximoNumeroNota(nota.FilHandle.Handle, serieScan.Handle);
            nota.Serie = serieScan.Codigo;
            nota.SnfHandle = serieScan;

            nota.AUsu = usuario;
            nota.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
            nota.AHora = (DateTime?)DateTimeUtil.RemoveData(DateTime.Now);

            em.SaveAutoTransaction(nota);
            return true;
        }

        public bool getAtualizarImpostosAutomatico(Notas nota)
        {
            // True only when the note has a type whose NfOrigem is "P", tax editing is not allowed
            // and ModelosBLL says the model is not complementar, transporte or ajuste; the null
            // check comes first, so a missing type returns false before Modelo is read.
            return nota.TnoHandle != null && nota.TnoHandle.NfOrigem == "P" && !nota.TnoHandle.PermitirEditarImpostos
                            && !ModelosBLL.getIsModeloNotaComplementar(nota.TnoHandle.Modelo.Handle)
                            && !ModelosBLL.getIsModeloNotaTransporte(nota.TnoHandle.Modelo.Handle)
                            && !ModelosBLL.getIsModeloNotadeAjuste(nota.TnoHandle.Modelo.Handle);
        }

        public List<GPedidos> MovimentacaoPedidosPorNota(int handleNota)
        {
            EntityManagerBLL em = new EntityManagerBLL();

            // Collects the order handles of items linked to an order item, then loads those
            // orders; repeated handles collapse because the second query tests membership. Returns
            // null when no order is found.
            var listaHandle = (from p in em.Consultar<ItensNota>(p => p.NtaHandle.Handle == handleNota)
                               where p.GipHandle != null
                               select p.GipHandle.GpeHandle.Handle).ToList();

            List<GPedidos> GPedido = em.Consultar<GPedidos>(c => listaHandle.Contains(c.Handle)).ToList();
            if (GPedido.Any())
                return GPedido;
            else
                return null;
        }

        /// <summary>
        /// Metodo estático que passando os paramentros  retorna se o tipo de calculo é por tabela, e que seja  mentação de vendas.
        /// </summary>
        /// <param name="tipoNota"></param>
        /// <returns></returns>
        /// 
        public static bool getCalcularComissaoPorTabela(Tiponota tipoNota)
        {
           
            // Both conditions must hold: the type's Comissao is 1 and ComissaoBLL reports
            // calculation type "2".
            return (tipoNota.Comissao == 1) && (ComissaoBLL.getTipoCalculoComissao() == "2");
        }


        /// <summary>
        /// Retorna Itens da nota com TotComissao vazio
        /// </summary>
        /// <param name="itensNota"></param>
        /// <returns></returns>
        public  static string getItensNotaSemComissao(IList<ItensNota> itensNota)
        {
            // Builds a comma-separated list of item codes whose TotComissao has no value, such as
            // "A1, B2"; an empty string means none were found or the list was null.
            string retorno="";
            if (itensNota != null)
            {
                for (int i = 0; i < itensNota.Count; i++)
                {
                    if (!itensNota[i].TotComissao.HasValue)
                    {
                        if (retorno != "")
                            retorno += ", ";
                        retorno += itensNota[i].IteHandle.Codigo;
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Retorna Itens da nota com Total == 0
        /// </summary>
        /// <param name="itensNota"></param>
        /// <returns></returns>
        public static string getItensNotaSemTotal(IList<ItensNota> itensNota)
        {
            // Same output format, listing items whose Total is exactly 0.
            string retorno = "";
            if (itensNota != null)
            {
                for (int i = 0; i < itensNota.Count; i++)
                {
                    if (itensNota[i].Total == 0)
                    {
                        if (retorno != "")
                            retorno += ", ";
                        retorno += itensNota[i].IteHandle.Codigo;
                    }
                }
            }
            return retorno;
        }

        #region Gerar Lançamentos Contábeis

        /// <summary>
        /// Gera lançamentos Contabeis de acordo com nota informada.
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns></returns>
        public static IList<p_Gerar_Contabilizacao_Nota> Gerar_Contabilizacao_Nota(int handleNota, string usuario, int outrosMovtosVenda)
        {
            try
            {
                // Runs p_Gerar_Contabilizacao_Nota with note, user and the outrosMovtosVenda value
                // and returns the procedure's rows; errors are unwrapped as in the other procedure
                // calls.
                IQuery query = NHibernateSession.GetNamedQuery("p_Gerar_Contabilizacao_Nota");
                query.SetInt32("p_HandleNota", handleNota);
                query.SetString("p_Usuario", usuario);
                query.SetInt32("p_OutrosMovtosVenda", outrosMovtosVenda);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_Gerar_Contabilizacao_Nota).GetConstructors()[0]));
                return query.List<p_Gerar_Contabilizacao_Nota>() as List<p_Gerar_Contabilizacao_Nota>;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }

        #endregion

        #region DuplicarNota
        /// <summary>
        /// Duplica a nota de acordo com handle informado, gera itens, parcelas, abatimentos, etc...
        /// </summary>
        /// <param name="handleNota"></param>
        /// <param name="usuario"></param>
        /// <returns></returns>
        public static List<p_DuplicarNota> DuplicarNota(int handleNota, string usuario)
        {
            try
            {
                // Returns the rows produced by p_DuplicarNota for the source note and user.
                IQuery query = NHibernateSession.GetNamedQuery("p_DuplicarNota");
                query.SetInt32("p_HandleNota", handleNota);
                query.SetString("p_Usuario", usuario);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_DuplicarNota).GetConstructors()[0]));
                return query.List<p_DuplicarNota>() as List<p_DuplicarNota>;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Duplica o item nota de acordo com itens nota e notas informadas.
        /// </summary>
        /// <param name="handleItemNotaOrigem"></param>
        /// <param name="handleNotaDestino"></param>
        /// <param name="usuario"></param>
        /// <returns></returns>
        public static List<p_DuplicarItemNota> DuplicarItemNota(int handleItemNotaOrigem, int handleNotaDestino, string usuario)
        {
            try
            {
                // Duplicates one item into handleNotaDestino through p_DuplicarItemNota; the
                // origin handle refers to the item, not to its note.
                IQuery query = NHibernateSession.GetNamedQuery("p_DuplicarItemNota");
                query.SetInt32("p_HandleOrigem", handleItemNotaOrigem);
                query.SetInt32("p_HandleNotaDestino", handleNotaDestino);
                query.SetString("p_Usuario", usuario);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_DuplicarItemNota).GetConstructors()[0]));
                return query.List<p_DuplicarItemNota>() as List<p_DuplicarItemNota>;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }

        #endregion

        #region CTe
        /// <summary>
        /// Carrega NotaTransporte de acordo com a nota selecionada.
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public NotaTransporte getNotaTransporte(Notas nota)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            IList<NotaTransporte> ntr = em.List<NotaTransporte>(Restrictions.Eq("NtaHandle", nota));
            // Returns the note's first transport record, or a new empty NotaTransporte when there
            // is none, so callers never receive null from this method.
            return ntr != null && ntr.Count() > 0 ? ntr[0] : new NotaTransporte();
        }

        /// <summary>
        /// Obtém a lista de NotaTransporteCarga de acordo com NotaTransporte Informada.
        /// </summary>
        /// <param name="notaTransporte"></param>
        /// <returns></returns>
        public IList<NotaTransporteCarga> ListNotaTransporteCarga(NotaTransporte notaTransporte)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            IList<NotaTransporteCarga> ntc = em.List<NotaTransporteCarga>(Restrictions.Eq("NtrHandle", notaTransporte));

            // Each cargo row gets a display description for its cUnid code from CTeBLL, with a new
            // CTeBLL per row.
            if (ntc.Count > 0)
            {
                for (int i = 0; i < ntc.Count; i++)
                    ntc[i]._CUnid_Descricao = new CTeBLL().getDescricaoCteListas("cUnid", ntc[i].CUnid);
            }

            return ntc;
        }

        /// <summary>
        /// Obtém a lista de NotaTransporteComponente de acordo com NotaTransporte informada.
        /// </summary>
        /// <param name="notaTransporte"></param>
        /// <returns></returns>
        public IList<NotaTransporteComponente> ListNotaTransporteComponente(NotaTransporte notaTransporte)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            return em.List<NotaTransporteComponente>(Restrictions.Eq("NtrHandle", notaTransporte));
        }

        /// <summary>
        /// Obtém a lista de NotaTransporteDocNF de acordo com NotaTransporte informada.
        /// </summary>
        /// <param name="notaTransporte"></param>
        /// <returns></returns>
        public IList<NotaTransporteDocNf> ListNotaTransporteDocNF(NotaTransporte notaTransporte)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            return em.List<NotaTransporteDocNf>(Restrictions.Eq("NtrHandle", notaTransporte));
        }

        /// <summary>
        /// Obtém a lista de NotaTransporteDocNFe de acordo com NotaTransporte informada.
        /// </summary>
        /// <param name="notaTransporte"></param>
        /// <returns></returns>
        public IList<NotaTransporteDocNfe> ListNotaTransporteDocNFe(NotaTransporte notaTransporte)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            return em.List<NotaTransporteDocNfe>(Restrictions.Eq("NtrHandle", notaTransporte));
        }

        /// <summary>
        /// Obtém a lista de NotaTransporteDocOutros de acordo com NotaTransporte informada.
        /// </summary>
        /// <param name="notaTransporte"></param>
        /// <returns></returns>
        public IList<NotaTransporteDocOutros> ListNotaTransporteDocOutros(NotaTransporte notaTransporte)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            IList<NotaTransporteDocOutros> ntdo = em.List<NotaTransporteDocOutros>(Restrictions.Eq("NtrHandle", notaTransporte));

            if (ntdo.Count > 0)
            {
                // Fills the tpDoc description for each row, as the cargo list does for cUnid.
                for (int i = 0; i < ntdo.Count; i++)
                    ntdo[i]._TpDoc_Descricao = new CTeBLL().getDescricaoCteListas("tpDoc", ntdo[i].TpDoc);
            }
            return ntdo;
        }

        /// <summary>
        /// Obtém a lista de NotaTransporteSeguro de acordo com NotaTransporte informada.
        /// </summary>
        /// <param name="notaTransporte"></param>
        /// <returns></returns>
        public IList<NotaTransporteSeguro> ListNotaTransporteSeguro(NotaTransporte notaTransporte)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            IList<NotaTransporteSeguro> nts = em.List<NotaTransporteSeguro>(Restrictions.Eq("NtrHandle", notaTransporte));

            if (nts.Count > 0)
            {
                // respSeg is converted to text before the description lookup.
                for (int i = 0; i < nts.Count; i++)
                    nts[i]._RespSeg_Descricao = new CTeBLL().getDescricaoCteListas("respSeg", nts[i].respSeg.ToString());
            }

            return nts;
        }

        /// <summary>
        /// Carrega NotasDTO de acordo com o handle informado
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns></returns>
        public NotasDTO getNotaDTO(int handleNota)
        {
            // Loads the NotasDTO view of a note by its handle.
            return new EntityManagerNHibernate().Load<NotasDTO>(handleNota);
        }

        /// <summary>
        /// Obtém a lista de NotaTransporteMotorista de acordo com NotaTransporte informada.
        /// </summary>
        /// <param name="notaTransporte"></param>
        /// <returns></returns>
        public IList<NotaTransporteMotorista> ListNotaTransporteMotorista(NotaTransporte notaTransporte)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            return em.List<NotaTransporteMotorista>(Restrictions.Eq("NtrHandle", notaTransporte));
        }

        /// <summary>
        /// Obtém a lista de NotaTransporteVeiculo de acordo com NotaTransporte informada.
        /// </summary>
        /// <param name="notaTransporte"></param>
        /// <returns></returns>
        public IList<NotaTransporteVeiculo> ListNotaTransporteVeiculo(NotaTransporte notaTransporte)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            IList<NotaTransporteVeiculo> ntm = em.List<NotaTransporteVeiculo>(Restrictions.Eq("NtrHandle", notaTransporte));

            if (ntm.Count > 0)
            {
                for (int i = 0; i < ntm.Count; i++)
                {
                    // Three descriptions per vehicle are filled (TpRod, tpCar, tpVeic); TpCar and
                    // TpVeic are converted to text first.
                    ntm[i]._tpRod_Descricao = new CTeBLL().getDescricaoCteListas("TpRod", ntm[i].TpRod);
                    ntm[i]._tpCar_Descricao = new CTeBLL().getDescricaoCteListas("tpCar", ntm[i].TpCar.ToString());
                    ntm[i]._tpVeic_Descricao = new CTeBLL().getDescricaoCteListas("tpVeic", ntm[i].TpVeic.ToString());
                }
            }
            // Returns null when there are no vehicles, unlike the other transport lists, which
            // return the possibly empty list.
            return ntm.Count > 0 ? ntm : null;
        }

        /// <summary>
        /// Obtém a lista de NotaTransporteProdperigoso de acordo com NotaTransporte informada.
        /// </summary>
        /// <param name="ntr"></param>
        /// <returns></returns>
        public IList<NotaTransporteProdperigoso> ListNotaTransporteProdPerigoso(NotaTransporte notaTransporte)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            IList<NotaTransporteProdperigoso> ntr = em.List<NotaTransporteProdperigoso>(Restrictions.Eq("NtrHandle", notaTransporte));
            return ntr;
        }

        #endregion CTe

        #region Outras Operações Notas

        public static List<p_Gerar_Nota_OrigemNota> GerarNotaOrigemNota(int handleNota, int handleTipoNota, string observacaoNota, string usuario)
        {
            try
            {
                // Runs p_Gerar_Nota_OrigemNota to create a note from handleNota with the given
                // note type, observation and user.
                IQuery query = NHibernateSession.GetNamedQuery("p_Gerar_Nota_OrigemNota");
                query.SetInt32("p_HandleNota", handleNota);
                query.SetInt32("p_HandleTipoNota", handleTipoNota);
                query.SetString("p_ObservacaoNota", observacaoNota);
                query.SetString("p_Usuario", usuario);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_Gerar_Nota_OrigemNota).GetConstructors()[0]));
                return query.List<p_Gerar_Nota_OrigemNota>() as List<p_Gerar_Nota_OrigemNota>;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Carrega um item da nota conforme lista de itens giferente de nulo e itemHandle informado.
        /// </summary>
        /// <param name="itensNota"></param>
        /// <param name="iteHandle"></param>
        /// <returns></returns>
        public ItensNota getItemNotaPorIteHandle(IList<ItensNota> itensNota, int iteHandle)
        {
            if (itensNota != null)
            {
                // Returns the first item whose IteHandle handle matches, or null when the list is
                // null or nothing matches; every item must have IteHandle.
                List<ItensNota> retorno = itensNota.Where(itens => itens.IteHandle.Handle == iteHandle).ToList();
                return retorno.Count > 0 ? retorno[0] : null;
            } 
            else
                return null;
        }

        public bool getItemNotaPossuiNotaPedido(ItensNota inoHandle)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // True when any NotaPedido references this note item.
            IList<NotaPedido> np = em.List<NotaPedido>(Restrictions.Eq("InoHandle", inoHandle));
            return np.Count > 0;
        }

        /// <summary>
        /// Grava no banco de dados a lista de Notas pedidos conforme nota informada.
        /// </summary>
        /// <param name="notaPedido"></param>
        /// <param name="usuario"></param>
        /// <returns></returns>
        public bool setSalvarListaNotaPedido(IList<NotaPedido> notaPedido, string usuario)
        {
            // Saves order links on the caller's list in place: entries whose InoHandle handle is 0
            // are removed from it, the rest get inclusion audit fields and are updated when Handle
            // is positive or inserted otherwise.
            if (notaPedido != null && notaPedido.Count > 0)
            {
                for (int i = 0; i < notaPedido.Count; )
                {
                    if (notaPedido[i].InoHandle.Handle == 0)
                        notaPedido.RemoveAt(i);
                    else
                    {
                        notaPedido[i].IUsu = usuario;
                        notaPedido[i].IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                        notaPedido[i].IHora = (DateTime?)DateTimeUtil.RemoveData(DateTime.Now);

                        if (notaPedido[i].Handle > 0)
                            new EntityManagerBLL().UpdateAutoTransaction(notaPedido[i], notaPedido[i].Handle);
                        else
                            new EntityManagerBLL().InsertAutoTransaction(notaPedido[i]);
                        // i advances only when the entry stays, since RemoveAt moves the next
                        // entry into position i.
                        i++;
                    }
                }
            }
            return true;
        }

        #endregion Outras Operações Notas

        #region Mono Classe de procedures CASE-Nota (Banco de dados)

        public void MudarTipoNotaNaNota(int handleNota, int handleTipoNota, bool atualizarFinanceiro, string usuario)
        {
            try
            {
                // Changes the type of a stored note through p_MudarTipoNota_Nota;
                // atualizarFinanceiro is sent as a boolean parameter.
                IQuery query = NHibernateSession.GetNamedQuery("p_MudarTipoNota_Nota");
                query.SetInt32("p_HandleNota", handleNota);
                query.SetInt32("p_HandleTipoNota", handleTipoNota);
                query.SetBoolean("p_AtualizarFinanceiro", atualizarFinanceiro);
                query.SetString("p_Usuario", usuario);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_MudarTipoNota_Nota).GetConstructors()[0]));
                List<p_MudarTipoNota_Nota> teste = query.List<p_MudarTipoNota_Nota>() as List<p_MudarTipoNota_Nota>;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }

 
        #endregion Mono Classe de procedures CASE-Nota (Banco de dados)

        #region NotaTransporteDocAnt

        public IList<NotaTransporteDocAntPapel> listNotaTransporteDocAntPapel(NotaTransporteDocAnt docAnt)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            // All three DocAnt list methods return null instead of an empty list.
            List<NotaTransporteDocAntPapel> listRetorno = em.Consultar<NotaTransporteDocAntPapel>(x => x.NtdHandle == docAnt).ToList();
            return listRetorno.Count > 0 ? listRetorno : null;
        }

        public IList<NotaTransporteDocAntCte> listNotaTransporteDocAntCte(NotaTransporteDocAnt docAnt)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            List<NotaTransporteDocAntCte> listRetorno = em.Consultar<NotaTransporteDocAntCte>(x => x.NtdHandle == docAnt).ToList();
            return listRetorno.Count > 0 ? listRetorno : null;
        }

        public IList<NotaTransporteDocAnt> listNotaTransporteDocAnt(NotaTransporte notaTransporte)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            List<NotaTransporteDocAnt> listRetorno = em.Consultar<NotaTransporteDocAnt>(x => x.NtrHandle == notaTransporte).ToList();
            return listRetorno.Count > 0 ? listRetorno : null;
        }

        #endregion NotaTransporteDocAnt

        #region Tela Consultar Notas
        /// <summary>
        /// Obtém a lista de notas com parâmetros como: Filial, TipoNota, Pessoa, Nome da pessoa, OrdemServico, vendedores, número inicial e final da nota, total inicial e final, data inicial e final... está ultima a nível de item
        /// </summary>
        /// <param name="listfiliais"></param>
        /// <param name="listtiponota"></param>
        /// <param name="listpessoas"></param>
        /// <param name="pessoaNome"></param>
        /// <param name="ordemservico"></param>
        /// <param name="listvendedores"></param>
        /// <param name="numeroInicial"></param>
        /// <param name="numeroFinal"></param>
        /// <param name="totalInicial"></param>
        /// <param name="totalFinal"></param>
        /// <param name="dataInicial"></param>
        /// <param name="datafinal"></param>
        /// <param name="listitens"></param>
        /// <returns></returns>
        public IList<Notas> ListConsultaNotas(IList<SigFiliais> listfiliais,
                                              IList<Tiponota> listtiponota,
                                              IList<Pessoas> listpessoas,
                                              string pessoaNome,
                                              string ordemservico,
                                              IList<Vendedores> listvendedores,
                                              string numeroInicial,
                                              string numeroFinal,
                                              decimal totalInicial,
                                              decimal totalFinal,
                                              DateTime? dataInicial,
                                              DateTime? datafinal,
                                              DateTime? dataCancInicial,
                                              DateTime? dataCancFinal,
                                              IList<Itens> listitens)
        {
            // Builds a Criteria query in which each supplied filter adds one restriction, all
            // combined with AND; with no filters every note is returned.
            ICriteria criteria = NHibernateSession.CreateCriteria<Notas>();
            EntityManagerBLL emc = new EntityManagerBLL();

            if (listfiliais != null && listfiliais.Any())
            {
                criteria.Add(Restrictions.In("FilHandle", listfiliais.ToList()));
            }

            // The vendor filter applies whenever the list is non-null, without the Any check the
            // other list filters use: handles of notes linked to those vendors are collected first
            // and then restrict Handle.
            if (listvendedores != null)
            {
                //OBTÉM LISTA DE NF'S RELACIONADO COM VENDEDORES.
                List<int> listNota =  emc.Consultar<NotaVendedor>(x => listvendedores.Contains(x.VenHandle) && x.NtaHandle != null).Select(x => x.NtaHandle.Handle).ToList();
                criteria.Add(Restrictions.In("Handle", listNota));
            }

            if (listtiponota != null && listtiponota.Any())
            {
                criteria.Add(Restrictions.In("TnoHandle", listtiponota.ToList()));
            }

            if (listpessoas != null && listpessoas.Any())
            {
                criteria.Add(Restrictions.In("PesHandle", listpessoas.ToList()));
            }

            if (!String.IsNullOrEmpty(pessoaNome))
            {
                criteria.Add(Restrictions.Eq("PessoaNome", pessoaNome));
            }

            // ordemservico must be numeric text, since Convert.ToInt32 raises FormatException
            // otherwise; values of 0 or less add no filter.
            if (!String.IsNullOrEmpty(ordemservico) && Convert.ToInt32(ordemservico) > 0)
            {
                criteria.Add(Restrictions.Eq("OsHandle", Convert.ToInt32(ordemservico)));
            }

            if (!String.IsNullOrEmpty(numeroInicial))
            {
                criteria.Add(Restrictions.Ge("Numero", Convert.ToInt32(numeroInicial)));
            }

            if (!String.IsNullOrEmpty(numeroFinal))
            {
                criteria.Add(Restrictions.Le("Numero", Convert.ToInt32(numeroFinal)));
            }

            // A total bound of 0 means no bound: only positive values add Ge or Le.
            if (totalInicial > 0)
            {
                criteria.Add(Restrictions.Ge("Total", totalInicial));
            }

            if (totalFinal > 0)
            {
                criteria.Add(Restrictions.Le("Total", totalFinal));
            }

            // Date bounds are inclusive on both ends; the cancellation dates filter CancData the
            // same way.
            if (dataInicial != null)
            {
                criteria.Add(Restrictions.Ge("Data", dataInicial));
            }

            if (datafinal != null)
            {
                criteria.Add(Restrictions.Le("Data", datafinal));
            }

            if (dataCancInicial != null)
            {
                criteria.Add(Restrictions.Ge("CancData", dataCancInicial));
            }

            if (dataCancFinal != null)
            {
                criteria.Add(Restrictions.Le("CancData", dataCancFinal));
            }

            //PARAMETROS DE ITEM
            if (listitens != null)
            {
                //OBTÉM LISTA DE NF'S RELACIONADO COM ITENS.
                List<int> listNota =  emc.Consultar<ItensNota>(x => listitens.Contains(x.IteHandle)).Select(y => y.NtaHandle.Handle).ToList();
                // The item filter works like the vendor filter; when both are given, two separate
                // Handle IN restrictions apply, so a note must match both.
                criteria.Add(Restrictions.In("Handle", listNota));
            }
            return criteria.List<Notas>();
        }

        /// <summary>
        /// Retorna Itens da nota com percentual de desconto acima do permitido
        /// </summary>
        /// <param name="itensNota"></param>
        /// <param name="percDescontoPermitido"></param>
        /// <returns></returns>
        public static string getItensNotaComDescontoAcimaPermitido(IList<ItensNota> itensNota, decimal percDescontoPermitido)
        {
            string retorno = "";
            if (itensNota != null)
            {
                foreach (ItensNota item in itensNota)
                {
                    // Strictly greater: an item exactly at percDescontoPermitido is not listed.
                    if (item.DescPorc > percDescontoPermitido)
                    {
                        if (retorno != "")
                            retorno += ", ";
                        retorno += item.IteHandle.Codigo;
                    }
                }
            }
            return retorno;
        }
        #endregion

        #region Formatos Nota Por Linhas e Colunas

        /// <summary>
        /// Carrega lista de empresas conforme handleFiltro
        /// </summary>
        /// <param name="handleNota"></param>
        /// <param name="handleFormato"></param>
        /// <returns></returns>
        private static List<f_Frm_Nota> CarregarNotaFormato(int handleNota, int handleFormato)
        {
            // Returns the rows of the f_Frm_Nota function for the note and print format.
            IQuery query = NHibernateSession.GetNamedQuery("f_Frm_Nota");
            query.SetInt32("p_HandleNota", handleNota);
            query.SetInt32("p_HandleFormato", handleFormato);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(f_Frm_Nota).GetConstructors()[0]));
            return query.List<f_Frm_Nota>() as List<f_Frm_Nota>;
        }

        public bool ExecutarImpressaoNotaFormato(int handleNota, int handleFormato, string pathImpressao)
        {
            IList<f_Frm_Nota> formatoNota = new List<f_Frm_Nota>();
            formatoNota = CarregarNotaFormato(handleNota, handleFormato);

            // Each row's Conteudo becomes one line of the file, and File.CreateText replaces an
            // existing file at pathImpressao; a null result writes no file yet still returns true.
            if (formatoNota != null)
            {
                StreamWriter arq = File.CreateText(pathImpressao);
                foreach (f_Frm_Nota nf in formatoNota)
                {
                    arq.WriteLine(nf.Conteudo);
                }
                arq.Flush();   //Força gravação de arquivo txt
                arq.Close();
            }
            return true;
        }
        #endregion Formatos Nota Por Linhas e Colunas

        #region Atualizar Status da Nota

        /// <summary>
        /// Altera status da nota de cancelada para ativa.
        /// </summary>
        /// <param name="handleNota"></param>
        public void setarNotaAtiva(int handleNota)
        {
            // Loads the note before opening the transaction, then clears Inativo and updates it;
            // on failure the transaction is rolled back and the exception rethrown.
            IEntityManager em = new EntityManagerNHibernate();
            Notas nota = em.Load<Notas>(handleNota);

            try
            {
                em.BeginTransaction();
                nota.Inativo = false;
                em.Update(nota, handleNota);
                em.CommitTransaction();
            }
            catch (Exception e)
            {
                em.RollBackTransaction();
                throw e;
            }
        }
        #endregion Atualizar Status da Nota

        #region Utilização Geral de Nota

        /// <summary>
        /// Obtém total da lista de participação contida na NotaVendedor conforme lista informada.
        /// </summary>
        /// <param name="listaNotaVendedores"></param>
        /// <returns></returns>
        public decimal getTotalParticipacaoNotaVendedor(IList<NotaVendedor> listaNotaVendedores) 
        {
            // Sums Participacao; a null list gives 0 and a negative sum is clamped to 0, while 60
            // and 40 give 100.
            decimal TotParticipacao = 0;
            if(listaNotaVendedores !=null)
                TotParticipacao = listaNotaVendedores.Select(p => p.Participacao).Sum();

            return TotParticipacao > 0 ? TotParticipacao : 0; 
        }
        #endregion Utilização Geral de Nota

        #region Gera Nota - Transferência(s)

        /// <summary>
        /// Gera Notas de transferencia(s) conforme nota e itens informados.
        /// </summary>
        /// <param name="handleNota"></param>
        /// <param name="usuario"></param>
        /// <returns></returns>
        public static List<p_Gerar_Nota_Transferencia> GerarNotaTransferencia(int handleNota, string usuario)
        {
            // The named query runs between BeginTransaction and CommitTransaction of a new
            // EntityManagerBLL, and a failure rolls back before rethrowing.
            EntityManagerBLL em = new EntityManagerBLL();
            em.BeginTransaction();
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("p_Gerar_Nota_Transferencia");
                query.SetInt32("p_HandleNota", handleNota);
                query.SetString("p_Usuario", usuario);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_Gerar_Nota_Transferencia).GetConstructors()[0]));
                List<p_Gerar_Nota_Transferencia> retorno = query.List<p_Gerar_Nota_Transferencia>() as List<p_Gerar_Nota_Transferencia>;

                em.CommitTransaction();
                return retorno;
            }
            catch (Exception e)
            {
                em.RollBackTransaction();
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }

        #endregion Gera Nota - Transferência(s)

        #region Utilizado fora /Operacoes/Notas

        /// <summary>
        /// Verifica se nota possui vendedor repetido conforme lista de vendedores da nota informada.
        /// </summary>
        /// <param name="vendedoresNota"></param>
        /// <returns></returns>
        public static bool getNotaPossuiVendedorRepetido(IList<NotaVendedor> vendedoresNota)
        {
            // Groups by salesperson handle: handles 5, 7, 5 form a group of two and return true.
            // Every row needs VenHandle.
            var queryFind = vendedoresNota.GroupBy(b => b.VenHandle.Handle).Where(grp => grp.Count() > 1);
            return queryFind.Any();
        }

        /// <summary>
        /// Carrega lista de arquivos que apresentam problema na nota.
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public static List<f_RetornarInconsistenciasNota> getInconsistenciasNota(int handle)
        {
            // Unlike the procedure wrappers, this one has no try block, so exceptions reach the
            // caller unchanged; its parameter is named pHandleNota.
            IQuery query = NHibernateSession.GetNamedQuery("f_RetornarInconsistenciasNota");
            query.SetInt32("pHandleNota", handle);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(f_RetornarInconsistenciasNota).GetConstructors()[0]));
            return query.List<f_RetornarInconsistenciasNota>() as List<f_RetornarInconsistenciasNota>;
        }

        /// <summary>
        /// Incluir itens da nota de devolução, conforme itens da nota informados.
        /// </summary>
        /// <param name="handleNotaOrigem"></param>
        /// <param name="handleNotaDestino"></param>
        /// <param name="usuario"></param>
        /// <returns></returns>
        public static List<p_IncluirItensNotaDevolucao> IncluirItensNotaDevolucao(int handleNotaOrigem, int handleNotaDestino, string usuario)
        {
            try
            {
                // Copies items of handleNotaOrigem into handleNotaDestino through
                // p_IncluirItensNotaDevolucao.
                IQuery query = NHibernateSession.GetNamedQuery("p_IncluirItensNotaDevolucao");
                query.SetInt32("p_HandleNotaOrigem", handleNotaOrigem);
                query.SetInt32("p_HandleNotaDestino", handleNotaDestino);
                query.SetString("p_Usuario", usuario);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_IncluirItensNotaDevolucao).GetConstructors()[0]));
                return query.List<p_IncluirItensNotaDevolucao>() as List<p_IncluirItensNotaDevolucao>;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Obtém a informação de compras do cliente conforme parâmetro de pessoa informado.
        /// </summary>
        /// <param name="pessoa"></param>
        /// <returns></returns>
        public Tuple<int, DateTime?> getInfoVendasPessoa(Pessoas pessoa)
        {
            // A null person gives (0, null) without querying.
            if (pessoa == null)
                return new Tuple<int, DateTime?>(0, null);

            EntityManagerBLL em = new EntityManagerBLL();
            // Counts the person's exit notes ("S") without a cancellation date and takes the
            // newest DataEmissao after sorting descending, so three such notes give 3 and the
            // newest emission date.
            List<NotasDTO> notasDTO = em.Consultar<NotasDTO>(x => x.PesHandle == pessoa && x.EntSai == "S" && x.CancData == null).OrderByDescending(y => y.DataEmissao).ToList();
            return (notasDTO != null && notasDTO.Count > 0) ? new Tuple<int, DateTime?>(notasDTO.Count, notasDTO[0].DataEmissao) : new Tuple<int, DateTime?>(0, null);
        }

        /// <summary>
        /// Obtém a Lista de NotaReferenciada que possuem nota relacionada.
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public IList<NotaReferenciada> ListNotaReferenciadaPorNota(Notas nota)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            // Both referenced-note lists return null when nothing matches.
            List<NotaReferenciada> notaReferenciada = em.Consultar<NotaReferenciada>(x => x.NtaHandle == nota).ToList();
            if (notaReferenciada.Count > 0)
                return notaReferenciada;
            else
                return null;
        }

        /// <summary>
        /// Obtém a Lista de NotaReferenciada que possuem nota relacionada de acordo com Nota e Tipo informado.
        /// </summary>
        /// <param name="nota"></param>
        /// <param name="tipo"></param>
        /// <returns></returns>
        public IList<NotaReferenciada> ListNotaReferenciadaPorNotaTipo(Notas nota, string tipo)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            List<NotaReferenciada> notaReferenciada = em.Consultar<NotaReferenciada>(x => x.NtaHandle == nota && x.Tipo == tipo).ToList();
            if (notaReferenciada.Count > 0)
                return notaReferenciada;
            else
                return null;
        }

        /// <summary>
        /// Carrega lista de notas de acordo com filial, data emissao inicial e final, modelo e status NFe informado.
        /// </summary>
        /// <param name="handleFilial"></param>
        /// <param name="dtEmiIni"></param>
        /// <param name="dtEmiFim"></param>
        /// <param name="modeloDocto"></param>
        /// <param name="nfeStatus"></param>
        /// <returns></returns>
        public IList<NotasDTO> getListNotasPropriasPorModeloDoctoNFeStatus(int handleFilial, DateTime dtEmiIni, DateTime dtEmiFim, short modeloDocto, String nfeStatus)
        {
            EntityManagerBLL em = new EntityManagerBLL();

            List<NotasDTO> retorno = new List<NotasDTO>();

            // Without nfeStatus, notes whose status is null or empty are selected; otherwise only
            // that exact status. Both branches keep own notes (NfOrigem "P") not marked Inativo
            // true, Inativo null included, within inclusive emission dates, sorted by Numero.
            if (String.IsNullOrEmpty(nfeStatus))
                retorno = em.Consultar<NotasDTO>(x => x.FilHandle.Handle == handleFilial && x.DataEmissao >= dtEmiIni && x.DataEmissao <= dtEmiFim && x.ModeloDocto == modeloDocto && (x.NfeStatus == null || x.NfeStatus == "")  && x.NfOrigem == "P" && x.Inativo != true).OrderBy(y => y.Numero).ToList();
            else
                retorno = em.Consultar<NotasDTO>(x => x.FilHandle.Handle == handleFilial && x.DataEmissao >= dtEmiIni && x.DataEmissao <= dtEmiFim && x.ModeloDocto == modeloDocto && x.NfeStatus == nfeStatus && x.NfOrigem == "P" && x.Inativo != true).OrderBy(y => y.Numero).ToList();
            

            return (retorno != null && retorno.Count > 0) ? retorno : null;
        }

        /// <summary>
        /// Obtém a quantidade de registros da lista de notas filtradas por filial, data emissao inicial e final, modelo e status NFe informado.
        /// </summary>
        /// <param name="handleFilial"></param>
        /// <param name="dtEmiIni"></param>
        /// <param name="dtEmiFim"></param>
        /// <param name="modeloDocto"></param>
        /// <param name="nfeStatus"></param>
        /// <returns></returns>
        public int getQuantidadeNotasPropriasPorModeloDoctoNFeStatus(int handleFilial, DateTime dtEmiIni, DateTime dtEmiFim, short modeloDocto, String nfeStatus)
        {
            // Gives 0 when the list method returns null, which it does when nothing matches.
            IList<NotasDTO> notasDTO = getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, modeloDocto, nfeStatus);
            return notasDTO != null ? notasDTO.Count() : 0;
        }

        /// <summary>
        /// Obtém a lista de formatonota de acordo com handle informado.
        /// </summary>
        /// <param name="formatoNota"></param>
        /// <returns></returns>
        public IList<CamposFmtnota> ListCamposFmtNota(Fmtnota formatoNota)
        {
            ICriteria criteria = NHibernateSession.CreateCriteria("CamposFmtnota");
            // Ordered by Linha only, so the order of fields within one line is not fixed here.
            criteria.Add(Restrictions.Eq("FntaHandle", formatoNota)).AddOrder(Order.Asc("Linha"));
            return criteria.List<CamposFmtnota>();
        }

        /// <summary>
        /// Verifica se o item contém linha e coluna informada.
        /// </summary>
        /// <param name="idFormato"></param>
        /// <param name="linha"></param>
        /// <param name="coluna"></param>
        /// <param name="handleDesconsiderar"></param>
        /// <returns></returns>
        public bool ValidaLinhaColuna(Fmtnota formato, byte linha, byte coluna, int handleDesconsiderar)
        {
            // Returns true when another field of the same format already sits at that line and
            // column, so true signals a conflict; handleDesconsiderar keeps the field being edited
            // from matching itself.
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            IList<CamposFmtnota> campos = em.List<CamposFmtnota>
                                                                (
                                                                      Restrictions.Eq("FntaHandle", formato)
                                                                    , Restrictions.Eq("Linha", linha)
                                                                    , Restrictions.Eq("Coluna", coluna)
                                                                    , Restrictions.Not(Restrictions.Eq("Handle", handleDesconsiderar))
                                                                );
            if (campos.Count > 0)
                return true;
            else
                return false;
        }

        #endregion Utilizado fora /Operacoes/Notas

        #region Duplicar Formatos Nota

        public static List<p_DuplicarFormatoNota> DuplicarFormatoNota(int handleFormato)
        {
            try
            {
                // Copies a print format through p_DuplicarFormatoNota and returns its rows.
                IQuery query = NHibernateSession.GetNamedQuery("p_DuplicarFormatoNota");
                query.SetInt32("p_HandleFormato", handleFormato);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_DuplicarFormatoNota).GetConstructors()[0]));
                return query.List<p_DuplicarFormatoNota>() as List<p_DuplicarFormatoNota>;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }
        #endregion Duplicar Formatos Nota

        #region Excluir Formatos Nota

        public bool ExcluirFormatoNota(int handleFmtNota)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            try
            {
                // The format is loaded through a separate EntityManagerBLL and deleted inside em's
                // transaction; failures roll back and rethrow the inner exception when present.
                Fmtnota fmtNota = new EntityManagerBLL().Load<Fmtnota>(handleFmtNota);
                em.BeginTransaction();
                em.Delete(fmtNota);
                em.CommitTransaction();
            }
            catch (Exception e)
            {
                em.RollBackTransaction();
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
            return true;
        }
        #endregion Excluir Formatos Nota

        #region Numeros Ausentes

        /// <summary>
        /// Lista os números de notas ausentes conforme filial, modelo, série e período de emissão.
        /// </summary>
        /// <param name="handleFilial"></param>
        /// <param name="modeloDocto"></param>
        /// <param name="serie"></param>
        /// <param name="dtEmissaoIni"></param>
        /// <param name="dtEmissaoFim"></param>
        /// <returns></returns>
        public static List<p_NotasNumerosAusentes> ListarNotasNumerosAusentes(int handleFilial, int modeloDocto, string serie, DateTime dtEmissaoIni, DateTime dtEmissaoFim)
        {
            try
            {
                // Dates are sent with SetDateTime, so any time part of dtEmissaoIni and
                // dtEmissaoFim reaches the procedure as given.
                IQuery query = NHibernateSession.GetNamedQuery("p_NotasNumerosAusentes");
                query.SetInt32("p_FIL_HANDLE", handleFilial);
                query.SetInt32("p_MODELO", modeloDocto);
                query.SetString("p_SERIE", serie);
                query.SetDateTime("p_DT_EMISSAO_INI", dtEmissaoIni);
                query.SetDateTime("p_DT_EMISSAO_FIM", dtEmissaoFim);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_NotasNumerosAusentes).GetConstructors()[0]));
                return query.List<p_NotasNumerosAusentes>() as List<p_NotasNumerosAusentes>;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Grava no arquivo informado os números de notas ausentes separados por vírgula.
        /// </summary>
        /// <param name="notasNumerosAusentes"></param>
        /// <param name="path"></param>
        public static void GerarArquivoNotasNumerosAusentes(IList<p_NotasNumerosAusentes> notasNumerosAusentes, string path)
        {
            // Deletes any existing file, then writes one line of positive numbers separated by
            // commas; zero or negative numbers are skipped, so 5, 0, 8 give "5,8".
            if (File.Exists(path))
                File.Delete(path);

            StreamWriter arq = File.CreateText(path);
            string numeros = string.Empty;
            foreach (p_NotasNumerosAusentes registro in notasNumerosAusentes.Where(reg => reg.NUMERO > 0))
                numeros += string.Format("{0},", registro.NUMERO);

            // Drops the trailing comma left by the loop; with no positive numbers the written line
            // is blank.
            if (numeros != string.Empty && numeros.Any())
                numeros = numeros.Remove(numeros.Length - 1);

            arq.WriteLine(numeros);
            arq.Flush();
            arq.Close();
        }

        #endregion Numeros Ausentes

        #region Consultas Complementares

        /// <summary>
        /// Atualiza data e hora de emissão, saída e entrada da nota com a data e hora atual.
        /// </summary>
        /// <param name="nota"></param>
        /// <param name="usuario"></param>
        public void setAtualizarDataHoraEmissao(Notas nota, string usuario)
        {
            // Emission, departure and entry dates and times all become the current date and time
            // from DateTimeUtil, and the alteration audit reuses the same values before the note
            // is updated.
            new EntityManagerBLL().Clear();

            nota.DataEmissao = DateTimeUtil.GetDataAtual();
            nota.HoraEmissao = DateTimeUtil.GetHoraAtual();
            nota.DataSaida = nota.DataEmissao;
            nota.HoraSaida = nota.HoraEmissao;
            nota.DataEntrada = nota.DataSaida;
            nota.HoraEntrada = nota.HoraSaida;

            nota.AUsu = usuario;
            nota.AData = nota.DataEmissao;
            nota.AHora = nota.HoraEmissao;

            new EntityManagerBLL().UpdateAutoTransaction(nota, nota.Handle);
        }

        public IList<Notas> listNotasPorFilialPeriodo(SigFiliais filial, DateTime periodoIni, DateTime periodoFim)
        {
            // Date bounds are inclusive on both ends; returns null when no note falls in the
            // period.
            EntityManagerBLL em = new EntityManagerBLL();
            // The result is sorted by Data, then by Handle.
            List<Notas> listRetorno = em.Consultar<Notas>(x => x.FilHandle == filial && x.Data >= periodoIni && x.Data <= periodoFim).OrderBy(y => y.Data).ThenBy(y => y.Handle).ToList();
            return listRetorno.Count > 0 ? listRetorno : null;
        }

        public IList<Notas> listNotasPorPessoaPeriodoEntSai(Pessoas pessoa, DateTime periodoIni, DateTime periodoFim, string entSai)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            // Filters by person, inclusive period and EntSai, returning null when nothing matches.
            List<Notas> listRetorno = em.Consultar<Notas>(x => x.PesHandle == pessoa && x.Data >= periodoIni && x.Data <= periodoFim && x.EntSai == entSai).ToList();
            return listRetorno.Count > 0 ? listRetorno : null;
        }

        public IList<ItensNota> listItensNotaPorPessoaPeriodoEntSai(Pessoas pessoa, DateTime periodoIni, DateTime periodoFim, string entSai)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            // Two queries: first the handles of matching notes, then their items; unlike
            // listNotasPorPessoaPeriodoEntSai it returns an empty list, not null, when nothing
            // matches.
            List<int> listNotas = em.Consultar<Notas>(x => x.PesHandle == pessoa && x.Data >= periodoIni && x.Data <= periodoFim && x.EntSai == entSai).Select(s => s.Handle).ToList();
            List<ItensNota> listRetorno = em.Consultar<ItensNota>(c => listNotas.Contains(c.NtaHandle.Handle)).ToList();
            return listRetorno;
        }

        public IList<Notas> listNotasPorFaturasHono(FaturasHono contrato)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            // Notes linked to the given FaturasHono contract, or null when there are none.
            List<Notas> listRetorno = em.Consultar<Notas>(x => x.FathHandle == contrato).ToList();
            return listRetorno.Count > 0 ? listRetorno : null;
        }

        public IList<Notas> ListNotasPorPedido(int handlePedido)
        {
            // The query nests three levels: notes whose handle appears among items linked to order
            // items of the given order; the int handle is inserted into the text as its digits.
            return new EntityManagerNHibernate().Query<Notas>("Select p from Notas p where p.Handle IN(select NtaHandle from ItensNota where GipHandle.Handle in(select Handle from GItensPed where GpeHandle.Handle = " + handlePedido.ToString() + "))");
        }

        #endregion Consultas Complementares

        #region Financeiro da Nota

        /// <summary>
        /// Verifica se alguma parcela não baixada na entrada possui financeiro que impede a exclusão e retorna a mensagem.
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns></returns>
        public string getValidarFinanceiroBaixadoManualmente(int handleNota)
        {
            // Checks installments not marked as entrada (Entrada 0) that have a financial record
            // and returns the first non-empty message from
            // FinanceiroBLL.getValidarExclusaoFinanceiro; an empty string means every check
            // passed.
            EntityManagerBLL em = new EntityManagerBLL();
            List<NotaParc> parcelas = em.Consultar<NotaParc>(x => x.NtaHandle.Handle == handleNota).ToList();
            string mensagem = string.Empty;

            foreach (NotaParc parcela in parcelas)
            {
                if (parcela.Entrada == 0 && parcela.RPHandle > 0)
                {
                    string retorno = FinanceiroBLL.getValidarExclusaoFinanceiro(parcela.RPHandle, out mensagem);
                    if (retorno != string.Empty)
                        return retorno;
                }
            }
            return "";
        }

        /// <summary>
        /// Verifica se a nota possui parcela de entrada com financeiro totalmente baixado.
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns></returns>
        public bool getNotaPossuiFinanceiroBaixadoAutomaticamente(int handleNota)
        {
            // True at the first entrada installment (Entrada 1) whose financial record exists and
            // has Saldo 0; false when none qualifies.
            EntityManagerBLL em = new EntityManagerBLL();
            List<NotaParc> parcelas = em.Consultar<NotaParc>(x => x.NtaHandle.Handle == handleNota).ToList();

            foreach (NotaParc parcela in parcelas)
            {
                if (parcela.Entrada == 1 && parcela.RPHandle > 0)
                {
                    Recpag financeiro = new FinanceiroBLL().LoadFinanceiro(parcela.RPHandle);
                    if (financeiro != null && financeiro.Saldo == 0)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Exclui os movimentos do financeiro das parcelas de entrada totalmente baixadas.
        /// </summary>
        /// <param name="handleNota"></param>
        /// <param name="usuario"></param>
        /// <returns></returns>
        public bool ExcluirFinanceiroBaixadoAutomaticamente(int handleNota, string usuario)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            List<NotaParc> parcelas = em.Consultar<NotaParc>(x => x.NtaHandle.Handle == handleNota).ToList();

            // Uses the same entrada and zero-balance test as
            // getNotaPossuiFinanceiroBaixadoAutomaticamente and calls
            // FinanceiroBLL.ExcluirMovimentos for each match; returns true whether or not anything
            // matched.
            foreach (NotaParc parcela in parcelas)
            {
                if (parcela.Entrada == 1 && parcela.RPHandle > 0)
                {
                    Recpag financeiro = new FinanceiroBLL().LoadFinanceiro(parcela.RPHandle);
                    if (financeiro != null && financeiro.Saldo == 0)
                        new FinanceiroBLL().ExcluirMovimentos(parcela.RPHandle, 2, usuario);
                }
            }
            return true;
        }

        public void setRemoverVinculoComPedido(int handleNota)
        {
            // One native SQL statement clears the order-item link on every item of the note; the
            // int handle is inserted into the text as its digits.
            new EntityManagerNHibernate().NativeQuery("UPDATE ITENS_NOTA SET GIP_HANDLE = NULL WHERE NTA_HANDLE = " + handleNota.ToString());
        }

        #endregion Financeiro da Nota

        #region Foods

        public IList<Notas> ListNotasFoodsAProduzir(int handleFilial, DateTime dataIni, DateTime dataFim)
        {
            new EntityManagerNHibernate().Clear();
            // Selects Foods notes of the filial, not cancelled, within inclusive dates written as
            // yyyy-MM-dd, that have at least one item whose product appears as IteHandlePa in
            // FichaTecnica and that are not yet listed as NtaVenda in FoodsProducaoNota.
            return new EntityManagerNHibernate().Query<Notas>(
                "Select Nta from Notas Nta where Nta.FilHandle = " + handleFilial.ToString()
                + " and Nta.Data >= '" + dataIni.ToString("yyyy-MM-dd") + "'"
                + " and Nta.Data <= '" + dataFim.ToString("yyyy-MM-dd") + "'"
                + " and Nta.Foods = 1 and Nta.CancData is null"
                + " and Nta.Handle in(select Ino.NtaHandle from ItensNota Ino where Ino.NtaHandle = Nta.Handle and Ino.IteHandle in(select IteHandlePa from FichaTecnica where IteHandlePa = Ino.IteHandle))"
                + " and Nta.Handle not in(select NtaVenda from FoodsProducaoNota where NtaVenda = Nta.Handle)");
        }

        public IList<Notas> ListNotasFoodsDaProducao(int handleProducao)
        {
            new EntityManagerNHibernate().Clear();
            // Notes recorded as NtaVenda in FoodsProducaoNota for the given production.
            return new EntityManagerNHibernate().Query<Notas>("Select Nta from Notas Nta where Nta.Handle in(select NtaVenda from FoodsProducaoNota where FpoHandle = " + handleProducao.ToString() + ")");
        }

        #endregion Foods

        #region Emissões Documentos Eletrônicos

        /// <summary>
        /// Obtém a quantidade de documentos eletrônicos autorizados, cancelados e denegados por filial e tipo no período informado.
        /// </summary>
        /// <param name="licenca"></param>
        /// <param name="dataInicial"></param>
        /// <param name="dataFinal"></param>
        /// <param name="usuario"></param>
        /// <returns></returns>
        public List<TradeClienteEmissaoDTO> ListEmissoesDoctosEletronicos(ConfigLicenca licenca, DateTime dataInicial, DateTime dataFinal, string usuario)
        {
            // One database timestamp is taken before the loop, so every DTO built below shares the
            // same DataAtualizacao.
            DateTime dataAtualizacao = FuncoesBLL.getDataHoraAtualBanco();

            Dictionary<string, object> parametros = new Dictionary<string, object>();
            parametros.Add("DataInicial", dataInicial);
            parametros.Add("DataFinal", dataFinal);

            // Counts notes per filial CNPJ, document model and status, limited to models 55, 57
            // and 65 and three final statuses, with dates bound as named parameters; the CASE
            // turns the model into the text NFE, CTE or NFCE.
            IList<DadosEmissao> dados = new EntityManagerNHibernate().CreateQuery<DadosEmissao>(
                @"SELECT
                    FIL.CGC_CPF AS Cnpj
                    ,CASE WHEN NTA.MODELO_DOCTO = 55 THEN 'NFE'
                            WHEN NTA.MODELO_DOCTO = 57 THEN 'CTE'
                            WHEN NTA.MODELO_DOCTO = 65 THEN 'NFCE' END AS Tipo
                    ,NTA.NFE_STATUS AS Status
                    ,COUNT(NTA.HANDLE) AS Qtd
                FROM NOTAS NTA
                INNER JOIN SIG_FILIAIS FIL ON FIL.HANDLE = NTA.FIL_HANDLE
                WHERE
                    NTA.FIL_HANDLE > 0
                    AND NTA.DATA_EMISSAO >= :DataInicial
                    AND NTA.DATA_EMISSAO <= :DataFinal
                    AND NTA.MODELO_DOCTO IN(55, 57, 65)
                    AND NTA.NFE_STATUS IN('AUTORIZADA', 'CANCELADA', 'DENEGADA')
                    AND NTA.NF_ORIGEM = 'P'
                    AND COALESCE(NTA.INATIVO, 0) = 0
                GROUP BY
                    FIL.CGC_CPF
                    , NTA.MODELO_DOCTO
                    , NTA.NFE_STATUS", new Dictionary<string, IType>(), parametros);

            List<TradeClienteEmissaoDTO> listRetorno = new List<TradeClienteEmissaoDTO>();

            // Pivots the grouped rows into one DTO per CNPJ and Tipo, each status count going to
            // its own field: rows (X, NFE, AUTORIZADA, 10) and (X, NFE, CANCELADA, 2) give one DTO
            // with Autorizadas 10 and Canceladas 2, Denegadas left at its default.
            foreach (DadosEmissao item in dados)
            {
                TradeClienteEmissaoDTO emissao = listRetorno.FirstOrDefault(w => w.Cnpj == item.Cnpj && w.Tipo == item.Tipo);
                if (emissao == null)
                {
                    emissao = new TradeClienteEmissaoDTO();
                    emissao.Cnpj = item.Cnpj;
                    emissao.CnpjLicenca = licenca.CnpjCpfCliente;
                    // Referencia is the month and year of dataInicial in MM/yyyy form.
                    emissao.Referencia = dataInicial.ToString("MM/yyyy");
                    emissao.Tipo = item.Tipo;
                    emissao.Usuario = usuario;
                    emissao.Versao = FuncoesBLL.getUltimoLoteAtualizado();
                    emissao.DataAtualizacao = dataAtualizacao;
                    emissao.HandleUsuario = 9;
                    listRetorno.Add(emissao);
                }

                if (item.Status == "AUTORIZADA")
                    emissao.Autorizadas = item.Qtd;
                if (item.Status == "CANCELADA")
                    emissao.Canceladas = item.Qtd;
                if (item.Status == "DENEGADA")
                    emissao.Denegadas = item.Qtd;
            }

            return listRetorno;
        }

        /// <summary>
        /// Row shape for the emission query: the property names match the column aliases Cnpj,
        /// Tipo, Status and Qtd.
        /// </summary>
        private class DadosEmissao
        {
            public string Cnpj { get; set; }
            public string Tipo { get; set; }
            public string Status { get; set; }
            public int Qtd { get; set; }
        }

        #endregion Emissões Documentos Eletrônicos

        #endregion Metodos

    }
}
