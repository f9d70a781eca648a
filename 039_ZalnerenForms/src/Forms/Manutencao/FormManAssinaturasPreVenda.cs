/*
 * Maintains a subscription pre-sale: header fields in a top panel, an item grid and an installment
 * grid side by side, and read-only totals at the bottom. All header data lives in one
 * AssinaturasPreVenda object behind bsPreVenda. Lookup combos show display strings bound one way,
 * and each Leave handler turns the typed or picked text into an entity and writes it to the
 * header. Items are edited in a separate dialog and reloaded from the database after each OK,
 * which drives AtualizarTotais; a change of total, condition or base date regenerates or
 * rebalances the installment list. The fields _HandlePessoa, _HandleCondicao, _Total and _DataBase
 * remember the last applied values, so handlers act only on real changes, and LoadKey seeds them
 * when an existing record is opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManAssinaturasPreVenda : FormMan
    {
        #region .: Fields :.

        /// <summary>
        /// Items of the current pre-sale, shared by the item grid, the totals sums and the delete
        /// and alter guards; replaced by a fresh database list after each item dialog closes with
        /// OK.
        /// </summary>
        private IList<AssinaturasPreVendaItens> _preVendaItens;
        /// <summary>
        /// Stored installment rows read in LoadKey; Save hands them, together with the generated
        /// list, to AssinaturasBLL.setSalvarListaParcelas.
        /// </summary>
        private IList<AssinaturasPreVendaParcelas> _preVendaParcelas;
        /// <summary>
        /// Handle of the person last applied to the header; zero means none, and
        /// lkpPessoa_ButtonClick resets it to zero so the next Leave reapplies the person.
        /// </summary>
        private Int32 _HandlePessoa;
        /// <summary>
        /// Handle of the condition the installments were last generated for; lkpCondicao_Leave
        /// regenerates only when the resolved handle differs.
        /// </summary>
        private Int32 _HandleCondicao;
        /// <summary>
        /// Total the installments were last built for; AtualizarTotais rebuilds or rebalances them
        /// only when the summed item total differs from this value.
        /// </summary>
        private decimal _Total;

        #endregion

        #region .: Componentes :.

        private System.Windows.Forms.GroupBox gpbItens;
        private DevExpress.XtraEditors.PanelControl pnlLote;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoDoc;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.ComboBoxEdit lkpVendedor;
        private DevExpress.XtraEditors.LabelControl lblCondicao;
        private DevExpress.XtraEditors.ButtonEdit edtPesEndereco;
        private DevExpress.XtraEditors.TextEdit edtPesUF;
        private DevExpress.XtraEditors.LabelControl lblPesCidade;
        private DevExpress.XtraEditors.TextEdit edtPesCidade;
        private DevExpress.XtraEditors.LabelControl lblPesUF;
        private DevExpress.XtraEditors.TextEdit edtPesBairro;
        private DevExpress.XtraEditors.LabelControl lblPesBairro;
        private DevExpress.XtraEditors.LabelControl lblPesEndereco;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.PanelControl pnlItensParc;
        private System.Windows.Forms.GroupBox gpbParcelas;
        public DevExpress.XtraGrid.GridControl grdParcelas;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwParcelas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.PanelControl pnlManutItens;
        public DevExpress.XtraEditors.SimpleButton btnExcluirItem;
        public DevExpress.XtraEditors.SimpleButton btnAlterarItem;
        public DevExpress.XtraEditors.SimpleButton btnIncluirItem;
        public DevExpress.XtraGrid.GridControl grdItens;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.TextEdit edtPesCep;
        private DevExpress.XtraEditors.LabelControl lblPesCep;
        private DevExpress.XtraEditors.TextEdit edtStatus;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCondicao;
        /// <summary>
        /// Holds the single AssinaturasPreVenda header that every header control binds to; most
        /// methods read it back by casting DataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource bsPreVenda;
        /// <summary>
        /// Bound to _preVendaItens by AtualizarGridItens, and its Current row is the item deleted
        /// by btnExcluirItem_Click.
        /// </summary>
        private System.Windows.Forms.BindingSource bsPreVendaItens;
        /// <summary>
        /// Bound to _listpGeraParcelas by AtualizarGridParcelas; the constructor gives it an empty
        /// list so the grid starts with no rows.
        /// </summary>
        private System.Windows.Forms.BindingSource bsPreVendaParcelas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// Context menu of the item grid, offering save and restore of the grid layout.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip cmsGridItens;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemSalvar;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemRestaurar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.LabelControl lblDataBase;
        private DevExpress.XtraEditors.DateEdit edtDataBase;
        private DevExpress.XtraEditors.PanelControl pnlTotais;
        /// <summary>
        /// Read-only; AtualizarTotais fills it with the sum of item totals, and the installment
        /// checks compare against it with a cast to decimal.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtTotal;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.SpinEdit edtDesconto;
        private DevExpress.XtraEditors.LabelControl lblDesconto;
        private DevExpress.XtraEditors.SpinEdit edtSubTotal;
        private DevExpress.XtraEditors.LabelControl lblSubTotal;
        private DevExpress.XtraEditors.PanelControl pnlManutParcelas;
        private DevExpress.XtraEditors.LabelControl lblCentroCusto;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCentroCusto;
        /// <summary>
        /// Editable only when the chosen document type is a card type, as set by
        /// HabilitarNrAutorizacaoCartao.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtNrAutorizacaoCartao;
        private DevExpress.XtraEditors.LabelControl lblNrAutorizacaoCartao;
        private DevExpress.XtraEditors.LabelControl lblModalidadeEnvio;
        private DevExpress.XtraEditors.LookUpEdit lkpModalidadeEnvio;
        /// <summary>
        /// Container released in Dispose.
        /// </summary>
        private IContainer components = null;

        #endregion

        #region .: Properties :.
        /// <summary>
        /// Generated installments shown in the installment grid and validated on save; null until a
        /// condition is applied or a record is loaded.
        /// </summary>
        private IList<p_Gera_Parcelas> _listpGeraParcelas { get; set; }
        /// <summary>
        /// Base date last seen by edtDataBase_Leave, so leaving the field without a change asks
        /// nothing.
        /// </summary>
        private DateTime? _DataBase { get; set; }
        #endregion

        #region .: Construtor :.

        public FormManAssinaturasPreVenda()
        {
            // Controls must exist before the bindings and validation rules below refer to them.
            InitializeComponent();
            // Starts empty so the Count checks in the item buttons and ValidateBeforeSave work on
            // a new record.
            _preVendaItens = new List<AssinaturasPreVendaItens>();

            // DataSource
            bsPreVenda.DataSource = new AssinaturasPreVenda();
            // A new header is bound so setValoresPadroes and the Leave handlers always have an
            // object to write into.
            bsPreVendaParcelas.DataSource = new List<AssinaturasPreVendaParcelas>();
            // DataBinding
            lkpFilial.DataBindings.Add("EditValue", bsPreVenda, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            // Dates and the other plain fields bind two ways. The lookup bindings above and below
            // use DataSourceUpdateMode.Never, because they show composite display properties such
            // as HandleNome; the matching Leave handler writes the resolved entity instead.
            edtData.DataBindings.Add("EditValue", bsPreVenda, "Data");
            edtDataBase.DataBindings.Add("EditValue", bsPreVenda, "DataBase");
            lkpVendedor.DataBindings.Add("EditValue", bsPreVenda, "VenHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpPessoa.DataBindings.Add("EditValue", bsPreVenda, "PesHandle.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            edtPesEndereco.DataBindings.Add("EditValue", bsPreVenda, "PecHandle._EnderecoCompleto", true, DataSourceUpdateMode.Never);
            edtPesBairro.DataBindings.Add("EditValue", bsPreVenda, "PecHandle.Bairro", true, DataSourceUpdateMode.Never);
            edtPesCep.DataBindings.Add("EditValue", bsPreVenda, "PecHandle.Cep", true, DataSourceUpdateMode.Never);
            edtPesCidade.DataBindings.Add("EditValue", bsPreVenda, "PecHandle.CidHandle.Nome", true, DataSourceUpdateMode.Never);
            edtPesUF.DataBindings.Add("EditValue", bsPreVenda, "PecHandle.CidHandle.UfHandle.Sigla", true, DataSourceUpdateMode.Never);
            lkpCondicao.DataBindings.Add("EditValue", bsPreVenda, "CndHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpTipoDoc.DataBindings.Add("EditValue", bsPreVenda, "TpDocHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpCentroCusto.DataBindings.Add("EditValue", bsPreVenda, "LgCcHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            // Bound two ways; the list it picks from is loaded just below, using Descricao as both
            // display and value.
            lkpModalidadeEnvio.DataBindings.Add("EditValue", bsPreVenda, "ModalidadeEnvio");
            edtNrAutorizacaoCartao.DataBindings.Add("EditValue", bsPreVenda, "NrAutorizacaoCartao");
            // The totals fields bind to the header, but AtualizarTotais also sets the header
            // properties directly after summing the items.
            edtSubTotal.DataBindings.Add("EditValue", bsPreVenda, "Subtotal");
            edtDesconto.DataBindings.Add("EditValue", bsPreVenda, "Desconto");
            edtTotal.DataBindings.Add("EditValue", bsPreVenda, "Total");
            edtStatus.DataBindings.Add("EditValue", bsPreVenda, "Status");

            // SetaDataSource
            LookUpEditExtensions.SetDataSource(lkpModalidadeEnvio,
                                                new FuncoesBLL().getTradeListas("MODALIDADE_ENVIO"), "Descricao", "Descricao");

            // ValidationRules
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotEmpty);
            // These rules are checked by ValidarCamposObrigatorios before any item dialog opens,
            // so a header must be complete before items are added.
            dxValidationProvider.SetValidationRule(edtData, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDataBase, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpVendedor, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpPessoa, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpCondicao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoDoc, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpCentroCusto, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpModalidadeEnvio, ValidationRuleNotEmpty);

            // Runs last, so the defaults reach controls that are already bound.
            setValoresPadroes();
        }
        #endregion

        #region .: Metodos Privados :.

        /// <summary>
        /// Método responsável por preencher os campos obrigatórios.
        /// </summary>
        private void setValoresPadroes()
        {
            (bsPreVenda.DataSource as AssinaturasPreVenda).FilHandle = GlobalConfig.Config.FilHandle;
            (bsPreVenda.DataSource as AssinaturasPreVenda).Data = DateTimeUtil.RemoveHoras(DateTime.Now);
            (bsPreVenda.DataSource as AssinaturasPreVenda).DataBase = DateTimeUtil.RemoveHoras(DateTime.Now);
            (bsPreVenda.DataSource as AssinaturasPreVenda).VenHandle = GlobalUsuario.Usuario.VenHandle;
            (bsPreVenda.DataSource as AssinaturasPreVenda).Status = "ABERTA";
        }

        #endregion

        #region .: Manipulação de eventos :.

        /// <summary>
        /// Ellipsis opens the branch search; a picked handle is written as text, and
        /// lkpFilial_Leave then resolves it into the entity.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (var f = new FormPesFiliais())
                {
                    f.ShowDialog();

                    // donotlookup means the dialog was left without a choice, so the field keeps
                    // its current text.
                    var retorno = f.donotlookup ? null : f.GetValueSelectedByFieldName("handle");
                    if (retorno != null)
                        lkpFilial.Text = retorno.ToString();
                }
                lkpFilial.Focus();
            }
        }

        private void lkpVendedor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                // The search is opened with _filtrarVendedoresDoUsuario set to true.
                using (var f = new FormPesVendedor { _filtrarVendedoresDoUsuario = true })
                {
                    f.ShowDialog();

                    var retorno = f.donotlookup ? null : f.GetValueSelectedByFieldName("handle");
                    if (retorno != null)
                        lkpVendedor.Text = retorno.ToString();
                }
                lkpVendedor.Focus();
            }
        }

        private void lkpPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                // tipoPessoa is empty and the inactive checkbox is hidden. The dialog returns the
                // person code rather than the handle, because lkpPessoa_Leave searches by code or
                // name.
                using (var f = new FormPesPessoas { tipoPessoa = "" })
                {
                    f.chkInativos.Visible = false;
                    f.ShowDialog();

                    var retorno = f.donotlookup ? null : f.GetValueSelectedByFieldName("codigo");
                    if (retorno != null)
                    {
                        lkpPessoa.Text = retorno.ToString();
                        // Zeroing the tracked handle makes setAtualizaDadosPessoa treat the person
                        // as changed on the coming Leave, even if it is the same person, so the
                        // address is reloaded.
                        _HandlePessoa = 0;
                    }
                }
                lkpPessoa.Focus();
            }
        }

        /// <summary>
        /// Lists addresses of the current person. The code is the text before the first '|', so
        /// "123 | Name" gives 123, which is converted to a handle string for the dialog.
        /// </summary>
        private void edtPesEndereco_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string[] vetorCodigoNome = new string[0];
            string retornoPessoaHandle = "";
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                if (!string.IsNullOrEmpty(lkpPessoa.Text))
                {
                    vetorCodigoNome = lkpPessoa.Text.Split('|');
                    retornoPessoaHandle = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(vetorCodigoNome[0].Trim()));
                }

                using (var f = new FormPesPessoaComplemento())
                {
                    // With no person the dialog gets an empty handle.
                    f.handlePessoa = !string.IsNullOrEmpty(retornoPessoaHandle) ? retornoPessoaHandle : "";
                    f.ShowDialog();

                    var retorno = f.donotlookup ? null : f.GetValueSelectedByFieldName("handle");
                    if (retorno != null)
                    {
                        // The returned value is unboxed as int, then the address is loaded and
                        // shown without changing the person.
                        var e1 = new EntityManagerBLL().Load<PessoasComplemento>((int)retorno);
                        setInformacoesPessoaEndereco(e1);
                    }
                }
            }
        }

        private void lkpCondicao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (var f = new FormPesCondicoes())
                {
                    f.ShowDialog();

                    var retorno = f.donotlookup ? null : f.GetValueSelectedByFieldName("handle");
                    if (retorno != null)
                        lkpCondicao.Text = retorno.ToString();
                }
                lkpCondicao.Focus();
            }
        }

        private void lkpTipoDoc_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (var f = new FormPesTipoDocumento())
                {
                    f.ShowDialog();

                    var retorno = f.donotlookup ? null : f.GetValueSelectedByFieldName("handle");
                    if (retorno != null)
                        lkpTipoDoc.Text = retorno != null ? retorno.ToString() : "";
                }
                lkpTipoDoc.Focus();
            }
        }

        private void lkpCentroCusto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (var f = new FormPesLgCentroCustos())
                {
                    // The same configured plan handle is passed to this dialog and to the lookup
                    // in lkpCentroCusto_Leave, so both resolve within one plan.
                    f.handlePlano = GlobalConfig.Config.PlnHandle;
                    f.ShowDialog();

                    // The dialog returns the ncdccusto column, which the Leave lookup then
                    // resolves by code and description.
                    var retorno = f.donotlookup ? null : f.GetValueSelectedByFieldName("ncdccusto");
                    if (retorno != null)
                        lkpCentroCusto.Text = retorno != null ? retorno.ToString() : "";
                }
                lkpCentroCusto.Focus();
            }
        }

        private void grdvwItens_DoubleClick(object sender, EventArgs e)
        {
            // A form in View keeps the item dialog in View; any other form state opens it for
            // update.
            if (grdvwItens.RowCount > 0)
                ExecutarManutencaoItem((Operation == OperationForm.View ? Operation : OperationForm.Update));
        }

        private void grdvwParcelas_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwParcelas.RowCount > 0)
            {
                // Rows of this grid are p_Gera_Parcelas items from _listpGeraParcelas, and the row
                // index is passed to the dialog as KeyValue.
                var parcela = (p_Gera_Parcelas)grdvwParcelas.GetFocusedRow();
                var linhaAberta = grdvwParcelas.FocusedRowHandle;
                using (var f = new FormManParcelas_Faturamento { _parcela = parcela, KeyValue = linhaAberta })
                {
                    // An Insert form opens the installment dialog as Update, since the installment
                    // already exists in the list.
                    f.Operation = Operation == OperationForm.Insert ? OperationForm.Update : Operation;
                    f._desabilitarObs = true;
                    f.ckbGerarParcelaBaixada.Visible = false;
                    f.ShowDialog();

                    if (f._alterado)
                    {
                        // After an edit, the list is passed with the current total to
                        // setAtualizarListaParcelas and rebound, then focus returns to the edited
                        // row index.
                        AtualizarParcela();
                        grid_setPosicionarRegistroNoGrid(grdvwParcelas, linhaAberta, "", 0);
                    }
                }
            }
        }

        private void btnIncluirItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExecutarManutencaoItem(OperationForm.Insert);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        private void btnAlterarItem_Click(object sender, EventArgs e)
        {
            // Needs at least one item and a focused row; otherwise the user is asked to select a
            // record.
            if ((_preVendaItens.Count > 0) && (grdvwItens.GetFocusedRow() != null))
                ExecutarManutencaoItem(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirItem_Click(object sender, EventArgs e)
        {
            if (_preVendaItens.Count > 0 && bsPreVendaItens.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    var linhaAberta = grdvwItens.FocusedRowHandle;
                    // The item is deleted in the database at once, before the form is saved.
                    // RemoveCurrent then removes it from _preVendaItens, which is the binding
                    // list, so the totals computed next already exclude it.
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().DeleteAutoTransaction(bsPreVendaItens.Current);
                    bsPreVendaItens.RemoveCurrent();
                    AtualizarTotais();
                    AtualizarGridItens();
                    // Keeps focus on the same row index when rows remain below it. Example: row 3
                    // deleted with 5 rows left focuses row 3; with 3 rows left it focuses row 2.
                    if (grdvwItens.DataRowCount > linhaAberta)
                        grid_setPosicionarRegistroNoGrid(grdvwItens, linhaAberta, "", 0);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwItens, (linhaAberta - 1), "", 0);
                }

            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void mniGridItemSalvar_Click(object sender, EventArgs e)
        {
            // The layout is stored under the view name, and the form's Shown handler loads it
            // back.
            grid_SaveConfXml(grdvwItens, grdvwItens.Name);
        }

        private void mniGridItemRestaurar_Click(object sender, EventArgs e)
        {
            // Deleting the stored layout means the designer layout applies on the next load.
            grid_DeleteConfXml(grdvwItens.Name);
        }

        /// <summary>
        /// Each Leave handler runs only when the field is editable. It resolves the typed text into
        /// an entity, writes it to the header and rewrites the text in canonical form, or clears it
        /// when nothing matches.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if ((lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly))
            {
                var filiais = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                (bsPreVenda.DataSource as AssinaturasPreVenda).FilHandle = filiais;
                lkpFilial.Text = filiais != null ? filiais.HandleNome : "";
            }
        }

        private void lkpVendedor_Leave(object sender, EventArgs e)
        {
            if ((lkpVendedor.Enabled && !lkpVendedor.Properties.ReadOnly))
            {
                var vendedores = LookupVendedor.LookupVendedorPorHandleNome<Vendedores>(lkpVendedor, "Handle_Nome");
                (bsPreVenda.DataSource as AssinaturasPreVenda).VenHandle = vendedores;
                lkpVendedor.Text = vendedores != null ? vendedores.Handle_Nome : "";
            }
        }

        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            if ((lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly))
            {
                var pessoas = new Pessoas();
                var _lookupPessoa = new LookupPessoa();
                pessoas = _lookupPessoa.LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome_Documento", "");
                // setAtualizaDadosPessoa compares against the previous _HandlePessoa, so the
                // tracked handle is updated only after it returns.
                setAtualizaDadosPessoa(pessoas);
                _HandlePessoa = pessoas != null ? pessoas.Handle : 0;
            }
        }

        private void lkpCondicao_Leave(object sender, EventArgs e)
        {
            if ((lkpCondicao.Enabled && !lkpCondicao.Properties.ReadOnly))
            {
                var condicoes = LookupCondicoes.LookupCondicoesHandleDescricao<Condicoes>(lkpCondicao, "Handle_Descricao");
                (bsPreVenda.DataSource as AssinaturasPreVenda).CndHandle = condicoes;
                lkpCondicao.Text = condicoes != null ? condicoes.Handle_Descricao : "";
                // A null result or the same condition leaves the installments alone; a new
                // condition regenerates them. LoadKey seeds _HandleCondicao, so opening a record
                // does not regenerate.
                if (condicoes != null && condicoes.Handle != _HandleCondicao)
                {
                    _HandleCondicao = condicoes.Handle;
                    setListaParcelas();
                }
            }
        }

        private void lkpTipoDoc_Leave(object sender, EventArgs e)
        {
            if ((lkpTipoDoc.Enabled && !lkpTipoDoc.Properties.ReadOnly))
            {
                var _TipoDocumento = new LookupTipoDocumento();
                var tipoDocumentos = _TipoDocumento.LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDoc, "Handle_Descricao");
                (bsPreVenda.DataSource as AssinaturasPreVenda).TpDocHandle = tipoDocumentos;
                lkpTipoDoc.Text = tipoDocumentos != null ? tipoDocumentos.Handle_Descricao : "";
                // The document type decides whether the card authorization field is editable; for
                // other types the field is cleared.
                HabilitarNrAutorizacaoCartao(tipoDocumentos);
            }
        }

        private void lkpCentroCusto_Leave(object sender, EventArgs e)
        {
            if ((lkpCentroCusto.Enabled && !lkpCentroCusto.Properties.ReadOnly))
            {
                var lookupCc = new LookupCentroCusto();
                var centroCusto = lookupCc.LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);
                (bsPreVenda.DataSource as AssinaturasPreVenda).LgCcHandle = centroCusto;
                lkpCentroCusto.Text = centroCusto != null ? centroCusto.Codigo_Descricao : "";

            }
        }
        #endregion

        #region .: Metodos Herdados :.

        /// <summary>
        /// Opens an existing pre-sale. It loads the header, its items, the generated installments
        /// and the stored installments, binds the grids, then seeds the tracking fields with the
        /// loaded values. Without that seeding, the first Leave or total refresh would regenerate
        /// installments the record already has.
        /// </summary>
        protected override void LoadKey(object value)
        {
            var preVenda = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<AssinaturasPreVenda>((int)value);
            bsPreVenda.DataSource = preVenda;

            // Carregar dados para grids relacionados
            _preVendaItens = new AssinaturasBLL().ListItensPreVenda(preVenda);
            _listpGeraParcelas = new AssinaturasBLL().ListpGeraParcelas(preVenda);
            _preVendaParcelas = new AssinaturasBLL().ListParcelasPreVenda(preVenda);

            AtualizarGridItens();
            AtualizarGridParcelas();

            // Values read from the loaded header make the change checks compare against stored
            // data.
            _DataBase = (bsPreVenda.DataSource as AssinaturasPreVenda).DataBase;
            _HandlePessoa = (bsPreVenda.DataSource as AssinaturasPreVenda).PesHandle != null ? (bsPreVenda.DataSource as AssinaturasPreVenda).PesHandle.Handle : 0;
            _HandleCondicao = (bsPreVenda.DataSource as AssinaturasPreVenda).CndHandle != null ? (bsPreVenda.DataSource as AssinaturasPreVenda).CndHandle.Handle : 0;
            _Total = (bsPreVenda.DataSource as AssinaturasPreVenda).Total;

            HabilitarNrAutorizacaoCartao(preVenda.TpDocHandle);
        }

        /// <summary>
        /// Detaches cached entities, stores Data without hours, then rejects installments that are
        /// negative or do not sum to the total. Example: 3 × 33.33 = 99.99 against a total of
        /// 100.00 fails. It then stores the installment lists, stamps inclusion or change audit
        /// data, and persists the header, returning false on any failed step.
        /// </summary>
        protected override bool Save()
        {
            new EntityManagerBLL().Clear();

            (bsPreVenda.DataSource as AssinaturasPreVenda).Data = DateTimeUtil.RemoveHoras(edtData.DateTime);

            #region .: Valida Listagem de Parcelas :.
            // With no generated installments the checks are skipped and saving goes on.
            if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
            {
                if (!p_Gera_ParcelasBLL.ValidaParcelas(_listpGeraParcelas))
                {
                    ControlMessage.ShowMessage(ResourceMessage.ValorParcelaNegativo);
                    return false;
                }

                if (p_Gera_ParcelasBLL.SomaParcelas(_listpGeraParcelas) != (decimal)edtTotal.EditValue)
                {
                    ControlMessage.ShowMessage(ResourceMessage.ValorParcelaDiferenteTotal);
                    if (edtTotal.CanFocus)
                        edtTotal.Focus();
                    return false;
                }
            }
            #endregion

            // Installments are stored before the header; a false return aborts the save.
            if (!AssinaturasBLL.setSalvarListaParcelas((bsPreVenda.DataSource as AssinaturasPreVenda), _listpGeraParcelas, _preVendaParcelas))
                return false;

            // A header with Handle zero is new, so setIncluirPreVenda stamps inclusion data and
            // saves it once. An existing header gets change data: user, date without hours and
            // time without date.
            if ((bsPreVenda.DataSource as AssinaturasPreVenda).Handle == 0)
                setIncluirPreVenda();
            else
            {
                (bsPreVenda.DataSource as AssinaturasPreVenda).AUsu = GlobalUsuario.Usuario.Login;
                (bsPreVenda.DataSource as AssinaturasPreVenda).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsPreVenda.DataSource as AssinaturasPreVenda).AHora = DateTimeUtil.RemoveData(DateTime.Now);
            }

            // The cache is cleared again before the final save of the header.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction((bsPreVenda.DataSource as AssinaturasPreVenda));

            return true;
        }

        protected override object AfterPersist()
        {
            // Returns the header Handle, which is set once the header has been saved.
            return (bsPreVenda.DataSource as AssinaturasPreVenda).Handle;
        }
        #endregion

        #region .: Metodos Privados :.

        /// <summary>
        /// The stored item grid layout is loaded only once the form is shown, and focus goes to the
        /// date field.
        /// </summary>
        private void FormManAssinaturasPreVenda_Shown(object sender, EventArgs e)
        {
            grid_LoadConfXml(grdvwItens, grdvwItens.Name);
            edtData.Focus();
        }

        // Atribui o Endereco a pessoa relacionada
        private void setAtualizaDadosPessoa(Pessoas pessoa)
        {
            // Acts only when the person differs from the tracked handle. The blocked and inactive
            // warnings only move focus; the person is still assigned.
            if (pessoa != null && pessoa.Handle != _HandlePessoa)
            {
                if (pessoa.Bloqueado)
                {
                    ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                    if (lkpPessoa.CanFocus)
                        lkpPessoa.Focus();
                }

                if (!pessoa.Ativo)
                {
                    ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                    if (lkpPessoa.CanFocus)
                        lkpPessoa.Focus();
                }

                var preVenda = (AssinaturasPreVenda)bsPreVenda.DataSource;
                preVenda.PesHandle = pessoa;
                lkpPessoa.Text = pessoa.Codigo_Nome_Documento;
                // The person's billing address is applied, and the address search button is
                // enabled only when the person has more than one address.
                var endereco = new PessoasBLL().getEnderecoCobranca(pessoa);
                edtPesEndereco.Properties.Buttons[0].Enabled = new PessoasBLL().PossuiMaisDeUmEndereco(pessoa);
                setInformacoesPessoaEndereco(endereco);
            }
            else if (pessoa == null)
            {
                var preVenda = (AssinaturasPreVenda)bsPreVenda.DataSource;
                preVenda.PesHandle = null;
                preVenda.PecHandle = null;
                lkpPessoa.Text = "";
                edtPesEndereco.Text = "";
                edtPesBairro.Text = "";
                edtPesCep.Text = "";
                edtPesCidade.Text = "";
                edtPesUF.Text = "";
            }
        }

        //atribui o endereco a pessoa relacionada
        private void setInformacoesPessoaEndereco(PessoasComplemento endereco)
        {
            // Writes the address to the header and copies its parts to the display fields. A
            // missing city or state gives empty text; null clears the address.
            if (endereco != null)
            {
                (bsPreVenda.DataSource as AssinaturasPreVenda).PecHandle = endereco;
                edtPesEndereco.Text = endereco._EnderecoCompleto;
                edtPesBairro.Text = endereco.Bairro;
                edtPesCep.Text = endereco.Cep;
                edtPesCidade.Text = endereco.CidHandle != null ? endereco.CidHandle.Nome : "";
                edtPesUF.Text = endereco.CidHandle != null && endereco.CidHandle.UfHandle != null ? endereco.CidHandle.UfHandle.Sigla : "";
            }
            else
            {
                (bsPreVenda.DataSource as AssinaturasPreVenda).PecHandle = null;
                edtPesEndereco.Text = "";
                edtPesBairro.Text = "";
                edtPesCep.Text = "";
                edtPesCidade.Text = "";
                edtPesUF.Text = "";
            }
        }

        /// <summary>
        /// Stamps inclusion user, date without hours and time without date, then saves the header.
        /// ExecutarManutencaoItem calls it first, so a new header is stored before any item is
        /// edited for it.
        /// </summary>
        private void setIncluirPreVenda()
        {
            (bsPreVenda.DataSource as AssinaturasPreVenda).IUsu = GlobalUsuario.Usuario.Login;
            (bsPreVenda.DataSource as AssinaturasPreVenda).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
            (bsPreVenda.DataSource as AssinaturasPreVenda).IHora = DateTimeUtil.RemoveData(DateTime.Now);
            new EntityManagerBLL().SaveAutoTransaction(bsPreVenda.DataSource as AssinaturasPreVenda);
        }

        /// <summary>
        /// Builds installments when a condition and a total are present. It parses the condition
        /// handle from the text before '|', for example "7 | 30/60" gives 7, and calls getParcelas
        /// with that handle, the total and the base date without hours.
        /// </summary>
        private void setListaParcelas()
        {
            var edt = ((!string.IsNullOrEmpty(lkpCondicao.Text) &&
                (edtTotal.EditValue != null) &&
                (edtDataBase.DateTime != null)) ? true : false);

            if (edt)
            {
                var vetorCondicao = new string[0];

                vetorCondicao = lkpCondicao.Text.Split('|');
                _listpGeraParcelas = p_Gera_ParcelasBLL.getParcelas(
                    CondicoesBLL.getCondicaoPorHandle(
                    Convert.ToInt32(vetorCondicao[0].Trim())).Handle,
                    (decimal)edtTotal.EditValue, DateTimeUtil.RemoveHoras(edtDataBase.DateTime),
                    string.Empty, decimal.Zero);

                // When a document type is set, each installment gets that type, and for card types
                // also the current authorization number.
                if (_listpGeraParcelas != null && (bsPreVenda.DataSource as AssinaturasPreVenda).TpDocHandle != null)
                {
                    foreach (p_Gera_Parcelas parcela in _listpGeraParcelas)
                    {
                        parcela.Tipo_de_Documento_Parcela = (bsPreVenda.DataSource as AssinaturasPreVenda).TpDocHandle.Handle;
                        if ((bsPreVenda.DataSource as AssinaturasPreVenda).TpDocHandle.Cartao)
                            parcela.NrAutorizacaoCartao = edtNrAutorizacaoCartao.Text;
                    }
                }
                AtualizarGridParcelas();
            }
        }
        /// <summary>
        /// A form in View skips validation; otherwise every control with a rule must be filled.
        /// </summary>
        private bool ValidarCamposObrigatorios()
        {
            if (Operation == OperationForm.View)
                return true;

            if (!dxValidationProvider.Validate())
            {
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens the item dialog with the header, the seller commission (zero without a seller),
        /// the item Handle and the operation. On OK it reloads the items and recalculates totals.
        /// For an insert it finds the new item as the reloaded handle missing from the earlier
        /// list: before {10, 11}, after {10, 11, 12} gives 12, and focus moves to that row.
        /// </summary>
        private DialogResult ExecutarManutencaoItem(OperationForm op = OperationForm.None)
        {
            var retorno = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                // A new header is saved first so the item dialog works against a stored pre-sale.
                if ((bsPreVenda.DataSource as AssinaturasPreVenda).Handle == 0)
                    setIncluirPreVenda();

                AssinaturasPreVendaItens preVendaItens;

                if (op == OperationForm.Insert)
                    preVendaItens = new AssinaturasPreVendaItens();
                else
                    preVendaItens = (AssinaturasPreVendaItens)grdvwItens.GetFocusedRow();

                using (var f = new FormManAssinaturasPreVendaItens()
                {
                    preVenda = bsPreVenda.DataSource as AssinaturasPreVenda,
                    perc_comissao_vendedor = ((bsPreVenda.DataSource as AssinaturasPreVenda).VenHandle != null ? (bsPreVenda.DataSource as AssinaturasPreVenda).VenHandle.Comissao1 : 0),
                    KeyValue = preVendaItens.Handle,
                    Operation = op
                })
                {
                    f.ShowDialog();

                    retorno = f.DialogResult;
                    if (retorno == DialogResult.OK)
                    {
                        // Handles are taken before reloading so the inserted item can be told
                        // apart.
                        var handlesAnteriores = _preVendaItens != null ? _preVendaItens.Select(p => p.Handle).ToList() : null;
                        _preVendaItens = new AssinaturasBLL().ListItensPreVenda(bsPreVenda.DataSource as AssinaturasPreVenda);
                        var itemNovo = (op == OperationForm.Insert && _preVendaItens != null)
                            ? _preVendaItens.FirstOrDefault(p => handlesAnteriores == null || !handlesAnteriores.Contains(p.Handle))
                            : null;
                        if (_preVendaItens != null)
                            bsPreVendaItens.DataSource = _preVendaItens;
                        AtualizarTotais();
                        AtualizarGridItens();
                        // For updates, focus returns to the edited item's Handle.
                        grid_setPosicionarRegistroNoGrid(grdvwItens, 0, "Handle", itemNovo != null ? itemNovo.Handle : preVendaItens.Handle);
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Setting both data sources to null before reassigning forces a rebind even when the same
        /// list instance is given back.
        /// </summary>
        private void AtualizarGridItens()
        {
            bsPreVendaItens.DataSource = null;
            bsPreVendaItens.DataSource = _preVendaItens;
            grdItens.DataSource = null;
            grdItens.DataSource = bsPreVendaItens;
        }

        private void AtualizarGridParcelas()
        {
            bsPreVendaParcelas.DataSource = null;
            bsPreVendaParcelas.DataSource = _listpGeraParcelas;
            grdParcelas.DataSource = null;
            grdParcelas.DataSource = bsPreVendaParcelas;
        }

        /// <summary>
        /// Rebalances the existing installments to the current total, then rebinds the grid.
        /// </summary>
        private void AtualizarParcela()
        {
            _listpGeraParcelas = new p_Gera_ParcelasBLL().setAtualizarListaParcelas(_listpGeraParcelas, (decimal)edtTotal.EditValue, decimal.Zero);
            AtualizarGridParcelas();
        }

        /// <summary>
        /// Sums subtotal, discount and total over the items, zero when there are no items, and
        /// copies them to the header. Example: item totals 100 and 50 give 150. If _Total was 100,
        /// the existing installments are rebalanced, or generated when there are none yet. Any
        /// error is shown instead of thrown.
        /// </summary>
        private void AtualizarTotais()
        {
            try
            {
                edtSubTotal.EditValue = _preVendaItens != null ? _preVendaItens.Select(p => p.SubTotal).Sum() : decimal.Zero;
                edtDesconto.EditValue = _preVendaItens != null ? _preVendaItens.Select(p => p.Desconto).Sum() : decimal.Zero;
                edtTotal.EditValue = _preVendaItens != null ? _preVendaItens.Select(p => p.Total).Sum() : decimal.Zero;

                (bsPreVenda.DataSource as AssinaturasPreVenda).SubTotal = (decimal)edtSubTotal.EditValue;
                (bsPreVenda.DataSource as AssinaturasPreVenda).Desconto = (decimal)edtDesconto.EditValue;
                (bsPreVenda.DataSource as AssinaturasPreVenda).Total = (decimal)edtTotal.EditValue;

                if (_Total != (decimal)edtTotal.EditValue)
                {
                    _Total = (decimal)edtTotal.EditValue;
                    if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
                        AtualizarParcela();
                    else
                        setListaParcelas();
                }
            }
            catch (Exception e)
            {
                ControlMessage.ShowMessage(String.Format("{0}\n\n{1}", "Ocorreu um erro ao atualizar os totais.", e.Message));
            }
        }

        /// <summary>
        /// Entering the items box with a person chosen and no items yet opens the insert dialog
        /// straight away.
        /// </summary>
        private void gpbItens_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lkpPessoa.Text) && bsPreVendaItens.Count == 0)
                btnIncluirItem_Click(sender, e);
        }

        private void edtData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // Only real DateTime values are pushed to the header, so partial or empty input leaves
            // the stored date unchanged.
            if ((e.Value != null) && (e.Value.GetType() == typeof(DateTime)))
                (bsPreVenda.DataSource as AssinaturasPreVenda).Data = (DateTime)e.Value;
        }

        private void edtDataBase_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if ((e.Value != null) && (e.Value.GetType() == typeof(DateTime)))
                (bsPreVenda.DataSource as AssinaturasPreVenda).DataBase = (DateTime)e.Value;
        }

        /// <summary>
        /// A changed base date is remembered even when there are no installments. Regeneration
        /// happens only for an existing list and only after the user confirms.
        /// </summary>
        private void edtDataBase_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtDataBase.Text) && (_DataBase != edtDataBase.DateTime))
            {
                _DataBase = edtDataBase.DateTime;
                if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
                    if (ControlMessage.ShowMessageConfirmation("Deseja atualizar as parcelas ?"))
                        setListaParcelas();
            }
        }

        /// <summary>
        /// Blocks saving without items, with negative installments or with installments whose sum
        /// differs from the total. It also blocks an inactive seller (Inativo equal to 1) or an
        /// inactive condition, but only when their fields have text.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (_preVendaItens.Count == 0)
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Item na Pré Venda.");
                return false;
            }
            else
            {
                #region .: Valida Listagem de Parcelas :.
                if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
                {
                    if (!p_Gera_ParcelasBLL.ValidaParcelas(_listpGeraParcelas))
                    {
                        ControlMessage.ShowMessage(ResourceMessage.ValorParcelaNegativo);
                        return false;
                    }

                    if (p_Gera_ParcelasBLL.SomaParcelas(_listpGeraParcelas) != (decimal)edtTotal.EditValue)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.ValorParcelaDiferenteTotal);
                        return false;
                    }
                }
                #endregion
            }

            if (!string.IsNullOrEmpty(lkpVendedor.Text))
                if ((bsPreVenda.DataSource as AssinaturasPreVenda).VenHandle.Inativo == 1)
                {
                    ControlMessage.ShowMessage(ResourceMessage.VendedorInativo);
                    if (lkpVendedor.CanFocus)
                        lkpVendedor.Focus();
                    return false;
                }

            if (!string.IsNullOrEmpty(lkpCondicao.Text))
                if ((bsPreVenda.DataSource as AssinaturasPreVenda).CndHandle.Inativo)
                {
                    ControlMessage.ShowMessage(ResourceMessage.CondicaoInativa);
                    if (lkpCondicao.CanFocus)
                        lkpCondicao.Focus();
                    return false;
                }
            return true;
        }

        /// <summary>
        /// Disposes the designer container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// A card document type unlocks the authorization field. Any other type, or none, clears
        /// and locks it, and the field is in the tab order only while it is editable.
        /// </summary>
        private void HabilitarNrAutorizacaoCartao(Entity.TipoDocumento tipoDocumento)
        {
            if ((tipoDocumento != null && tipoDocumento.Cartao))
                edtNrAutorizacaoCartao.Properties.ReadOnly = false;
            else
            {
                edtNrAutorizacaoCartao.Text = string.Empty;
                edtNrAutorizacaoCartao.Properties.ReadOnly = true;
            }

            edtNrAutorizacaoCartao.TabStop = !edtNrAutorizacaoCartao.Properties.ReadOnly;
        }

        #region .: Layout da tela :.

        /// <summary>
        /// Designer layout: header panel on top, items and installments in the middle, totals at
        /// the bottom. The totals start at decimal zero, so the decimal casts in AtualizarTotais
        /// and the save checks work on a new form. The grids are not editable, so all changes go
        /// through the item and installment dialogs.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormManAssinaturasPreVenda));
            var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            gpbItens = new System.Windows.Forms.GroupBox();
            grdItens = new DevExpress.XtraGrid.GridControl();
            cmsGridItens = new System.Windows.Forms.ContextMenuStrip();
            mniGridItemSalvar = new System.Windows.Forms.ToolStripMenuItem();
            mniGridItemRestaurar = new System.Windows.Forms.ToolStripMenuItem();
            bsPreVendaItens = new System.Windows.Forms.BindingSource();
            grdvwItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnValor = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            pnlManutItens = new DevExpress.XtraEditors.PanelControl();
            btnExcluirItem = new DevExpress.XtraEditors.SimpleButton();
            btnAlterarItem = new DevExpress.XtraEditors.SimpleButton();
            btnIncluirItem = new DevExpress.XtraEditors.SimpleButton();
            pnlLote = new DevExpress.XtraEditors.PanelControl();
            lblModalidadeEnvio = new DevExpress.XtraEditors.LabelControl();
            lkpModalidadeEnvio = new DevExpress.XtraEditors.LookUpEdit();
            edtNrAutorizacaoCartao = new DevExpress.XtraEditors.TextEdit();
            lblNrAutorizacaoCartao = new DevExpress.XtraEditors.LabelControl();
            lkpCentroCusto = new DevExpress.XtraEditors.ComboBoxEdit();
            lblCentroCusto = new DevExpress.XtraEditors.LabelControl();
            lblDataBase = new DevExpress.XtraEditors.LabelControl();
            edtDataBase = new DevExpress.XtraEditors.DateEdit();
            lkpCondicao = new DevExpress.XtraEditors.ComboBoxEdit();
            edtPesCep = new DevExpress.XtraEditors.TextEdit();
            lblPesCep = new DevExpress.XtraEditors.LabelControl();
            edtStatus = new DevExpress.XtraEditors.TextEdit();
            lblStatus = new DevExpress.XtraEditors.LabelControl();
            lkpTipoDoc = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            lblVendedor = new DevExpress.XtraEditors.LabelControl();
            lkpVendedor = new DevExpress.XtraEditors.ComboBoxEdit();
            lblCondicao = new DevExpress.XtraEditors.LabelControl();
            edtPesEndereco = new DevExpress.XtraEditors.ButtonEdit();
            edtPesUF = new DevExpress.XtraEditors.TextEdit();
            lblPesCidade = new DevExpress.XtraEditors.LabelControl();
            edtPesCidade = new DevExpress.XtraEditors.TextEdit();
            lblPesUF = new DevExpress.XtraEditors.LabelControl();
            edtPesBairro = new DevExpress.XtraEditors.TextEdit();
            lblPesBairro = new DevExpress.XtraEditors.LabelControl();
            lblPesEndereco = new DevExpress.XtraEditors.LabelControl();
            lblPessoa = new DevExpress.XtraEditors.LabelControl();
            lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            edtData = new DevExpress.XtraEditors.DateEdit();
            lblData = new DevExpress.XtraEditors.LabelControl();
            lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            lblFilial = new DevExpress.XtraEditors.LabelControl();
            pnlItensParc = new DevExpress.XtraEditors.PanelControl();
            gpbParcelas = new System.Windows.Forms.GroupBox();
            grdParcelas = new DevExpress.XtraGrid.GridControl();
            bsPreVendaParcelas = new System.Windows.Forms.BindingSource();
            grdvwParcelas = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            pnlManutParcelas = new DevExpress.XtraEditors.PanelControl();
            bsPreVenda = new System.Windows.Forms.BindingSource();
            pnlTotais = new DevExpress.XtraEditors.PanelControl();
            edtTotal = new DevExpress.XtraEditors.SpinEdit();
            lblTotal = new DevExpress.XtraEditors.LabelControl();
            edtDesconto = new DevExpress.XtraEditors.SpinEdit();
            lblDesconto = new DevExpress.XtraEditors.LabelControl();
            edtSubTotal = new DevExpress.XtraEditors.SpinEdit();
            lblSubTotal = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)(dxValidationProvider)).BeginInit();
            ((ISupportInitialize)(panelControlLinhaBottom)).BeginInit();
            ((ISupportInitialize)(panelControlBarra)).BeginInit();
            panelControlBarra.SuspendLayout();
            ((ISupportInitialize)(pnlTitulo)).BeginInit();
            pnlTitulo.SuspendLayout();
            ((ISupportInitialize)(styleController)).BeginInit();
            gpbItens.SuspendLayout();
            ((ISupportInitialize)(grdItens)).BeginInit();
            cmsGridItens.SuspendLayout();
            ((ISupportInitialize)(bsPreVendaItens)).BeginInit();
            ((ISupportInitialize)(grdvwItens)).BeginInit();
            ((ISupportInitialize)(pnlManutItens)).BeginInit();
            pnlManutItens.SuspendLayout();
            ((ISupportInitialize)(pnlLote)).BeginInit();
            pnlLote.SuspendLayout();
            ((ISupportInitialize)(lkpModalidadeEnvio.Properties)).BeginInit();
            ((ISupportInitialize)(edtNrAutorizacaoCartao.Properties)).BeginInit();
            ((ISupportInitialize)(lkpCentroCusto.Properties)).BeginInit();
            ((ISupportInitialize)(edtDataBase.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(edtDataBase.Properties)).BeginInit();
            ((ISupportInitialize)(lkpCondicao.Properties)).BeginInit();
            ((ISupportInitialize)(edtPesCep.Properties)).BeginInit();
            ((ISupportInitialize)(edtStatus.Properties)).BeginInit();
            ((ISupportInitialize)(lkpTipoDoc.Properties)).BeginInit();
            ((ISupportInitialize)(lkpVendedor.Properties)).BeginInit();
            ((ISupportInitialize)(edtPesEndereco.Properties)).BeginInit();
            ((ISupportInitialize)(edtPesUF.Properties)).BeginInit();
            ((ISupportInitialize)(edtPesCidade.Properties)).BeginInit();
            ((ISupportInitialize)(edtPesBairro.Properties)).BeginInit();
            ((ISupportInitialize)(lkpPessoa.Properties)).BeginInit();
            ((ISupportInitialize)(edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(edtData.Properties)).BeginInit();
            ((ISupportInitialize)(lkpFilial.Properties)).BeginInit();
            ((ISupportInitialize)(pnlItensParc)).BeginInit();
            pnlItensParc.SuspendLayout();
            gpbParcelas.SuspendLayout();
            ((ISupportInitialize)(grdParcelas)).BeginInit();
            ((ISupportInitialize)(bsPreVendaParcelas)).BeginInit();
            ((ISupportInitialize)(grdvwParcelas)).BeginInit();
            ((ISupportInitialize)(pnlManutParcelas)).BeginInit();
            ((ISupportInitialize)(bsPreVenda)).BeginInit();
            ((ISupportInitialize)(pnlTotais)).BeginInit();
            pnlTotais.SuspendLayout();
            ((ISupportInitialize)(edtTotal.Properties)).BeginInit();
            ((ISupportInitialize)(edtDesconto.Properties)).BeginInit();
            ((ISupportInitialize)(edtSubTotal.Properties)).BeginInit();
            SuspendLayout();
            // 
            // btnConfirmar
            // 
            btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnConfirmar.Appearance.Options.UseFont = true;
            btnConfirmar.Location = new System.Drawing.Point(625, 5);
            // 
            // btnFechar
            // 
            btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.Location = new System.Drawing.Point(705, 5);
            // 
            // panelControlLinhaBottom
            // 
            panelControlLinhaBottom.Location = new System.Drawing.Point(0, 530);
            panelControlLinhaBottom.Size = new System.Drawing.Size(790, 2);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControlBarra.Appearance.Options.UseBackColor = true;
            panelControlBarra.Appearance.Options.UseForeColor = true;
            panelControlBarra.Location = new System.Drawing.Point(0, 532);
            panelControlBarra.Size = new System.Drawing.Size(790, 36);
            // 
            // pnlTitulo
            // 
            pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            pnlTitulo.Appearance.Options.UseBackColor = true;
            pnlTitulo.Appearance.Options.UseForeColor = true;
            pnlTitulo.Size = new System.Drawing.Size(790, 28);
            // 
            // styleController
            // 
            styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleController.AppearanceDisabled.Options.UseBackColor = true;
            styleController.AppearanceDisabled.Options.UseFont = true;
            styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            styleController.AppearanceFocused.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleController.AppearanceReadOnly.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // gpbItens
            // 
            gpbItens.Controls.Add(grdItens);
            gpbItens.Controls.Add(pnlManutItens);
            gpbItens.Dock = System.Windows.Forms.DockStyle.Fill;
            gpbItens.Location = new System.Drawing.Point(2, 2);
            gpbItens.Name = "gpbItens";
            gpbItens.Size = new System.Drawing.Size(551, 291);
            gpbItens.TabIndex = 0;
            gpbItens.TabStop = false;
            gpbItens.Text = "Itens";
            gpbItens.Enter += new System.EventHandler(gpbItens_Enter);
            // 
            // grdItens
            // 
            grdItens.ContextMenuStrip = cmsGridItens;
            grdItens.DataSource = bsPreVendaItens;
            grdItens.Dock = System.Windows.Forms.DockStyle.Fill;
            grdItens.EmbeddedNavigator.Buttons.Append.Enabled = false;
            grdItens.EmbeddedNavigator.Buttons.Append.Visible = false;
            grdItens.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            grdItens.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grdItens.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            grdItens.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grdItens.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            grdItens.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grdItens.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            grdItens.EmbeddedNavigator.Buttons.Remove.Visible = false;
            grdItens.Location = new System.Drawing.Point(3, 17);
            grdItens.LookAndFeel.UseWindowsXPTheme = true;
            grdItens.MainView = grdvwItens;
            grdItens.Name = "grdItens";
            grdItens.Size = new System.Drawing.Size(545, 237);
            grdItens.TabIndex = 0;
            grdItens.TabStop = false;
            grdItens.UseEmbeddedNavigator = true;
            grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            grdvwItens});
            // 
            // cmsGridItens
            // 
            cmsGridItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mniGridItemSalvar,
            mniGridItemRestaurar});
            cmsGridItens.Name = "contextMenuStrip1";
            cmsGridItens.Size = new System.Drawing.Size(206, 48);
            // 
            // mniGridItemSalvar
            // 
            mniGridItemSalvar.Name = "mniGridItemSalvar";
            mniGridItemSalvar.Size = new System.Drawing.Size(205, 22);
            mniGridItemSalvar.Text = "Salvar Layout da Lista";
            mniGridItemSalvar.Click += new System.EventHandler(mniGridItemSalvar_Click);
            // 
            // mniGridItemRestaurar
            // 
            mniGridItemRestaurar.Name = "mniGridItemRestaurar";
            mniGridItemRestaurar.Size = new System.Drawing.Size(205, 22);
            mniGridItemRestaurar.Text = "Restaurar Layout da Lista";
            mniGridItemRestaurar.Click += new System.EventHandler(mniGridItemRestaurar_Click);
            // 
            // grdvwItens
            // 
            grdvwItens.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            grdvwItens.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            grdvwItens.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            grdvwItens.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            grdvwItens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            grdvwItens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            grdvwItens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            grdvwItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1,
            gridColumn2,
            gridColumnQuantidade,
            gridColumnValor,
            gridColumn6,
            gridColumn9,
            gridColumn7,
            gridColumn3,
            gridColumn4,
            gridColumn5});
            grdvwItens.GridControl = grdItens;
            grdvwItens.GroupFormat = "{0} : [#image]{1} {2}";
            grdvwItens.Name = "grdvwItens";
            grdvwItens.OptionsBehavior.AllowIncrementalSearch = true;
            grdvwItens.OptionsBehavior.AutoExpandAllGroups = true;
            grdvwItens.OptionsBehavior.Editable = false;
            grdvwItens.OptionsPrint.ExpandAllDetails = true;
            grdvwItens.OptionsView.ColumnAutoWidth = false;
            grdvwItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            grdvwItens.OptionsView.ShowFooter = true;
            grdvwItens.OptionsView.ShowGroupedColumns = true;
            grdvwItens.OptionsView.ShowGroupPanel = false;
            grdvwItens.DoubleClick += new System.EventHandler(grdvwItens_DoubleClick);
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Código";
            gridColumn1.FieldName = "IteHandle.Codigo";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 48;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Descrição ";
            gridColumn2.FieldName = "IteDescricao";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 200;
            // 
            // gridColumnQuantidade
            // 
            gridColumnQuantidade.Caption = "Qtde";
            gridColumnQuantidade.DisplayFormat.FormatString = "N02";
            gridColumnQuantidade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumnQuantidade.FieldName = "Quantidade";
            gridColumnQuantidade.Name = "gridColumnQuantidade";
            gridColumnQuantidade.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantidade", "{0:n02}")});
            gridColumnQuantidade.Visible = true;
            gridColumnQuantidade.VisibleIndex = 2;
            gridColumnQuantidade.Width = 44;
            // 
            // gridColumnValor
            // 
            gridColumnValor.Caption = "Valor";
            gridColumnValor.DisplayFormat.FormatString = "N02";
            gridColumnValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumnValor.FieldName = "Valor";
            gridColumnValor.Name = "gridColumnValor";
            gridColumnValor.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valor", "{0:n02}")});
            gridColumnValor.Visible = true;
            gridColumnValor.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "Desconto";
            gridColumn6.DisplayFormat.FormatString = "N02";
            gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn6.FieldName = "Desconto";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 4;
            gridColumn6.Width = 61;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "Sub-Total";
            gridColumn9.DisplayFormat.FormatString = "N02";
            gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn9.FieldName = "SubTotal";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "Total";
            gridColumn7.DisplayFormat.FormatString = "N02";
            gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn7.FieldName = "Total";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Assinatura";
            gridColumn3.FieldName = "Assinatura";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 7;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Enviar Edição Inicial";
            gridColumn4.FieldName = "EnviarEdicaoInicial";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 8;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Brinde";
            gridColumn5.FieldName = "Brinde";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 9;
            // 
            // pnlManutItens
            // 
            pnlManutItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlManutItens.Controls.Add(btnExcluirItem);
            pnlManutItens.Controls.Add(btnAlterarItem);
            pnlManutItens.Controls.Add(btnIncluirItem);
            pnlManutItens.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlManutItens.Location = new System.Drawing.Point(3, 254);
            pnlManutItens.Name = "pnlManutItens";
            pnlManutItens.Size = new System.Drawing.Size(545, 34);
            pnlManutItens.TabIndex = 1;
            // 
            // btnExcluirItem
            // 
            btnExcluirItem.Dock = System.Windows.Forms.DockStyle.Left;
            btnExcluirItem.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirItem.Image")));
            btnExcluirItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnExcluirItem.Location = new System.Drawing.Point(70, 0);
            btnExcluirItem.Margin = new System.Windows.Forms.Padding(0);
            btnExcluirItem.Name = "btnExcluirItem";
            btnExcluirItem.Size = new System.Drawing.Size(35, 34);
            btnExcluirItem.TabIndex = 2;
            btnExcluirItem.Tag = "-1";
            btnExcluirItem.ToolTip = "Excluir o item";
            btnExcluirItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            btnExcluirItem.Click += new System.EventHandler(btnExcluirItem_Click);
            // 
            // btnAlterarItem
            // 
            btnAlterarItem.Dock = System.Windows.Forms.DockStyle.Left;
            btnAlterarItem.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarItem.Image")));
            btnAlterarItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnAlterarItem.Location = new System.Drawing.Point(35, 0);
            btnAlterarItem.Margin = new System.Windows.Forms.Padding(0);
            btnAlterarItem.Name = "btnAlterarItem";
            btnAlterarItem.Size = new System.Drawing.Size(35, 34);
            btnAlterarItem.TabIndex = 1;
            btnAlterarItem.Tag = "-1";
            btnAlterarItem.ToolTip = "Alterar o item";
            btnAlterarItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            btnAlterarItem.Click += new System.EventHandler(btnAlterarItem_Click);
            // 
            // btnIncluirItem
            // 
            btnIncluirItem.Dock = System.Windows.Forms.DockStyle.Left;
            btnIncluirItem.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirItem.Image")));
            btnIncluirItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnIncluirItem.Location = new System.Drawing.Point(0, 0);
            btnIncluirItem.Margin = new System.Windows.Forms.Padding(0);
            btnIncluirItem.Name = "btnIncluirItem";
            btnIncluirItem.Size = new System.Drawing.Size(35, 34);
            btnIncluirItem.TabIndex = 0;
            btnIncluirItem.Tag = "-1";
            btnIncluirItem.ToolTip = "Incluir item";
            btnIncluirItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            btnIncluirItem.Click += new System.EventHandler(btnIncluirItem_Click);
            // 
            // pnlLote
            // 
            pnlLote.Controls.Add(lblModalidadeEnvio);
            pnlLote.Controls.Add(lkpModalidadeEnvio);
            pnlLote.Controls.Add(edtNrAutorizacaoCartao);
            pnlLote.Controls.Add(lblNrAutorizacaoCartao);
            pnlLote.Controls.Add(lkpCentroCusto);
            pnlLote.Controls.Add(lblCentroCusto);
            pnlLote.Controls.Add(lblDataBase);
            pnlLote.Controls.Add(edtDataBase);
            pnlLote.Controls.Add(lkpCondicao);
            pnlLote.Controls.Add(edtPesCep);
            pnlLote.Controls.Add(lblPesCep);
            pnlLote.Controls.Add(edtStatus);
            pnlLote.Controls.Add(lblStatus);
            pnlLote.Controls.Add(lkpTipoDoc);
            pnlLote.Controls.Add(labelControl10);
            pnlLote.Controls.Add(lblVendedor);
            pnlLote.Controls.Add(lkpVendedor);
            pnlLote.Controls.Add(lblCondicao);
            pnlLote.Controls.Add(edtPesEndereco);
            pnlLote.Controls.Add(edtPesUF);
            pnlLote.Controls.Add(lblPesCidade);
            pnlLote.Controls.Add(edtPesCidade);
            pnlLote.Controls.Add(lblPesUF);
            pnlLote.Controls.Add(edtPesBairro);
            pnlLote.Controls.Add(lblPesBairro);
            pnlLote.Controls.Add(lblPesEndereco);
            pnlLote.Controls.Add(lblPessoa);
            pnlLote.Controls.Add(lkpPessoa);
            pnlLote.Controls.Add(edtData);
            pnlLote.Controls.Add(lblData);
            pnlLote.Controls.Add(lkpFilial);
            pnlLote.Controls.Add(lblFilial);
            pnlLote.Dock = System.Windows.Forms.DockStyle.Top;
            pnlLote.Location = new System.Drawing.Point(0, 28);
            pnlLote.Name = "pnlLote";
            pnlLote.Size = new System.Drawing.Size(790, 166);
            pnlLote.TabIndex = 0;
            // 
            // lblModalidadeEnvio
            // 
            lblModalidadeEnvio.Location = new System.Drawing.Point(14, 142);
            lblModalidadeEnvio.Name = "lblModalidadeEnvio";
            lblModalidadeEnvio.Size = new System.Drawing.Size(60, 13);
            lblModalidadeEnvio.TabIndex = 28;
            lblModalidadeEnvio.Text = "Mod. Envio :";
            // 
            // lkpModalidadeEnvio
            // 
            lkpModalidadeEnvio.Location = new System.Drawing.Point(80, 138);
            lkpModalidadeEnvio.Name = "lkpModalidadeEnvio";
            lkpModalidadeEnvio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lkpModalidadeEnvio.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            lkpModalidadeEnvio.Properties.DisplayMember = "Descricao";
            lkpModalidadeEnvio.Properties.NullText = "";
            lkpModalidadeEnvio.Properties.ShowHeader = false;
            lkpModalidadeEnvio.Properties.ValueMember = "Codigo";
            lkpModalidadeEnvio.Size = new System.Drawing.Size(280, 20);
            lkpModalidadeEnvio.StyleController = styleController;
            lkpModalidadeEnvio.TabIndex = 29;
            lkpModalidadeEnvio.ToolTip = "Informar a Modalidade de Envio";
            lkpModalidadeEnvio.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtNrAutorizacaoCartao
            // 
            edtNrAutorizacaoCartao.EditValue = "";
            edtNrAutorizacaoCartao.Location = new System.Drawing.Point(428, 138);
            edtNrAutorizacaoCartao.Name = "edtNrAutorizacaoCartao";
            edtNrAutorizacaoCartao.Properties.ReadOnly = true;
            edtNrAutorizacaoCartao.Size = new System.Drawing.Size(160, 20);
            edtNrAutorizacaoCartao.StyleController = styleController;
            edtNrAutorizacaoCartao.TabIndex = 31;
            edtNrAutorizacaoCartao.ToolTip = "Informar o Número de Autorização do Cartão";
            edtNrAutorizacaoCartao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNrAutorizacaoCartao
            // 
            lblNrAutorizacaoCartao.Location = new System.Drawing.Point(367, 142);
            lblNrAutorizacaoCartao.Name = "lblNrAutorizacaoCartao";
            lblNrAutorizacaoCartao.Size = new System.Drawing.Size(57, 13);
            lblNrAutorizacaoCartao.TabIndex = 30;
            lblNrAutorizacaoCartao.Text = "Nr.Autoriz.:";
            // 
            // lkpCentroCusto
            // 
            lkpCentroCusto.EditValue = "";
            lkpCentroCusto.Location = new System.Drawing.Point(428, 113);
            lkpCentroCusto.Name = "lkpCentroCusto";
            lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            lkpCentroCusto.Size = new System.Drawing.Size(343, 20);
            lkpCentroCusto.StyleController = styleController;
            lkpCentroCusto.TabIndex = 27;
            lkpCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpCentroCusto_ButtonClick);
            lkpCentroCusto.Leave += new System.EventHandler(lkpCentroCusto_Leave);
            // 
            // lblCentroCusto
            // 
            lblCentroCusto.Location = new System.Drawing.Point(367, 117);
            lblCentroCusto.Name = "lblCentroCusto";
            lblCentroCusto.Size = new System.Drawing.Size(54, 13);
            lblCentroCusto.TabIndex = 26;
            lblCentroCusto.Text = "C. Custos :";
            // 
            // lblDataBase
            // 
            lblDataBase.Location = new System.Drawing.Point(512, 17);
            lblDataBase.Name = "lblDataBase";
            lblDataBase.Size = new System.Drawing.Size(56, 13);
            lblDataBase.TabIndex = 4;
            lblDataBase.Text = "Data Base :";
            // 
            // edtDataBase
            // 
            edtDataBase.CausesValidation = false;
            edtDataBase.EditValue = null;
            edtDataBase.Location = new System.Drawing.Point(573, 13);
            edtDataBase.Name = "edtDataBase";
            edtDataBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            edtDataBase.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            edtDataBase.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            edtDataBase.Size = new System.Drawing.Size(79, 20);
            edtDataBase.StyleController = styleController;
            edtDataBase.TabIndex = 5;
            edtDataBase.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(edtDataBase_ParseEditValue);
            edtDataBase.Leave += new System.EventHandler(edtDataBase_Leave);
            // 
            // lkpCondicao
            // 
            lkpCondicao.EditValue = "";
            lkpCondicao.Location = new System.Drawing.Point(428, 88);
            lkpCondicao.Name = "lkpCondicao";
            lkpCondicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            lkpCondicao.Size = new System.Drawing.Size(343, 20);
            lkpCondicao.StyleController = styleController;
            lkpCondicao.TabIndex = 23;
            lkpCondicao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpCondicao_ButtonClick);
            lkpCondicao.Leave += new System.EventHandler(lkpCondicao_Leave);
            // 
            // edtPesCep
            // 
            edtPesCep.EditValue = "";
            edtPesCep.Location = new System.Drawing.Point(295, 63);
            edtPesCep.Name = "edtPesCep";
            edtPesCep.Properties.ReadOnly = true;
            edtPesCep.Size = new System.Drawing.Size(65, 20);
            edtPesCep.StyleController = styleController;
            edtPesCep.TabIndex = 15;
            edtPesCep.TabStop = false;
            // 
            // lblPesCep
            // 
            lblPesCep.Location = new System.Drawing.Point(263, 67);
            lblPesCep.Name = "lblPesCep";
            lblPesCep.Size = new System.Drawing.Size(26, 13);
            lblPesCep.TabIndex = 14;
            lblPesCep.Text = "CEP :";
            // 
            // edtStatus
            // 
            edtStatus.EditValue = "";
            edtStatus.Location = new System.Drawing.Point(700, 13);
            edtStatus.Name = "edtStatus";
            edtStatus.Properties.ReadOnly = true;
            edtStatus.Size = new System.Drawing.Size(71, 20);
            edtStatus.StyleController = styleController;
            edtStatus.TabIndex = 7;
            edtStatus.TabStop = false;
            // 
            // lblStatus
            // 
            lblStatus.Location = new System.Drawing.Point(658, 17);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(38, 13);
            lblStatus.TabIndex = 6;
            lblStatus.Text = "Status :";
            // 
            // lkpTipoDoc
            // 
            lkpTipoDoc.EditValue = "";
            lkpTipoDoc.Location = new System.Drawing.Point(80, 88);
            lkpTipoDoc.Name = "lkpTipoDoc";
            lkpTipoDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            lkpTipoDoc.Size = new System.Drawing.Size(280, 20);
            lkpTipoDoc.StyleController = styleController;
            lkpTipoDoc.TabIndex = 21;
            lkpTipoDoc.ToolTip = "Tipo de Documento padrão para as parcelas";
            lkpTipoDoc.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            lkpTipoDoc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpTipoDoc_ButtonClick);
            lkpTipoDoc.Leave += new System.EventHandler(lkpTipoDoc_Leave);
            // 
            // labelControl10
            // 
            labelControl10.Location = new System.Drawing.Point(14, 92);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(58, 13);
            labelControl10.TabIndex = 20;
            labelControl10.Text = "Tipo Docto :";
            // 
            // lblVendedor
            // 
            lblVendedor.Location = new System.Drawing.Point(14, 117);
            lblVendedor.Name = "lblVendedor";
            lblVendedor.Size = new System.Drawing.Size(53, 13);
            lblVendedor.TabIndex = 24;
            lblVendedor.Text = "Vendedor :";
            // 
            // lkpVendedor
            // 
            lkpVendedor.EditValue = "";
            lkpVendedor.Location = new System.Drawing.Point(80, 113);
            lkpVendedor.Name = "lkpVendedor";
            lkpVendedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            lkpVendedor.Properties.Appearance.Options.UseBackColor = true;
            lkpVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            lkpVendedor.Size = new System.Drawing.Size(280, 20);
            lkpVendedor.StyleController = styleController;
            lkpVendedor.TabIndex = 25;
            lkpVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpVendedor_ButtonClick);
            lkpVendedor.Leave += new System.EventHandler(lkpVendedor_Leave);
            // 
            // lblCondicao
            // 
            lblCondicao.Location = new System.Drawing.Point(367, 92);
            lblCondicao.Name = "lblCondicao";
            lblCondicao.Size = new System.Drawing.Size(51, 13);
            lblCondicao.TabIndex = 22;
            lblCondicao.Text = "Condição :";
            // 
            // edtPesEndereco
            // 
            edtPesEndereco.EditValue = "";
            edtPesEndereco.Location = new System.Drawing.Point(428, 38);
            edtPesEndereco.Name = "edtPesEndereco";
            edtPesEndereco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true)});
            edtPesEndereco.Properties.ReadOnly = true;
            edtPesEndereco.Size = new System.Drawing.Size(343, 20);
            edtPesEndereco.StyleController = styleController;
            edtPesEndereco.TabIndex = 11;
            edtPesEndereco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(edtPesEndereco_ButtonClick);
            // 
            // edtPesUF
            // 
            edtPesUF.EditValue = "";
            edtPesUF.Location = new System.Drawing.Point(751, 63);
            edtPesUF.Name = "edtPesUF";
            edtPesUF.Properties.ReadOnly = true;
            edtPesUF.Size = new System.Drawing.Size(20, 20);
            edtPesUF.StyleController = styleController;
            edtPesUF.TabIndex = 19;
            edtPesUF.TabStop = false;
            // 
            // lblPesCidade
            // 
            lblPesCidade.Location = new System.Drawing.Point(366, 67);
            lblPesCidade.Name = "lblPesCidade";
            lblPesCidade.Size = new System.Drawing.Size(40, 13);
            lblPesCidade.TabIndex = 16;
            lblPesCidade.Text = "Cidade :";
            // 
            // edtPesCidade
            // 
            edtPesCidade.EditValue = "";
            edtPesCidade.Location = new System.Drawing.Point(428, 63);
            edtPesCidade.Name = "edtPesCidade";
            edtPesCidade.Properties.ReadOnly = true;
            edtPesCidade.Size = new System.Drawing.Size(284, 20);
            edtPesCidade.StyleController = styleController;
            edtPesCidade.TabIndex = 17;
            edtPesCidade.TabStop = false;
            // 
            // lblPesUF
            // 
            lblPesUF.Location = new System.Drawing.Point(723, 67);
            lblPesUF.Name = "lblPesUF";
            lblPesUF.Size = new System.Drawing.Size(20, 13);
            lblPesUF.TabIndex = 18;
            lblPesUF.Text = "UF :";
            // 
            // edtPesBairro
            // 
            edtPesBairro.EditValue = "";
            edtPesBairro.Location = new System.Drawing.Point(80, 63);
            edtPesBairro.Name = "edtPesBairro";
            edtPesBairro.Properties.ReadOnly = true;
            edtPesBairro.Size = new System.Drawing.Size(170, 20);
            edtPesBairro.StyleController = styleController;
            edtPesBairro.TabIndex = 13;
            edtPesBairro.TabStop = false;
            // 
            // lblPesBairro
            // 
            lblPesBairro.Location = new System.Drawing.Point(14, 67);
            lblPesBairro.Name = "lblPesBairro";
            lblPesBairro.Size = new System.Drawing.Size(35, 13);
            lblPesBairro.TabIndex = 12;
            lblPesBairro.Text = "Bairro :";
            // 
            // lblPesEndereco
            // 
            lblPesEndereco.Location = new System.Drawing.Point(366, 42);
            lblPesEndereco.Name = "lblPesEndereco";
            lblPesEndereco.Size = new System.Drawing.Size(52, 13);
            lblPesEndereco.TabIndex = 10;
            lblPesEndereco.Text = "Endereço :";
            // 
            // lblPessoa
            // 
            lblPessoa.Location = new System.Drawing.Point(14, 42);
            lblPessoa.Name = "lblPessoa";
            lblPessoa.Size = new System.Drawing.Size(41, 13);
            lblPessoa.TabIndex = 8;
            lblPessoa.Text = "Pessoa :";
            // 
            // lkpPessoa
            // 
            lkpPessoa.EditValue = "";
            lkpPessoa.Location = new System.Drawing.Point(80, 38);
            lkpPessoa.Name = "lkpPessoa";
            lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true)});
            lkpPessoa.Size = new System.Drawing.Size(280, 20);
            lkpPessoa.StyleController = styleController;
            lkpPessoa.TabIndex = 9;
            lkpPessoa.ToolTip = "Busca por Código ou Nome";
            lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpPessoa_ButtonClick);
            lkpPessoa.Leave += new System.EventHandler(lkpPessoa_Leave);
            // 
            // edtData
            // 
            edtData.CausesValidation = false;
            edtData.EditValue = null;
            edtData.Location = new System.Drawing.Point(428, 13);
            edtData.Name = "edtData";
            edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            edtData.Size = new System.Drawing.Size(79, 20);
            edtData.StyleController = styleController;
            edtData.TabIndex = 3;
            edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(edtData_ParseEditValue);
            // 
            // lblData
            // 
            lblData.Location = new System.Drawing.Point(366, 17);
            lblData.Name = "lblData";
            lblData.Size = new System.Drawing.Size(30, 13);
            lblData.TabIndex = 2;
            lblData.Text = "Data :";
            // 
            // lkpFilial
            // 
            lkpFilial.EditValue = "";
            lkpFilial.Location = new System.Drawing.Point(80, 13);
            lkpFilial.Name = "lkpFilial";
            lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            lkpFilial.Size = new System.Drawing.Size(280, 20);
            lkpFilial.StyleController = styleController;
            lkpFilial.TabIndex = 1;
            lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpFilial_ButtonClick);
            lkpFilial.Leave += new System.EventHandler(lkpFilial_Leave);
            // 
            // lblFilial
            // 
            lblFilial.Location = new System.Drawing.Point(14, 17);
            lblFilial.Name = "lblFilial";
            lblFilial.Size = new System.Drawing.Size(27, 13);
            lblFilial.TabIndex = 0;
            lblFilial.Text = "Filial :";
            // 
            // pnlItensParc
            // 
            pnlItensParc.Controls.Add(gpbItens);
            pnlItensParc.Controls.Add(gpbParcelas);
            pnlItensParc.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlItensParc.Location = new System.Drawing.Point(0, 194);
            pnlItensParc.Name = "pnlItensParc";
            pnlItensParc.Size = new System.Drawing.Size(790, 295);
            pnlItensParc.TabIndex = 27;
            // 
            // gpbParcelas
            // 
            gpbParcelas.Controls.Add(grdParcelas);
            gpbParcelas.Controls.Add(pnlManutParcelas);
            gpbParcelas.Dock = System.Windows.Forms.DockStyle.Right;
            gpbParcelas.Location = new System.Drawing.Point(553, 2);
            gpbParcelas.Name = "gpbParcelas";
            gpbParcelas.Size = new System.Drawing.Size(235, 291);
            gpbParcelas.TabIndex = 1;
            gpbParcelas.TabStop = false;
            gpbParcelas.Text = "Parcelas";
            // 
            // grdParcelas
            // 
            grdParcelas.DataSource = bsPreVendaParcelas;
            grdParcelas.Dock = System.Windows.Forms.DockStyle.Fill;
            grdParcelas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            grdParcelas.EmbeddedNavigator.Buttons.Append.Visible = false;
            grdParcelas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            grdParcelas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grdParcelas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            grdParcelas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grdParcelas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            grdParcelas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grdParcelas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            grdParcelas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            grdParcelas.Location = new System.Drawing.Point(3, 17);
            grdParcelas.LookAndFeel.UseWindowsXPTheme = true;
            grdParcelas.MainView = grdvwParcelas;
            grdParcelas.Name = "grdParcelas";
            grdParcelas.Size = new System.Drawing.Size(229, 237);
            grdParcelas.TabIndex = 0;
            grdParcelas.TabStop = false;
            grdParcelas.UseEmbeddedNavigator = true;
            grdParcelas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            grdvwParcelas});
            // 
            // grdvwParcelas
            // 
            grdvwParcelas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            grdvwParcelas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            grdvwParcelas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            grdvwParcelas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            grdvwParcelas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            grdvwParcelas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            grdvwParcelas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            grdvwParcelas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn14,
            gridColumn12,
            gridColumn13});
            grdvwParcelas.GridControl = grdParcelas;
            grdvwParcelas.GroupFormat = "{0} : [#image]{1} {2}";
            grdvwParcelas.Name = "grdvwParcelas";
            grdvwParcelas.OptionsBehavior.AllowIncrementalSearch = true;
            grdvwParcelas.OptionsBehavior.AutoExpandAllGroups = true;
            grdvwParcelas.OptionsBehavior.Editable = false;
            grdvwParcelas.OptionsPrint.ExpandAllDetails = true;
            grdvwParcelas.OptionsView.ColumnAutoWidth = false;
            grdvwParcelas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            grdvwParcelas.OptionsView.ShowFooter = true;
            grdvwParcelas.OptionsView.ShowGroupedColumns = true;
            grdvwParcelas.OptionsView.ShowGroupPanel = false;
            grdvwParcelas.DoubleClick += new System.EventHandler(grdvwParcelas_DoubleClick);
            // 
            // gridColumn14
            // 
            gridColumn14.Caption = "Parc.";
            gridColumn14.DisplayFormat.FormatString = "N0";
            gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn14.FieldName = "Id_Parcela";
            gridColumn14.GroupFormat.FormatString = "N0";
            gridColumn14.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn14.Name = "gridColumn14";
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 0;
            gridColumn14.Width = 38;
            // 
            // gridColumn12
            // 
            gridColumn12.Caption = "Vencimento";
            gridColumn12.DisplayFormat.FormatString = "d";
            gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn12.FieldName = "Vencimento_da_Parcela";
            gridColumn12.GroupFormat.FormatString = "d";
            gridColumn12.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 1;
            gridColumn12.Width = 77;
            // 
            // gridColumn13
            // 
            gridColumn13.Caption = "Valor";
            gridColumn13.DisplayFormat.FormatString = "N02";
            gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn13.FieldName = "Valor_da_Parcela";
            gridColumn13.GroupFormat.FormatString = "N02";
            gridColumn13.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 2;
            gridColumn13.Width = 92;
            // 
            // pnlManutParcelas
            // 
            pnlManutParcelas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlManutParcelas.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlManutParcelas.Location = new System.Drawing.Point(3, 254);
            pnlManutParcelas.Name = "pnlManutParcelas";
            pnlManutParcelas.Size = new System.Drawing.Size(229, 34);
            pnlManutParcelas.TabIndex = 1;
            // 
            // pnlTotais
            // 
            pnlTotais.Controls.Add(edtTotal);
            pnlTotais.Controls.Add(lblTotal);
            pnlTotais.Controls.Add(edtDesconto);
            pnlTotais.Controls.Add(lblDesconto);
            pnlTotais.Controls.Add(edtSubTotal);
            pnlTotais.Controls.Add(lblSubTotal);
            pnlTotais.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlTotais.Location = new System.Drawing.Point(0, 489);
            pnlTotais.Name = "pnlTotais";
            pnlTotais.Size = new System.Drawing.Size(790, 41);
            pnlTotais.TabIndex = 1;
            // 
            // edtTotal
            // 
            edtTotal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            edtTotal.Location = new System.Drawing.Point(413, 12);
            edtTotal.Name = "edtTotal";
            edtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            edtTotal.Properties.Appearance.Options.UseFont = true;
            edtTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            edtTotal.Properties.DisplayFormat.FormatString = "N02";
            edtTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtTotal.Properties.EditFormat.FormatString = "N02";
            edtTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtTotal.Properties.Mask.EditMask = "N02";
            edtTotal.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            edtTotal.Properties.ReadOnly = true;
            edtTotal.Size = new System.Drawing.Size(101, 20);
            edtTotal.StyleController = styleController;
            edtTotal.TabIndex = 5;
            edtTotal.TabStop = false;
            // 
            // lblTotal
            // 
            lblTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblTotal.Location = new System.Drawing.Point(369, 16);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new System.Drawing.Size(35, 13);
            lblTotal.TabIndex = 4;
            lblTotal.Text = "Total :";
            // 
            // edtDesconto
            // 
            edtDesconto.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            edtDesconto.Location = new System.Drawing.Point(260, 12);
            edtDesconto.Name = "edtDesconto";
            edtDesconto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            edtDesconto.Properties.Appearance.Options.UseFont = true;
            edtDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            edtDesconto.Properties.DisplayFormat.FormatString = "N02";
            edtDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtDesconto.Properties.EditFormat.FormatString = "N02";
            edtDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtDesconto.Properties.Mask.EditMask = "N02";
            edtDesconto.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            edtDesconto.Properties.ReadOnly = true;
            edtDesconto.Size = new System.Drawing.Size(101, 20);
            edtDesconto.StyleController = styleController;
            edtDesconto.TabIndex = 3;
            edtDesconto.TabStop = false;
            // 
            // lblDesconto
            // 
            lblDesconto.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblDesconto.Location = new System.Drawing.Point(193, 16);
            lblDesconto.Name = "lblDesconto";
            lblDesconto.Size = new System.Drawing.Size(59, 13);
            lblDesconto.TabIndex = 2;
            lblDesconto.Text = "Desconto :";
            // 
            // edtSubTotal
            // 
            edtSubTotal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            edtSubTotal.Location = new System.Drawing.Point(82, 12);
            edtSubTotal.Name = "edtSubTotal";
            edtSubTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            edtSubTotal.Properties.Appearance.Options.UseFont = true;
            edtSubTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            edtSubTotal.Properties.DisplayFormat.FormatString = "N02";
            edtSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtSubTotal.Properties.EditFormat.FormatString = "N02";
            edtSubTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtSubTotal.Properties.Mask.EditMask = "N02";
            edtSubTotal.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            edtSubTotal.Properties.ReadOnly = true;
            edtSubTotal.Size = new System.Drawing.Size(101, 20);
            edtSubTotal.StyleController = styleController;
            edtSubTotal.TabIndex = 1;
            edtSubTotal.TabStop = false;
            // 
            // lblSubTotal
            // 
            lblSubTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblSubTotal.Location = new System.Drawing.Point(14, 16);
            lblSubTotal.Name = "lblSubTotal";
            lblSubTotal.Size = new System.Drawing.Size(61, 13);
            lblSubTotal.TabIndex = 0;
            lblSubTotal.Text = "Sub-Total :";
            // 
            // FormManAssinaturasPreVenda
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(790, 568);
            Controls.Add(pnlItensParc);
            Controls.Add(pnlTotais);
            Controls.Add(pnlLote);
            Name = "FormManAssinaturasPreVenda";
            Text = "Assinatura - Pré Venda";
            Shown += new System.EventHandler(FormManAssinaturasPreVenda_Shown);
            Controls.SetChildIndex(panelControlBarra, 0);
            Controls.SetChildIndex(panelControlLinhaBottom, 0);
            Controls.SetChildIndex(pnlTitulo, 0);
            Controls.SetChildIndex(pnlLote, 0);
            Controls.SetChildIndex(pnlTotais, 0);
            Controls.SetChildIndex(pnlItensParc, 0);
            ((ISupportInitialize)(dxValidationProvider)).EndInit();
            ((ISupportInitialize)(panelControlLinhaBottom)).EndInit();
            ((ISupportInitialize)(panelControlBarra)).EndInit();
            panelControlBarra.ResumeLayout(false);
            ((ISupportInitialize)(pnlTitulo)).EndInit();
            pnlTitulo.ResumeLayout(false);
            pnlTitulo.PerformLayout();
            ((ISupportInitialize)(styleController)).EndInit();
            gpbItens.ResumeLayout(false);
            ((ISupportInitialize)(grdItens)).EndInit();
            cmsGridItens.ResumeLayout(false);
            ((ISupportInitialize)(bsPreVendaItens)).EndInit();
            ((ISupportInitialize)(grdvwItens)).EndInit();
            ((ISupportInitialize)(pnlManutItens)).EndInit();
            pnlManutItens.ResumeLayout(false);
            ((ISupportInitialize)(pnlLote)).EndInit();
            pnlLote.ResumeLayout(false);
            pnlLote.PerformLayout();
            ((ISupportInitialize)(lkpModalidadeEnvio.Properties)).EndInit();
            ((ISupportInitialize)(edtNrAutorizacaoCartao.Properties)).EndInit();
            ((ISupportInitialize)(lkpCentroCusto.Properties)).EndInit();
            ((ISupportInitialize)(edtDataBase.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(edtDataBase.Properties)).EndInit();
            ((ISupportInitialize)(lkpCondicao.Properties)).EndInit();
            ((ISupportInitialize)(edtPesCep.Properties)).EndInit();
            ((ISupportInitialize)(edtStatus.Properties)).EndInit();
            ((ISupportInitialize)(lkpTipoDoc.Properties)).EndInit();
            ((ISupportInitialize)(lkpVendedor.Properties)).EndInit();
            ((ISupportInitialize)(edtPesEndereco.Properties)).EndInit();
            ((ISupportInitialize)(edtPesUF.Properties)).EndInit();
            ((ISupportInitialize)(edtPesCidade.Properties)).EndInit();
            ((ISupportInitialize)(edtPesBairro.Properties)).EndInit();
            ((ISupportInitialize)(lkpPessoa.Properties)).EndInit();
            ((ISupportInitialize)(edtData.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(edtData.Properties)).EndInit();
            ((ISupportInitialize)(lkpFilial.Properties)).EndInit();
            ((ISupportInitialize)(pnlItensParc)).EndInit();
            pnlItensParc.ResumeLayout(false);
            gpbParcelas.ResumeLayout(false);
            ((ISupportInitialize)(grdParcelas)).EndInit();
            ((ISupportInitialize)(bsPreVendaParcelas)).EndInit();
            ((ISupportInitialize)(grdvwParcelas)).EndInit();
            ((ISupportInitialize)(pnlManutParcelas)).EndInit();
            ((ISupportInitialize)(bsPreVenda)).EndInit();
            ((ISupportInitialize)(pnlTotais)).EndInit();
            pnlTotais.ResumeLayout(false);
            pnlTotais.PerformLayout();
            ((ISupportInitialize)(edtTotal.Properties)).EndInit();
            ((ISupportInitialize)(edtDesconto.Properties)).EndInit();
            ((ISupportInitialize)(edtSubTotal.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
