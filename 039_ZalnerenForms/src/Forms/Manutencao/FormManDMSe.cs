/*
 * A Windows Forms maintenance screen edits one DMSe header and its list of DMSeRegistros child
 * rows. The header sits in bsDMSe, whose DataSource is a single DMSe object bound to the editors
 * in the constructor. The child rows sit in bsDMSeRegistros, which feeds the grid. LoadKey fills
 * both sources from the base form's key, and Save stamps audit fields through SalvarDMSe and
 * persists the header. Adding a row or importing notes first saves a new header, then opens a
 * dialog and reloads the child list; AtualizarLayout locks the competence and service fields once
 * any row exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManDMSe : FormMan
    {
        #region "atributos"

        /// <summary>
        /// Holds the child rows loaded by LoadKey. It is handed to bsDMSeRegistros only when
        /// non-null. Later reloads in AtualizarListaItens write straight to the binding source and
        /// leave this field unchanged.
        /// </summary>
        private IList<DMSeRegistros> _dmseRegistros;

        /// <summary>
        /// Its DataSource is always one DMSe object, not a list. Every method casts DataSource back
        /// to DMSe, so binding any other type here makes those casts yield null.
        /// </summary>
        private BindingSource bsDMSe;
        /// <summary>
        /// Bound to grdRegistros. Its Count drives the read-only state in AtualizarLayout, and its
        /// Current picks the row to edit or delete.
        /// </summary>
        private BindingSource bsDMSeRegistros;

        private PanelControl pnlDMSe;
        private GroupControl gpbAidf;
        private LabelControl lblAidfAno;
        private TextEdit edtAidfAno;
        private LabelControl lblAidfNumero;
        private TextEdit edtAidfNumero;
        private TextEdit edtVersao;
        private LabelControl lblVersao;
        private LabelControl lblServicos;
        private ComboBoxEdit cbbServicos;
        private TextEdit edtCompetencia;
        private LabelControl lblCompetencia;
        private LabelControl lblNumeroLote;
        private TextEdit edtNumeroLote;
        private TextEdit edtHandle;
        private LabelControl lblHandle;
        private LabelControl lblInscricaoMunicipal;
        private TextEdit edtInscricaoMunicipal;
        private LabelControl lblCpfCnpj;
        private TextEdit edtCpfCnpj;
        private PanelControl pnlRegistros;
        private GroupControl gpbRegistros;
        public DevExpress.XtraGrid.GridControl grdRegistros;
        public GridView grdvwRegistros;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private PanelControl pnlManutRegistros;
        public SimpleButton btnCarregarNotasTrade;
        public SimpleButton btnExcluirRegistro;
        public SimpleButton btnAlterarRegistro;
        public SimpleButton btnIncluirItemRegistro;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Inicializa uma manutenção da entidade.
        /// </summary>
        public FormManDMSe()
        {
            // InitializeComponent must run first because it creates the binding sources and
            // editors. An empty DMSe is assigned before the bindings are added so each binding
            // finds its property; LoadKey later replaces this object.
            InitializeComponent();
            bsDMSe.DataSource = new DMSe();
            edtHandle.DataBindings.Add("EditValue", bsDMSe, "Handle");
            edtCpfCnpj.DataBindings.Add("EditValue", bsDMSe, "CpfCnpj");
            edtInscricaoMunicipal.DataBindings.Add("EditValue", bsDMSe, "InscricaoMunicipal");

            edtNumeroLote.DataBindings.Add("EditValue", bsDMSe, "NumeroLote");
            cbbServicos.DataBindings.Add("EditValue", bsDMSe, "Servicos");
            edtCompetencia.DataBindings.Add("EditValue", bsDMSe, "Competencia");
            edtVersao.DataBindings.Add("EditValue", bsDMSe, "Versao");

            edtAidfNumero.DataBindings.Add("EditValue", bsDMSe, "AidfNumero");
            edtAidfAno.DataBindings.Add("EditValue", bsDMSe, "AidfAno");
            // Only these four editors are required. dxValidationProvider.Validate() in the include
            // and import handlers checks them before the header is saved.
            dxValidationProvider.SetValidationRule(edtCpfCnpj, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtNumeroLote, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(cbbServicos, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtVersao, ValidationRuleNotEmpty);
        }

        /// <summary>
        /// Carrega a entidade e exibe na manutenção.
        /// </summary>
        /// <param name="value">Chave da entidade</param>
        protected override void LoadKey(object value)
        {
            // The key is unboxed as int, so the base form must pass a boxed int or the cast
            // throws.
            var result = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<DMSe>((int) value);
            // When this returns null, the grid keeps whatever source it had before.
            _dmseRegistros = DMSeBLL.ListItensDaDMSe((result as DMSe));
            bsDMSe.DataSource = result;
            if (_dmseRegistros != null) bsDMSeRegistros.DataSource = _dmseRegistros;
            // Resizes the grid columns to the freshly bound content.
            grdvwRegistros.BestFitColumns();
        }

        /// <summary>
        /// Salva a entidade e a mantém na manutenção após isto. 
        /// </summary>
        /// <returns>True caso tenha sido salvo nenhuma inconsistência</returns>
        protected override bool Save()
        {
            // SalvarDMSe stamps the audit fields and persists the header. The entity manager is
            // then cleared and the same DataSource is saved again.
            SalvarDMSe();
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction(bsDMSe.DataSource);
            return true;
        }

        /// <summary>
        /// Shared by Save, the include handler and the import handler. A Handle of 0 marks a header
        /// not yet persisted, so the I* creation fields are stamped; otherwise the A* change fields
        /// are. Date and time are stored apart, with RemoveHoras keeping the date and RemoveData
        /// keeping the time.
        /// </summary>
        private void SalvarDMSe()
        {
            if ((bsDMSe.DataSource as DMSe).Handle == 0)
            {
                (bsDMSe.DataSource as DMSe).IUsuario = GlobalUsuario.Usuario.Login;
                (bsDMSe.DataSource as DMSe).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsDMSe.DataSource as DMSe).IHora = DateTimeUtil.RemoveData(DateTime.Now);
            }
            else
            {
                (bsDMSe.DataSource as DMSe).AUsuario = GlobalUsuario.Usuario.Login;
                (bsDMSe.DataSource as DMSe).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsDMSe.DataSource as DMSe).AHora = DateTimeUtil.RemoveData(DateTime.Now);
            }

            // The entity manager is cleared before each save.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction((bsDMSe.DataSource as DMSe));
        }
        #region "Eventos"

        /// <summary>
        /// Hands the bound header's Handle back to the base form after persistence.
        /// </summary>
        protected override object AfterPersist()
        {
            return (bsDMSe.DataSource as DMSe).Handle;
        }

        private void FormManDMSe_Shown(object sender, EventArgs e)
        {
            // Defaults are filled only for a new record, so loaded values are never overwritten.
            if (Operation == OperationForm.Insert)
                setValoresPadroes();
            // Importing needs an editable header, so the button is off in any other operation,
            // such as View.
            btnCarregarNotasTrade.Enabled = Operation == OperationForm.Insert || Operation == OperationForm.Update;
            // Applied on show so a loaded header that already has rows opens with competence and
            // service type locked.
            AtualizarLayout();
        }

        /// <summary>
        /// Re-queries the child rows for bsDMSe.Current, which with a single-object DataSource is
        /// the bound DMSe, and then recomputes the locks.
        /// </summary>
        private void AtualizarListaItens()
        {
            bsDMSeRegistros.DataSource = DMSeBLL.ListItensDaDMSe(bsDMSe.Current as DMSe);
            AtualizarLayout();
        }

        private void AtualizarLayout()
        {
            // The import filter takes its model and date range from the service type and
            // competence. Both are therefore frozen while the grid holds at least one row and are
            // freed again when the last row is deleted.
            edtCompetencia.Properties.ReadOnly = bsDMSeRegistros.Count > 0;
            cbbServicos.Properties.ReadOnly = edtCompetencia.Properties.ReadOnly;
            // Focus skips the combo while it is locked.
            cbbServicos.TabStop = !cbbServicos.Properties.ReadOnly;
        }

        private void setValoresPadroes()
        {
            // NumeroLote is stored as text, so it is cast to integer for the next-code lookup on
            // the DMSE table.
            int next = new EntityManagerBLL().LoadNextCodigo("DMSE", "CAST(NumeroLote AS INTEGER)");

            (bsDMSe.DataSource as DMSe).CpfCnpj = Validacao.RemoverMascara((GlobalConfig.Config.FilHandle.CgcCpf));
            // Each default is written to the entity and also copied into the editor's Text so the
            // screen shows it at once.
            edtCpfCnpj.Text = (bsDMSe.DataSource as DMSe).CpfCnpj;

            (bsDMSe.DataSource as DMSe).InscricaoMunicipal = GlobalConfig.Config.FilHandle.InscricaoMunicipal;
            edtInscricaoMunicipal.Text = (bsDMSe.DataSource as DMSe).InscricaoMunicipal;
            (bsDMSe.DataSource as DMSe).NumeroLote = next.ToString();
            edtNumeroLote.Text = (bsDMSe.DataSource as DMSe).NumeroLote;
            (bsDMSe.DataSource as DMSe).Servicos = "Prestados";
            cbbServicos.Text = (bsDMSe.DataSource as DMSe).Servicos;
            (bsDMSe.DataSource as DMSe).Competencia = DateTime.Now.ToString("MM/yyyy");
            edtCompetencia.Text = (bsDMSe.DataSource as DMSe).Competencia;
            (bsDMSe.DataSource as DMSe).Versao = "1.00";
            edtVersao.Text = (bsDMSe.DataSource as DMSe).Versao;

            (bsDMSe.DataSource as DMSe).AidfAno = DateTime.Now.ToString("yyyy");
            edtAidfAno.Text = (bsDMSe.DataSource as DMSe).AidfAno;
        }

        /// <summary>
        /// Does nothing when no row is current. Otherwise it opens the row dialog on the current
        /// row's Handle with the given operation, which defaults to None. On OK it reloads the list
        /// and refocuses the edited row.
        /// </summary>
        private void AlterarRegistro(OperationForm op = OperationForm.None)
        {
            if (bsDMSeRegistros.Current != null)
                using (var form = new FormManDMSeRegistro())
                {
                    form.dmse = (DMSe) bsDMSe.DataSource;
                    form.KeyValue = (bsDMSeRegistros.Current as DMSeRegistros).Handle;
                    form.Operation = op;

                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // The edited row's Handle is read before the list is reloaded, so the
                        // grid repositions to that row in the refreshed source.
                        var handleEditado = (bsDMSeRegistros.Current as DMSeRegistros).Handle;
                        AtualizarListaItens();
                        grid_setPosicionarRegistroNoGrid(grdvwRegistros, 0, "Handle",
                            handleEditado);
                    }
                }
        }

        /// <summary>
        /// Validates the header, then keeps reopening the insert dialog while the user confirms
        /// with OK, so several rows can be added in a row. Cancel ends the loop, and any exception
        /// ends it and propagates.
        /// </summary>
        private void btnIncluirItemRegistro_Click(object sender, EventArgs e)
        {
            if (dxValidationProvider.Validate())
            {
                var continueSave = true;

                while (continueSave)
                    try
                    {
                        // The row dialog receives the header object, so a new header is saved
                        // first.
                        if ((bsDMSe.DataSource as DMSe).Handle == 0)
                            SalvarDMSe();

                        using (var form = new FormManDMSeRegistro() {dmse = (DMSe) bsDMSe.DataSource, Operation = OperationForm.Insert})
                        {
                            continueSave = (form.ShowDialog() == DialogResult.OK);
                        }

                        // The list is reloaded after every dialog, including the final Cancel.
                        AtualizarListaItens();
                    }
                    catch (Exception)
                    {
                        continueSave = false;
                        throw;
                    }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
            }
        }

        private void btnAlterarRegistro_Click(object sender, EventArgs e)
        {
            AlterarRegistro(OperationForm.Update);
        }

        private void btnExcluirRegistro_Click(object sender, EventArgs e)
        {
            // Both the binding source's Current and the grid's focused row must exist before
            // anything is deleted.
            if (bsDMSeRegistros.Current != null && grdvwRegistros.GetFocusedRow() != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro))
                {
                    // The row is deleted from storage first, then dropped from the binding source,
                    // and then the list is re-queried, which also updates the locks.
                    new EntityManagerBLL().DeleteAutoTransaction(bsDMSeRegistros.Current);
                    bsDMSeRegistros.RemoveCurrent();
                    AtualizarListaItens();
                    grdvwRegistros.Focus();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Validates and saves a new header as in the include handler. It then opens the note
        /// filter preset from the header, and on OK asks DMSeBLL to add the matching notes as rows
        /// before reloading the list.
        /// </summary>
        private void btnCarregarTrade_Click(object sender, EventArgs e)
        {
            if (dxValidationProvider.Validate())
            {
                try
                {
                    if ((bsDMSe.DataSource as DMSe).Handle == 0)
                        SalvarDMSe();
                    using (FormFiltroCarregarNotasDMSe formFiltro = new FormFiltroCarregarNotasDMSe())
                    {
                        // The service type picks the filter model: "Tomados" gives 20, and
                        // anything else gives 70.
                        formFiltro.modelo = (cbbServicos.Text == "Tomados" ? 20 : 70);
                        // The competence text is prefixed with "01/", so "MM/yyyy" becomes the
                        // first day of that month. The final date comes from
                        // GetUltimaDataReferencia on the same text.
                        formFiltro.edtDataInicial.Text = "01" + "/" + edtCompetencia.Text;
                        formFiltro.edtDataFinal.DateTime = DateTimeUtil.GetUltimaDataReferencia(edtCompetencia.Text);

                        if (formFiltro.ShowDialog() == DialogResult.OK)
                        {
                            // An empty person lookup is sent as 0.
                            new DMSeBLL().setIncluirNotasServicoTrade(((DMSe) bsDMSe.DataSource).Handle, GlobalUsuario.Usuario.Login,
                                GlobalConfig.Config.FilHandle.Handle, formFiltro.edtTipoNota.Text,
                                formFiltro.lkpPessoa.EditValue != null ? (int) formFiltro.lkpPessoa.EditValue : 0,
                                formFiltro.edtDataInicial.DateTime, formFiltro.edtDataFinal.DateTime,
                                formFiltro.edtNumeroInicial.Text, formFiltro.edtNumeroFinal.Text);

                            AtualizarListaItens();
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
            }
        }
        #endregion

        private void grdvwRegistros_DoubleClick(object sender, EventArgs e)
        {
            // A view-only form opens rows in View, and any other operation opens them for editing.
            AlterarRegistro(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        /// <summary>
        /// Permite digitar somente números
        /// </summary>
        private void edtNumeroLote_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Verifica se não é um numero e não é backspace
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != 8))
                e.Handled = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before the base form's own disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            bsDMSe = new BindingSource();
            bsDMSeRegistros = new BindingSource();
            pnlDMSe = new PanelControl();
            gpbAidf = new GroupControl();
            lblAidfAno = new LabelControl();
            edtAidfAno = new TextEdit();
            lblAidfNumero = new LabelControl();
            edtAidfNumero = new TextEdit();
            edtVersao = new TextEdit();
            lblVersao = new LabelControl();
            lblServicos = new LabelControl();
            cbbServicos = new ComboBoxEdit();
            edtCompetencia = new TextEdit();
            lblCompetencia = new LabelControl();
            lblNumeroLote = new LabelControl();
            edtNumeroLote = new TextEdit();
            edtHandle = new TextEdit();
            lblHandle = new LabelControl();
            lblInscricaoMunicipal = new LabelControl();
            edtInscricaoMunicipal = new TextEdit();
            lblCpfCnpj = new LabelControl();
            edtCpfCnpj = new TextEdit();
            pnlRegistros = new PanelControl();
            gpbRegistros = new GroupControl();
            grdRegistros = new DevExpress.XtraGrid.GridControl();
            grdvwRegistros = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            pnlManutRegistros = new PanelControl();
            btnCarregarNotasTrade = new SimpleButton();
            btnExcluirRegistro = new SimpleButton();
            btnAlterarRegistro = new SimpleButton();
            btnIncluirItemRegistro = new SimpleButton();
            ((ISupportInitialize) dxValidationProvider).BeginInit();
            ((ISupportInitialize) panelControlLinhaBottom).BeginInit();
            ((ISupportInitialize) panelControlBarra).BeginInit();
            panelControlBarra.SuspendLayout();
            ((ISupportInitialize) pnlTitulo).BeginInit();
            pnlTitulo.SuspendLayout();
            ((ISupportInitialize) styleController).BeginInit();
            ((ISupportInitialize) bsDMSe).BeginInit();
            ((ISupportInitialize) bsDMSeRegistros).BeginInit();
            ((ISupportInitialize) pnlDMSe).BeginInit();
            pnlDMSe.SuspendLayout();
            ((ISupportInitialize) gpbAidf).BeginInit();
            gpbAidf.SuspendLayout();
            ((ISupportInitialize) edtAidfAno.Properties).BeginInit();
            ((ISupportInitialize) edtAidfNumero.Properties).BeginInit();
            ((ISupportInitialize) edtVersao.Properties).BeginInit();
            ((ISupportInitialize) cbbServicos.Properties).BeginInit();
            ((ISupportInitialize) edtCompetencia.Properties).BeginInit();
            ((ISupportInitialize) edtNumeroLote.Properties).BeginInit();
            ((ISupportInitialize) edtHandle.Properties).BeginInit();
            ((ISupportInitialize) edtInscricaoMunicipal.Properties).BeginInit();
            ((ISupportInitialize) edtCpfCnpj.Properties).BeginInit();
            ((ISupportInitialize) pnlRegistros).BeginInit();
            pnlRegistros.SuspendLayout();
            ((ISupportInitialize) gpbRegistros).BeginInit();
            gpbRegistros.SuspendLayout();
            ((ISupportInitialize) grdRegistros).BeginInit();
            ((ISupportInitialize) grdvwRegistros).BeginInit();
            ((ISupportInitialize) pnlManutRegistros).BeginInit();
            pnlManutRegistros.SuspendLayout();
            SuspendLayout();
            // 
            // btnConfirmar
            // 
            btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnConfirmar.Appearance.Options.UseFont = true;
            btnConfirmar.Location = new System.Drawing.Point(625, 5);
            // 
            // btnFechar
            // 
            btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            styleController.AppearanceDisabled.Options.UseBackColor = true;
            styleController.AppearanceDisabled.Options.UseFont = true;
            styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            styleController.AppearanceFocused.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            styleController.AppearanceReadOnly.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // pnlDMSe
            // 
            pnlDMSe.Controls.Add(gpbAidf);
            pnlDMSe.Controls.Add(edtVersao);
            pnlDMSe.Controls.Add(lblVersao);
            pnlDMSe.Controls.Add(lblServicos);
            pnlDMSe.Controls.Add(cbbServicos);
            pnlDMSe.Controls.Add(edtCompetencia);
            pnlDMSe.Controls.Add(lblCompetencia);
            pnlDMSe.Controls.Add(lblNumeroLote);
            pnlDMSe.Controls.Add(edtNumeroLote);
            pnlDMSe.Controls.Add(edtHandle);
            pnlDMSe.Controls.Add(lblHandle);
            pnlDMSe.Controls.Add(lblInscricaoMunicipal);
            pnlDMSe.Controls.Add(edtInscricaoMunicipal);
            pnlDMSe.Controls.Add(lblCpfCnpj);
            pnlDMSe.Controls.Add(edtCpfCnpj);
            pnlDMSe.Dock = DockStyle.Top;
            pnlDMSe.Location = new System.Drawing.Point(0, 28);
            pnlDMSe.Name = "pnlDMSe";
            pnlDMSe.Size = new System.Drawing.Size(790, 72);
            pnlDMSe.TabIndex = 10002;
            // 
            // gpbAidf
            // 
            gpbAidf.Controls.Add(lblAidfAno);
            gpbAidf.Controls.Add(edtAidfAno);
            gpbAidf.Controls.Add(lblAidfNumero);
            gpbAidf.Controls.Add(edtAidfNumero);
            gpbAidf.Location = new System.Drawing.Point(552, 9);
            gpbAidf.Name = "gpbAidf";
            gpbAidf.Size = new System.Drawing.Size(226, 55);
            gpbAidf.TabIndex = 22;
            gpbAidf.Text = "AIDF";
            // 
            // lblAidfAno
            // 
            lblAidfAno.Location = new System.Drawing.Point(148, 32);
            lblAidfAno.Name = "lblAidfAno";
            lblAidfAno.Size = new System.Drawing.Size(26, 13);
            lblAidfAno.TabIndex = 2;
            lblAidfAno.Text = "Ano :";
            // 
            // edtAidfAno
            // 
            edtAidfAno.EditValue = "";
            edtAidfAno.Location = new System.Drawing.Point(180, 28);
            edtAidfAno.Name = "edtAidfAno";
            edtAidfAno.Properties.MaxLength = 4;
            edtAidfAno.Size = new System.Drawing.Size(34, 20);
            edtAidfAno.StyleController = styleController;
            edtAidfAno.TabIndex = 3;
            // 
            // lblAidfNumero
            // 
            lblAidfNumero.Location = new System.Drawing.Point(6, 32);
            lblAidfNumero.Name = "lblAidfNumero";
            lblAidfNumero.Size = new System.Drawing.Size(44, 13);
            lblAidfNumero.TabIndex = 0;
            lblAidfNumero.Text = "Número :";
            // 
            // edtAidfNumero
            // 
            edtAidfNumero.Location = new System.Drawing.Point(56, 28);
            edtAidfNumero.Name = "edtAidfNumero";
            edtAidfNumero.Properties.MaxLength = 15;
            edtAidfNumero.Size = new System.Drawing.Size(82, 20);
            edtAidfNumero.StyleController = styleController;
            edtAidfNumero.TabIndex = 1;
            edtAidfNumero.ToolTip = "Aidf é obrigatória para lote de serviços prestados";
            // 
            // edtVersao
            // 
            edtVersao.Location = new System.Drawing.Point(503, 40);
            edtVersao.Name = "edtVersao";
            edtVersao.Properties.MaxLength = 5;
            edtVersao.Size = new System.Drawing.Size(38, 20);
            edtVersao.StyleController = styleController;
            edtVersao.TabIndex = 21;
            // 
            // lblVersao
            // 
            lblVersao.Location = new System.Drawing.Point(456, 44);
            lblVersao.Name = "lblVersao";
            lblVersao.Size = new System.Drawing.Size(40, 13);
            lblVersao.TabIndex = 20;
            lblVersao.Text = "Versão :";
            // 
            // lblServicos
            // 
            lblServicos.Location = new System.Drawing.Point(148, 44);
            lblServicos.Name = "lblServicos";
            lblServicos.Size = new System.Drawing.Size(47, 13);
            lblServicos.TabIndex = 16;
            lblServicos.Text = "Serviços :";
            // 
            // cbbServicos
            // 
            cbbServicos.Location = new System.Drawing.Point(209, 40);
            cbbServicos.Name = "cbbServicos";
            cbbServicos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbbServicos.Properties.Items.AddRange(new object[] {
            "Prestados",
            "Tomados"});
            cbbServicos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbbServicos.Size = new System.Drawing.Size(101, 20);
            cbbServicos.StyleController = styleController;
            cbbServicos.TabIndex = 17;
            // 
            // edtCompetencia
            // 
            edtCompetencia.EditValue = "";
            edtCompetencia.Location = new System.Drawing.Point(390, 40);
            edtCompetencia.Name = "edtCompetencia";
            edtCompetencia.Properties.MaxLength = 7;
            edtCompetencia.Size = new System.Drawing.Size(52, 20);
            edtCompetencia.StyleController = styleController;
            edtCompetencia.TabIndex = 19;
            edtCompetencia.ToolTip = "Mês/Ano (formato mm/yyyy)";
            // 
            // lblCompetencia
            // 
            lblCompetencia.Location = new System.Drawing.Point(318, 44);
            lblCompetencia.Name = "lblCompetencia";
            lblCompetencia.Size = new System.Drawing.Size(69, 13);
            lblCompetencia.TabIndex = 18;
            lblCompetencia.Text = "Competência :";
            // 
            // lblNumeroLote
            // 
            lblNumeroLote.Location = new System.Drawing.Point(12, 44);
            lblNumeroLote.Name = "lblNumeroLote";
            lblNumeroLote.Size = new System.Drawing.Size(43, 13);
            lblNumeroLote.TabIndex = 14;
            lblNumeroLote.Text = "Nº Lote :";
            // 
            // edtNumeroLote
            // 
            edtNumeroLote.Location = new System.Drawing.Point(66, 40);
            edtNumeroLote.Name = "edtNumeroLote";
            edtNumeroLote.Properties.MaxLength = 15;
            edtNumeroLote.Size = new System.Drawing.Size(70, 20);
            edtNumeroLote.StyleController = styleController;
            edtNumeroLote.TabIndex = 15;
            edtNumeroLote.KeyPress += edtNumeroLote_KeyPress;
            // 
            // edtHandle
            // 
            edtHandle.Location = new System.Drawing.Point(66, 14);
            edtHandle.Name = "edtHandle";
            edtHandle.Properties.MaxLength = 30;
            edtHandle.Properties.ReadOnly = true;
            edtHandle.Size = new System.Drawing.Size(70, 20);
            edtHandle.StyleController = styleController;
            edtHandle.TabIndex = 7;
            edtHandle.TabStop = false;
            // 
            // lblHandle
            // 
            lblHandle.Location = new System.Drawing.Point(12, 18);
            lblHandle.Name = "lblHandle";
            lblHandle.Size = new System.Drawing.Size(48, 13);
            lblHandle.TabIndex = 6;
            lblHandle.Text = "Controle :";
            // 
            // lblInscricaoMunicipal
            // 
            lblInscricaoMunicipal.Location = new System.Drawing.Point(318, 18);
            lblInscricaoMunicipal.Name = "lblInscricaoMunicipal";
            lblInscricaoMunicipal.Size = new System.Drawing.Size(96, 13);
            lblInscricaoMunicipal.TabIndex = 10;
            lblInscricaoMunicipal.Text = "Inscrição Municipal :";
            // 
            // edtInscricaoMunicipal
            // 
            edtInscricaoMunicipal.Location = new System.Drawing.Point(420, 14);
            edtInscricaoMunicipal.Name = "edtInscricaoMunicipal";
            edtInscricaoMunicipal.Properties.MaxLength = 15;
            edtInscricaoMunicipal.Size = new System.Drawing.Size(121, 20);
            edtInscricaoMunicipal.StyleController = styleController;
            edtInscricaoMunicipal.TabIndex = 11;
            // 
            // lblCpfCnpj
            // 
            lblCpfCnpj.Location = new System.Drawing.Point(148, 18);
            lblCpfCnpj.Name = "lblCpfCnpj";
            lblCpfCnpj.Size = new System.Drawing.Size(55, 13);
            lblCpfCnpj.TabIndex = 8;
            lblCpfCnpj.Text = "CNPJ/CPF :";
            // 
            // edtCpfCnpj
            // 
            edtCpfCnpj.Location = new System.Drawing.Point(209, 14);
            edtCpfCnpj.Name = "edtCpfCnpj";
            edtCpfCnpj.Properties.MaxLength = 14;
            edtCpfCnpj.Size = new System.Drawing.Size(101, 20);
            edtCpfCnpj.StyleController = styleController;
            edtCpfCnpj.TabIndex = 9;
            edtCpfCnpj.ToolTip = "CNPJ da Filial (sem máscara)";
            // 
            // pnlRegistros
            // 
            pnlRegistros.Controls.Add(gpbRegistros);
            pnlRegistros.Dock = DockStyle.Fill;
            pnlRegistros.Location = new System.Drawing.Point(0, 100);
            pnlRegistros.Name = "pnlRegistros";
            pnlRegistros.Size = new System.Drawing.Size(790, 430);
            pnlRegistros.TabIndex = 10003;
            // 
            // gpbRegistros
            // 
            gpbRegistros.Controls.Add(grdRegistros);
            gpbRegistros.Controls.Add(pnlManutRegistros);
            gpbRegistros.Dock = DockStyle.Fill;
            gpbRegistros.Location = new System.Drawing.Point(2, 2);
            gpbRegistros.Name = "gpbRegistros";
            gpbRegistros.ShowCaption = false;
            gpbRegistros.Size = new System.Drawing.Size(786, 426);
            gpbRegistros.TabIndex = 17;
            gpbRegistros.Text = "Registros";
            // 
            // grdRegistros
            // 
            grdRegistros.DataSource = bsDMSeRegistros;
            grdRegistros.Dock = DockStyle.Fill;
            // 
            // grdRegistros.EmbeddedNavigator
            // 
            grdRegistros.EmbeddedNavigator.Buttons.Append.Enabled = false;
            grdRegistros.EmbeddedNavigator.Buttons.Append.Visible = false;
            grdRegistros.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            grdRegistros.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grdRegistros.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            grdRegistros.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grdRegistros.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            grdRegistros.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grdRegistros.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            grdRegistros.EmbeddedNavigator.Buttons.Remove.Visible = false;
            grdRegistros.Location = new System.Drawing.Point(2, 2);
            grdRegistros.LookAndFeel.UseWindowsXPTheme = true;
            grdRegistros.MainView = grdvwRegistros;
            grdRegistros.Name = "grdRegistros";
            grdRegistros.Size = new System.Drawing.Size(782, 392);
            grdRegistros.TabIndex = 0;
            grdRegistros.TabStop = false;
            grdRegistros.UseEmbeddedNavigator = true;
            grdRegistros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            grdvwRegistros});
            // 
            // grdvwRegistros
            // 
            grdvwRegistros.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            grdvwRegistros.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            grdvwRegistros.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            grdvwRegistros.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            grdvwRegistros.Appearance.HideSelectionRow.Options.UseBackColor = true;
            grdvwRegistros.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            grdvwRegistros.Appearance.HideSelectionRow.Options.UseForeColor = true;
            grdvwRegistros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1,
            gridColumn4,
            gridColumn2,
            gridColumn3,
            gridColumn5,
            gridColumn12,
            gridColumn11,
            gridColumn6,
            gridColumn7,
            gridColumn8,
            gridColumn9,
            gridColumn10,
            gridColumn13,
            gridColumnHandle});
            grdvwRegistros.GridControl = grdRegistros;
            grdvwRegistros.GroupFormat = "{0} : [#image]{1} {2}";
            grdvwRegistros.Name = "grdvwRegistros";
            grdvwRegistros.OptionsBehavior.AllowIncrementalSearch = true;
            grdvwRegistros.OptionsBehavior.AutoExpandAllGroups = true;
            grdvwRegistros.OptionsBehavior.Editable = false;
            grdvwRegistros.OptionsPrint.ExpandAllDetails = true;
            grdvwRegistros.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            grdvwRegistros.OptionsView.ShowFooter = true;
            grdvwRegistros.OptionsView.ShowGroupedColumns = true;
            grdvwRegistros.OptionsView.ShowGroupPanel = false;
            grdvwRegistros.DoubleClick += grdvwRegistros_DoubleClick;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Número";
            gridColumn1.DisplayFormat.FormatString = "N0";
            gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn1.FieldName = "Numero";
            gridColumn1.GroupFormat.FormatString = "N0";
            gridColumn1.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 46;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Série";
            gridColumn4.FieldName = "Serie";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 1;
            gridColumn4.Width = 33;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Data Emissão";
            gridColumn2.DisplayFormat.FormatString = "d";
            gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn2.FieldName = "DataEmissao";
            gridColumn2.GroupFormat.FormatString = "d";
            gridColumn2.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 2;
            gridColumn2.Width = 71;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Valor Total";
            gridColumn3.DisplayFormat.FormatString = "N02";
            gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn3.FieldName = "ServicoValorTotal";
            gridColumn3.GroupFormat.FormatString = "N02";
            gridColumn3.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 3;
            gridColumn3.Width = 70;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Valor Serviços";
            gridColumn5.DisplayFormat.FormatString = "N02";
            gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn5.FieldName = "ServicoValorServicos";
            gridColumn5.GroupFormat.FormatString = "N02";
            gridColumn5.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            gridColumn5.Width = 79;
            // 
            // gridColumn12
            // 
            gridColumn12.Caption = "Base de Cálculo";
            gridColumn12.DisplayFormat.FormatString = "N02";
            gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn12.FieldName = "ServicoBaseCalculo";
            gridColumn12.GroupFormat.FormatString = "N02";
            gridColumn12.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 5;
            gridColumn12.Width = 91;
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "Alíquota";
            gridColumn11.FieldName = "ServicoAliquota";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 6;
            gridColumn11.Width = 59;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "Valor Iss";
            gridColumn6.DisplayFormat.FormatString = "N02";
            gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn6.FieldName = "ServicoValorIss";
            gridColumn6.GroupFormat.FormatString = "N02";
            gridColumn6.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 7;
            gridColumn6.Width = 55;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "Item Lista";
            gridColumn7.FieldName = "ServicoItemListaServico";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 8;
            gridColumn7.Width = 54;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "CNPJ";
            gridColumn8.FieldName = "ClienteFornecedorCnpjCpf";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 9;
            gridColumn8.Width = 86;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "Razão Social";
            gridColumn9.FieldName = "ClienteFornecedorRazaoSocial";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 10;
            gridColumn9.Width = 90;
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "Telefone";
            gridColumn10.FieldName = "ContatoTelefone";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 11;
            gridColumn10.Width = 32;
            // 
            // gridColumn13
            // 
            gridColumn13.Caption = "Simples Nacional";
            gridColumn13.FieldName = "OptanteSimplesNacional";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 12;
            gridColumn13.Width = 20;
            // 
            // gridColumnHandle
            // 
            gridColumnHandle.Caption = "gridColumnHandle";
            gridColumnHandle.FieldName = "Handle";
            gridColumnHandle.Name = "gridColumnHandle";
            // 
            // pnlManutRegistros
            // 
            pnlManutRegistros.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlManutRegistros.Controls.Add(btnCarregarNotasTrade);
            pnlManutRegistros.Controls.Add(btnExcluirRegistro);
            pnlManutRegistros.Controls.Add(btnAlterarRegistro);
            pnlManutRegistros.Controls.Add(btnIncluirItemRegistro);
            pnlManutRegistros.Dock = DockStyle.Bottom;
            pnlManutRegistros.Location = new System.Drawing.Point(2, 394);
            pnlManutRegistros.Name = "pnlManutRegistros";
            pnlManutRegistros.Size = new System.Drawing.Size(782, 30);
            pnlManutRegistros.TabIndex = 10036;
            // 
            // btnCarregarNotasTrade
            // 
            btnCarregarNotasTrade.Dock = DockStyle.Right;
            btnCarregarNotasTrade.Image = Resources.filter_icon;
            btnCarregarNotasTrade.Location = new System.Drawing.Point(619, 0);
            btnCarregarNotasTrade.Margin = new Padding(0);
            btnCarregarNotasTrade.Name = "btnCarregarNotasTrade";
            btnCarregarNotasTrade.Size = new System.Drawing.Size(163, 30);
            btnCarregarNotasTrade.TabIndex = 3;
            btnCarregarNotasTrade.Tag = "-1";
            btnCarregarNotasTrade.Text = "Carregar Notas de Serviços ";
            btnCarregarNotasTrade.ToolTip = "Carregar Notas de Serviços do Trade";
            btnCarregarNotasTrade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Application;
            btnCarregarNotasTrade.Click += btnCarregarTrade_Click;
            // 
            // btnExcluirRegistro
            // 
            btnExcluirRegistro.Dock = DockStyle.Left;
            btnExcluirRegistro.Image = Resources.lixeira;
            btnExcluirRegistro.Location = new System.Drawing.Point(160, 0);
            btnExcluirRegistro.Margin = new Padding(0);
            btnExcluirRegistro.Name = "btnExcluirRegistro";
            btnExcluirRegistro.Size = new System.Drawing.Size(80, 30);
            btnExcluirRegistro.TabIndex = 2;
            btnExcluirRegistro.Tag = "-1";
            btnExcluirRegistro.Text = "&Excluir";
            btnExcluirRegistro.ToolTip = "Excluir o registro";
            btnExcluirRegistro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            btnExcluirRegistro.Click += btnExcluirRegistro_Click;
            // 
            // btnAlterarRegistro
            // 
            btnAlterarRegistro.Dock = DockStyle.Left;
            btnAlterarRegistro.Image = Resources.edit;
            btnAlterarRegistro.Location = new System.Drawing.Point(80, 0);
            btnAlterarRegistro.Margin = new Padding(0);
            btnAlterarRegistro.Name = "btnAlterarRegistro";
            btnAlterarRegistro.Size = new System.Drawing.Size(80, 30);
            btnAlterarRegistro.TabIndex = 1;
            btnAlterarRegistro.Tag = "-1";
            btnAlterarRegistro.Text = "&Alterar";
            btnAlterarRegistro.ToolTip = "Alterar o registro";
            btnAlterarRegistro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            btnAlterarRegistro.Click += btnAlterarRegistro_Click;
            // 
            // btnIncluirItemRegistro
            // 
            btnIncluirItemRegistro.Dock = DockStyle.Left;
            btnIncluirItemRegistro.Image = Resources.novo;
            btnIncluirItemRegistro.Location = new System.Drawing.Point(0, 0);
            btnIncluirItemRegistro.Margin = new Padding(0);
            btnIncluirItemRegistro.Name = "btnIncluirItemRegistro";
            btnIncluirItemRegistro.Size = new System.Drawing.Size(80, 30);
            btnIncluirItemRegistro.TabIndex = 0;
            btnIncluirItemRegistro.Tag = "-1";
            btnIncluirItemRegistro.Text = "&Incluir";
            btnIncluirItemRegistro.ToolTip = "Incluir registro";
            btnIncluirItemRegistro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            btnIncluirItemRegistro.Click += btnIncluirItemRegistro_Click;
            // 
            // FormManDMSe
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(790, 568);
            Controls.Add(pnlRegistros);
            Controls.Add(pnlDMSe);
            Name = "FormManDMSe";
            Text = "DMS-e";
            Shown += FormManDMSe_Shown;
            Controls.SetChildIndex(panelControlBarra, 0);
            Controls.SetChildIndex(panelControlLinhaBottom, 0);
            Controls.SetChildIndex(pnlTitulo, 0);
            Controls.SetChildIndex(pnlDMSe, 0);
            Controls.SetChildIndex(pnlRegistros, 0);
            ((ISupportInitialize) dxValidationProvider).EndInit();
            ((ISupportInitialize) panelControlLinhaBottom).EndInit();
            ((ISupportInitialize) panelControlBarra).EndInit();
            panelControlBarra.ResumeLayout(false);
            ((ISupportInitialize) pnlTitulo).EndInit();
            pnlTitulo.ResumeLayout(false);
            pnlTitulo.PerformLayout();
            ((ISupportInitialize) styleController).EndInit();
            ((ISupportInitialize) bsDMSe).EndInit();
            ((ISupportInitialize) bsDMSeRegistros).EndInit();
            ((ISupportInitialize) pnlDMSe).EndInit();
            pnlDMSe.ResumeLayout(false);
            pnlDMSe.PerformLayout();
            ((ISupportInitialize) gpbAidf).EndInit();
            gpbAidf.ResumeLayout(false);
            gpbAidf.PerformLayout();
            ((ISupportInitialize) edtAidfAno.Properties).EndInit();
            ((ISupportInitialize) edtAidfNumero.Properties).EndInit();
            ((ISupportInitialize) edtVersao.Properties).EndInit();
            ((ISupportInitialize) cbbServicos.Properties).EndInit();
            ((ISupportInitialize) edtCompetencia.Properties).EndInit();
            ((ISupportInitialize) edtNumeroLote.Properties).EndInit();
            ((ISupportInitialize) edtHandle.Properties).EndInit();
            ((ISupportInitialize) edtInscricaoMunicipal.Properties).EndInit();
            ((ISupportInitialize) edtCpfCnpj.Properties).EndInit();
            ((ISupportInitialize) pnlRegistros).EndInit();
            pnlRegistros.ResumeLayout(false);
            ((ISupportInitialize) gpbRegistros).EndInit();
            gpbRegistros.ResumeLayout(false);
            ((ISupportInitialize) grdRegistros).EndInit();
            ((ISupportInitialize) grdvwRegistros).EndInit();
            ((ISupportInitialize) pnlManutRegistros).EndInit();
            pnlManutRegistros.ResumeLayout(false);
            ResumeLayout(false);
        }


        #endregion

        /// <summary>
        /// Bound to the row's Handle but never made visible, so it does not appear among the
        /// displayed columns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
    }
}
