/*
 * Shows the sellers that share the Notas held in _nota and lets the user add, change, view or
 * remove them, then saves the list and regenerates the commission. The caller must set _nota
 * before the form is shown, because the Shown handler loads everything from it. The grid is bound
 * to the working list _notaVendedor. Add, change and view all go through one modal maintenance
 * form, which edits the NotaVendedor object it is given. Confirm first checks that total
 * participation is no more than 100, then saves the working list together with the baseline list
 * _notaVendedorBD, and only after a successful save runs commission generation in its own
 * transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Properties;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotComissaoNotaDigitada : FormBase
    {
        /// <summary>
        /// Has to be assigned by the caller before Show. Shown, the maintenance form and both BLL
        /// save and commission calls all read it.
        /// </summary>
        public Notas _nota;

        /// <summary>
        /// Working list that the grid shows. Add appends to it, delete removes from it through the
        /// binding source, and the maintenance form edits its elements in place.
        /// </summary>
        IList<NotaVendedor> _notaVendedor;
        /// <summary>
        /// Loaded by a second, separate call and not bound to the grid. It goes to the save as the
        /// baseline, so a removed row is still listed here but no longer in _notaVendedor.
        /// </summary>
        IList<NotaVendedor> _notaVendedorBD;

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.BindingSource bsNotaVendedor;
        private DevExpress.XtraEditors.SpinEdit edtDesconto;
        private DevExpress.XtraEditors.LabelControl lblDesconto;
        private DevExpress.XtraEditors.SpinEdit edtTotalItens;
        private DevExpress.XtraEditors.LabelControl lblTotalItens;
        private DevExpress.XtraEditors.SpinEdit edtTotalNota;
        private DevExpress.XtraEditors.LabelControl lblTotalNota;
        private DevExpress.XtraEditors.LabelControl lblNumeroNota;
        private DevExpress.XtraEditors.TextEdit edtNumeroNota;
        private DevExpress.XtraEditors.GroupControl gpbVendedores;
        public DevExpress.XtraGrid.GridControl grdVendedores;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwVendedores;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        public DevExpress.XtraEditors.PanelControl pnlManutVendedores;
        public DevExpress.XtraEditors.SimpleButton btnExcluirNtaVend;
        public DevExpress.XtraEditors.SimpleButton btnAlterarNtaVend;
        public DevExpress.XtraEditors.SimpleButton btnIncluirNtaVend;
        private System.ComponentModel.IContainer components = null;

        public FormRotComissaoNotaDigitada()
        {
            InitializeComponent();
        }

        #region

        /// <summary>
        /// The add, change and delete buttons (and their Alt shortcuts) work only when the
        /// calculation type is "4". Double-click viewing is not gated by this check.
        /// </summary>
        private void FormRotComissaoNotaDigitada_Shown(object sender, EventArgs e)
        {
            var isComissaoNotaDigitada = (ComissaoBLL.getTipoCalculoComissao() == "4");

            btnIncluirNtaVend.Enabled = isComissaoNotaDigitada;
            btnExcluirNtaVend.Enabled = isComissaoNotaDigitada;
            btnAlterarNtaVend.Enabled = isComissaoNotaDigitada;

            // obtem uma lista de NotaVendedor
            _notaVendedor = new NotasBLL().ListNotaVendedor(_nota) ?? new List<NotaVendedor>();
            // obtem uma cópia da lista de NotaVendedor para fazer uma comparação no momento de salvar na BD
            _notaVendedorBD = new NotasBLL().ListNotaVendedor(_nota) ?? new List<NotaVendedor>();

            // carrega a lista de NotaVendedor no grid de exibição de dados
            bsNotaVendedor.DataSource = _notaVendedor;
            AtualizarGridVendedores();

            //Preenche os campos de exibição: Nº da nota, Total itens, Desconto e Total Nota
            edtNumeroNota.EditValue = _nota.Numero;
            edtTotalItens.EditValue = _nota.ItensTotal;
            edtDesconto.EditValue = _nota.DescontoValor;
            edtTotalNota.EditValue = _nota.Total;
        }

        /// <summary>
        /// Runs GerarComissaoNota inside a transaction and passes flag 0 for type "4" or 1 for any
        /// other type. It commits on success and returns true. On any exception it rolls back,
        /// shows the exception text with the standard message, and returns false.
        /// </summary>
        private bool AtualizarComissao()
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            entityManagerBLL.BeginTransaction();

            try
            {
                ComissaoBLL.GerarComissaoNota(_nota.Handle, GlobalUsuario.Usuario.Login, ComissaoBLL.getTipoCalculoComissao() == "4" ? 0 : 1);
                entityManagerBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManagerBLL.RollBackTransaction();
                ControlMessage.ShowMessage(string.Format("{0}\n\n{1}", ResourceMessage.NaoFoiPossivelGerarComissao, ex.Message));
                return false;
            }

            return true;
        }

        private void AtualizarGridVendedores()
        {
            // Setting DataSource to null before assigning the same list again makes each
            // assignment a real change, so the binding source and grid reread the list and show
            // added rows and in-place edits.
            bsNotaVendedor.DataSource = null;
            bsNotaVendedor.DataSource = _notaVendedor;
            grdVendedores.DataSource = null;
            grdVendedores.DataSource = bsNotaVendedor;
        }

        /// <summary>
        /// Insert creates a new object; when the list is empty its Participacao defaults to 100, so
        /// a single seller starts with the whole share. Update and View take the focused row and
        /// its handle. When the dialog returns OK, only a new object is appended, because edits to
        /// an existing one already live in the list. The grid is then refreshed and focus returns
        /// to rowId, which is 0 after an insert.
        /// </summary>
        private void ExecutarManutencaoNotaVendedor(OperationForm op = OperationForm.None) 
        {
            NotaVendedor notaVendedor;
            int rowId = 0;
            //Na inserção, é criado uma nova instância da notaVendedor.
            if (op == OperationForm.Insert) 
            {
                notaVendedor = new NotaVendedor();

                if ((_notaVendedor != null) && (_notaVendedor.Count == 0))
                    notaVendedor.Participacao = 100;
            }
            //Na alteração ou exibição dos dados, irá obter o item do grid selecionado, para ser carregado no form de manutenção
            else 
            {
                // The focused row is the list element itself, not a copy, so whatever the
                // maintenance form changes on it is already in _notaVendedor.
                notaVendedor = (NotaVendedor)grdvwVendedores.GetFocusedRow();
                rowId = grdvwVendedores.FocusedRowHandle;
            }

            //O form não recebe a notaVendedor no construtor, pois em outros locais estava dando problema por conta
            //desta manutenção estar dentro de outras e isso é uma exceção.
            using (FormManNotasVendedorDigitada form = new FormManNotasVendedorDigitada 
            { 
                _nota = _nota, 
                _notaVendedor = notaVendedor, 
                KeyValue = notaVendedor.Handle, 
                Operation = op })
            {
                // If an insert is cancelled, the new object is simply dropped and never enters the
                // list.
                if ((form.ShowDialog() == System.Windows.Forms.DialogResult.OK))
                {
                    if (op == OperationForm.Insert)
                        _notaVendedor.Add(notaVendedor);

                    AtualizarGridVendedores();
                    grid_setPosicionarRegistroNoGrid(grdvwVendedores, rowId);
                }               
            }     
        }

        private void btnIncluirNtaVend_Click(object sender, EventArgs e)
        {
            ExecutarManutencaoNotaVendedor(OperationForm.Insert);
        }

        private void btnAlterarNtaVend_Click(object sender, EventArgs e)
        {
            // A change needs a non-empty list and a focused row; otherwise the user is asked to
            // select a record.
            if (_notaVendedor.Count > 0 && grdvwVendedores.GetFocusedRow() != null)
                ExecutarManutencaoNotaVendedor(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirNtaVend_Click(object sender, EventArgs e)
        {
            // RemoveCurrent takes the row out of _notaVendedor. Nothing is written to the database
            // until Confirm.
            if (_notaVendedor.Count > 0 && bsNotaVendedor.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                    bsNotaVendedor.RemoveCurrent();
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void grdvwVendedores_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwVendedores.RowCount > 0)
                ExecutarManutencaoNotaVendedor(OperationForm.View);
        }

        private void FormRotComissaoNotaDigitada_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+I, Alt+A and Alt+E match the button tooltips. Each shortcut fires only when its
            // button is enabled, so they respect the calculation type check in Shown.
            if ((e.KeyCode == Keys.I) && (e.Modifiers == Keys.Alt) && btnIncluirNtaVend.Enabled)
                btnIncluirNtaVend_Click(sender, e);
            if ((e.KeyCode == Keys.A) && (e.Modifiers == Keys.Alt) && btnAlterarNtaVend.Enabled)
                btnAlterarNtaVend_Click(sender, e);
            if ((e.KeyCode == Keys.E) && (e.Modifiers == Keys.Alt) && btnExcluirNtaVend.Enabled)
                btnExcluirNtaVend_Click(sender, e);
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            //Caso a participação esteja ultrapassando 100%, emite uma msg e não deixa confirmar.
            var totalParticipacao = new NotasBLL().getTotalParticipacaoNotaVendedor(_notaVendedor);
            // A total of exactly 100 passes, and so does any total below 100. For example, shares
            // of 60 and 40 pass, while 60 and 50 are refused and the form stays open.
            if (totalParticipacao > 100)
            {
                ControlMessage.ShowMessage("O total das participações de vendedores ultrapassam a 100%.");
                return;
            }

            // If the save returns false, the form stays open with its edits intact and commission
            // is not generated.
            if(new NotasBLL().setSalvarListaNotaVendedor(_nota, _notaVendedor, _notaVendedorBD, GlobalUsuario.Usuario.Login))
            {
                // AtualizarComissao reports its own failure. The dialog still closes with OK
                // because the seller list has already been saved.
                AtualizarComissao();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Closes without saving; changes made to the working list go away with the form.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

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
        /// Builds the layout. The grid view is not editable, so all changes go through the buttons.
        /// Participacao and VlrComissaoLanc have sum footers, which show the running total that
        /// Confirm checks, and the first column binds the nested VenHandle.Nome.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.bsNotaVendedor = new System.Windows.Forms.BindingSource(this.components);
            this.edtDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.lblDesconto = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalItens = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalItens = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalNota = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalNota = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroNota = new DevExpress.XtraEditors.LabelControl();
            this.edtNumeroNota = new DevExpress.XtraEditors.TextEdit();
            this.gpbVendedores = new DevExpress.XtraEditors.GroupControl();
            this.grdVendedores = new DevExpress.XtraGrid.GridControl();
            this.grdvwVendedores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlManutVendedores = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirNtaVend = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarNtaVend = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirNtaVend = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalItens.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbVendedores)).BeginInit();
            this.gpbVendedores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVendedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwVendedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutVendedores)).BeginInit();
            this.pnlManutVendedores.SuspendLayout();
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
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 283);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(656, 36);
            this.panelControlBarra.TabIndex = 1;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(491, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(571, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // edtDesconto
            // 
            this.edtDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDesconto.Location = new System.Drawing.Point(362, 13);
            this.edtDesconto.Name = "edtDesconto";
            this.edtDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDesconto.Properties.Mask.EditMask = "N02";
            this.edtDesconto.Properties.ReadOnly = true;
            this.edtDesconto.Size = new System.Drawing.Size(98, 20);
            this.edtDesconto.StyleController = this.styleController;
            this.edtDesconto.TabIndex = 5;
            this.edtDesconto.TabStop = false;
            // 
            // lblDesconto
            // 
            this.lblDesconto.Location = new System.Drawing.Point(306, 17);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(52, 13);
            this.lblDesconto.TabIndex = 4;
            this.lblDesconto.Text = "Desconto :";
            // 
            // edtTotalItens
            // 
            this.edtTotalItens.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalItens.Location = new System.Drawing.Point(195, 13);
            this.edtTotalItens.Name = "edtTotalItens";
            this.edtTotalItens.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalItens.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalItens.Properties.EditFormat.FormatString = "N02";
            this.edtTotalItens.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalItens.Properties.Mask.EditMask = "N02";
            this.edtTotalItens.Properties.ReadOnly = true;
            this.edtTotalItens.Size = new System.Drawing.Size(98, 20);
            this.edtTotalItens.StyleController = this.styleController;
            this.edtTotalItens.TabIndex = 3;
            this.edtTotalItens.TabStop = false;
            // 
            // lblTotalItens
            // 
            this.lblTotalItens.Location = new System.Drawing.Point(130, 17);
            this.lblTotalItens.Name = "lblTotalItens";
            this.lblTotalItens.Size = new System.Drawing.Size(59, 13);
            this.lblTotalItens.TabIndex = 2;
            this.lblTotalItens.Text = "Total Itens :";
            // 
            // edtTotalNota
            // 
            this.edtTotalNota.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalNota.Location = new System.Drawing.Point(538, 13);
            this.edtTotalNota.Name = "edtTotalNota";
            this.edtTotalNota.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalNota.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalNota.Properties.EditFormat.FormatString = "N02";
            this.edtTotalNota.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalNota.Properties.Mask.EditMask = "N02";
            this.edtTotalNota.Properties.ReadOnly = true;
            this.edtTotalNota.Size = new System.Drawing.Size(98, 20);
            this.edtTotalNota.StyleController = this.styleController;
            this.edtTotalNota.TabIndex = 7;
            this.edtTotalNota.TabStop = false;
            // 
            // lblTotalNota
            // 
            this.lblTotalNota.Location = new System.Drawing.Point(476, 17);
            this.lblTotalNota.Name = "lblTotalNota";
            this.lblTotalNota.Size = new System.Drawing.Size(57, 13);
            this.lblTotalNota.TabIndex = 6;
            this.lblTotalNota.Text = "Total Nota :";
            // 
            // lblNumeroNota
            // 
            this.lblNumeroNota.Location = new System.Drawing.Point(18, 17);
            this.lblNumeroNota.Name = "lblNumeroNota";
            this.lblNumeroNota.Size = new System.Drawing.Size(30, 13);
            this.lblNumeroNota.TabIndex = 0;
            this.lblNumeroNota.Text = "Nota :";
            // 
            // edtNumeroNota
            // 
            this.edtNumeroNota.EditValue = "";
            this.edtNumeroNota.Location = new System.Drawing.Point(52, 13);
            this.edtNumeroNota.Name = "edtNumeroNota";
            this.edtNumeroNota.Properties.MaxLength = 9;
            this.edtNumeroNota.Properties.ReadOnly = true;
            this.edtNumeroNota.Size = new System.Drawing.Size(66, 20);
            this.edtNumeroNota.StyleController = this.styleController;
            this.edtNumeroNota.TabIndex = 1;
            this.edtNumeroNota.TabStop = false;
            // 
            // gpbVendedores
            // 
            this.gpbVendedores.Controls.Add(this.grdVendedores);
            this.gpbVendedores.Controls.Add(this.pnlManutVendedores);
            this.gpbVendedores.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbVendedores.Location = new System.Drawing.Point(0, 39);
            this.gpbVendedores.Name = "gpbVendedores";
            this.gpbVendedores.Size = new System.Drawing.Size(656, 244);
            this.gpbVendedores.TabIndex = 8;
            this.gpbVendedores.Text = "Vendedores";
            // 
            // grdVendedores
            // 
            this.grdVendedores.DataSource = this.bsNotaVendedor;
            this.grdVendedores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVendedores.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdVendedores.Location = new System.Drawing.Point(2, 20);
            this.grdVendedores.LookAndFeel.UseWindowsXPTheme = true;
            this.grdVendedores.MainView = this.grdvwVendedores;
            this.grdVendedores.Name = "grdVendedores";
            this.grdVendedores.Size = new System.Drawing.Size(652, 186);
            this.grdVendedores.TabIndex = 1;
            this.grdVendedores.UseEmbeddedNavigator = true;
            this.grdVendedores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwVendedores,
            this.gridView4});
            // 
            // grdvwVendedores
            // 
            this.grdvwVendedores.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwVendedores.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwVendedores.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwVendedores.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwVendedores.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwVendedores.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwVendedores.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwVendedores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn1});
            this.grdvwVendedores.GridControl = this.grdVendedores;
            this.grdvwVendedores.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwVendedores.Name = "grdvwVendedores";
            this.grdvwVendedores.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwVendedores.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwVendedores.OptionsBehavior.Editable = false;
            this.grdvwVendedores.OptionsMenu.EnableFooterMenu = false;
            this.grdvwVendedores.OptionsPrint.ExpandAllDetails = true;
            this.grdvwVendedores.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwVendedores.OptionsView.ShowFooter = true;
            this.grdvwVendedores.OptionsView.ShowGroupedColumns = true;
            this.grdvwVendedores.OptionsView.ShowGroupPanel = false;
            this.grdvwVendedores.DoubleClick += new System.EventHandler(this.grdvwVendedores_DoubleClick);
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Vendedor";
            this.gridColumn21.FieldName = "VenHandle.Nome";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 0;
            this.gridColumn21.Width = 310;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Participação";
            this.gridColumn22.DisplayFormat.FormatString = "N02";
            this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn22.FieldName = "Participacao";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 1;
            this.gridColumn22.Width = 68;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Base";
            this.gridColumn3.FieldName = "VlrBaseComissaoDigitada";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "% Comissão";
            this.gridColumn2.FieldName = "PorcComDigitada";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 70;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Vlr Comissão";
            this.gridColumn1.FieldName = "VlrComissaoLanc";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grdVendedores;
            this.gridView4.Name = "gridView4";
            // 
            // pnlManutVendedores
            // 
            this.pnlManutVendedores.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlManutVendedores.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlManutVendedores.Appearance.Options.UseBackColor = true;
            this.pnlManutVendedores.Appearance.Options.UseForeColor = true;
            this.pnlManutVendedores.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutVendedores.Controls.Add(this.btnExcluirNtaVend);
            this.pnlManutVendedores.Controls.Add(this.btnAlterarNtaVend);
            this.pnlManutVendedores.Controls.Add(this.btnIncluirNtaVend);
            this.pnlManutVendedores.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlManutVendedores.Location = new System.Drawing.Point(2, 206);
            this.pnlManutVendedores.Margin = new System.Windows.Forms.Padding(5);
            this.pnlManutVendedores.Name = "pnlManutVendedores";
            this.pnlManutVendedores.Padding = new System.Windows.Forms.Padding(5);
            this.pnlManutVendedores.Size = new System.Drawing.Size(652, 36);
            this.pnlManutVendedores.TabIndex = 10;
            // 
            // btnExcluirNtaVend
            // 
            this.btnExcluirNtaVend.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirNtaVend.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirNtaVend.Location = new System.Drawing.Point(57, 5);
            this.btnExcluirNtaVend.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirNtaVend.Name = "btnExcluirNtaVend";
            this.btnExcluirNtaVend.Size = new System.Drawing.Size(26, 26);
            this.btnExcluirNtaVend.TabIndex = 2;
            this.btnExcluirNtaVend.Tag = "-1";
            this.btnExcluirNtaVend.ToolTip = "Excluir o vendedor da nota - ALT + E";
            this.btnExcluirNtaVend.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirNtaVend.Click += new System.EventHandler(this.btnExcluirNtaVend_Click);
            // 
            // btnAlterarNtaVend
            // 
            this.btnAlterarNtaVend.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarNtaVend.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarNtaVend.Location = new System.Drawing.Point(31, 5);
            this.btnAlterarNtaVend.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarNtaVend.Name = "btnAlterarNtaVend";
            this.btnAlterarNtaVend.Size = new System.Drawing.Size(26, 26);
            this.btnAlterarNtaVend.TabIndex = 1;
            this.btnAlterarNtaVend.Tag = "-1";
            this.btnAlterarNtaVend.ToolTip = "Alterar o vendedor da nota - ALT + A";
            this.btnAlterarNtaVend.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarNtaVend.Click += new System.EventHandler(this.btnAlterarNtaVend_Click);
            // 
            // btnIncluirNtaVend
            // 
            this.btnIncluirNtaVend.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirNtaVend.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirNtaVend.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirNtaVend.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirNtaVend.Name = "btnIncluirNtaVend";
            this.btnIncluirNtaVend.Size = new System.Drawing.Size(26, 26);
            this.btnIncluirNtaVend.TabIndex = 0;
            this.btnIncluirNtaVend.Tag = "-1";
            this.btnIncluirNtaVend.ToolTip = "Incluir vendedor na nota - ALT + I";
            this.btnIncluirNtaVend.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirNtaVend.Click += new System.EventHandler(this.btnIncluirNtaVend_Click);
            // 
            // FormRotComissaoNotaDigitada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(656, 319);
            this.Controls.Add(this.gpbVendedores);
            this.Controls.Add(this.edtNumeroNota);
            this.Controls.Add(this.lblNumeroNota);
            this.Controls.Add(this.edtDesconto);
            this.Controls.Add(this.lblDesconto);
            this.Controls.Add(this.edtTotalItens);
            this.Controls.Add(this.lblTotalItens);
            this.Controls.Add(this.edtTotalNota);
            this.Controls.Add(this.lblTotalNota);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotComissaoNotaDigitada";
            this.nameForm = "FormBase";
            this.Text = "Comissão Nota";
            this.Shown += new System.EventHandler(this.FormRotComissaoNotaDigitada_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRotComissaoNotaDigitada_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalItens.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbVendedores)).EndInit();
            this.gpbVendedores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdVendedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwVendedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutVendedores)).EndInit();
            this.pnlManutVendedores.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
