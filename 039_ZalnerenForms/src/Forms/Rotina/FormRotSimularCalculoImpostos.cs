/*
 * Lets the user pick a branch, a person and a note type, type item, discount, surcharge, freight
 * and insurance amounts, and see the simulated taxes in a banded grid. Lookup text flows one way:
 * the search dialogs or typing fill a field, and its Leave or Validated handler resolves the text
 * to an entity, rewrites the text and fills the blue info labels. Branch, person and note type are
 * cached in fields that the simulate handler reads, so the branch must be resolved before the note
 * type, which is looked up within it. The simulation result is kept in a list and bound through a
 * binding source to the grid. Context menu items export that grid or save and delete its layout.
 */
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// State lives in three fields set by the lookup handlers and read by the simulate handler;
    /// everything else is read straight from the controls.
    /// </summary>
    public class FormRotSimularCalculoImpostos : FormBase
    {
        #region Atributos
        /// <summary>
        /// Handle of the last branch resolved by the Filial Leave handler, or 0 after a failed
        /// lookup; a change of this value is what triggers the reset of the note type.
        /// </summary>
        int _handleFilial = 0;
        /// <summary>
        /// Rows returned by the last successful simulation, replaced whole on each run and shown
        /// through bsImpostos.
        /// </summary>
        private IList<p_SimularImpostos> _listaImpostos;
        /// <summary>
        /// Person resolved by the last Pessoa validation, or null when the lookup failed; the
        /// simulation passes its Handle.
        /// </summary>
        private Pessoas _pessoa;
        #endregion

        #region Construtores
        /// <summary>
        /// Only builds the controls; the saved grid layout and the default branch are applied
        /// later, in the Shown handler.
        /// </summary>
        public FormRotSimularCalculoImpostos()
        {
            InitializeComponent();
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Only the Plus button (also bound to F5) opens the branch search; other buttons such as
        /// Delete fall through untouched.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesFiliais frm = new FormPesFiliais())
                {
                    frm.ShowDialog();
                    // A cancelled dialog (donotlookup) yields null, so the field text is left as
                    // it was.
                    object valor = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");
                    if (valor != null)
                        lkpFilial.Text = valor != null ? valor.ToString() : "";
                }
                // Focus returns to the field so that leaving it afterwards runs the Leave lookup
                // that turns the handle into the full branch text.
                lkpFilial.Focus();
            }
        }

        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // Persons are chosen by code rather than handle, and the dialog's inactive-records
                // checkbox is hidden.
                using (FormPesPessoas frm = new FormPesPessoas { tipoPessoa = "" })
                {
                    frm.chkInativos.Visible = false;
                    frm.ShowDialog();
                    object valor = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("codigo");
                    if (valor != null)
                        lkpPessoa.Text = valor.ToString();
                }
                lkpPessoa.Focus();
            }
        }

        /// <summary>
        /// Opens the note type search filtered to the current branch, refusing to open while the
        /// branch field is empty.
        /// </summary>
        private void lkpTipoNota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (!ValidarFilialPreenchida())
                    return;
                // The branch handle is taken as the part of the field text before the first '|'
                // and converted to int for the dialog filter.
                string[] aFilial = lkpFilial.Text.Split('|');

                using (FormPesTipoNota frm = new FormPesTipoNota { filtrarMostra = true })
                {
                    frm.filHandle = Convert.ToInt32(aFilial[0]);
                    frm.ShowDialog();
                    object valor = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");
                    if (valor != null)
                        lkpTipoNota.Text = valor != null ? valor.ToString() : "";
                }
                lkpTipoNota.Focus();
            }
        }

        /// <summary>
        /// Runs only when the field is editable, so a disabled or read-only branch field keeps its
        /// text.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                SigFiliais _filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                if (_filial != null)
                {
                    // Labels and the note type are refreshed only when the handle differs from the
                    // cached one; leaving the field again with the same branch leaves a chosen
                    // note type in place, and because the cache starts at 0 the first successful
                    // lookup always passes.
                    if (_handleFilial != _filial.Handle)
                    {
                        lkpFilial.Text = _filial.HandleNome;
                        lblUfOrigem.Text = (_filial.CidHandle != null) ? _filial.CidHandle.UfHandle.Sigla : "";
                        // Only TipoEmpresa "N" shows SIMPLES; any other value, null included,
                        // shows NORMAL.
                        lblTipoFilial.Text = (_filial.TipoEmpresa == "N") ? "SIMPLES" : "NORMAL";
                        _handleFilial = _filial.Handle;
                        // A note type chosen under the previous branch is dropped, and its Leave
                        // handler is called directly so the model and application labels follow
                        // the cleared value.
                        lkpTipoNota.Text = "";
                        lkpTipoNota_Leave(null, null);
                    }
                }
                else
                {
                    // A failed lookup clears the branch, everything shown for it, the note type
                    // and its labels, and resets the cache to 0.
                    lkpFilial.Text = "";
                    lblUfOrigem.Text = "";
                    lblTipoFilial.Text = "";
                    _handleFilial = 0;
                    lkpTipoNota.Text = "";
                    lblModelo.Text = "";
                    lblAplicacao.Text = "";
                }
            }
        }

        /// <summary>
        /// Handled on Validated rather than Leave; the resolved person is cached in _pessoa for the
        /// simulation.
        /// </summary>
        private void lkpPessoa_Validated(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                _pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome_Documento", "");

                if (_pessoa != null)
                {
                    lkpPessoa.Text = _pessoa.Codigo_Nome_Documento;

                    // The destination UF comes from the person's billing address; with no such
                    // address the label is empty.
                    PessoasComplemento _endCobranca = new PessoasBLL().getEnderecoCobranca(_pessoa);
                    lblUfDestino.Text = (_endCobranca != null) ? _endCobranca.CidHandle.UfHandle.Sigla : "";
                    lblContribuinte.Text = _pessoa.Contribuinte ? "SIM" : "NÃO";

                    // A blocked or inactive person only gets a message and focus back; the text
                    // and _pessoa stay set, so the simulation can still run with that person.
                    if (_pessoa.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        if (lkpPessoa.CanFocus)
                            lkpPessoa.Focus();
                    }

                    if (!_pessoa.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (lkpPessoa.CanFocus)
                            lkpPessoa.Focus();
                    }
                }
                else
                {
                    // A failed lookup clears the text, so ValidarCampos will then stop the
                    // simulation on an empty Pessoa field.
                    lkpPessoa.Text = "";
                    lblUfDestino.Text = "";
                    lblContribuinte.Text = "";
                }
            }
        }

        private void lkpTipoNota_Leave(object sender, EventArgs e)
        {
            if (lkpTipoNota.Enabled && !lkpTipoNota.Properties.ReadOnly)
            {
                // An empty branch is warned of and focused, and the split and conversion below
                // do not run.
                if (!ValidarFilialPreenchida())
                    return;
                string[] aFilial = lkpFilial.Text.Split('|');
                // The note type is looked up only among those of the branch whose handle leads the
                // Filial text.
                Tiponota _tiponota = new LookupTipoNota().LookupTipoNotaHandleDescricaoPorFilial<Tiponota>(lkpTipoNota, "Handle_Descricao", Convert.ToInt32(aFilial[0]));

                if (_tiponota != null)
                {
                    lkpTipoNota.Text = _tiponota != null ? _tiponota.Handle_Descricao : "";
                    // Model and application show their handles, or an empty label when the note
                    // type has none.
                    lblModelo.Text = (_tiponota.Modelo != null) ? _tiponota.Modelo.Handle.ToString() : "";
                    lblAplicacao.Text = (_tiponota.TribAplicHandle != null) ? _tiponota.TribAplicHandle.Handle.ToString() : "";
                }
                else
                {
                    lkpTipoNota.Text = "";
                    lblModelo.Text = "";
                    lblAplicacao.Text = "";
                }
            }
        }

        /// <summary>
        /// Warns and focuses Filial when no branch has been entered; returns whether one was.
        /// </summary>
        private bool ValidarFilialPreenchida()
        {
            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus)
                    lkpFilial.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks Filial, Pessoa and Tipo Nota in that order and stops at the first empty one with
        /// a message and focus there; it only tests for text, not that the lookups succeeded.
        /// </summary>
        public bool ValidarCampos()
        {
            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus)
                    lkpFilial.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lkpPessoa.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Pessoa"));
                if (lkpPessoa.CanFocus)
                    lkpPessoa.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lkpTipoNota.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo Nota"));
                if (lkpTipoNota.CanFocus)
                    lkpTipoNota.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Both bindings are set to null before the current list is assigned, so the binding source
        /// and grid drop the previous result and rebuild from the new one.
        /// </summary>
        private void AtualizarGridImpostos()
        {
            this.bsImpostos.DataSource = null;
            this.bsImpostos.DataSource = this._listaImpostos;

            this.grdImpostos.DataSource = null;
            this.grdImpostos.DataSource = this.bsImpostos;
        }

        /// <summary>
        /// Shows a wait message for the whole call and removes it in finally, whether the call
        /// returns or throws.
        /// </summary>
        private void btnSimular_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                ControlMessage.ShowMessageWait("Executando calculo de impostos, aguarde...");

                try
                {
                    // The note type handle is the part of the lookup text before the first '|'.
                    string[] aTipoNota = lkpTipoNota.Text.Split('|');
                    // The spin edits allow null input, and Convert.ToDecimal turns a null
                    // EditValue into 0, so a cleared Frete field is sent as 0 rather than failing.
                    _listaImpostos = TributacaoBLL.getSimularImpostos(Convert.ToInt32(aTipoNota[0]), _pessoa.Handle, Convert.ToDecimal(edtValorItem.EditValue), Convert.ToDecimal(edtValorDesconto.EditValue), Convert.ToDecimal(edtValorAcrescimo.EditValue), Convert.ToDecimal(edtValorFrete.EditValue), Convert.ToDecimal(edtValorSeguro.EditValue));
                    AtualizarGridImpostos();
                }
                catch (SqlException ex)
                {
                    // Only SqlException is caught and shown with its message; any other exception
                    // propagates after the finally block has closed the wait message.
                    ControlMessage.ShowMessageError("Ocorreu um erro ao simular os impostos.\n\n" + ex.Message);
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mniExpGridPesExcel_Click(object sender, EventArgs e)
        {
            // The chosen name decides the format: a name containing ".xlsx" in any case, as
            // "Impostos.XLSX", goes to ExportToXlsx, and any other name, as "Impostos.xls", to
            // ExportToXls.
            string nomeArquivo = ControlMessage.ShowSaveFileDialog("Documento Excel", "Impostos", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(nomeArquivo))
            {
                if (nomeArquivo.ToUpper().Contains(".XLSX"))
                    this.grdvwImpostos.ExportToXlsx(nomeArquivo);
                else
                    this.grdvwImpostos.ExportToXls(nomeArquivo);
            }
        }

        private void mniExpGridPesTXT_Click(object sender, EventArgs e)
        {
            // An empty name from the dialog, as on cancel, skips the export.
            string nomeArquivo = ControlMessage.ShowSaveFileDialog("Documento Texto", "Impostos", "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(nomeArquivo))
                this.grdvwImpostos.ExportToText(nomeArquivo);
        }

        private void mniExpGridPesPDF_Click(object sender, EventArgs e)
        {
            string nomeArquivo = ControlMessage.ShowSaveFileDialog("Documento PDF", "Impostos", "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(nomeArquivo))
                this.grdvwImpostos.ExportToPdf(nomeArquivo);
        }

        private void mniExpGridPesHTML_Click(object sender, EventArgs e)
        {
            string nomeArquivo = ControlMessage.ShowSaveFileDialog("Documento HTML", "Impostos", "Arquivos HTML|*.html");
            if (!string.IsNullOrEmpty(nomeArquivo))
                this.grdvwImpostos.ExportToHtml(nomeArquivo);
        }

        /// <summary>
        /// F10 goes through the same handler as the button, validation and wait message included.
        /// </summary>
        private void FormRotSimularCalculoImpostos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
                btnSimular_Click(sender, e);
        }

        /// <summary>
        /// Loads the layout saved under the view's name before any data is bound.
        /// </summary>
        private void FormRotSimularCalculoImpostos_Shown(object sender, EventArgs e)
        {
            grid_LoadConfXml(this.grdvwImpostos, this.grdvwImpostos.Name);

            // When a default branch is configured its handle is written to the field and the Leave
            // handler is called directly, since setting Text from code does not raise Leave; focus
            // then moves on to Pessoa.
            if (GlobalConfig.Config.FilHandle != null)
            { 
                lkpFilial.Text = GlobalConfig.Config.FilHandle.Handle.ToString();
                lkpFilial_Leave(null, null);
                lkpPessoa.Focus();
            }
            else lkpFilial.Focus();
        }

        /// <summary>
        /// The layout is stored under the view's name, the same key the Shown handler loads.
        /// </summary>
        private void mniSalvarLayout_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(this.grdvwImpostos, this.grdvwImpostos.Name);
        }

        /// <summary>
        /// Only deletes the stored layout for this view name; the open grid keeps its current
        /// layout until a later load.
        /// </summary>
        private void mniRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(this.grdvwImpostos.Name);
        }
        #endregion

        #region Designer
        /// <summary>
        /// Holds the components created with it, such as the context menu and the binding source,
        /// so that Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.grpFiltro = new DevExpress.XtraEditors.GroupControl();
            this.lblTipoFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblContribuinte = new DevExpress.XtraEditors.LabelControl();
            this.lblAplicacao = new DevExpress.XtraEditors.LabelControl();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.lblUfDestino = new DevExpress.XtraEditors.LabelControl();
            this.lblUfOrigem = new DevExpress.XtraEditors.LabelControl();
            this.lblContrib = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoFil = new DevExpress.XtraEditors.LabelControl();
            this.lblAplic = new DevExpress.XtraEditors.LabelControl();
            this.lblMod = new DevExpress.XtraEditors.LabelControl();
            this.btnSimular = new DevExpress.XtraEditors.SimpleButton();
            this.lblValorSeguro = new DevExpress.XtraEditors.LabelControl();
            this.edtValorSeguro = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.edtValorAcrescimo = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorDesconto = new DevExpress.XtraEditors.LabelControl();
            this.edtValorDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorFrete = new DevExpress.XtraEditors.LabelControl();
            this.edtValorFrete = new DevExpress.XtraEditors.SpinEdit();
            this.lblUfOrig = new DevExpress.XtraEditors.LabelControl();
            this.lblValorItem = new DevExpress.XtraEditors.LabelControl();
            this.edtValorItem = new DevExpress.XtraEditors.SpinEdit();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblUfDest = new DevExpress.XtraEditors.LabelControl();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.pnlResult = new DevExpress.XtraEditors.PanelControl();
            this.grdImpostos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridImpostos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniExpGridPesExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesTXT = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.grdvwImpostos = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandedGridColumnFILIAL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnUF_SIGLA_ORIGEM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnUF_SIGLA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnMODELO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnNIVEL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnTRIBUTACAO_FORMULA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnITE_HANDLE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnITE_CODIGO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnITE_DESCRICAO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnITE_CLAS_FISCAL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnCFOP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnCFOP_DESC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnCODIGO_CEST = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnCARGA_TRIBUTARIA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnICMS_BASE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnICMS_REDUCAO_BASE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnICMS_ALIQUOTA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnICMS_IMPOSTO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnICMS_OUTRAS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnICMS_ISENTAS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnICMS_CST = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnICMS_CSOSN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnICMS_PERC_IMPOSTO_DIFERIDO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnICMS_IMPOSTO_DIFERIDO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnICMS_SUBST_PERC_MVA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnICMS_SUBST_BASE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnICMS_SUBST_ALIQ = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnICMS_RETIDO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnPIS_BASE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnPIS_ALIQUOTA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnPIS_IMPOSTO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnPIS_CST = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnCOFINS_BASE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnCOFINS_ALIQUOTA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnCOFINS_IMPOSTO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnCOFINS_CST = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnISS_BASE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnISS_ALIQUOTA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnISS_IMPOSTO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnIPI_BASE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnIPI_ALIQUOTA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnIPI_CST = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnIPI_IMPOSTO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnPARTILHA_VALOR_BASE_UFDESTINO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnPARTILHA_PERC_FCP_UFDESTINO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnPARTILHA_VALOR_FCP_UFDESTINO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnPARTILHA_ALIQ_INTERNA_UFDESTINO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnPARTILHA_ALIQ_INTERESTADUAL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnPARTILHA_PERC_UFDESTINO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnPARTILHA_VALOR_UFDESTINO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnPARTILHA_VALOR_UFORIGEM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bsImpostos = new System.Windows.Forms.BindingSource(this.components);
            this.bandedGridColumnICMS_SUFRAMA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandICMS = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandST = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandPIS = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandCOFINS = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandISSQN = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandPartilha = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltro)).BeginInit();
            this.grpFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorSeguro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlResult)).BeginInit();
            this.pnlResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdImpostos)).BeginInit();
            this.cmsGridImpostos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwImpostos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpostos)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 525);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 36);
            this.panelControlBarra.TabIndex = 0;
            this.panelControlBarra.TabStop = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(699, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // grpFiltro
            // 
            this.grpFiltro.Controls.Add(this.lblTipoFilial);
            this.grpFiltro.Controls.Add(this.lblContribuinte);
            this.grpFiltro.Controls.Add(this.lblAplicacao);
            this.grpFiltro.Controls.Add(this.lblModelo);
            this.grpFiltro.Controls.Add(this.lblUfDestino);
            this.grpFiltro.Controls.Add(this.lblUfOrigem);
            this.grpFiltro.Controls.Add(this.lblContrib);
            this.grpFiltro.Controls.Add(this.lblTipoFil);
            this.grpFiltro.Controls.Add(this.lblAplic);
            this.grpFiltro.Controls.Add(this.lblMod);
            this.grpFiltro.Controls.Add(this.btnSimular);
            this.grpFiltro.Controls.Add(this.lblValorSeguro);
            this.grpFiltro.Controls.Add(this.edtValorSeguro);
            this.grpFiltro.Controls.Add(this.lblValorAcrescimo);
            this.grpFiltro.Controls.Add(this.edtValorAcrescimo);
            this.grpFiltro.Controls.Add(this.lblValorDesconto);
            this.grpFiltro.Controls.Add(this.edtValorDesconto);
            this.grpFiltro.Controls.Add(this.lblValorFrete);
            this.grpFiltro.Controls.Add(this.edtValorFrete);
            this.grpFiltro.Controls.Add(this.lblUfOrig);
            this.grpFiltro.Controls.Add(this.lblValorItem);
            this.grpFiltro.Controls.Add(this.edtValorItem);
            this.grpFiltro.Controls.Add(this.lblTipoNota);
            this.grpFiltro.Controls.Add(this.lkpTipoNota);
            this.grpFiltro.Controls.Add(this.lkpPessoa);
            this.grpFiltro.Controls.Add(this.lblFilial);
            this.grpFiltro.Controls.Add(this.lblPessoa);
            this.grpFiltro.Controls.Add(this.lkpFilial);
            this.grpFiltro.Controls.Add(this.lblUfDest);
            this.grpFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFiltro.Location = new System.Drawing.Point(2, 2);
            this.grpFiltro.Name = "grpFiltro";
            this.grpFiltro.Size = new System.Drawing.Size(780, 155);
            this.grpFiltro.TabIndex = 0;
            this.grpFiltro.Text = "Parâmetros";
            // 
            // lblTipoFilial
            // 
            this.lblTipoFilial.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTipoFilial.Location = new System.Drawing.Point(708, 30);
            this.lblTipoFilial.Name = "lblTipoFilial";
            this.lblTipoFilial.Size = new System.Drawing.Size(4, 13);
            this.lblTipoFilial.TabIndex = 5;
            this.lblTipoFilial.Text = ".";
            // 
            // lblContribuinte
            // 
            this.lblContribuinte.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblContribuinte.Location = new System.Drawing.Point(708, 54);
            this.lblContribuinte.Name = "lblContribuinte";
            this.lblContribuinte.Size = new System.Drawing.Size(4, 13);
            this.lblContribuinte.TabIndex = 11;
            this.lblContribuinte.Text = ".";
            // 
            // lblAplicacao
            // 
            this.lblAplicacao.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblAplicacao.Location = new System.Drawing.Point(708, 78);
            this.lblAplicacao.Name = "lblAplicacao";
            this.lblAplicacao.Size = new System.Drawing.Size(4, 13);
            this.lblAplicacao.TabIndex = 17;
            this.lblAplicacao.Text = ".";
            // 
            // lblModelo
            // 
            this.lblModelo.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblModelo.Location = new System.Drawing.Point(590, 78);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(4, 13);
            this.lblModelo.TabIndex = 15;
            this.lblModelo.Text = ".";
            // 
            // lblUfDestino
            // 
            this.lblUfDestino.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblUfDestino.Location = new System.Drawing.Point(590, 54);
            this.lblUfDestino.Name = "lblUfDestino";
            this.lblUfDestino.Size = new System.Drawing.Size(4, 13);
            this.lblUfDestino.TabIndex = 9;
            this.lblUfDestino.Text = ".";
            // 
            // lblUfOrigem
            // 
            this.lblUfOrigem.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblUfOrigem.Location = new System.Drawing.Point(590, 30);
            this.lblUfOrigem.Name = "lblUfOrigem";
            this.lblUfOrigem.Size = new System.Drawing.Size(4, 13);
            this.lblUfOrigem.TabIndex = 3;
            this.lblUfOrigem.Text = ".";
            // 
            // lblContrib
            // 
            this.lblContrib.Location = new System.Drawing.Point(636, 54);
            this.lblContrib.Name = "lblContrib";
            this.lblContrib.Size = new System.Drawing.Size(66, 13);
            this.lblContrib.TabIndex = 10;
            this.lblContrib.Text = "Contribuinte :";
            // 
            // lblTipoFil
            // 
            this.lblTipoFil.Location = new System.Drawing.Point(636, 30);
            this.lblTipoFil.Name = "lblTipoFil";
            this.lblTipoFil.Size = new System.Drawing.Size(71, 13);
            this.lblTipoFil.TabIndex = 4;
            this.lblTipoFil.Text = "Tipo Empresa :";
            // 
            // lblAplic
            // 
            this.lblAplic.Location = new System.Drawing.Point(636, 78);
            this.lblAplic.Name = "lblAplic";
            this.lblAplic.Size = new System.Drawing.Size(52, 13);
            this.lblAplic.TabIndex = 16;
            this.lblAplic.Text = "Aplicação :";
            // 
            // lblMod
            // 
            this.lblMod.Location = new System.Drawing.Point(524, 78);
            this.lblMod.Name = "lblMod";
            this.lblMod.Size = new System.Drawing.Size(41, 13);
            this.lblMod.TabIndex = 14;
            this.lblMod.Text = "Modelo :";
            // 
            // btnSimular
            // 
            this.btnSimular.Image = global::Zalneren.Forms.Properties.Resources.calculator;
            this.btnSimular.Location = new System.Drawing.Point(524, 119);
            this.btnSimular.Name = "btnSimular";
            this.btnSimular.Size = new System.Drawing.Size(110, 27);
            this.btnSimular.TabIndex = 28;
            this.btnSimular.Text = "F10 - Simular";
            this.btnSimular.ToolTip = "Executar a simulação dos impostos";
            this.btnSimular.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnSimular.Click += new System.EventHandler(this.btnSimular_Click);
            // 
            // lblValorSeguro
            // 
            this.lblValorSeguro.Location = new System.Drawing.Point(166, 126);
            this.lblValorSeguro.Name = "lblValorSeguro";
            this.lblValorSeguro.Size = new System.Drawing.Size(68, 13);
            this.lblValorSeguro.TabIndex = 26;
            this.lblValorSeguro.Text = "Valor Seguro :";
            // 
            // edtValorSeguro
            // 
            this.edtValorSeguro.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorSeguro.Location = new System.Drawing.Point(249, 122);
            this.edtValorSeguro.Name = "edtValorSeguro";
            this.edtValorSeguro.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtValorSeguro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtValorSeguro.Properties.DisplayFormat.FormatString = "N2";
            this.edtValorSeguro.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorSeguro.Properties.EditFormat.FormatString = "N2";
            this.edtValorSeguro.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorSeguro.Properties.Mask.EditMask = "N02";
            this.edtValorSeguro.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorSeguro.Size = new System.Drawing.Size(90, 20);
            this.edtValorSeguro.StyleController = this.styleController;
            this.edtValorSeguro.TabIndex = 27;
            // 
            // lblValorAcrescimo
            // 
            this.lblValorAcrescimo.Location = new System.Drawing.Point(343, 102);
            this.lblValorAcrescimo.Name = "lblValorAcrescimo";
            this.lblValorAcrescimo.Size = new System.Drawing.Size(82, 13);
            this.lblValorAcrescimo.TabIndex = 22;
            this.lblValorAcrescimo.Text = "Valor Acréscimo :";
            // 
            // edtValorAcrescimo
            // 
            this.edtValorAcrescimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorAcrescimo.Location = new System.Drawing.Point(428, 98);
            this.edtValorAcrescimo.Name = "edtValorAcrescimo";
            this.edtValorAcrescimo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtValorAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtValorAcrescimo.Properties.DisplayFormat.FormatString = "N2";
            this.edtValorAcrescimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimo.Properties.EditFormat.FormatString = "N2";
            this.edtValorAcrescimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimo.Properties.Mask.EditMask = "N02";
            this.edtValorAcrescimo.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorAcrescimo.Size = new System.Drawing.Size(90, 20);
            this.edtValorAcrescimo.StyleController = this.styleController;
            this.edtValorAcrescimo.TabIndex = 23;
            // 
            // lblValorDesconto
            // 
            this.lblValorDesconto.Location = new System.Drawing.Point(166, 102);
            this.lblValorDesconto.Name = "lblValorDesconto";
            this.lblValorDesconto.Size = new System.Drawing.Size(79, 13);
            this.lblValorDesconto.TabIndex = 20;
            this.lblValorDesconto.Text = "Valor Desconto :";
            // 
            // edtValorDesconto
            // 
            this.edtValorDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorDesconto.Location = new System.Drawing.Point(249, 98);
            this.edtValorDesconto.Name = "edtValorDesconto";
            this.edtValorDesconto.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtValorDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtValorDesconto.Properties.DisplayFormat.FormatString = "N2";
            this.edtValorDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDesconto.Properties.EditFormat.FormatString = "N2";
            this.edtValorDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDesconto.Properties.Mask.EditMask = "N02";
            this.edtValorDesconto.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorDesconto.Size = new System.Drawing.Size(90, 20);
            this.edtValorDesconto.StyleController = this.styleController;
            this.edtValorDesconto.TabIndex = 21;
            // 
            // lblValorFrete
            // 
            this.lblValorFrete.Location = new System.Drawing.Point(8, 126);
            this.lblValorFrete.Name = "lblValorFrete";
            this.lblValorFrete.Size = new System.Drawing.Size(60, 13);
            this.lblValorFrete.TabIndex = 24;
            this.lblValorFrete.Text = "Valor Frete :";
            // 
            // edtValorFrete
            // 
            this.edtValorFrete.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorFrete.Location = new System.Drawing.Point(72, 122);
            this.edtValorFrete.Name = "edtValorFrete";
            this.edtValorFrete.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtValorFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtValorFrete.Properties.DisplayFormat.FormatString = "N2";
            this.edtValorFrete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFrete.Properties.EditFormat.FormatString = "N2";
            this.edtValorFrete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFrete.Properties.Mask.EditMask = "N02";
            this.edtValorFrete.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorFrete.Size = new System.Drawing.Size(90, 20);
            this.edtValorFrete.StyleController = this.styleController;
            this.edtValorFrete.TabIndex = 25;
            // 
            // lblUfOrig
            // 
            this.lblUfOrig.Location = new System.Drawing.Point(524, 30);
            this.lblUfOrig.Name = "lblUfOrig";
            this.lblUfOrig.Size = new System.Drawing.Size(60, 13);
            this.lblUfOrig.TabIndex = 2;
            this.lblUfOrig.Text = "UF Origem : ";
            // 
            // lblValorItem
            // 
            this.lblValorItem.Location = new System.Drawing.Point(8, 102);
            this.lblValorItem.Name = "lblValorItem";
            this.lblValorItem.Size = new System.Drawing.Size(56, 13);
            this.lblValorItem.TabIndex = 18;
            this.lblValorItem.Text = "Valor Item :";
            // 
            // edtValorItem
            // 
            this.edtValorItem.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorItem.Location = new System.Drawing.Point(72, 98);
            this.edtValorItem.Name = "edtValorItem";
            this.edtValorItem.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtValorItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.edtValorItem.Properties.DisplayFormat.FormatString = "N2";
            this.edtValorItem.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorItem.Properties.EditFormat.FormatString = "N2";
            this.edtValorItem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorItem.Properties.Mask.EditMask = "N02";
            this.edtValorItem.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorItem.Size = new System.Drawing.Size(90, 20);
            this.edtValorItem.StyleController = this.styleController;
            this.edtValorItem.TabIndex = 19;
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(8, 78);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(53, 13);
            this.lblTipoNota.TabIndex = 12;
            this.lblTipoNota.Text = "Tipo Nota :";
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Location = new System.Drawing.Point(72, 74);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true)});
            this.lkpTipoNota.Size = new System.Drawing.Size(446, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 13;
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Leave += new System.EventHandler(this.lkpTipoNota_Leave);
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(72, 50);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(446, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 7;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Validated += new System.EventHandler(this.lkpPessoa_Validated);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(8, 30);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(30, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial  :";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(8, 54);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(44, 13);
            this.lblPessoa.TabIndex = 6;
            this.lblPessoa.Text = "Pessoa : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(72, 26);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject8, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(446, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblUfDest
            // 
            this.lblUfDest.Location = new System.Drawing.Point(524, 54);
            this.lblUfDest.Name = "lblUfDest";
            this.lblUfDest.Size = new System.Drawing.Size(62, 13);
            this.lblUfDest.TabIndex = 8;
            this.lblUfDest.Text = "UF Destino : ";
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.pnlResult);
            this.pnlPrincipal.Controls.Add(this.grpFiltro);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(784, 525);
            this.pnlPrincipal.TabIndex = 10003;
            // 
            // pnlResult
            // 
            this.pnlResult.Controls.Add(this.grdImpostos);
            this.pnlResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResult.Location = new System.Drawing.Point(2, 157);
            this.pnlResult.Name = "pnlResult";
            this.pnlResult.Size = new System.Drawing.Size(780, 366);
            this.pnlResult.TabIndex = 1;
            // 
            // grdImpostos
            // 
            this.grdImpostos.ContextMenuStrip = this.cmsGridImpostos;
            this.grdImpostos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdImpostos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdImpostos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdImpostos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdImpostos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdImpostos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdImpostos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdImpostos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdImpostos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdImpostos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdImpostos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdImpostos.Location = new System.Drawing.Point(2, 2);
            this.grdImpostos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdImpostos.MainView = this.grdvwImpostos;
            this.grdImpostos.Name = "grdImpostos";
            this.grdImpostos.Size = new System.Drawing.Size(776, 362);
            this.grdImpostos.TabIndex = 0;
            this.grdImpostos.UseEmbeddedNavigator = true;
            this.grdImpostos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwImpostos});
            // 
            // cmsGridImpostos
            // 
            this.cmsGridImpostos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniExpGridPesExcel,
            this.mniExpGridPesTXT,
            this.mniExpGridPesPDF,
            this.mniExpGridPesHTML,
            this.toolStripMenuItem1,
            this.mniSalvarLayout,
            this.mniRestaurarLayout});
            this.cmsGridImpostos.Name = "contextMenuStrip1";
            this.cmsGridImpostos.Size = new System.Drawing.Size(180, 142);
            // 
            // mniExpGridPesExcel
            // 
            this.mniExpGridPesExcel.Name = "mniExpGridPesExcel";
            this.mniExpGridPesExcel.Size = new System.Drawing.Size(179, 22);
            this.mniExpGridPesExcel.Text = "Exportar para Excel";
            this.mniExpGridPesExcel.Click += new System.EventHandler(this.mniExpGridPesExcel_Click);
            // 
            // mniExpGridPesTXT
            // 
            this.mniExpGridPesTXT.Name = "mniExpGridPesTXT";
            this.mniExpGridPesTXT.Size = new System.Drawing.Size(179, 22);
            this.mniExpGridPesTXT.Text = "Exportar para Texto";
            this.mniExpGridPesTXT.Click += new System.EventHandler(this.mniExpGridPesTXT_Click);
            // 
            // mniExpGridPesPDF
            // 
            this.mniExpGridPesPDF.Name = "mniExpGridPesPDF";
            this.mniExpGridPesPDF.Size = new System.Drawing.Size(179, 22);
            this.mniExpGridPesPDF.Text = "Exportar para PDF";
            this.mniExpGridPesPDF.Click += new System.EventHandler(this.mniExpGridPesPDF_Click);
            // 
            // mniExpGridPesHTML
            // 
            this.mniExpGridPesHTML.Name = "mniExpGridPesHTML";
            this.mniExpGridPesHTML.Size = new System.Drawing.Size(179, 22);
            this.mniExpGridPesHTML.Text = "Exportar para HTML";
            this.mniExpGridPesHTML.Click += new System.EventHandler(this.mniExpGridPesHTML_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(176, 6);
            // 
            // mniSalvarLayout
            // 
            this.mniSalvarLayout.Name = "mniSalvarLayout";
            this.mniSalvarLayout.Size = new System.Drawing.Size(179, 22);
            this.mniSalvarLayout.Text = "Salvar Layout";
            this.mniSalvarLayout.Click += new System.EventHandler(this.mniSalvarLayout_Click);
            // 
            // mniRestaurarLayout
            // 
            this.mniRestaurarLayout.Name = "mniRestaurarLayout";
            this.mniRestaurarLayout.Size = new System.Drawing.Size(179, 22);
            this.mniRestaurarLayout.Text = "Restaurar Layout";
            this.mniRestaurarLayout.Click += new System.EventHandler(this.mniRestaurarLayout_Click);
            // 
            // grdvwImpostos
            // 
            this.grdvwImpostos.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBandICMS,
            this.gridBandST,
            this.gridBandPIS,
            this.gridBandCOFINS,
            this.gridBandISSQN,
            this.gridBand2,
            this.gridBandPartilha});
            this.grdvwImpostos.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumnFILIAL,
            this.bandedGridColumnUF_SIGLA_ORIGEM,
            this.bandedGridColumnUF_SIGLA,
            this.bandedGridColumnMODELO,
            this.bandedGridColumnTRIBUTACAO_FORMULA,
            this.bandedGridColumnNIVEL,
            this.bandedGridColumnITE_HANDLE,
            this.bandedGridColumnITE_CODIGO,
            this.bandedGridColumnITE_DESCRICAO,
            this.bandedGridColumnITE_CLAS_FISCAL,
            this.bandedGridColumnCFOP,
            this.bandedGridColumnCFOP_DESC,
            this.bandedGridColumnCODIGO_CEST,
            this.bandedGridColumnCARGA_TRIBUTARIA,
            this.bandedGridColumnICMS_BASE,
            this.bandedGridColumnICMS_REDUCAO_BASE,
            this.bandedGridColumnICMS_ALIQUOTA,
            this.bandedGridColumnICMS_IMPOSTO,
            this.bandedGridColumnICMS_OUTRAS,
            this.bandedGridColumnICMS_ISENTAS,
            this.bandedGridColumnICMS_SUFRAMA,
            this.bandedGridColumnICMS_CST,
            this.bandedGridColumnICMS_CSOSN,
            this.bandedGridColumnICMS_PERC_IMPOSTO_DIFERIDO,
            this.bandedGridColumnICMS_IMPOSTO_DIFERIDO,
            this.bandedGridColumnICMS_SUBST_PERC_MVA,
            this.bandedGridColumnICMS_SUBST_BASE,
            this.bandedGridColumnICMS_SUBST_ALIQ,
            this.bandedGridColumnICMS_RETIDO,
            this.bandedGridColumnPIS_BASE,
            this.bandedGridColumnPIS_ALIQUOTA,
            this.bandedGridColumnPIS_IMPOSTO,
            this.bandedGridColumnPIS_CST,
            this.bandedGridColumnCOFINS_BASE,
            this.bandedGridColumnCOFINS_ALIQUOTA,
            this.bandedGridColumnCOFINS_IMPOSTO,
            this.bandedGridColumnCOFINS_CST,
            this.bandedGridColumnISS_BASE,
            this.bandedGridColumnISS_ALIQUOTA,
            this.bandedGridColumnISS_IMPOSTO,
            this.bandedGridColumnIPI_BASE,
            this.bandedGridColumnIPI_ALIQUOTA,
            this.bandedGridColumnIPI_CST,
            this.bandedGridColumnIPI_IMPOSTO,
            this.bandedGridColumnPARTILHA_VALOR_BASE_UFDESTINO,
            this.bandedGridColumnPARTILHA_PERC_FCP_UFDESTINO,
            this.bandedGridColumnPARTILHA_ALIQ_INTERNA_UFDESTINO,
            this.bandedGridColumnPARTILHA_ALIQ_INTERESTADUAL,
            this.bandedGridColumnPARTILHA_PERC_UFDESTINO,
            this.bandedGridColumnPARTILHA_VALOR_FCP_UFDESTINO,
            this.bandedGridColumnPARTILHA_VALOR_UFDESTINO,
            this.bandedGridColumnPARTILHA_VALOR_UFORIGEM});
            this.grdvwImpostos.GridControl = this.grdImpostos;
            this.grdvwImpostos.Name = "grdvwImpostos";
            this.grdvwImpostos.OptionsBehavior.Editable = false;
            this.grdvwImpostos.OptionsView.ColumnAutoWidth = false;
            this.grdvwImpostos.OptionsView.ShowGroupPanel = false;
            // 
            // bandedGridColumnFILIAL
            // 
            this.bandedGridColumnFILIAL.Caption = "Filial";
            this.bandedGridColumnFILIAL.FieldName = "FILIAL";
            this.bandedGridColumnFILIAL.Name = "bandedGridColumnFILIAL";
            this.bandedGridColumnFILIAL.Visible = true;
            this.bandedGridColumnFILIAL.Width = 29;
            // 
            // bandedGridColumnUF_SIGLA_ORIGEM
            // 
            this.bandedGridColumnUF_SIGLA_ORIGEM.Caption = "UF Origem";
            this.bandedGridColumnUF_SIGLA_ORIGEM.FieldName = "UF_SIGLA_ORIGEM";
            this.bandedGridColumnUF_SIGLA_ORIGEM.Name = "bandedGridColumnUF_SIGLA_ORIGEM";
            this.bandedGridColumnUF_SIGLA_ORIGEM.Visible = true;
            this.bandedGridColumnUF_SIGLA_ORIGEM.Width = 65;
            // 
            // bandedGridColumnUF_SIGLA
            // 
            this.bandedGridColumnUF_SIGLA.Caption = "UF Destino";
            this.bandedGridColumnUF_SIGLA.FieldName = "UF_SIGLA";
            this.bandedGridColumnUF_SIGLA.Name = "bandedGridColumnUF_SIGLA";
            this.bandedGridColumnUF_SIGLA.Visible = true;
            this.bandedGridColumnUF_SIGLA.Width = 60;
            // 
            // bandedGridColumnMODELO
            // 
            this.bandedGridColumnMODELO.Caption = "Modelo";
            this.bandedGridColumnMODELO.FieldName = "MODELO";
            this.bandedGridColumnMODELO.Name = "bandedGridColumnMODELO";
            this.bandedGridColumnMODELO.Visible = true;
            this.bandedGridColumnMODELO.Width = 43;
            // 
            // bandedGridColumnNIVEL
            // 
            this.bandedGridColumnNIVEL.Caption = "Nível";
            this.bandedGridColumnNIVEL.FieldName = "NIVEL";
            this.bandedGridColumnNIVEL.Name = "bandedGridColumnNIVEL";
            this.bandedGridColumnNIVEL.Visible = true;
            this.bandedGridColumnNIVEL.Width = 33;
            // 
            // bandedGridColumnTRIBUTACAO_FORMULA
            // 
            this.bandedGridColumnTRIBUTACAO_FORMULA.Caption = "Fórmula";
            this.bandedGridColumnTRIBUTACAO_FORMULA.FieldName = "TRIBUTACAO_FORMULA";
            this.bandedGridColumnTRIBUTACAO_FORMULA.Name = "bandedGridColumnTRIBUTACAO_FORMULA";
            this.bandedGridColumnTRIBUTACAO_FORMULA.Visible = true;
            this.bandedGridColumnTRIBUTACAO_FORMULA.Width = 50;
            // 
            // bandedGridColumnITE_HANDLE
            // 
            this.bandedGridColumnITE_HANDLE.Caption = "Controle Item";
            this.bandedGridColumnITE_HANDLE.FieldName = "ITE_HANDLE";
            this.bandedGridColumnITE_HANDLE.Name = "bandedGridColumnITE_HANDLE";
            this.bandedGridColumnITE_HANDLE.Visible = true;
            this.bandedGridColumnITE_HANDLE.Width = 80;
            // 
            // bandedGridColumnITE_CODIGO
            // 
            this.bandedGridColumnITE_CODIGO.Caption = "Cód. Item";
            this.bandedGridColumnITE_CODIGO.FieldName = "ITE_CODIGO";
            this.bandedGridColumnITE_CODIGO.Name = "bandedGridColumnITE_CODIGO";
            this.bandedGridColumnITE_CODIGO.Visible = true;
            this.bandedGridColumnITE_CODIGO.Width = 62;
            // 
            // bandedGridColumnITE_DESCRICAO
            // 
            this.bandedGridColumnITE_DESCRICAO.Caption = "Descrição Item";
            this.bandedGridColumnITE_DESCRICAO.FieldName = "ITE_DESCRICAO";
            this.bandedGridColumnITE_DESCRICAO.Name = "bandedGridColumnITE_DESCRICAO";
            this.bandedGridColumnITE_DESCRICAO.Visible = true;
            this.bandedGridColumnITE_DESCRICAO.Width = 83;
            // 
            // bandedGridColumnITE_CLAS_FISCAL
            // 
            this.bandedGridColumnITE_CLAS_FISCAL.Caption = "NCM";
            this.bandedGridColumnITE_CLAS_FISCAL.FieldName = "ITE_CLAS_FISCAL";
            this.bandedGridColumnITE_CLAS_FISCAL.Name = "bandedGridColumnITE_CLAS_FISCAL";
            this.bandedGridColumnITE_CLAS_FISCAL.Visible = true;
            this.bandedGridColumnITE_CLAS_FISCAL.Width = 38;
            // 
            // bandedGridColumnCFOP
            // 
            this.bandedGridColumnCFOP.Caption = "CFOP";
            this.bandedGridColumnCFOP.FieldName = "CFOP";
            this.bandedGridColumnCFOP.Name = "bandedGridColumnCFOP";
            this.bandedGridColumnCFOP.Visible = true;
            this.bandedGridColumnCFOP.Width = 39;
            // 
            // bandedGridColumnCFOP_DESC
            // 
            this.bandedGridColumnCFOP_DESC.Caption = "Descrição CFOP";
            this.bandedGridColumnCFOP_DESC.FieldName = "CFOP_DESC";
            this.bandedGridColumnCFOP_DESC.Name = "bandedGridColumnCFOP_DESC";
            this.bandedGridColumnCFOP_DESC.Visible = true;
            this.bandedGridColumnCFOP_DESC.Width = 99;
            // 
            // bandedGridColumnCODIGO_CEST
            // 
            this.bandedGridColumnCODIGO_CEST.Caption = "Cód. CEST";
            this.bandedGridColumnCODIGO_CEST.FieldName = "CODIGO_CEST";
            this.bandedGridColumnCODIGO_CEST.Name = "bandedGridColumnCODIGO_CEST";
            this.bandedGridColumnCODIGO_CEST.Visible = true;
            this.bandedGridColumnCODIGO_CEST.Width = 65;
            // 
            // bandedGridColumnCARGA_TRIBUTARIA
            // 
            this.bandedGridColumnCARGA_TRIBUTARIA.Caption = "Carga Tributária";
            this.bandedGridColumnCARGA_TRIBUTARIA.FieldName = "CARGA_TRIBUTARIA";
            this.bandedGridColumnCARGA_TRIBUTARIA.Name = "bandedGridColumnCARGA_TRIBUTARIA";
            this.bandedGridColumnCARGA_TRIBUTARIA.Visible = true;
            this.bandedGridColumnCARGA_TRIBUTARIA.Width = 82;
            // 
            // bandedGridColumnICMS_BASE
            // 
            this.bandedGridColumnICMS_BASE.Caption = "Base";
            this.bandedGridColumnICMS_BASE.FieldName = "ICMS_BASE";
            this.bandedGridColumnICMS_BASE.Name = "bandedGridColumnICMS_BASE";
            this.bandedGridColumnICMS_BASE.RowCount = 2;
            this.bandedGridColumnICMS_BASE.Visible = true;
            this.bandedGridColumnICMS_BASE.Width = 37;
            // 
            // bandedGridColumnICMS_REDUCAO_BASE
            // 
            this.bandedGridColumnICMS_REDUCAO_BASE.Caption = "Red. Base";
            this.bandedGridColumnICMS_REDUCAO_BASE.FieldName = "ICMS_REDUCAO_BASE";
            this.bandedGridColumnICMS_REDUCAO_BASE.Name = "bandedGridColumnICMS_REDUCAO_BASE";
            this.bandedGridColumnICMS_REDUCAO_BASE.Visible = true;
            this.bandedGridColumnICMS_REDUCAO_BASE.Width = 57;
            // 
            // bandedGridColumnICMS_ALIQUOTA
            // 
            this.bandedGridColumnICMS_ALIQUOTA.Caption = "Alíq.";
            this.bandedGridColumnICMS_ALIQUOTA.FieldName = "ICMS_ALIQUOTA";
            this.bandedGridColumnICMS_ALIQUOTA.Name = "bandedGridColumnICMS_ALIQUOTA";
            this.bandedGridColumnICMS_ALIQUOTA.Visible = true;
            this.bandedGridColumnICMS_ALIQUOTA.Width = 31;
            // 
            // bandedGridColumnICMS_IMPOSTO
            // 
            this.bandedGridColumnICMS_IMPOSTO.Caption = "Imposto";
            this.bandedGridColumnICMS_IMPOSTO.FieldName = "ICMS_IMPOSTO";
            this.bandedGridColumnICMS_IMPOSTO.Name = "bandedGridColumnICMS_IMPOSTO";
            this.bandedGridColumnICMS_IMPOSTO.Visible = true;
            this.bandedGridColumnICMS_IMPOSTO.Width = 48;
            // 
            // bandedGridColumnICMS_OUTRAS
            // 
            this.bandedGridColumnICMS_OUTRAS.Caption = "Outras";
            this.bandedGridColumnICMS_OUTRAS.FieldName = "ICMS_OUTRAS";
            this.bandedGridColumnICMS_OUTRAS.Name = "bandedGridColumnICMS_OUTRAS";
            this.bandedGridColumnICMS_OUTRAS.Visible = true;
            this.bandedGridColumnICMS_OUTRAS.Width = 45;
            // 
            // bandedGridColumnICMS_ISENTAS
            // 
            this.bandedGridColumnICMS_ISENTAS.Caption = "Isentas";
            this.bandedGridColumnICMS_ISENTAS.FieldName = "ICMS_ISENTAS";
            this.bandedGridColumnICMS_ISENTAS.Name = "bandedGridColumnICMS_ISENTAS";
            this.bandedGridColumnICMS_ISENTAS.Visible = true;
            this.bandedGridColumnICMS_ISENTAS.Width = 46;
            // 
            // bandedGridColumnICMS_CST
            // 
            this.bandedGridColumnICMS_CST.Caption = "CST";
            this.bandedGridColumnICMS_CST.FieldName = "ICMS_CST";
            this.bandedGridColumnICMS_CST.Name = "bandedGridColumnICMS_CST";
            this.bandedGridColumnICMS_CST.Visible = true;
            this.bandedGridColumnICMS_CST.Width = 27;
            // 
            // bandedGridColumnICMS_CSOSN
            // 
            this.bandedGridColumnICMS_CSOSN.Caption = "CSOSN";
            this.bandedGridColumnICMS_CSOSN.FieldName = "ICMS_CSOSN";
            this.bandedGridColumnICMS_CSOSN.Name = "bandedGridColumnICMS_CSOSN";
            this.bandedGridColumnICMS_CSOSN.Visible = true;
            this.bandedGridColumnICMS_CSOSN.Width = 44;
            // 
            // bandedGridColumnICMS_PERC_IMPOSTO_DIFERIDO
            // 
            this.bandedGridColumnICMS_PERC_IMPOSTO_DIFERIDO.Caption = "Perc. Imposto Diferido";
            this.bandedGridColumnICMS_PERC_IMPOSTO_DIFERIDO.FieldName = "ICMS_PERC_IMPOSTO_DIFERIDO";
            this.bandedGridColumnICMS_PERC_IMPOSTO_DIFERIDO.Name = "bandedGridColumnICMS_PERC_IMPOSTO_DIFERIDO";
            this.bandedGridColumnICMS_PERC_IMPOSTO_DIFERIDO.Visible = true;
            this.bandedGridColumnICMS_PERC_IMPOSTO_DIFERIDO.Width = 97;
            // 
            // bandedGridColumnICMS_IMPOSTO_DIFERIDO
            // 
            this.bandedGridColumnICMS_IMPOSTO_DIFERIDO.Caption = "Imposto Diferido";
            this.bandedGridColumnICMS_IMPOSTO_DIFERIDO.FieldName = "ICMS_IMPOSTO_DIFERIDO";
            this.bandedGridColumnICMS_IMPOSTO_DIFERIDO.Name = "bandedGridColumnICMS_IMPOSTO_DIFERIDO";
            this.bandedGridColumnICMS_IMPOSTO_DIFERIDO.Visible = true;
            this.bandedGridColumnICMS_IMPOSTO_DIFERIDO.Width = 92;
            // 
            // bandedGridColumnICMS_SUBST_PERC_MVA
            // 
            this.bandedGridColumnICMS_SUBST_PERC_MVA.Caption = "Perc. MVA";
            this.bandedGridColumnICMS_SUBST_PERC_MVA.FieldName = "ICMS_SUBST_PERC_MVA";
            this.bandedGridColumnICMS_SUBST_PERC_MVA.Name = "bandedGridColumnICMS_SUBST_PERC_MVA";
            this.bandedGridColumnICMS_SUBST_PERC_MVA.Visible = true;
            this.bandedGridColumnICMS_SUBST_PERC_MVA.Width = 59;
            // 
            // bandedGridColumnICMS_SUBST_BASE
            // 
            this.bandedGridColumnICMS_SUBST_BASE.Caption = "Base";
            this.bandedGridColumnICMS_SUBST_BASE.FieldName = "ICMS_SUBST_BASE";
            this.bandedGridColumnICMS_SUBST_BASE.Name = "bandedGridColumnICMS_SUBST_BASE";
            this.bandedGridColumnICMS_SUBST_BASE.Visible = true;
            this.bandedGridColumnICMS_SUBST_BASE.Width = 42;
            // 
            // bandedGridColumnICMS_SUBST_ALIQ
            // 
            this.bandedGridColumnICMS_SUBST_ALIQ.Caption = "Alíq.";
            this.bandedGridColumnICMS_SUBST_ALIQ.FieldName = "ICMS_SUBST_ALIQ";
            this.bandedGridColumnICMS_SUBST_ALIQ.Name = "bandedGridColumnICMS_SUBST_ALIQ";
            this.bandedGridColumnICMS_SUBST_ALIQ.Visible = true;
            this.bandedGridColumnICMS_SUBST_ALIQ.Width = 36;
            // 
            // bandedGridColumnICMS_RETIDO
            // 
            this.bandedGridColumnICMS_RETIDO.Caption = "Retido";
            this.bandedGridColumnICMS_RETIDO.FieldName = "ICMS_RETIDO";
            this.bandedGridColumnICMS_RETIDO.Name = "bandedGridColumnICMS_RETIDO";
            this.bandedGridColumnICMS_RETIDO.Visible = true;
            this.bandedGridColumnICMS_RETIDO.Width = 53;
            // 
            // bandedGridColumnPIS_BASE
            // 
            this.bandedGridColumnPIS_BASE.Caption = "Base";
            this.bandedGridColumnPIS_BASE.FieldName = "PIS_BASE";
            this.bandedGridColumnPIS_BASE.Name = "bandedGridColumnPIS_BASE";
            this.bandedGridColumnPIS_BASE.Visible = true;
            this.bandedGridColumnPIS_BASE.Width = 34;
            // 
            // bandedGridColumnPIS_ALIQUOTA
            // 
            this.bandedGridColumnPIS_ALIQUOTA.Caption = "Alíq.";
            this.bandedGridColumnPIS_ALIQUOTA.FieldName = "PIS_ALIQUOTA";
            this.bandedGridColumnPIS_ALIQUOTA.Name = "bandedGridColumnPIS_ALIQUOTA";
            this.bandedGridColumnPIS_ALIQUOTA.Visible = true;
            this.bandedGridColumnPIS_ALIQUOTA.Width = 29;
            // 
            // bandedGridColumnPIS_IMPOSTO
            // 
            this.bandedGridColumnPIS_IMPOSTO.Caption = "Imposto";
            this.bandedGridColumnPIS_IMPOSTO.FieldName = "PIS_IMPOSTO";
            this.bandedGridColumnPIS_IMPOSTO.Name = "bandedGridColumnPIS_IMPOSTO";
            this.bandedGridColumnPIS_IMPOSTO.Visible = true;
            this.bandedGridColumnPIS_IMPOSTO.Width = 57;
            // 
            // bandedGridColumnPIS_CST
            // 
            this.bandedGridColumnPIS_CST.Caption = "CST";
            this.bandedGridColumnPIS_CST.FieldName = "PIS_CST";
            this.bandedGridColumnPIS_CST.Name = "bandedGridColumnPIS_CST";
            this.bandedGridColumnPIS_CST.Visible = true;
            this.bandedGridColumnPIS_CST.Width = 55;
            // 
            // bandedGridColumnCOFINS_BASE
            // 
            this.bandedGridColumnCOFINS_BASE.Caption = "Base";
            this.bandedGridColumnCOFINS_BASE.FieldName = "COFINS_BASE";
            this.bandedGridColumnCOFINS_BASE.Name = "bandedGridColumnCOFINS_BASE";
            this.bandedGridColumnCOFINS_BASE.Visible = true;
            this.bandedGridColumnCOFINS_BASE.Width = 46;
            // 
            // bandedGridColumnCOFINS_ALIQUOTA
            // 
            this.bandedGridColumnCOFINS_ALIQUOTA.Caption = "Alíq.";
            this.bandedGridColumnCOFINS_ALIQUOTA.FieldName = "COFINS_ALIQUOTA";
            this.bandedGridColumnCOFINS_ALIQUOTA.Name = "bandedGridColumnCOFINS_ALIQUOTA";
            this.bandedGridColumnCOFINS_ALIQUOTA.Visible = true;
            this.bandedGridColumnCOFINS_ALIQUOTA.Width = 46;
            // 
            // bandedGridColumnCOFINS_IMPOSTO
            // 
            this.bandedGridColumnCOFINS_IMPOSTO.Caption = "Imposto";
            this.bandedGridColumnCOFINS_IMPOSTO.FieldName = "COFINS_IMPOSTO";
            this.bandedGridColumnCOFINS_IMPOSTO.Name = "bandedGridColumnCOFINS_IMPOSTO";
            this.bandedGridColumnCOFINS_IMPOSTO.Visible = true;
            this.bandedGridColumnCOFINS_IMPOSTO.Width = 46;
            // 
            // bandedGridColumnCOFINS_CST
            // 
            this.bandedGridColumnCOFINS_CST.Caption = "CST";
            this.bandedGridColumnCOFINS_CST.FieldName = "COFINS_CST";
            this.bandedGridColumnCOFINS_CST.Name = "bandedGridColumnCOFINS_CST";
            this.bandedGridColumnCOFINS_CST.Visible = true;
            this.bandedGridColumnCOFINS_CST.Width = 52;
            // 
            // bandedGridColumnISS_BASE
            // 
            this.bandedGridColumnISS_BASE.Caption = "Base";
            this.bandedGridColumnISS_BASE.FieldName = "ISS_BASE";
            this.bandedGridColumnISS_BASE.Name = "bandedGridColumnISS_BASE";
            this.bandedGridColumnISS_BASE.Visible = true;
            // 
            // bandedGridColumnISS_ALIQUOTA
            // 
            this.bandedGridColumnISS_ALIQUOTA.Caption = "Alíq.";
            this.bandedGridColumnISS_ALIQUOTA.FieldName = "ISS_ALIQUOTA";
            this.bandedGridColumnISS_ALIQUOTA.Name = "bandedGridColumnISS_ALIQUOTA";
            this.bandedGridColumnISS_ALIQUOTA.Visible = true;
            // 
            // bandedGridColumnISS_IMPOSTO
            // 
            this.bandedGridColumnISS_IMPOSTO.Caption = "Imposto";
            this.bandedGridColumnISS_IMPOSTO.FieldName = "ISS_IMPOSTO";
            this.bandedGridColumnISS_IMPOSTO.Name = "bandedGridColumnISS_IMPOSTO";
            this.bandedGridColumnISS_IMPOSTO.Visible = true;
            // 
            // bandedGridColumnIPI_BASE
            // 
            this.bandedGridColumnIPI_BASE.Caption = "Base";
            this.bandedGridColumnIPI_BASE.FieldName = "IPI_BASE";
            this.bandedGridColumnIPI_BASE.Name = "bandedGridColumnIPI_BASE";
            this.bandedGridColumnIPI_BASE.Visible = true;
            this.bandedGridColumnIPI_BASE.Width = 56;
            // 
            // bandedGridColumnIPI_ALIQUOTA
            // 
            this.bandedGridColumnIPI_ALIQUOTA.Caption = "Alíq.";
            this.bandedGridColumnIPI_ALIQUOTA.FieldName = "IPI_ALIQUOTA";
            this.bandedGridColumnIPI_ALIQUOTA.Name = "bandedGridColumnIPI_ALIQUOTA";
            this.bandedGridColumnIPI_ALIQUOTA.Visible = true;
            this.bandedGridColumnIPI_ALIQUOTA.Width = 56;
            // 
            // bandedGridColumnIPI_CST
            // 
            this.bandedGridColumnIPI_CST.Caption = "CST";
            this.bandedGridColumnIPI_CST.FieldName = "IPI_CST";
            this.bandedGridColumnIPI_CST.Name = "bandedGridColumnIPI_CST";
            this.bandedGridColumnIPI_CST.Visible = true;
            this.bandedGridColumnIPI_CST.Width = 56;
            // 
            // bandedGridColumnIPI_IMPOSTO
            // 
            this.bandedGridColumnIPI_IMPOSTO.Caption = "Imposto";
            this.bandedGridColumnIPI_IMPOSTO.FieldName = "IPI_IMPOSTO";
            this.bandedGridColumnIPI_IMPOSTO.Name = "bandedGridColumnIPI_IMPOSTO";
            this.bandedGridColumnIPI_IMPOSTO.Visible = true;
            this.bandedGridColumnIPI_IMPOSTO.Width = 57;
            // 
            // bandedGridColumnPARTILHA_VALOR_BASE_UFDESTINO
            // 
            this.bandedGridColumnPARTILHA_VALOR_BASE_UFDESTINO.Caption = "Base UF Destino";
            this.bandedGridColumnPARTILHA_VALOR_BASE_UFDESTINO.FieldName = "PARTILHA_VALOR_BASE_UFDESTINO";
            this.bandedGridColumnPARTILHA_VALOR_BASE_UFDESTINO.Name = "bandedGridColumnPARTILHA_VALOR_BASE_UFDESTINO";
            this.bandedGridColumnPARTILHA_VALOR_BASE_UFDESTINO.Visible = true;
            // 
            // bandedGridColumnPARTILHA_PERC_FCP_UFDESTINO
            // 
            this.bandedGridColumnPARTILHA_PERC_FCP_UFDESTINO.Caption = "Perc. FCP UF Destino";
            this.bandedGridColumnPARTILHA_PERC_FCP_UFDESTINO.FieldName = "PARTILHA_PERC_FCP_UFDESTINO";
            this.bandedGridColumnPARTILHA_PERC_FCP_UFDESTINO.Name = "bandedGridColumnPARTILHA_PERC_FCP_UFDESTINO";
            this.bandedGridColumnPARTILHA_PERC_FCP_UFDESTINO.Visible = true;
            // 
            // bandedGridColumnPARTILHA_VALOR_FCP_UFDESTINO
            // 
            this.bandedGridColumnPARTILHA_VALOR_FCP_UFDESTINO.Caption = "FCP UF Destino";
            this.bandedGridColumnPARTILHA_VALOR_FCP_UFDESTINO.FieldName = "PARTILHA_VALOR_FCP_UFDESTINO";
            this.bandedGridColumnPARTILHA_VALOR_FCP_UFDESTINO.Name = "bandedGridColumnPARTILHA_VALOR_FCP_UFDESTINO";
            this.bandedGridColumnPARTILHA_VALOR_FCP_UFDESTINO.Visible = true;
            // 
            // bandedGridColumnPARTILHA_ALIQ_INTERNA_UFDESTINO
            // 
            this.bandedGridColumnPARTILHA_ALIQ_INTERNA_UFDESTINO.Caption = "Alíq. Interna UF";
            this.bandedGridColumnPARTILHA_ALIQ_INTERNA_UFDESTINO.FieldName = "PARTILHA_ALIQ_INTERNA_UFDESTINO";
            this.bandedGridColumnPARTILHA_ALIQ_INTERNA_UFDESTINO.Name = "bandedGridColumnPARTILHA_ALIQ_INTERNA_UFDESTINO";
            this.bandedGridColumnPARTILHA_ALIQ_INTERNA_UFDESTINO.Visible = true;
            // 
            // bandedGridColumnPARTILHA_ALIQ_INTERESTADUAL
            // 
            this.bandedGridColumnPARTILHA_ALIQ_INTERESTADUAL.Caption = "Alíq. Interestadual";
            this.bandedGridColumnPARTILHA_ALIQ_INTERESTADUAL.FieldName = "PARTILHA_ALIQ_INTERESTADUAL";
            this.bandedGridColumnPARTILHA_ALIQ_INTERESTADUAL.Name = "bandedGridColumnPARTILHA_ALIQ_INTERESTADUAL";
            this.bandedGridColumnPARTILHA_ALIQ_INTERESTADUAL.Visible = true;
            // 
            // bandedGridColumnPARTILHA_PERC_UFDESTINO
            // 
            this.bandedGridColumnPARTILHA_PERC_UFDESTINO.Caption = "Perc. UF Destino";
            this.bandedGridColumnPARTILHA_PERC_UFDESTINO.FieldName = "PARTILHA_PERC_UFDESTINO";
            this.bandedGridColumnPARTILHA_PERC_UFDESTINO.Name = "bandedGridColumnPARTILHA_PERC_UFDESTINO";
            this.bandedGridColumnPARTILHA_PERC_UFDESTINO.Visible = true;
            // 
            // bandedGridColumnPARTILHA_VALOR_UFDESTINO
            // 
            this.bandedGridColumnPARTILHA_VALOR_UFDESTINO.Caption = "Valor UF Destino";
            this.bandedGridColumnPARTILHA_VALOR_UFDESTINO.FieldName = "PARTILHA_VALOR_UFDESTINO";
            this.bandedGridColumnPARTILHA_VALOR_UFDESTINO.Name = "bandedGridColumnPARTILHA_VALOR_UFDESTINO";
            this.bandedGridColumnPARTILHA_VALOR_UFDESTINO.Visible = true;
            // 
            // bandedGridColumnPARTILHA_VALOR_UFORIGEM
            // 
            this.bandedGridColumnPARTILHA_VALOR_UFORIGEM.Caption = "Valor UF Origem";
            this.bandedGridColumnPARTILHA_VALOR_UFORIGEM.FieldName = "PARTILHA_VALOR_UFORIGEM";
            this.bandedGridColumnPARTILHA_VALOR_UFORIGEM.Name = "bandedGridColumnPARTILHA_VALOR_UFORIGEM";
            this.bandedGridColumnPARTILHA_VALOR_UFORIGEM.Visible = true;
            // 
            // bandedGridColumnICMS_SUFRAMA
            // 
            this.bandedGridColumnICMS_SUFRAMA.Caption = "Suframa";
            this.bandedGridColumnICMS_SUFRAMA.FieldName = "SUFRAMA";
            this.bandedGridColumnICMS_SUFRAMA.Name = "bandedGridColumnICMS_SUFRAMA";
            this.bandedGridColumnICMS_SUFRAMA.Visible = true;
            this.bandedGridColumnICMS_SUFRAMA.Width = 77;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.bandedGridColumnFILIAL);
            this.gridBand1.Columns.Add(this.bandedGridColumnUF_SIGLA_ORIGEM);
            this.gridBand1.Columns.Add(this.bandedGridColumnUF_SIGLA);
            this.gridBand1.Columns.Add(this.bandedGridColumnMODELO);
            this.gridBand1.Columns.Add(this.bandedGridColumnNIVEL);
            this.gridBand1.Columns.Add(this.bandedGridColumnTRIBUTACAO_FORMULA);
            this.gridBand1.Columns.Add(this.bandedGridColumnITE_HANDLE);
            this.gridBand1.Columns.Add(this.bandedGridColumnITE_CODIGO);
            this.gridBand1.Columns.Add(this.bandedGridColumnITE_DESCRICAO);
            this.gridBand1.Columns.Add(this.bandedGridColumnITE_CLAS_FISCAL);
            this.gridBand1.Columns.Add(this.bandedGridColumnCFOP);
            this.gridBand1.Columns.Add(this.bandedGridColumnCFOP_DESC);
            this.gridBand1.Columns.Add(this.bandedGridColumnCODIGO_CEST);
            this.gridBand1.Columns.Add(this.bandedGridColumnCARGA_TRIBUTARIA);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 828;
            // 
            // gridBandICMS
            // 
            this.gridBandICMS.Caption = "ICMS";
            this.gridBandICMS.Columns.Add(this.bandedGridColumnICMS_BASE);
            this.gridBandICMS.Columns.Add(this.bandedGridColumnICMS_REDUCAO_BASE);
            this.gridBandICMS.Columns.Add(this.bandedGridColumnICMS_ALIQUOTA);
            this.gridBandICMS.Columns.Add(this.bandedGridColumnICMS_IMPOSTO);
            this.gridBandICMS.Columns.Add(this.bandedGridColumnICMS_OUTRAS);
            this.gridBandICMS.Columns.Add(this.bandedGridColumnICMS_ISENTAS);
            this.gridBandICMS.Columns.Add(this.bandedGridColumnICMS_CST);
            this.gridBandICMS.Columns.Add(this.bandedGridColumnICMS_CSOSN);
            this.gridBandICMS.Columns.Add(this.bandedGridColumnICMS_PERC_IMPOSTO_DIFERIDO);
            this.gridBandICMS.Columns.Add(this.bandedGridColumnICMS_IMPOSTO_DIFERIDO);
            this.gridBandICMS.Columns.Add(this.bandedGridColumnICMS_SUFRAMA);
            this.gridBandICMS.Name = "gridBandICMS";
            this.gridBandICMS.VisibleIndex = 1;
            this.gridBandICMS.Width = 601;
            // 
            // gridBandST
            // 
            this.gridBandST.Caption = "Substituição Tributária";
            this.gridBandST.Columns.Add(this.bandedGridColumnICMS_SUBST_PERC_MVA);
            this.gridBandST.Columns.Add(this.bandedGridColumnICMS_SUBST_BASE);
            this.gridBandST.Columns.Add(this.bandedGridColumnICMS_SUBST_ALIQ);
            this.gridBandST.Columns.Add(this.bandedGridColumnICMS_RETIDO);
            this.gridBandST.Name = "gridBandST";
            this.gridBandST.VisibleIndex = 2;
            this.gridBandST.Width = 190;
            // 
            // gridBandPIS
            // 
            this.gridBandPIS.Caption = "PIS";
            this.gridBandPIS.Columns.Add(this.bandedGridColumnPIS_BASE);
            this.gridBandPIS.Columns.Add(this.bandedGridColumnPIS_ALIQUOTA);
            this.gridBandPIS.Columns.Add(this.bandedGridColumnPIS_IMPOSTO);
            this.gridBandPIS.Columns.Add(this.bandedGridColumnPIS_CST);
            this.gridBandPIS.Name = "gridBandPIS";
            this.gridBandPIS.VisibleIndex = 3;
            this.gridBandPIS.Width = 175;
            // 
            // gridBandCOFINS
            // 
            this.gridBandCOFINS.Caption = "COFINS";
            this.gridBandCOFINS.Columns.Add(this.bandedGridColumnCOFINS_BASE);
            this.gridBandCOFINS.Columns.Add(this.bandedGridColumnCOFINS_ALIQUOTA);
            this.gridBandCOFINS.Columns.Add(this.bandedGridColumnCOFINS_IMPOSTO);
            this.gridBandCOFINS.Columns.Add(this.bandedGridColumnCOFINS_CST);
            this.gridBandCOFINS.Name = "gridBandCOFINS";
            this.gridBandCOFINS.VisibleIndex = 4;
            this.gridBandCOFINS.Width = 190;
            // 
            // gridBandISSQN
            // 
            this.gridBandISSQN.Caption = "ISSQN";
            this.gridBandISSQN.Columns.Add(this.bandedGridColumnISS_BASE);
            this.gridBandISSQN.Columns.Add(this.bandedGridColumnISS_ALIQUOTA);
            this.gridBandISSQN.Columns.Add(this.bandedGridColumnISS_IMPOSTO);
            this.gridBandISSQN.Name = "gridBandISSQN";
            this.gridBandISSQN.VisibleIndex = 5;
            this.gridBandISSQN.Width = 225;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "IPI";
            this.gridBand2.Columns.Add(this.bandedGridColumnIPI_BASE);
            this.gridBand2.Columns.Add(this.bandedGridColumnIPI_ALIQUOTA);
            this.gridBand2.Columns.Add(this.bandedGridColumnIPI_CST);
            this.gridBand2.Columns.Add(this.bandedGridColumnIPI_IMPOSTO);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 6;
            this.gridBand2.Width = 225;
            // 
            // gridBandPartilha
            // 
            this.gridBandPartilha.Caption = "Partilha";
            this.gridBandPartilha.Columns.Add(this.bandedGridColumnPARTILHA_VALOR_BASE_UFDESTINO);
            this.gridBandPartilha.Columns.Add(this.bandedGridColumnPARTILHA_PERC_FCP_UFDESTINO);
            this.gridBandPartilha.Columns.Add(this.bandedGridColumnPARTILHA_VALOR_FCP_UFDESTINO);
            this.gridBandPartilha.Columns.Add(this.bandedGridColumnPARTILHA_ALIQ_INTERNA_UFDESTINO);
            this.gridBandPartilha.Columns.Add(this.bandedGridColumnPARTILHA_ALIQ_INTERESTADUAL);
            this.gridBandPartilha.Columns.Add(this.bandedGridColumnPARTILHA_PERC_UFDESTINO);
            this.gridBandPartilha.Columns.Add(this.bandedGridColumnPARTILHA_VALOR_UFDESTINO);
            this.gridBandPartilha.Columns.Add(this.bandedGridColumnPARTILHA_VALOR_UFORIGEM);
            this.gridBandPartilha.Name = "gridBandPartilha";
            this.gridBandPartilha.VisibleIndex = 7;
            this.gridBandPartilha.Width = 600;
            // 
            // FormRotSimularCalculoImpostos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotSimularCalculoImpostos";
            this.Text = "Simular Cálculo de Impostos";
            this.Shown += new System.EventHandler(this.FormRotSimularCalculoImpostos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRotSimularCalculoImpostos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltro)).EndInit();
            this.grpFiltro.ResumeLayout(false);
            this.grpFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlResult)).EndInit();
            this.pnlResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdImpostos)).EndInit();
            this.cmsGridImpostos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwImpostos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpostos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.GroupControl grpFiltro;
        private DevExpress.XtraEditors.LabelControl lblValorItem;
        /// <summary>
        /// Each amount editor starts at 0, allows null input, shows and edits with two decimals and
        /// is capped at 999999999.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtValorItem;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        /// <summary>
        /// The three lookup fields are ComboBoxEdits with a Delete button and a Plus button bound
        /// to F5; their text carries the value that the Leave or Validated handlers resolve.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNota;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblUfDest;            
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.PanelControl pnlResult;
        private DevExpress.XtraEditors.LabelControl lblUfOrig;
        private DevExpress.XtraEditors.LabelControl lblValorFrete;
        private DevExpress.XtraEditors.SpinEdit edtValorFrete;
        private DevExpress.XtraEditors.LabelControl lblValorDesconto;
        private DevExpress.XtraEditors.SpinEdit edtValorDesconto;
        private DevExpress.XtraEditors.LabelControl lblValorSeguro;
        private DevExpress.XtraEditors.SpinEdit edtValorSeguro;
        private DevExpress.XtraEditors.LabelControl lblValorAcrescimo;
        private DevExpress.XtraEditors.SpinEdit edtValorAcrescimo;
        private DevExpress.XtraEditors.SimpleButton btnSimular;
        protected DevExpress.XtraGrid.GridControl grdImpostos;
        public ContextMenuStrip cmsGridImpostos;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesExcel;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesTXT;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesPDF;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesHTML;
        /// <summary>
        /// Sits between _listaImpostos and the grid; AtualizarGridImpostos rebinds it after every
        /// simulation.
        /// </summary>
        private System.Windows.Forms.BindingSource bsImpostos;
        private DevExpress.XtraEditors.LabelControl lblContrib;
        private DevExpress.XtraEditors.LabelControl lblTipoFil;
        private DevExpress.XtraEditors.LabelControl lblAplic;
        private DevExpress.XtraEditors.LabelControl lblMod;
        private DevExpress.XtraEditors.LabelControl lblTipoFilial;
        private DevExpress.XtraEditors.LabelControl lblContribuinte;
        private DevExpress.XtraEditors.LabelControl lblAplicacao;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.LabelControl lblUfDestino;
        private DevExpress.XtraEditors.LabelControl lblUfOrigem;        
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayout;
        /// <summary>
        /// The view that the export items, layout save, delete and load all work on; its columns
        /// bind by FieldName to the properties of the simulation rows, grouped into bands per tax.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grdvwImpostos;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnITE_CODIGO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnITE_DESCRICAO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnITE_CLAS_FISCAL;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnTRIBUTACAO_FORMULA;        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnMODELO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnFILIAL;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnUF_SIGLA_ORIGEM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnUF_SIGLA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnITE_HANDLE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCFOP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCFOP_DESC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnICMS_BASE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnICMS_REDUCAO_BASE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnICMS_ALIQUOTA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnICMS_IMPOSTO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnICMS_OUTRAS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnICMS_ISENTAS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnICMS_CST;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnICMS_CSOSN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnICMS_PERC_IMPOSTO_DIFERIDO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnICMS_IMPOSTO_DIFERIDO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnICMS_SUBST_PERC_MVA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnICMS_SUBST_BASE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnICMS_SUBST_ALIQ;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnICMS_RETIDO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPIS_ALIQUOTA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPIS_BASE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPIS_IMPOSTO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPIS_CST;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCOFINS_BASE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCOFINS_ALIQUOTA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCOFINS_IMPOSTO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCOFINS_CST;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnISS_BASE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnISS_ALIQUOTA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnISS_IMPOSTO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnIPI_BASE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnIPI_ALIQUOTA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnIPI_CST;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnIPI_IMPOSTO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCODIGO_CEST;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCARGA_TRIBUTARIA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPARTILHA_VALOR_BASE_UFDESTINO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPARTILHA_PERC_FCP_UFDESTINO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPARTILHA_ALIQ_INTERNA_UFDESTINO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPARTILHA_ALIQ_INTERESTADUAL;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPARTILHA_PERC_UFDESTINO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPARTILHA_VALOR_FCP_UFDESTINO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPARTILHA_VALOR_UFDESTINO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPARTILHA_VALOR_UFORIGEM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnNIVEL;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandICMS;
        /// <summary>
        /// Sits in the ICMS band but binds to the field named SUFRAMA, not one with the ICMS
        /// prefix.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnICMS_SUFRAMA;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandST;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPIS;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandCOFINS;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandISSQN;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPartilha;
        #endregion
    }
}
