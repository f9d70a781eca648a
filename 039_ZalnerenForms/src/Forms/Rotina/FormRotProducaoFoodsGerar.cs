/*
 * Lets a user choose a branch and a date range, load the sales notes waiting for production, tick
 * the ones to process, and generate production batches from them. When the form is shown it fills
 * in default filters; leaving the branch box resolves its text into _filial, which both loading
 * and generation read. Loading validates the filters, fills _listNotas and binds it through
 * bsNotas, and each item's _AuxProc flag backs the grid's checkbox column. Generation walks the
 * grid rows, saves a FoodsProducao master and one FoodsProducaoNota per ticked note, calls
 * ProducaoGerar per note or once per group depending on rdgLote, and then reloads the list. The
 * grid's context menu exports the rows and saves or deletes the grid layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Rotina;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotProducaoFoodsGerar : FormRot
    {
        /// <summary>
        /// Branch resolved by lkpFilial_Leave, or null when the typed text matched nothing; its
        /// Handle filters the load and it is stored on every FoodsProducao master.
        /// </summary>
        SigFiliais _filial = null;
        /// <summary>
        /// Notes from the last successful load; the grid's checkboxes read and write _AuxProc on
        /// these same objects, so selection state lives here.
        /// </summary>
        IList<Notas> _listNotas;
        /// <summary>
        /// Parameter value read once at construction; Shown compares it with "2" to choose the
        /// default batch mode.
        /// </summary>
        string _paramGerarProducaoFoods;
        private System.ComponentModel.IContainer components = null;
        private SimpleButton btnNenhum;
        private SimpleButton btnTodos;
        public DevExpress.XtraGrid.GridControl grdNotas;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwNotas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuxProc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuxProc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumero;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSerie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPessoaNome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipoNota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFilHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataEmissao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValor;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSaldo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemVlrJuros;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemMulta;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemDesconto;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemVlrAcrescimo;
        private BindingSource bsNotas;
        public ContextMenuStrip cmsGridNotas;
        private ToolStripMenuItem mniGridNotasExportarExcel;
        private ToolStripMenuItem mniGridNotasExportarTxt;
        private ToolStripMenuItem mniGridNotasExportarPdf;
        private ToolStripMenuItem mniGridNotasExportarHtml;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem mniGridNotasSalvarLayout;
        private ToolStripMenuItem mniGridNotasRestaurarLayout;
        private SimpleButton btnCarregarDados;
        public DevExpress.XtraEditors.DateEdit edtDataFim;
        private DevExpress.XtraEditors.LabelControl lblDtVenctoIni;
        private DevExpress.XtraEditors.LabelControl lblDtVenctoFim;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        public DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblLote;
        private DevExpress.XtraEditors.RadioGroup rdgLote;
        public DevExpress.XtraEditors.DateEdit edtDataIni;
        private DevExpress.XtraEditors.PanelControl pnlFiltro;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHoraEmissao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNfeStatus;
        private SimpleButton btnGerar;
        #region Construtor

        public FormRotProducaoFoodsGerar()
        {
            InitializeComponent();

            // Read here rather than in Shown, so the value stays fixed for the life of the form.
            _paramGerarProducaoFoods = new ParametrosBLL().getValorParametro("ORDEM_PRODUCAO", "GERAR_PRODUCAO_FOODS");
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Branch default order: the user's default branch, then the one in the global config, then
        /// empty. Calling lkpFilial_Leave right away fills _filial so Carregar works without the
        /// user ever touching the box.
        /// </summary>
        private void FormRotProducaoFoodsGerar_Shown(object sender, EventArgs e)
        {
            SigFiliais f = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
            lkpFilial.Text = f != null ? f.HandleNome : (GlobalConfig.Config.FilHandle != null ? GlobalConfig.Config.FilHandle.HandleNome : "");
            lkpFilial_Leave(null, null);
            
            edtDataIni.DateTime = DateTimeUtil.GetDataAtual();
            edtDataFim.DateTime = DateTimeUtil.GetDataAtual();

            // rdgLote index 0 is "Individual" and 1 is "Agrupado", following the order of its
            // items, so a parameter of "2" selects grouped mode and any other value, including
            // null, selects individual mode.
            rdgLote.SelectedIndex = _paramGerarProducaoFoods == "2" ? 1 : 0;

            grid_LoadConfXml(grdvwNotas, grdvwNotas.Name);
            edtDataIni.Focus();
        }

        /// <summary>
        /// Reacts only to the ellipsis button, which also has the F5 shortcut; the combo button
        /// falls through unhandled. The chosen handle is written as plain text, and lkpFilial_Leave
        /// later turns it into the entity and its display name.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesFiliais p = new FormPesFiliais())
                {
                    p.ShowDialog();
                    // When the search closes with donotlookup set, valor stays null and the
                    // current text is left as it was.
                    object valor = p.donotlookup ? null : p.GetValueSelectedByFieldName("handle");
                    if (valor != null)
                        lkpFilial.Text = valor == null ? "" : valor.ToString();
                }
                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Rewrites the box with the entity's HandleNome, or clears it when nothing matched; an
        /// empty box is then caught by validarFiltro's branch check.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            _filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
            lkpFilial.Text = _filial != null ? _filial.HandleNome : "";
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Setting both sources to null before reassigning them makes the grid re-read the list, so
        /// changes made in code to _AuxProc on existing items appear on screen.
        /// </summary>
        private void AtualizarGridNotas()
        {
            bsNotas.DataSource = null;
            bsNotas.DataSource = _listNotas;
            grdNotas.DataSource = null;
            grdNotas.DataSource = bsNotas;
        }

        /// <summary>
        /// Only items whose flag differs are touched, so for example 5 notes with 2 ticked and
        /// marcar true change 3 of them. A null list returns before the grid is rebound.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            if (_listNotas == null)
                return;

            foreach (Notas cp in _listNotas)
            {
                if (marcar && !cp._AuxProc)
                    cp._AuxProc = true;
                else if (!marcar && cp._AuxProc)
                    cp._AuxProc = false;
            }
            AtualizarGridNotas();
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }

        private void mniGridNotasExportarExcel_Click(object sender, EventArgs e)
        {
            string nomeArq = ControlMessage.ShowSaveFileDialog("Documento Excel", "NotasProduzir", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!String.IsNullOrEmpty(nomeArq))
            {
                // The extension check ignores case, so "a.XLSX" and "a.xlsx" both go to Xlsx; any
                // other name, including one without an extension, is written as Xls.
                if (nomeArq.ToUpper().Contains(".XLSX"))
                    grdvwNotas.ExportToXlsx(nomeArq);
                else
                    grdvwNotas.ExportToXls(nomeArq);
            }
        }

        private void mniGridNotasExportarTxt_Click(object sender, EventArgs e)
        {
            string nomeArq = ControlMessage.ShowSaveFileDialog("Documento Texto", "NotasProduzir", "Arquivos Texto|*.txt");
            if (!String.IsNullOrEmpty(nomeArq))
                grdvwNotas.ExportToText(nomeArq);
        }

        private void mniGridNotasExportarPdf_Click(object sender, EventArgs e)
        {
            string nomeArq = ControlMessage.ShowSaveFileDialog("Documento PDF", "NotasProduzir", "Arquivos PDF|*.pdf");
            if (!String.IsNullOrEmpty(nomeArq))
                grdvwNotas.ExportToPdf(nomeArq);
        }

        private void mniGridNotasExportarHtml_Click(object sender, EventArgs e)
        {
            string nomeArq = ControlMessage.ShowSaveFileDialog("Documento HTML", "NotasProduzir", "Arquivos HTML|*.html");
            if (!String.IsNullOrEmpty(nomeArq))
                grdvwNotas.ExportToHtml(nomeArq);
        }

        private void mniGridNotasSalvarLayout_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwNotas, grdvwNotas.Name);
        }

        private void mniGridNotasRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Deletes the stored layout named after the view; the layout now on screen is left as
            // it is.
            grid_DeleteConfXml(grdvwNotas.Name);
        }

        #endregion
        
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows its message and
        /// focuses that field. Equal start and end dates pass, so a single-day range such as today
        /// to today is allowed.
        /// </summary>
        private bool validarFiltro()
        {
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                lkpFilial.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(edtDataIni.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Data Inicial"));
                edtDataIni.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(edtDataFim.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Data Final"));
                edtDataFim.Focus();
                return false;
            }
            else if (edtDataIni.DateTime > edtDataFim.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtDataIni.Focus();
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// The wait message is closed in finally, so it disappears even when the list call throws.
        /// MarcarRegistros(false) clears every tick on the new list and also performs the rebind
        /// that shows it.
        /// </summary>
        private void CarregarNotas()
        {
            if (validarFiltro())
            {
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);
                try
                {
                    _listNotas = new NotasBLL().ListNotasFoodsAProduzir(_filial.Handle, edtDataIni.DateTime, edtDataFim.DateTime);

                    MarcarRegistros(false);
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
        }
        
        #region Eventos

        private void btnCarregarDados_Click(object sender, EventArgs e)
        {
            CarregarNotas();
        }

        /// <summary>
        /// Example with 3 ticked notes: Individual mode saves 3 masters and 3 links and calls
        /// ProducaoGerar 3 times, once after each note. Agrupado mode saves 1 master and 3 links
        /// and calls ProducaoGerar once, after the loop.
        /// </summary>
        private void btnGerar_Click(object sender, EventArgs e)
        {
            int qtdSelecionados = getQtdRegistrosSelecionados();

            if (qtdSelecionados > 0)
            {
                if (!ControlMessage.ShowMessageConfirmation("Deseja gerar lote de produção dos registros selecionados ?"))
                    return;

                FoodsProducao foodsProducao = null;
                // Rows are read by field name through the view, so they follow the grid's current
                // row order, including any sorting or grouping, and not the order of _listNotas.
                DevExpress.XtraGrid.Columns.GridColumn colPro = grdvwNotas.Columns.ColumnByFieldName("_AuxProc");
                DevExpress.XtraGrid.Columns.GridColumn colNta = grdvwNotas.Columns.ColumnByFieldName("Handle");
                int ntaHandle = 0;

                ControlMessage.ShowMessageWait("Gerando lote de produção, aguarde...");
                try
                {
                    for (int i = 0; i < grdvwNotas.DataRowCount; i++)
                    {
                        object auxProc = grdvwNotas.GetRowCellValue(i, colPro);

                        // The cell value is cast straight to bool, so this relies on _AuxProc
                        // holding a bool for every row.
                        if ((bool)auxProc) //se selecionou nota para produzir
                        {
                            ntaHandle = Convert.ToInt32(grdvwNotas.GetRowCellValue(i, colNta));

                            //se não é agrupado ou é o primeiro registro do agrupado, gera o mestre do FoodsProducao
                            if (foodsProducao == null || rdgLote.SelectedIndex == 0)
                            {
                                foodsProducao = new FoodsProducao();
                                foodsProducao.Handle = new HandleBLL().GeraHandle("FOODS_PRODUCAO", 1);
                                foodsProducao.FilHandle = _filial;
                                foodsProducao.Data = DateTimeUtil.GetDataAtual();
                                foodsProducao.Hora = DateTimeUtil.GetHoraAtual();
                                foodsProducao.Usuario = GlobalUsuario.Usuario.Login;
                                foodsProducao.Agrupado = rdgLote.SelectedIndex == 1;
                                
                                // EntityManagerBLL().Clear() is called before each
                                // SaveAutoTransaction, both for masters and for links, so each
                                // save starts from a cleared manager.
                                new EntityManagerBLL().Clear();
                                new EntityManagerBLL().SaveAutoTransaction(foodsProducao);
                            }

                            FoodsProducaoNota fpoNta = new FoodsProducaoNota();
                            fpoNta.Handle = new HandleBLL().GeraHandle("FOODS_PRODUCAO_NOTA", 1);
                            fpoNta.FpoHandle = foodsProducao;
                            fpoNta.NtaVenda = ntaHandle;

                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().SaveAutoTransaction(fpoNta);
                            
                            if (rdgLote.SelectedIndex == 0)
                                new FoodsBLL().ProducaoGerar(foodsProducao.Handle, GlobalUsuario.Usuario.Login);
                        }
                    }

                    // ntaHandle stays 0 unless at least one ticked row was processed, so a grouped
                    // ProducaoGerar call happens only when a master exists.
                    if (ntaHandle > 0 && rdgLote.SelectedIndex == 1)
                        new FoodsBLL().ProducaoGerar(foodsProducao.Handle, GlobalUsuario.Usuario.Login);
                }
                finally
                {
                    // The list is reloaded only if a note was processed. The closing information
                    // message is shown whenever the finally block runs, including when the loop
                    // stopped on an exception.
                    if (ntaHandle > 0)
                        CarregarNotas();

                    ControlMessage.CloseMessageWait();
                    ControlMessage.ShowMessageInformation(ResourceMessage.FimProcesso);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// CloseEditor commits a checkbox that is still being edited, so the last click counts
        /// before the rows are read. The count only decides whether generation starts;
        /// btnGerar_Click reads the flags again row by row.
        /// </summary>
        private int getQtdRegistrosSelecionados()
        {
            int qtd = 0;
            grdvwNotas.CloseEditor();
            DevExpress.XtraGrid.Columns.GridColumn col = grdvwNotas.Columns.ColumnByFieldName("_AuxProc");

            for (int i = 0; i < grdvwNotas.DataRowCount; i++)
            {
                object valor = grdvwNotas.GetRowCellValue(i, col);

                if ((bool)valor)
                    qtd++;
            }

            return qtd;
        }

        /// <summary>
        /// Moving focus to btnGerar first makes a focused branch box run its Leave handler, which
        /// refreshes _filial before generation reads it.
        /// </summary>
        void FormRotProducaoFoodsGerar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                btnGerar.Focus();
                btnGerar_Click(sender, e);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every data column except the _AuxProc checkbox has AllowEdit false, so ticking is the
        /// only edit the grid allows. The Shown and KeyDown handlers that drive the defaults and
        /// the F3 shortcut are attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.grdNotas = new DevExpress.XtraGrid.GridControl();
            this.cmsGridNotas = new System.Windows.Forms.ContextMenuStrip();
            this.mniGridNotasExportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasExportarTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasExportarPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasExportarHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsNotas = new System.Windows.Forms.BindingSource();
            this.grdvwNotas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAuxProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFilHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataEmissao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHoraEmissao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPessoaNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTipoNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNfeStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemVlrJuros = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemMulta = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemVlrAcrescimo = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemDesconto = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSaldo = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnCarregarDados = new DevExpress.XtraEditors.SimpleButton();
            this.edtDataFim = new DevExpress.XtraEditors.DateEdit();
            this.lblDtVenctoIni = new DevExpress.XtraEditors.LabelControl();
            this.lblDtVenctoFim = new DevExpress.XtraEditors.LabelControl();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLote = new DevExpress.XtraEditors.LabelControl();
            this.rdgLote = new DevExpress.XtraEditors.RadioGroup();
            this.edtDataIni = new DevExpress.XtraEditors.DateEdit();
            this.pnlFiltro = new DevExpress.XtraEditors.PanelControl();
            this.btnGerar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotas)).BeginInit();
            this.cmsGridNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVlrJuros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVlrAcrescimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFiltro)).BeginInit();
            this.pnlFiltro.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnTodos);
            this.panelControlBarra.Controls.Add(this.btnNenhum);
            this.panelControlBarra.Controls.Add(this.btnGerar);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 516);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 45);
            this.panelControlBarra.TabIndex = 3;
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnGerar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnNenhum, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnTodos, 0);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(749, 5);
            this.btnClose.Size = new System.Drawing.Size(30, 35);
            // 
            // btnReport
            // 
            this.btnReport.Size = new System.Drawing.Size(42, 35);
            this.btnReport.Visible = false;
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
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(47, 5);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(35, 35);
            this.btnNenhum.TabIndex = 0;
            this.btnNenhum.ToolTip = "Desmarcar todos registros";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(82, 5);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(35, 35);
            this.btnTodos.TabIndex = 1;
            this.btnTodos.ToolTip = "Marcar todos registros";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // grdNotas
            // 
            this.grdNotas.ContextMenuStrip = this.cmsGridNotas;
            this.grdNotas.DataSource = this.bsNotas;
            this.grdNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNotas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdNotas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdNotas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdNotas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdNotas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdNotas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdNotas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdNotas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdNotas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdNotas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdNotas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdNotas.Location = new System.Drawing.Point(0, 64);
            this.grdNotas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdNotas.MainView = this.grdvwNotas;
            this.grdNotas.Name = "grdNotas";
            this.grdNotas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuxProc,
            this.repositoryItemVlrJuros,
            this.repositoryItemMulta,
            this.repositoryItemVlrAcrescimo,
            this.repositoryItemDesconto,
            this.repositoryItemSaldo});
            this.grdNotas.Size = new System.Drawing.Size(784, 452);
            this.grdNotas.TabIndex = 1;
            this.grdNotas.UseEmbeddedNavigator = true;
            this.grdNotas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwNotas});
            // 
            // cmsGridNotas
            // 
            this.cmsGridNotas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridNotasExportarExcel,
            this.mniGridNotasExportarTxt,
            this.mniGridNotasExportarPdf,
            this.mniGridNotasExportarHtml,
            this.toolStripMenuItem6,
            this.mniGridNotasSalvarLayout,
            this.mniGridNotasRestaurarLayout});
            this.cmsGridNotas.Name = "contextMenuStrip1";
            this.cmsGridNotas.Size = new System.Drawing.Size(206, 158);
            // 
            // mniGridNotasExportarExcel
            // 
            this.mniGridNotasExportarExcel.Name = "mniGridNotasExportarExcel";
            this.mniGridNotasExportarExcel.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasExportarExcel.Text = "Exportar para Excel";
            this.mniGridNotasExportarExcel.Click += new System.EventHandler(this.mniGridNotasExportarExcel_Click);
            // 
            // mniGridNotasExportarTxt
            // 
            this.mniGridNotasExportarTxt.Name = "mniGridNotasExportarTxt";
            this.mniGridNotasExportarTxt.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasExportarTxt.Text = "Exportar para Texto";
            this.mniGridNotasExportarTxt.Click += new System.EventHandler(this.mniGridNotasExportarTxt_Click);
            // 
            // mniGridNotasExportarPdf
            // 
            this.mniGridNotasExportarPdf.Name = "mniGridNotasExportarPdf";
            this.mniGridNotasExportarPdf.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasExportarPdf.Text = "Exportar para PDF";
            this.mniGridNotasExportarPdf.Click += new System.EventHandler(this.mniGridNotasExportarPdf_Click);
            // 
            // mniGridNotasExportarHtml
            // 
            this.mniGridNotasExportarHtml.Name = "mniGridNotasExportarHtml";
            this.mniGridNotasExportarHtml.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasExportarHtml.Text = "Exportar para HTML";
            this.mniGridNotasExportarHtml.Click += new System.EventHandler(this.mniGridNotasExportarHtml_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItem6.Text = "-";
            // 
            // mniGridNotasSalvarLayout
            // 
            this.mniGridNotasSalvarLayout.Name = "mniGridNotasSalvarLayout";
            this.mniGridNotasSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridNotasSalvarLayout.Click += new System.EventHandler(this.mniGridNotasSalvarLayout_Click);
            // 
            // mniGridNotasRestaurarLayout
            // 
            this.mniGridNotasRestaurarLayout.Name = "mniGridNotasRestaurarLayout";
            this.mniGridNotasRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridNotasRestaurarLayout.Click += new System.EventHandler(this.mniGridNotasRestaurarLayout_Click);
            // 
            // grdvwNotas
            // 
            this.grdvwNotas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwNotas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwNotas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwNotas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwNotas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwNotas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwNotas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwNotas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAuxProc,
            this.gridColumnHandle,
            this.gridColumnFilHandle,
            this.gridColumnNumero,
            this.gridColumnSerie,
            this.gridColumnData,
            this.gridColumnDataEmissao,
            this.gridColumnHoraEmissao,
            this.gridColumnPessoaNome,
            this.gridColumnTipoNota,
            this.gridColumnValor,
            this.gridColumnNfeStatus});
            this.grdvwNotas.GridControl = this.grdNotas;
            this.grdvwNotas.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwNotas.Name = "grdvwNotas";
            this.grdvwNotas.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwNotas.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwNotas.OptionsMenu.EnableFooterMenu = false;
            this.grdvwNotas.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.grdvwNotas.OptionsPrint.ExpandAllDetails = true;
            this.grdvwNotas.OptionsView.ColumnAutoWidth = false;
            this.grdvwNotas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwNotas.OptionsView.ShowFooter = true;
            this.grdvwNotas.OptionsView.ShowGroupedColumns = true;
            this.grdvwNotas.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnAuxProc
            // 
            this.gridColumnAuxProc.ColumnEdit = this.chkAuxProc;
            this.gridColumnAuxProc.FieldName = "_AuxProc";
            this.gridColumnAuxProc.Name = "gridColumnAuxProc";
            this.gridColumnAuxProc.OptionsColumn.ShowCaption = false;
            this.gridColumnAuxProc.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnAuxProc.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnAuxProc.Visible = true;
            this.gridColumnAuxProc.VisibleIndex = 0;
            this.gridColumnAuxProc.Width = 27;
            // 
            // chkAuxProc
            // 
            this.chkAuxProc.AutoHeight = false;
            this.chkAuxProc.Name = "chkAuxProc";
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "Controle";
            this.gridColumnHandle.FieldName = "Handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 1;
            this.gridColumnHandle.Width = 53;
            // 
            // gridColumnFilHandle
            // 
            this.gridColumnFilHandle.Caption = "Filial";
            this.gridColumnFilHandle.FieldName = "FilHandle.Handle";
            this.gridColumnFilHandle.Name = "gridColumnFilHandle";
            this.gridColumnFilHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnFilHandle.Visible = true;
            this.gridColumnFilHandle.VisibleIndex = 2;
            this.gridColumnFilHandle.Width = 35;
            // 
            // gridColumnNumero
            // 
            this.gridColumnNumero.Caption = "Número";
            this.gridColumnNumero.FieldName = "Numero";
            this.gridColumnNumero.Name = "gridColumnNumero";
            this.gridColumnNumero.OptionsColumn.AllowEdit = false;
            this.gridColumnNumero.Visible = true;
            this.gridColumnNumero.VisibleIndex = 3;
            this.gridColumnNumero.Width = 57;
            // 
            // gridColumnSerie
            // 
            this.gridColumnSerie.Caption = "Série";
            this.gridColumnSerie.FieldName = "Serie";
            this.gridColumnSerie.Name = "gridColumnSerie";
            this.gridColumnSerie.OptionsColumn.AllowEdit = false;
            this.gridColumnSerie.Visible = true;
            this.gridColumnSerie.VisibleIndex = 4;
            this.gridColumnSerie.Width = 34;
            // 
            // gridColumnData
            // 
            this.gridColumnData.Caption = "Data";
            this.gridColumnData.DisplayFormat.FormatString = "d";
            this.gridColumnData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnData.FieldName = "Data";
            this.gridColumnData.Name = "gridColumnData";
            this.gridColumnData.OptionsColumn.AllowEdit = false;
            this.gridColumnData.Visible = true;
            this.gridColumnData.VisibleIndex = 5;
            this.gridColumnData.Width = 52;
            // 
            // gridColumnDataEmissao
            // 
            this.gridColumnDataEmissao.Caption = "Emissão";
            this.gridColumnDataEmissao.DisplayFormat.FormatString = "d";
            this.gridColumnDataEmissao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDataEmissao.FieldName = "DataEmissao";
            this.gridColumnDataEmissao.Name = "gridColumnDataEmissao";
            this.gridColumnDataEmissao.OptionsColumn.AllowEdit = false;
            this.gridColumnDataEmissao.Visible = true;
            this.gridColumnDataEmissao.VisibleIndex = 6;
            this.gridColumnDataEmissao.Width = 63;
            // 
            // gridColumnHoraEmissao
            // 
            this.gridColumnHoraEmissao.Caption = "Hora";
            this.gridColumnHoraEmissao.DisplayFormat.FormatString = "HH:mm";
            this.gridColumnHoraEmissao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnHoraEmissao.FieldName = "HoraEmissao";
            this.gridColumnHoraEmissao.Name = "gridColumnHoraEmissao";
            this.gridColumnHoraEmissao.OptionsColumn.AllowEdit = false;
            this.gridColumnHoraEmissao.Visible = true;
            this.gridColumnHoraEmissao.VisibleIndex = 7;
            this.gridColumnHoraEmissao.Width = 48;
            // 
            // gridColumnPessoaNome
            // 
            this.gridColumnPessoaNome.Caption = "Nome Pessoa";
            this.gridColumnPessoaNome.FieldName = "PessoaNome";
            this.gridColumnPessoaNome.Name = "gridColumnPessoaNome";
            this.gridColumnPessoaNome.OptionsColumn.AllowEdit = false;
            this.gridColumnPessoaNome.Visible = true;
            this.gridColumnPessoaNome.VisibleIndex = 8;
            this.gridColumnPessoaNome.Width = 114;
            // 
            // gridColumnTipoNota
            // 
            this.gridColumnTipoNota.Caption = "Tipo Nota";
            this.gridColumnTipoNota.FieldName = "TnoHandle.Descricao";
            this.gridColumnTipoNota.Name = "gridColumnTipoNota";
            this.gridColumnTipoNota.OptionsColumn.AllowEdit = false;
            this.gridColumnTipoNota.Visible = true;
            this.gridColumnTipoNota.VisibleIndex = 9;
            this.gridColumnTipoNota.Width = 81;
            // 
            // gridColumnValor
            // 
            this.gridColumnValor.Caption = "Total Nota";
            this.gridColumnValor.DisplayFormat.FormatString = "N02";
            this.gridColumnValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValor.FieldName = "_TotalNota";
            this.gridColumnValor.Name = "gridColumnValor";
            this.gridColumnValor.OptionsColumn.AllowEdit = false;
            this.gridColumnValor.Visible = true;
            this.gridColumnValor.VisibleIndex = 10;
            this.gridColumnValor.Width = 80;
            // 
            // gridColumnNfeStatus
            // 
            this.gridColumnNfeStatus.Caption = "Status NF-e";
            this.gridColumnNfeStatus.FieldName = "NfeStatus";
            this.gridColumnNfeStatus.Name = "gridColumnNfeStatus";
            this.gridColumnNfeStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnNfeStatus.Visible = true;
            this.gridColumnNfeStatus.VisibleIndex = 11;
            // 
            // repositoryItemVlrJuros
            // 
            this.repositoryItemVlrJuros.AutoHeight = false;
            this.repositoryItemVlrJuros.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemVlrJuros.DisplayFormat.FormatString = "N02";
            this.repositoryItemVlrJuros.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemVlrJuros.EditFormat.FormatString = "N02";
            this.repositoryItemVlrJuros.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemVlrJuros.Mask.EditMask = "N02";
            this.repositoryItemVlrJuros.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemVlrJuros.Name = "repositoryItemVlrJuros";
            // 
            // repositoryItemMulta
            // 
            this.repositoryItemMulta.AutoHeight = false;
            this.repositoryItemMulta.DisplayFormat.FormatString = "N02";
            this.repositoryItemMulta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemMulta.EditFormat.FormatString = "N02";
            this.repositoryItemMulta.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemMulta.Mask.EditMask = "N02";
            this.repositoryItemMulta.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemMulta.Name = "repositoryItemMulta";
            // 
            // repositoryItemVlrAcrescimo
            // 
            this.repositoryItemVlrAcrescimo.AutoHeight = false;
            this.repositoryItemVlrAcrescimo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemVlrAcrescimo.DisplayFormat.FormatString = "N02";
            this.repositoryItemVlrAcrescimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemVlrAcrescimo.EditFormat.FormatString = "N02";
            this.repositoryItemVlrAcrescimo.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemVlrAcrescimo.Mask.EditMask = "N02";
            this.repositoryItemVlrAcrescimo.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemVlrAcrescimo.Name = "repositoryItemVlrAcrescimo";
            // 
            // repositoryItemDesconto
            // 
            this.repositoryItemDesconto.AutoHeight = false;
            this.repositoryItemDesconto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.repositoryItemDesconto.DisplayFormat.FormatString = "N02";
            this.repositoryItemDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemDesconto.EditFormat.FormatString = "N02";
            this.repositoryItemDesconto.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemDesconto.Mask.EditMask = "N02";
            this.repositoryItemDesconto.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemDesconto.Name = "repositoryItemDesconto";
            // 
            // repositoryItemSaldo
            // 
            this.repositoryItemSaldo.AutoHeight = false;
            this.repositoryItemSaldo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSaldo.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemSaldo.Name = "repositoryItemSaldo";
            // 
            // btnCarregarDados
            // 
            this.btnCarregarDados.Image = global::Zalneren.Forms.Properties.Resources.refresh;
            this.btnCarregarDados.Location = new System.Drawing.Point(535, 20);
            this.btnCarregarDados.Name = "btnCarregarDados";
            this.btnCarregarDados.Size = new System.Drawing.Size(110, 31);
            this.btnCarregarDados.TabIndex = 8;
            this.btnCarregarDados.Text = "Carregar Notas";
            this.btnCarregarDados.Click += new System.EventHandler(this.btnCarregarDados_Click);
            // 
            // edtDataFim
            // 
            this.edtDataFim.CausesValidation = false;
            this.edtDataFim.EditValue = null;
            this.edtDataFim.Location = new System.Drawing.Point(218, 34);
            this.edtDataFim.Name = "edtDataFim";
            this.edtDataFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFim.Size = new System.Drawing.Size(90, 20);
            this.edtDataFim.StyleController = this.styleController;
            this.edtDataFim.TabIndex = 5;
            this.edtDataFim.ToolTip = "Data Vencimento Final";
            this.edtDataFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblDtVenctoIni
            // 
            this.lblDtVenctoIni.Location = new System.Drawing.Point(12, 38);
            this.lblDtVenctoIni.Name = "lblDtVenctoIni";
            this.lblDtVenctoIni.Size = new System.Drawing.Size(45, 13);
            this.lblDtVenctoIni.TabIndex = 2;
            this.lblDtVenctoIni.Text = "Data Ini :";
            // 
            // lblDtVenctoFim
            // 
            this.lblDtVenctoFim.Location = new System.Drawing.Point(163, 38);
            this.lblDtVenctoFim.Name = "lblDtVenctoFim";
            this.lblDtVenctoFim.Size = new System.Drawing.Size(49, 13);
            this.lblDtVenctoFim.TabIndex = 4;
            this.lblDtVenctoFim.Text = "Data Fim :";
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(12, 13);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(63, 9);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(447, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblLote
            // 
            this.lblLote.Location = new System.Drawing.Point(314, 38);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(28, 13);
            this.lblLote.TabIndex = 6;
            this.lblLote.Text = "Lote :";
            // 
            // rdgLote
            // 
            this.rdgLote.EditValue = "Agrupado";
            this.rdgLote.Location = new System.Drawing.Point(348, 33);
            this.rdgLote.Name = "rdgLote";
            this.rdgLote.Properties.Columns = 2;
            this.rdgLote.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Individual", "Individual"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Agrupado", "Agrupado")});
            this.rdgLote.Size = new System.Drawing.Size(162, 23);
            this.rdgLote.TabIndex = 7;
            this.rdgLote.ToolTip = "Se é para gerar o lote de produção por nota ou agrupado";
            this.rdgLote.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtDataIni
            // 
            this.edtDataIni.CausesValidation = false;
            this.edtDataIni.EditValue = null;
            this.edtDataIni.Location = new System.Drawing.Point(63, 34);
            this.edtDataIni.Name = "edtDataIni";
            this.edtDataIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataIni.Size = new System.Drawing.Size(90, 20);
            this.edtDataIni.StyleController = this.styleController;
            this.edtDataIni.TabIndex = 3;
            this.edtDataIni.ToolTip = "Data Vencimento Final";
            this.edtDataIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.edtDataIni);
            this.pnlFiltro.Controls.Add(this.rdgLote);
            this.pnlFiltro.Controls.Add(this.lblLote);
            this.pnlFiltro.Controls.Add(this.lkpFilial);
            this.pnlFiltro.Controls.Add(this.lblFilial);
            this.pnlFiltro.Controls.Add(this.lblDtVenctoFim);
            this.pnlFiltro.Controls.Add(this.lblDtVenctoIni);
            this.pnlFiltro.Controls.Add(this.edtDataFim);
            this.pnlFiltro.Controls.Add(this.btnCarregarDados);
            this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltro.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Size = new System.Drawing.Size(784, 64);
            this.pnlFiltro.TabIndex = 0;
            // 
            // btnGerar
            // 
            this.btnGerar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGerar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnGerar.Location = new System.Drawing.Point(610, 5);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(139, 35);
            this.btnGerar.TabIndex = 54;
            this.btnGerar.Text = "F3 - Gerar Produção";
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // FormRotProducaoFoodsGerar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.grdNotas);
            this.Controls.Add(this.pnlFiltro);
            this.Name = "FormRotProducaoFoodsGerar";
            this.Text = "Foods - Gerar Produção";
            this.Shown += new System.EventHandler(this.FormRotProducaoFoodsGerar_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRotProducaoFoodsGerar_KeyDown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlFiltro, 0);
            this.Controls.SetChildIndex(this.grdNotas, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotas)).EndInit();
            this.cmsGridNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVlrJuros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVlrAcrescimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFiltro)).EndInit();
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
