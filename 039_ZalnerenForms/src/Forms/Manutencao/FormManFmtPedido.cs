/*
 * Edits an order format record (Fmtpedido) and the list of fields that belong to it. The
 * constructor binds six editors to an empty Fmtpedido held in bsFormatoPedido, and LoadKey swaps
 * in the stored record and fills bsCamposFmtPedido with its fields. Save inserts the header when
 * its Handle is 0 and updates it otherwise. Adding or editing a field first validates the header
 * and inserts it if it is still unsaved, so the child form always gets a header that has a handle.
 * After the child dialog returns OK, the field list is reloaded from the database.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManFmtPedido : FormMan
    {
        /// <summary>
        /// Field list from the last load or reload. The edit and delete handlers act only when it
        /// is non-null and non-empty.
        /// </summary>
        IList<CamposFmtpedido> _camposFmtpedidos;

        private DevExpress.XtraEditors.LabelControl lblLinhas;
        private DevExpress.XtraEditors.TextEdit edtLinhas;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.LabelControl lblColunaParc;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtNumVias;
        private DevExpress.XtraEditors.SpinEdit edtCParcelas;
        private DevExpress.XtraEditors.LabelControl lblTamColParc;
        private DevExpress.XtraEditors.TextEdit edtTCParc;
        private DevExpress.XtraEditors.TextEdit edtMaxItens;
        private DevExpress.XtraEditors.LabelControl lblMaxItens;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl pnlCampos;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl pnlCamposFormato;
        public DevExpress.XtraGrid.GridControl grdCamposFormato;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwCamposFormato;
        private DevExpress.XtraEditors.PanelControl pnlManutItens;
        public DevExpress.XtraEditors.SimpleButton btnExcluirCampoFormato;
        public DevExpress.XtraEditors.SimpleButton btnAlterarCampoFormato;
        public DevExpress.XtraEditors.SimpleButton btnIncluirCampoFormato;
        private System.Windows.Forms.BindingSource bsFormatoPedido;
        private System.Windows.Forms.BindingSource bsCamposFmtPedido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.ComponentModel.IContainer components = null;

        #region public FormManFormatoPedido()
        public FormManFmtPedido()
        {
            InitializeComponent();

            // An empty Fmtpedido gives the bindings a target when the form is used for insertion.
            // LoadKey replaces this object when an existing key is opened. The binding strings
            // below must match Fmtpedido property names.
            bsFormatoPedido.DataSource = new Zalneren.Entity.Fmtpedido();
            edtLinhas.DataBindings.Add("EditValue", bsFormatoPedido, "Linhas");
            edtCParcelas.DataBindings.Add("EditValue", bsFormatoPedido, "ColunasParc");
            edtDescricao.DataBindings.Add("EditValue", bsFormatoPedido, "Descricao");
            edtTCParc.DataBindings.Add("EditValue", bsFormatoPedido, "TamColunaParc");
            edtNumVias.DataBindings.Add("EditValue", bsFormatoPedido, "Vias");
            edtMaxItens.DataBindings.Add("EditValue", bsFormatoPedido, "TotalItens");
        }
        #endregion

        #region private bool ValidarCamposObrigatorios()
        /// <summary>
        /// In View mode nothing is edited, so it passes without checking. Otherwise the inherited
        /// dxValidationProvider decides, and a failure shows the required-fields message and
        /// returns false.
        /// </summary>
        private bool ValidarCamposObrigatorios()
        {
            if (Operation == OperationForm.View)
            {
                return true;
            }
            if (!dxValidationProvider.Validate())
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }

            return true;
        }
        #endregion       

        #region private void setIncluirFmtPedido()
        /// <summary>
        /// Takes a new handle from HandleBLL for "FMTPEDIDO" and then inserts the header. If either
        /// step throws, Handle is set back to 0 before rethrowing. A later Save or field edit then
        /// tries the insert again instead of updating a row that was never written.
        /// </summary>
        private void setIncluirFmtPedido()
        {
            try
            {
                //insere os dados do cabeçalho do formato de pedido.
                (bsFormatoPedido.DataSource as Zalneren.Entity.Fmtpedido).Handle = new HandleBLL().GeraHandle("FMTPEDIDO", 1);
                new EntityManagerBLL().InsertAutoTransaction(bsFormatoPedido.DataSource as Zalneren.Entity.Fmtpedido);
            }
            catch (Exception)
            {
                (bsFormatoPedido.DataSource as Zalneren.Entity.Fmtpedido).Handle = 0;

                throw;
            }

        }
        #endregion

        #region private System.Windows.Forms.DialogResult ChamarManutencaoCamposFmtPedido(OperationForm op = OperationForm.None)
        /// <summary>
        /// Returns DialogResult.None when header validation fails, and the child dialog's result
        /// otherwise. Callers pass Insert or Update. The default None takes the focused-row branch.
        /// </summary>
        private System.Windows.Forms.DialogResult ChamarManutencaoCamposFmtPedido(OperationForm op = OperationForm.None)
        {
            System.Windows.Forms.DialogResult openResult = DialogResult.None;

            if (ValidarCamposObrigatorios())
            {
                //se for igual a zero, efetua a inclusao no banco.
                if ((bsFormatoPedido.DataSource as Zalneren.Entity.Fmtpedido).Handle == 0)
                    setIncluirFmtPedido();

                #region FormManCampoFmtPedido

                //manipulo os atributos do campo posicao do formato de pedido
                CamposFmtpedido campoFmtpedido;
                // For Insert, a fresh CamposFmtpedido supplies the KeyValue handed to the child
                // form. Any other operation edits the row focused in the grid, which
                // btnAlterarCampoFormato_Click checks is non-null.
                if (op == OperationForm.Insert)
                {
                    //se for adicionar, será um objeto novo
                    campoFmtpedido = new CamposFmtpedido();
                }
                else
                {
                    //se for qualquer outro, será o campo posicao
                    campoFmtpedido = (CamposFmtpedido)grdvwCamposFormato.GetFocusedRow();
                }

                // The child form receives the header object itself, which is saved by this point,
                // plus the key and operation of the field to maintain.
                FormManCampoFmtPedido formManCampoFormatoPedido = new FormManCampoFmtPedido
                {
                    formatopedido = bsFormatoPedido.DataSource as Zalneren.Entity.Fmtpedido,
                    KeyValue = campoFmtpedido.Handle,
                    Operation = op,
                };
                try
                {

                    formManCampoFormatoPedido.ShowDialog();
                    openResult = formManCampoFormatoPedido.DialogResult;
                    //verifico se o dialogresult é ok, para atualizizar a listagem.
                    if (openResult == DialogResult.OK)
                    {
                        //atualiza a lista
                        _camposFmtpedidos = new FormatoPedidoBLL()
                                                    .ListCamposFmtPedido(bsFormatoPedido.DataSource as Zalneren.Entity.Fmtpedido);

                        // Clearing each DataSource before assigning it again makes the binding
                        // source and grid rebind to the newly fetched list rather than keep the
                        // old one.
                        bsCamposFmtPedido.DataSource = null;
                        bsCamposFmtPedido.DataSource = _camposFmtpedidos;
                        grdCamposFormato.DataSource = null;
                        grdCamposFormato.DataSource = bsCamposFmtPedido;

                        //posiciona o registro
                        this.grid_setPosicionarRegistroNoGrid(grdvwCamposFormato, 0, "Handle", campoFmtpedido.Handle);
                    }
                }
                finally
                {
                    // Disposal runs in finally, so the modal form is released even if reloading
                    // the list or repositioning the grid throws.
                    if (formManCampoFormatoPedido!=null)
                        formManCampoFormatoPedido.Dispose();
                }
                #endregion
            }
            return openResult;
        }
        #endregion

        #region protected override void LoadKey(object value)
        /// <summary>
        /// value must unbox to int, or the cast throws. The fields are loaded before the header is
        /// bound. bsCamposFmtPedido is left unchanged when the list comes back null.
        /// </summary>
        protected override void LoadKey(object value)
        {
            //recuperar o formato
            Fmtpedido formatopedido = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Zalneren.Entity.Fmtpedido>(((int)value));

            _camposFmtpedidos = new FormatoPedidoBLL().ListCamposFmtPedido(formatopedido);
            if (_camposFmtpedidos != null)
                bsCamposFmtPedido.DataSource = _camposFmtpedidos;

            bsFormatoPedido.DataSource = formatopedido;
        }
        #endregion

        #region protected override bool Save()
        /// <summary>
        /// Calls Clear on a new EntityManagerBLL before writing. Otherwise the choice works like
        /// ChamarManutencaoCamposFmtPedido: Handle 0 means insert, any other value means update by
        /// that handle. It returns true whenever no exception escapes.
        /// </summary>
        protected override bool Save()
        {
            new EntityManagerBLL().Clear();
            if ((bsFormatoPedido.DataSource as Zalneren.Entity.Fmtpedido).Handle == 0)
                setIncluirFmtPedido();
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsFormatoPedido.DataSource as Zalneren.Entity.Fmtpedido, (bsFormatoPedido.DataSource as Zalneren.Entity.Fmtpedido).Handle);

            return true;
        }        
        #endregion

        #region private void btnIncluirCampoFormato_Click(object sender, EventArgs e)
        private void btnIncluirCampoFormato_Click(object sender, EventArgs e)
        {
            ChamarManutencaoCamposFmtPedido(OperationForm.Insert);
        }
        #endregion

        #region private void btnAlterarCampoFormato_Click(object sender, EventArgs e)
        private void btnAlterarCampoFormato_Click(object sender, EventArgs e)
        {
            // Editing needs a loaded, non-empty list and a focused grid row. Otherwise the
            // select-a-record message is shown.
            if (_camposFmtpedidos != null && _camposFmtpedidos.Count > 0 && grdvwCamposFormato.GetFocusedRow() != null)
                ChamarManutencaoCamposFmtPedido(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        #endregion

        #region private void btnExcluirCampoFormato_Click(object sender, EventArgs e)
        private void btnExcluirCampoFormato_Click(object sender, EventArgs e)
        {
            // Deletion uses the binding source's current item instead of the grid's focused row.
            // After confirmation the database delete runs first. If it throws, RemoveCurrent is
            // never reached and the row stays in the list. The grid is rebound afterwards so it
            // reflects the removal.
            if (_camposFmtpedidos != null && _camposFmtpedidos.Count > 0 && bsCamposFmtPedido.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.ConfirmaExclusaoRegistro))
                {

                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().DeleteAutoTransaction(bsCamposFmtPedido.Current);

                    //deleta do o binding source
                    bsCamposFmtPedido.RemoveCurrent();
                    grdCamposFormato.DataSource = null;
                    grdCamposFormato.DataSource = bsCamposFmtPedido;
                }
            } 
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }
        #endregion

        #region private void FormManFormatoPedido_Shown(object sender, EventArgs e)
        /// <summary>
        /// Runs on Shown, once the form is visible, and moves focus to the first editor only if
        /// that editor can take it.
        /// </summary>
        private void FormManFormatoPedido_Shown(object sender, EventArgs e)
        {
            if (edtLinhas.CanFocus)
                edtLinhas.Focus();
        }
        #endregion

        /// <summary>
        /// Releases the components container, which owns both BindingSources, and then lets the
        /// base form dispose its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The header editors sit on a panel docked at the top of the "Campos"
        /// tab, with the field grid filling the rest. The "Bordas" tab exists but is hidden. The
        /// grid view is read-only, and its four columns bind to Linha, Coluna, Tipo and Nome on
        /// each CamposFmtpedido. edtCParcelas is a spin editor restricted to integers. The three
        /// side buttons are wired to the add, edit and delete handlers, and Shown is wired to the
        /// focus handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblLinhas = new DevExpress.XtraEditors.LabelControl();
            this.edtLinhas = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblColunaParc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtNumVias = new DevExpress.XtraEditors.TextEdit();
            this.edtCParcelas = new DevExpress.XtraEditors.SpinEdit();
            this.lblTamColParc = new DevExpress.XtraEditors.LabelControl();
            this.edtTCParc = new DevExpress.XtraEditors.TextEdit();
            this.edtMaxItens = new DevExpress.XtraEditors.TextEdit();
            this.lblMaxItens = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pnlCamposFormato = new DevExpress.XtraEditors.PanelControl();
            this.grdCamposFormato = new DevExpress.XtraGrid.GridControl();
            this.bsCamposFmtPedido = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwCamposFormato = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutItens = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirCampoFormato = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarCampoFormato = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirCampoFormato = new DevExpress.XtraEditors.SimpleButton();
            this.pnlCampos = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.bsFormatoPedido = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLinhas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumVias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCParcelas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTCParc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaxItens.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCamposFormato)).BeginInit();
            this.pnlCamposFormato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCamposFormato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCamposFmtPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwCamposFormato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).BeginInit();
            this.pnlManutItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCampos)).BeginInit();
            this.pnlCampos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsFormatoPedido)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 432);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 434);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblLinhas
            // 
            this.lblLinhas.Location = new System.Drawing.Point(5, 19);
            this.lblLinhas.Name = "lblLinhas";
            this.lblLinhas.Size = new System.Drawing.Size(40, 13);
            this.lblLinhas.TabIndex = 0;
            this.lblLinhas.Text = "Linhas : ";
            // 
            // edtLinhas
            // 
            this.edtLinhas.Location = new System.Drawing.Point(70, 16);
            this.edtLinhas.Name = "edtLinhas";
            this.edtLinhas.Size = new System.Drawing.Size(80, 20);
            this.edtLinhas.StyleController = this.styleController;
            this.edtLinhas.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(5, 45);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(59, 13);
            this.lblDescricao.TabIndex = 4;
            this.lblDescricao.Text = "Descrição  : ";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(70, 42);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Size = new System.Drawing.Size(282, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 5;
            // 
            // lblColunaParc
            // 
            this.lblColunaParc.Location = new System.Drawing.Point(358, 19);
            this.lblColunaParc.Name = "lblColunaParc";
            this.lblColunaParc.Size = new System.Drawing.Size(91, 13);
            this.lblColunaParc.TabIndex = 2;
            this.lblColunaParc.Text = "Colunas Parcelas : ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 71);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(51, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Núm.Vias :";
            // 
            // edtNumVias
            // 
            this.edtNumVias.Location = new System.Drawing.Point(70, 68);
            this.edtNumVias.Name = "edtNumVias";
            this.edtNumVias.Size = new System.Drawing.Size(80, 20);
            this.edtNumVias.StyleController = this.styleController;
            this.edtNumVias.TabIndex = 9;
            // 
            // edtCParcelas
            // 
            this.edtCParcelas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCParcelas.Location = new System.Drawing.Point(455, 16);
            this.edtCParcelas.Name = "edtCParcelas";
            this.edtCParcelas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCParcelas.Properties.IsFloatValue = false;
            this.edtCParcelas.Properties.Mask.EditMask = "N00";
            this.edtCParcelas.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtCParcelas.Size = new System.Drawing.Size(66, 20);
            this.edtCParcelas.StyleController = this.styleController;
            this.edtCParcelas.TabIndex = 3;
            // 
            // lblTamColParc
            // 
            this.lblTamColParc.Location = new System.Drawing.Point(358, 45);
            this.lblTamColParc.Name = "lblTamColParc";
            this.lblTamColParc.Size = new System.Drawing.Size(91, 13);
            this.lblTamColParc.TabIndex = 6;
            this.lblTamColParc.Text = "Tam. Coluna Parc :";
            // 
            // edtTCParc
            // 
            this.edtTCParc.Location = new System.Drawing.Point(455, 42);
            this.edtTCParc.Name = "edtTCParc";
            this.edtTCParc.Size = new System.Drawing.Size(66, 20);
            this.edtTCParc.StyleController = this.styleController;
            this.edtTCParc.TabIndex = 7;
            // 
            // edtMaxItens
            // 
            this.edtMaxItens.Location = new System.Drawing.Point(455, 68);
            this.edtMaxItens.Name = "edtMaxItens";
            this.edtMaxItens.Size = new System.Drawing.Size(66, 20);
            this.edtMaxItens.StyleController = this.styleController;
            this.edtMaxItens.TabIndex = 11;
            // 
            // lblMaxItens
            // 
            this.lblMaxItens.Location = new System.Drawing.Point(358, 71);
            this.lblMaxItens.Name = "lblMaxItens";
            this.lblMaxItens.Size = new System.Drawing.Size(86, 13);
            this.lblMaxItens.TabIndex = 10;
            this.lblMaxItens.Text = "Máximo de Itens :";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 28);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(534, 404);
            this.xtraTabControl1.TabIndex = 10014;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.xtraTabPage1.Controls.Add(this.pnlCampos);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(528, 377);
            this.xtraTabPage1.Text = "Campos";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.pnlCamposFormato);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 104);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(528, 273);
            this.panelControl2.TabIndex = 10015;
            // 
            // pnlCamposFormato
            // 
            this.pnlCamposFormato.Controls.Add(this.grdCamposFormato);
            this.pnlCamposFormato.Controls.Add(this.pnlManutItens);
            this.pnlCamposFormato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCamposFormato.Location = new System.Drawing.Point(2, 2);
            this.pnlCamposFormato.Name = "pnlCamposFormato";
            this.pnlCamposFormato.Size = new System.Drawing.Size(524, 269);
            this.pnlCamposFormato.TabIndex = 10008;
            // 
            // grdCamposFormato
            // 
            this.grdCamposFormato.DataSource = this.bsCamposFmtPedido;
            this.grdCamposFormato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdCamposFormato.Location = new System.Drawing.Point(2, 2);
            this.grdCamposFormato.LookAndFeel.UseWindowsXPTheme = true;
            this.grdCamposFormato.MainView = this.grdvwCamposFormato;
            this.grdCamposFormato.Name = "grdCamposFormato";
            this.grdCamposFormato.Size = new System.Drawing.Size(491, 265);
            this.grdCamposFormato.TabIndex = 10035;
            this.grdCamposFormato.TabStop = false;
            this.grdCamposFormato.UseEmbeddedNavigator = true;
            this.grdCamposFormato.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwCamposFormato});
            // 
            // grdvwCamposFormato
            // 
            this.grdvwCamposFormato.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwCamposFormato.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwCamposFormato.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwCamposFormato.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwCamposFormato.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwCamposFormato.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwCamposFormato.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwCamposFormato.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn3});
            this.grdvwCamposFormato.GridControl = this.grdCamposFormato;
            this.grdvwCamposFormato.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwCamposFormato.Name = "grdvwCamposFormato";
            this.grdvwCamposFormato.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwCamposFormato.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwCamposFormato.OptionsBehavior.Editable = false;
            this.grdvwCamposFormato.OptionsPrint.ExpandAllDetails = true;
            this.grdvwCamposFormato.OptionsView.ColumnAutoWidth = false;
            this.grdvwCamposFormato.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwCamposFormato.OptionsView.ShowFooter = true;
            this.grdvwCamposFormato.OptionsView.ShowGroupedColumns = true;
            this.grdvwCamposFormato.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Linha";
            this.gridColumn1.FieldName = "Linha";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Coluna";
            this.gridColumn2.FieldName = "Coluna";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Tipo";
            this.gridColumn4.FieldName = "Tipo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nome";
            this.gridColumn3.FieldName = "Nome";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 230;
            // 
            // pnlManutItens
            // 
            this.pnlManutItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutItens.Controls.Add(this.btnExcluirCampoFormato);
            this.pnlManutItens.Controls.Add(this.btnAlterarCampoFormato);
            this.pnlManutItens.Controls.Add(this.btnIncluirCampoFormato);
            this.pnlManutItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutItens.Location = new System.Drawing.Point(493, 2);
            this.pnlManutItens.Name = "pnlManutItens";
            this.pnlManutItens.Size = new System.Drawing.Size(29, 265);
            this.pnlManutItens.TabIndex = 10036;
            // 
            // btnExcluirCampoFormato
            // 
            this.btnExcluirCampoFormato.Image = Resources.lixeira;
            this.btnExcluirCampoFormato.Location = new System.Drawing.Point(2, 56);
            this.btnExcluirCampoFormato.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirCampoFormato.Name = "btnExcluirCampoFormato";
            this.btnExcluirCampoFormato.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirCampoFormato.TabIndex = 2;
            this.btnExcluirCampoFormato.Tag = "-1";
            this.btnExcluirCampoFormato.ToolTip = "Excluir campo formato";
            this.btnExcluirCampoFormato.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirCampoFormato.Click += new System.EventHandler(this.btnExcluirCampoFormato_Click);
            // 
            // btnAlterarCampoFormato
            // 
            this.btnAlterarCampoFormato.Image = Resources.edit;
            this.btnAlterarCampoFormato.Location = new System.Drawing.Point(2, 30);
            this.btnAlterarCampoFormato.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarCampoFormato.Name = "btnAlterarCampoFormato";
            this.btnAlterarCampoFormato.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarCampoFormato.TabIndex = 1;
            this.btnAlterarCampoFormato.Tag = "-1";
            this.btnAlterarCampoFormato.ToolTip = "Alterar campo formato";
            this.btnAlterarCampoFormato.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarCampoFormato.Click += new System.EventHandler(this.btnAlterarCampoFormato_Click);
            // 
            // btnIncluirCampoFormato
            // 
            this.btnIncluirCampoFormato.Image = Resources.novo;
            this.btnIncluirCampoFormato.Location = new System.Drawing.Point(2, 4);
            this.btnIncluirCampoFormato.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirCampoFormato.Name = "btnIncluirCampoFormato";
            this.btnIncluirCampoFormato.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirCampoFormato.TabIndex = 0;
            this.btnIncluirCampoFormato.Tag = "-1";
            this.btnIncluirCampoFormato.ToolTip = "Incluir campo formato ";
            this.btnIncluirCampoFormato.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirCampoFormato.Click += new System.EventHandler(this.btnIncluirCampoFormato_Click);
            // 
            // pnlCampos
            // 
            this.pnlCampos.Controls.Add(this.lblLinhas);
            this.pnlCampos.Controls.Add(this.lblMaxItens);
            this.pnlCampos.Controls.Add(this.edtLinhas);
            this.pnlCampos.Controls.Add(this.edtMaxItens);
            this.pnlCampos.Controls.Add(this.lblDescricao);
            this.pnlCampos.Controls.Add(this.lblTamColParc);
            this.pnlCampos.Controls.Add(this.edtDescricao);
            this.pnlCampos.Controls.Add(this.edtTCParc);
            this.pnlCampos.Controls.Add(this.labelControl2);
            this.pnlCampos.Controls.Add(this.edtCParcelas);
            this.pnlCampos.Controls.Add(this.lblColunaParc);
            this.pnlCampos.Controls.Add(this.edtNumVias);
            this.pnlCampos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCampos.Location = new System.Drawing.Point(0, 0);
            this.pnlCampos.Name = "pnlCampos";
            this.pnlCampos.Size = new System.Drawing.Size(528, 104);
            this.pnlCampos.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.PageVisible = false;
            this.xtraTabPage2.Size = new System.Drawing.Size(528, 377);
            this.xtraTabPage2.Text = "Bordas";
            // 
            // FormManFmtPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(534, 470);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FormManFormatoPedido";
            this.Text = "Formato";
            this.Shown += new System.EventHandler(this.FormManFormatoPedido_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLinhas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumVias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCParcelas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTCParc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaxItens.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCamposFormato)).EndInit();
            this.pnlCamposFormato.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCamposFormato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCamposFmtPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwCamposFormato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).EndInit();
            this.pnlManutItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCampos)).EndInit();
            this.pnlCampos.ResumeLayout(false);
            this.pnlCampos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsFormatoPedido)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
