/*
 * Saves a fiscal note (the Notas entity bound to bsNotas) and handles the note screen's grid and
 * lookup buttons. Save asks the user to confirm, runs the installment and numbering checks, and
 * removes the old financial movement of an existing note. It then copies the editor values into
 * the entity, inserts or updates it, and stores each child collection held in form fields (items,
 * sellers, installments, abatements, ICMS), plus addresses, the complement and the electronic key
 * record. Last, it builds financial or accounting entries and commission, each in its own
 * transaction. The child saves and these generators run after the header write because they take
 * the saved note or its Handle.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Ionic.Zip;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotas : FormMan
    {
        #region Overrides
        protected override Boolean Save()
        {
            // On insert the prompt shows client, number and series; if the user declines, Save
            // returns false before anything is read or written.
            if (((OperationForm)Operation) == OperationForm.Insert)
                if (!ControlMessage.ShowMessageConfirmation(String.Format("Tudo OK para gravar a Nota ?\nCliente: {0}\nNúmero {1} - Série {2}", edtPesNome.Text, edtNumero.Text, edtNtaSerie.Text)))
                    return false;

            if (Operation == OperationForm.Update)
                if (!ControlMessage.ShowMessageConfirmation(String.Format("Confirma alteração da Nota {0}?", edtHandle.Text)))
                    return false;

            new EntityManagerBLL().Clear();

            // Both checks run before the delete below, so a note that fails validation keeps its
            // existing financial movement.
            if (!ConfigParcelasFinanceiro())
                return false;

            if (!ValidarNumeracaoNota())
                return false;

            // Only a persisted note (Handle > 0) can have movement. It is removed here and rebuilt
            // later by GerarMovimentacao from the saved data.
            if ((bsNotas.DataSource as Notas).Handle > 0)
                FinanceiroBLL.Excluir_Movimentacao_Nota((bsNotas.DataSource as Notas).Handle);

            // These three calls prepare the entity and item list (automatic observation, fields
            // the user cannot edit, values spread across items) before the header is written.
            new NotasBLL().setObservacaoAuto((bsNotas.DataSource as Notas), _paramGravarFantasiaObsAuto, _paramGravarVendedorObsAuto, _notaVendedor, _paramGravarVendedorObsAuto, _itensNota);

            new NotasBLL().setAtualizarCamposNaoEditaveis(bsNotas.DataSource as Notas);

            new NotasBLL().setRatearValoresItensNota(_itensNota);

            (bsNotas.DataSource as Notas).Data = edtData.Text == "" ? null : (DateTime?)DateTimeUtil.RemoveHoras(edtData.DateTime);
            (bsNotas.DataSource as Notas).DataDigitacao = edtDtDigitacao.Text == "" ? null : (DateTime?)DateTimeUtil.RemoveHoras(edtDtDigitacao.DateTime);
            (bsNotas.DataSource as Notas).DataEmissao = edtDtEmissao.Text == "" ? null : (DateTime?)DateTimeUtil.RemoveHoras(edtDtEmissao.DateTime);
            (bsNotas.DataSource as Notas).HoraEmissao = edtHrEmissao.Text == "" ? null : (DateTime?)DateTimeUtil.RemoveData(edtHrEmissao.Time);
            (bsNotas.DataSource as Notas).DataSaida = edtDtSaida.Text == "" ? null : (DateTime?)DateTimeUtil.RemoveHoras(edtDtSaida.DateTime);
            (bsNotas.DataSource as Notas).HoraSaida = edtHrSaida.Text == "" ? null : (DateTime?)DateTimeUtil.RemoveData(edtHrSaida.Time);
            (bsNotas.DataSource as Notas).DataEntrada = (bsNotas.DataSource as Notas).DataSaida;
            (bsNotas.DataSource as Notas).HoraEntrada = (bsNotas.DataSource as Notas).HoraSaida;
            (bsNotas.DataSource as Notas).Preco = (cbbPreco.EditValue == null) ? null : cbbPreco.EditValue.ToString();
            (bsNotas.DataSource as Notas).CustosDeduzirImpostos = _paramDeduzirImpostosNota;
            // SubstInsc takes the substitute-taxpayer registration of the first item whose value
            // is not empty, or "" when no item has one.
            var itens = _itensNota.Where(w => w.InscricaoSubstitutoTributario != "").ToList();
            (bsNotas.DataSource as Notas).SubstInsc = itens.Any() ? itens.FirstOrDefault().InscricaoSubstitutoTributario : "";
            (bsNotas.DataSource as Notas).IntegracoesFoods = _integracao;
            (bsNotas.DataSource as Notas).LgPctaCusto = (bsNotas.DataSource as Notas).TnoHandle.LgPctaCusto != null ? (bsNotas.DataSource as Notas).TnoHandle.LgPctaCusto.Handle : 0;

            // The accounting accounts are copied only for note types whose _EntSai is "S" and only
            // when an accounting configuration is loaded. Otherwise the entity keeps its current
            // values.
            if (GlobalConfig.ConfigCtb != null && (bsNotas.DataSource as Notas).TnoHandle._EntSai == "S")
            {
                (bsNotas.DataSource as Notas).SIcmsCta = GlobalConfig.ConfigCtb.SIcmsCta;
                (bsNotas.DataSource as Notas).SIpiCta = GlobalConfig.ConfigCtb.SIpiCta;
                (bsNotas.DataSource as Notas).SPisCta = GlobalConfig.ConfigCtb.SPisCta;
                (bsNotas.DataSource as Notas).SCofinsCta = GlobalConfig.ConfigCtb.SCofinsCta;
                (bsNotas.DataSource as Notas).SFreteIcmsCta = GlobalConfig.ConfigCtb.SFreteIcmsCta;
            }

            // The note type's history template is filled with note data. An empty template clears
            // HisComplemento.
            if ((bsNotas.DataSource as Notas).TnoHandle.HisComplemento != "")
            {
                String modelo = "";
                // The model text is the document type's short description when one exists,
                // otherwise "".
                if ((bsNotas.DataSource as Notas).TnoHandle.TpdocHandle != null && (bsNotas.DataSource as Notas).TnoHandle.TpdocHandle.DescReduzida != "")
                    modelo = (bsNotas.DataSource as Notas).TnoHandle.TpdocHandle.DescReduzida;

                (bsNotas.DataSource as Notas).HisComplemento = ControlComplementoHistorico.ComplementarHistoricoSemParcelaCheque((bsNotas.DataSource as Notas).TnoHandle.HisComplemento,
                    edtPesNome.Text,
                    "",
                    edtNumero.Text,
                    edtData.Text,
                    modelo,
                    "",
                    _listpGeraParcelas != null ? _listpGeraParcelas.Count.ToString() : "0",
                    edtData.Text.Substring(3), "", "", "");
            }
            else
                (bsNotas.DataSource as Notas).HisComplemento = "";
            // Handle 0 marks a note not yet stored. For an existing note, the change user, date
            // (time removed) and time (date removed) are stamped before the update.
            if ((bsNotas.DataSource as Notas).Handle == 0)
            {
                setIncluirNota(false);
            }
            else
            {
                (bsNotas.DataSource as Notas).AUsu = GlobalUsuario.Usuario.Login;
                (bsNotas.DataSource as Notas).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsNotas.DataSource as Notas).AHora = DateTimeUtil.RemoveData(DateTime.Now);
                new EntityManagerBLL().UpdateAutoTransaction(bsNotas.DataSource as Notas, (bsNotas.DataSource as Notas).Handle);
            }

            // Items are saved unconditionally. If any of the next four saves returns false, Save
            // stops with the header and the earlier lists already written.
            new NotasBLL().setSalvarItensNota(bsNotas.DataSource as Notas, _itensNota);

            if (!new NotasBLL().setSalvarListaNotaVendedor(bsNotas.DataSource as Notas, _notaVendedor, _notaVendedorBD, GlobalUsuario.Usuario.Login))
                return false;

            if (!new NotasBLL().setSalvarListaParcelas(bsNotas.DataSource as Notas, _listpGeraParcelas, _notaParc, _parcDocumento, _parcAcrescimo, _parcBanco, _parcPortador))
                return false;

            if (!new NotasBLL().setSalvarListaNotaAbatimento(bsNotas.DataSource as Notas, _notaAbatimento, _notaAbatimentoBD))
                return false;

            if (!new NotasBLL().setSalvarListaNotaIcms(bsNotas.DataSource as Notas, _notaIcms, _notaIcmsBD))
                return false;

            // Two address records are kept per note, told apart by the label passed.
            new NotasBLL().setAtualizarNotaEndereco(bsNotas.DataSource as Notas, _HandleLocalRetirada, "Local Retirada");
            new NotasBLL().setAtualizarNotaEndereco(bsNotas.DataSource as Notas, _HandleLocalEntrega, "Local Entrega");

            SaveNotasComplemento();

            SaveNotaEletronica();

            // Order links are stored only when the parameter for grouping items when billing
            // orders is on.
            if (_paramAgruparItensFaturarPedidoF6)
                new NotasBLL().setSalvarListaNotaPedido(_notaPedido, GlobalUsuario.Usuario.Login);

            // Saving a note flagged Inactive makes it active again.
            if ((bsNotas.DataSource as Notas).Inativo == true)
                new NotasBLL().setarNotaAtiva((bsNotas.DataSource as Notas).Handle);

            // Average cost is recalculated after the items are stored, because it is looked up by
            // the note Handle.
            new NotasBLL().setAtualizarValorCustoMedioItensNota((bsNotas.DataSource as Notas).Handle);

            // Both generators catch their own errors and only show a message. Save still returns
            // true when they fail, and the false from AtualizarComissao is ignored here.
            GerarMovimentacao();

            AtualizarComissao();

            // Only entry notes (_EntSai "E") update the items' last cost and conversion factor.
            if ((bsNotas.DataSource as Notas).TnoHandle._EntSai == "E")
            {
                new NotasBLL().setAtualizarUltimoCustoItensNota((bsNotas.DataSource as Notas).Handle);
                new NotasBLL().setAtualizarFatorItensNota((bsNotas.DataSource as Notas).Handle);
            }

            // A transfer note is generated only when a new note is inserted, its type has
            // Transferencia = 1, and a target note type is set. Updating a note never regenerates
            // it.
            if (Operation == OperationForm.Insert && (bsNotas.DataSource as Notas).TnoHandle.Transferencia == 1 && (bsNotas.DataSource as Notas).TnoHandle.TransfTiponota != null)
                GerarNotaTransferencia();

            setGuardarTotais();

            return true;
        }

        /// <summary>
        /// Keeps exactly one complement row per note, keyed by the note Handle.
        /// </summary>
        private void SaveNotasComplemento()
        {
            new EntityManagerBLL().Clear();
            // With no current complement an empty one is created, so every saved note also gets a
            // complement row.
            if (bsComplemento.Current == null)
                bsComplemento.DataSource = new NotasComplemento();

            // NtaHandle 0 means the complement is new. It is linked to the note's Handle and
            // inserted; otherwise it is updated by its NtaHandle.
            if ((bsComplemento.Current as NotasComplemento).NtaHandle == 0)
            {
                (bsComplemento.DataSource as NotasComplemento).NtaHandle = (bsNotas.DataSource as Notas).Handle;
                new EntityManagerBLL().InsertAutoTransaction(bsComplemento.DataSource as NotasComplemento);
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsComplemento.Current as NotasComplemento, (bsComplemento.Current as NotasComplemento).NtaHandle);
        }

        /// <summary>
        /// Metodo para salvar e/ou atualizar o registro da NotaEletronica do CT-e ou NF-e
        /// </summary>
        private void SaveNotaEletronica()
        {
            String chave = edtChave.Text.Trim();
            
            new EntityManagerBLL().Clear();
            // Model 57 is the CT-e. Its key goes in NotaCte and its route in NotaTransporte.
            if ((bsNotas.DataSource as Notas).ModeloDocto == 57)
            {
                if (_notaCte == null)
                    _notaCte = new NotaCte();

                // A key makes the record be inserted (with a handle from HandleBLL for "Nota_CTe")
                // or updated. A blank key deletes a record already stored and leaves an unsaved
                // one alone.
                if (chave != "")
                {
                    _notaCte.Chave = chave;

                    if (_notaCte.Handle == 0)
                    {
                        _notaCte.Handle = new HandleBLL().GeraHandle("Nota_CTe", 1);
                        _notaCte.NtaHandle = (bsNotas.DataSource as Notas);
                        new EntityManagerBLL().InsertAutoTransaction(_notaCte);
                    }
                    else
                        new EntityManagerBLL().UpdateAutoTransaction(_notaCte, _notaCte.Handle);
                }
                else if (_notaCte != null && _notaCte.Handle > 0)
                    new EntityManagerBLL().Delete(_notaCte);

                // The transport row is kept only when a start or end city is set. If both are
                // cleared, a stored row is deleted.
                if (bsNotaTransporte.DataSource as NotaTransporte == null)
                    bsNotaTransporte.DataSource = new NotaTransporte();

                if ((bsNotaTransporte.DataSource as NotaTransporte).CidHandleIni != null ||
                    (bsNotaTransporte.DataSource as NotaTransporte).CidHandleFim != null)
                {
                    // A new transport row gets its own handle, and DPrev is taken from the note's
                    // Data, which must then be filled.
                    if ((bsNotaTransporte.DataSource as NotaTransporte).Handle == 0)
                    {
                        (bsNotaTransporte.DataSource as NotaTransporte).Handle = new HandleBLL().GeraHandle("NOTA_TRANSPORTE", 1);
                        (bsNotaTransporte.DataSource as NotaTransporte).NtaHandle = (bsNotas.DataSource as Notas);
                        (bsNotaTransporte.DataSource as NotaTransporte).DPrev = (bsNotas.DataSource as Notas).Data.Value;

                        new EntityManagerBLL().InsertAutoTransaction(bsNotaTransporte.DataSource as NotaTransporte);
                    }
                    else
                        new EntityManagerBLL().UpdateAutoTransaction(bsNotaTransporte.DataSource as NotaTransporte, (bsNotaTransporte.DataSource as NotaTransporte).Handle);
                }
                else if (bsNotaTransporte.DataSource is NotaTransporte && (bsNotaTransporte.DataSource as NotaTransporte).Handle > 0)
                    new EntityManagerBLL().Delete(bsNotaTransporte.DataSource as NotaTransporte);
            }
            else if ((bsNotas.DataSource as Notas).ModeloDocto == 55 || (bsNotas.DataSource as Notas).ModeloDocto == 65) 
            {
                // Models 55 and 65 (NF-e and NFC-e) store the key in NotaNfe with the same insert,
                // update or delete-on-blank rules as the CT-e branch.
                if (_notaNfe == null)
                    _notaNfe = new NotaNfe();
                if (chave != "")
                {
                    _notaNfe.Chave = chave;

                    if (_notaNfe.Handle == 0)
                    {
                        _notaNfe.Handle = new HandleBLL().GeraHandle("Nota_NFe", 1);
                        _notaNfe.NtaHandle = (bsNotas.DataSource as Notas);
                        new EntityManagerBLL().InsertAutoTransaction(_notaNfe);
                    }
                    else
                        new EntityManagerBLL().UpdateAutoTransaction(_notaNfe, _notaNfe.Handle);
                }
                else if (_notaNfe != null && _notaNfe.Handle > 0)
                    new EntityManagerBLL().Delete(_notaNfe);
            }
            else { 
                // For any other model, any CT-e or NF-e record already stored for the note is
                // deleted, because such a document has no electronic key.
                if (_notaCte != null && _notaCte.Handle > 0)
                    new EntityManagerBLL().Delete(_notaCte);
                if (_notaNfe != null && _notaNfe.Handle > 0)
                    new EntityManagerBLL().Delete(_notaNfe);
            }
        }

        /// <summary>
        /// When RpGera is 1 the note produces financial entries; any other value sends it to
        /// accounting instead. The last argument is 1 only when the note's model handle is 51.
        /// </summary>
        private void GerarMovimentacao()
        {
            EntityManagerBLL ctx = new EntityManagerBLL();
            ctx.BeginTransaction();

            try
            {
                if ((bsNotas.DataSource as Notas).RpGera == 1)
                    FinanceiroBLL.Gerar_Financeiro_Nota((bsNotas.DataSource as Notas).Handle, GlobalUsuario.Usuario.Login);
                else
                    NotasBLL.Gerar_Contabilizacao_Nota((bsNotas.DataSource as Notas).Handle, GlobalUsuario.Usuario.Login, (bsNotas.DataSource as Notas).Modelo.Handle == 51 ? 1 : 0);

                ctx.CommitTransaction();
            }
            catch (Exception ex)
            {
                // On failure the transaction is rolled back and the error is shown but not
                // rethrown, so the caller carries on.
                ctx.RollBackTransaction();
                ControlMessage.ShowMessage(string.Format("{0}\n\n{1}", ResourceMessage.NaoFoiPossivelGerarFinanceiro, ex.Message));
            }
        }

        /// <summary>
        /// Generates the note's commission in its own transaction. Returns false after rollback and
        /// a message, true on success.
        /// </summary>
        private Boolean AtualizarComissao()
        {
            EntityManagerBLL ctx = new EntityManagerBLL();
            ctx.BeginTransaction();

            try
            {
                // The last argument is 0 when the commission calculation type is "4" and 1 for any
                // other type.
                ComissaoBLL.GerarComissaoNota((bsNotas.DataSource as Notas).Handle, GlobalUsuario.Usuario.Login, ComissaoBLL.getTipoCalculoComissao() == "4" ? 0 : 1);
                ctx.CommitTransaction();
            }
            catch (Exception ex)
            {
                ctx.RollBackTransaction();
                ControlMessage.ShowMessage(string.Format("{0}\n\n{1}", ResourceMessage.NaoFoiPossivelGerarComissao, ex.Message));
                return false;
            }

            return true;
        }


        /// <summary>
        /// The note Handle is returned as the result of the persist operation.
        /// </summary>
        protected override Object AfterPersist()
        {
            return (bsNotas.DataSource as Notas).Handle;
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Fills the defaults for a new note. The price table is set only when the configuration
        /// names one (TabHandle &gt; 0). Every date becomes today with no time, every time becomes
        /// now with no date, and entry mirrors exit.
        /// </summary>
        private void setValoresPadroes()
        {
            if (GlobalConfig.Config.TabHandle > 0)
                (bsNotas.DataSource as Notas).TabHandle = new TabelasBLL().GetTabelaPorHandle(GlobalConfig.Config.TabHandle);

            (bsNotas.DataSource as Notas).Data = DateTimeUtil.RemoveHoras(DateTime.Now);
            (bsNotas.DataSource as Notas).DataDigitacao = DateTimeUtil.RemoveHoras(DateTime.Now);
            (bsNotas.DataSource as Notas).DataEmissao = DateTimeUtil.RemoveHoras(DateTime.Now);
            // The emission-date editor is set directly, alongside the entity's DataEmissao.
            edtDataEmissao.DateTime = DateTimeUtil.RemoveHoras(DateTime.Now);
            (bsNotas.DataSource as Notas).HoraEmissao = DateTimeUtil.RemoveData(DateTime.Now);
            (bsNotas.DataSource as Notas).DataSaida = DateTimeUtil.RemoveHoras(DateTime.Now);
            (bsNotas.DataSource as Notas).HoraSaida = DateTimeUtil.RemoveData(DateTime.Now);
            (bsNotas.DataSource as Notas).DataEntrada = (bsNotas.DataSource as Notas).DataSaida;
            (bsNotas.DataSource as Notas).HoraEntrada = (bsNotas.DataSource as Notas).HoraSaida;
        }

        /// <summary>
        /// The branch defaults to the configured one when _handleFilialPadrao is 0. The value is
        /// stored in that field, so later calls reuse it.
        /// </summary>
        private void setFilialPadrao()
        {
            if (_handleFilialPadrao == 0)
                _handleFilialPadrao = GlobalConfig.Config.FilHandle.Handle;

            (bsNotas.DataSource as Notas).FilHandle = new FiliaisBLL().GetFilialPorHandle(_handleFilialPadrao);
            lkpFilial.Text = (bsNotas.DataSource as Notas).FilHandle.HandleNome;

            (bsNotas.DataSource as Notas).GrgHandle = (bsNotas.DataSource as Notas).FilHandle.GrgHandle;
            // The managerial group comes from the branch. The lookup shows "" when the branch has
            // no group.
            lkpGrupoGerencial.Text = (bsNotas.DataSource as Notas).GrgHandle == null ? "" : (bsNotas.DataSource as Notas).GrgHandle.Handle_Reduzido;
        }

        #endregion Métodos

        #region Eventos

        #region Itens
        /// <summary>
        /// The insert dialog reopens after each OK so items can be entered one after another. Any
        /// other result ends the loop. An exception stops the loop and is rethrown to the caller.
        /// </summary>
        private void btnIncluirItemNota_Click(object sender, EventArgs e)
        {
            Boolean conf = true;
            while (conf)
            {
                try
                {
                    conf = (ExecutarManutencaoItemNota(OperationForm.Insert) == DialogResult.OK);
                }
                catch (Exception)
                {
                    conf = false;
                    throw;
                }
            }
        }

        /// <summary>
        /// Editing needs at least one item and a focused grid row; otherwise the user is asked to
        /// select one.
        /// </summary>
        private void btnAlterarItemNota_Click(object sender, EventArgs e)
        {
            if (_itensNota.Count > 0 && grdvwItens.GetFocusedRow() != null)
                ExecutarManutencaoItemNota(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// An item already in the database (Handle &gt; 0) is deleted at once in its own
        /// transaction, before the note is saved. An unsaved item is only removed from the list.
        /// </summary>
        private void btnExcluirItemNota_Click(object sender, EventArgs e)
        {
            if (_itensNota.Count > 0 && bsItens.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    int idx = grdvwItens.FocusedRowHandle;

                    if ((bsItens.Current as ItensNota).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(bsItens.Current);
                    }

                    bsItens.RemoveCurrent();

                    // Totals and the grid are refreshed before refocusing, so the row count below
                    // reflects the removal.
                    AtualizarTotais(true, null);
                    AtualizarGridItens();

                    // Focus stays on the same index when a row still exists there, else it moves
                    // up one. Example: with 3 rows, deleting index 2 leaves a count of 2, which is
                    // not greater than 2, so index 1 gets focus.
                    if (grdvwItens.DataRowCount > idx)
                        grid_setPosicionarRegistroNoGrid(grdvwItens, idx, "", 0);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwItens, idx - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        #endregion

        #region Vendedores
        private void btnIncluirNtaVend_Click(object sender, EventArgs e)
        {
            ExecutarManutencaoNotaVendedor(OperationForm.Insert);
        }

        private void btnAlterarNtaVend_Click(object sender, EventArgs e)
        {
            if (_notaVendedor.Count > 0 && grdvwVendedores.GetFocusedRow() != null)
                ExecutarManutencaoNotaVendedor(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// A seller is removed only from the bound list. The database row is handled when Save
        /// passes _notaVendedor and _notaVendedorBD to setSalvarListaNotaVendedor.
        /// </summary>
        private void btnExcluirNtaVend_Click(object sender, EventArgs e)
        {
            if (_notaVendedor.Count > 0 && bsNotaVendedor.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                    bsNotaVendedor.RemoveCurrent();
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        #endregion

        #region Abatimento
        /// <summary>
        /// Same repeat-while-OK loop as item insertion, here for abatements.
        /// </summary>
        private void btnIncluirAbatimento_Click(object sender, EventArgs e)
        {
            Boolean conf = true;
            while (conf)
            {
                try
                {
                    conf = (ExecutarManutencaoNotaAbatimento(OperationForm.Insert) == DialogResult.OK);
                }
                catch (Exception)
                {
                    conf = false;
                    throw;
                }
            }
        }

        private void btnAlterarAbatimento_Click(object sender, EventArgs e)
        {
            if (_notaAbatimento.Count > 0 && grdvwAbatimentos.GetFocusedRow() != null)
                ExecutarManutencaoNotaAbatimento(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Removing an abatement recalculates totals at once, passing false where item deletion
        /// passes true.
        /// </summary>
        private void btnExcluirAbatimento_Click(object sender, EventArgs e)
        {
            if (_notaAbatimento.Count > 0 && bsNotaAbatimento.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    bsNotaAbatimento.RemoveCurrent();
                    AtualizarTotais(false, null);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        #endregion

        /// <summary>
        /// Only the Plus button opens the branch search. The chosen handle is written as lookup
        /// text, and when the search is closed without a choice (donotlookup) the lookup is left
        /// unchanged.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesFiliais form = new FormPesFiliais())
                {
                    form.ShowDialog();
                    Object result = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
                    if (result != null)
                        lkpFilial.Text = result.ToString();
                }
                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// The Ellipsis button opens the person search with no person-type filter and the inactive
        /// checkbox hidden. The chosen code goes into the lookup text.
        /// </summary>
        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas form = new FormPesPessoas { tipoPessoa = "" })
                {
                    form.chkInativos.Visible = false;
                    form.ShowDialog();
                    Object result = form.donotlookup ? null : form.GetValueSelectedByFieldName("codigo");
                    if (result != null)
                    {
                        lkpPessoa.Text = result.ToString();
                        // _HandlePessoa is reset to 0 so the stored person handle does not stay
                        // tied to the person previously shown.
                        _HandlePessoa = 0;
                    }
                }
                lkpPessoa.Focus();
            }
        }

        #endregion Eventos
    }
}
