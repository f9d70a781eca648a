/*
 * Edits one BiVisao record and its list of BiVisaoParametro entries, on top of the FormMan base
 * form. Most fields are data-bound to bsBIVisao, but the data-source and chart-type combos are not
 * bound: LoadKey and Save convert by hand between a combo's zero-based index and the entity's
 * one-based code. Parameters are held in _listVisaoParametro and shown through bsVisaoParametro.
 * Adding or editing a parameter opens a FormManBI_VisaoParametro dialog and changes only the
 * in-memory list, saving the BiVisao first if it has no Handle yet. Deleting a parameter removes
 * it from the database at once.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManBI_Visao : FormMan
    {
        /// <summary>
        /// Parameter list shared by LoadKey, ValidateBeforeSave, the parameter dialog handler and
        /// the delete button; it stays an empty list until LoadKey replaces it.
        /// </summary>
        private IList<BiVisaoParametro> _listVisaoParametro;
        /// <summary>
        /// Holds the BiVisao being edited; every bound editor and Save read the entity through this
        /// source.
        /// </summary>
        private System.Windows.Forms.BindingSource bsBIVisao;
        private DevExpress.XtraEditors.LabelControl lblVisTitulo;
        private DevExpress.XtraEditors.TextEdit edtTitulo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtNomeProcedure;
        private DevExpress.XtraEditors.ComboBoxEdit cbbTipoGrafico;
        private DevExpress.XtraEditors.CheckEdit chkMostrarLegenda;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl grpVisao;
        private DevExpress.XtraEditors.GroupControl grpParametros;
        public DevExpress.XtraGrid.GridControl grdVisaoParametro;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwVisaoParametro;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.PanelControl pnlManutMovtos;
        public DevExpress.XtraEditors.SimpleButton btnExcluirParametros;
        public DevExpress.XtraEditors.SimpleButton btnAlterarParametros;
        public DevExpress.XtraEditors.SimpleButton btnIncluirParametros;
        /// <summary>
        /// Source behind the parameter grid; Save takes its DataSource as the list to store on the
        /// entity.
        /// </summary>
        private System.Windows.Forms.BindingSource bsVisaoParametro;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.LabelControl lblFonteDados;
        private DevExpress.XtraEditors.ComboBoxEdit cbbFonteDados;
        private DevExpress.XtraEditors.LabelControl lblConsulta;
        private DevExpress.XtraEditors.MemoEdit edtQuery;
        private DevExpress.XtraEditors.LabelControl lblPaletaCor;
        private System.Windows.Forms.ComboBox cbbPaletaCor;
        private DevExpress.XtraEditors.LabelControl lblCorFonte;
        private DevExpress.XtraEditors.ColorPickEdit edtCorFonte;
        private System.ComponentModel.IContainer components = null;

        public FormManBI_Visao()
        {
            InitializeComponent();
            // A blank entity gives the bindings below a target for a new record; LoadKey later
            // swaps in the loaded one and the bindings follow it.
            bsBIVisao.DataSource = new BiVisao();
            this._listVisaoParametro = new List<BiVisaoParametro>();
            this.edtTitulo.DataBindings.Add("EditValue", bsBIVisao, "Titulo");
            this.edtNomeProcedure.DataBindings.Add("EditValue", bsBIVisao, "NomeProcedure");
            this.chkMostrarLegenda.DataBindings.Add("Checked", bsBIVisao, "MostraLegenda");            
            this.edtQuery.DataBindings.Add("EditValue", bsBIVisao, "Query");
            // The palette combo binds its Text, so a palette name typed or picked is written to
            // Paleta even though the item list is filled only on click.
            this.cbbPaletaCor.DataBindings.Add("Text", bsBIVisao, "Paleta");
            this.edtCorFonte.DataBindings.Add("EditValue", bsBIVisao, "CorFundo");
            // Title is the only field with a validation rule; data source and chart type are not
            // checked here.
            this.dxValidationProvider.SetValidationRule(edtTitulo, ValidationRuleNotEmpty);
        }

        /// <summary>
        /// Runs for an existing key. It loads the entity, moves its codes into the two unbound
        /// combos, loads its parameters, and locks fields for system records.
        /// </summary>
        protected override void LoadKey(object value)
        {
            BiVisao visao = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<BiVisao>((int)value);
            bsBIVisao.DataSource = visao;
            // Code to index is code minus one, so FonteDados 2 selects "2 - Query". A zero or
            // negative code, or any code without a case, leaves the combo as it was.
            if (visao.FonteDados > 0)
            {
                switch (visao.FonteDados)
                {
                    case 1:
                        this.cbbFonteDados.SelectedIndex = 0; break;
                    case 2:
                        this.cbbFonteDados.SelectedIndex = 1; break;
                }
            }

           // Same mapping for chart type: TipoGrafico 3 selects index 2, "3 - Pizza".
           if (visao.TipoGrafico > 0)
            {
                switch (visao.TipoGrafico)
                {
                    case 1:
                        this.cbbTipoGrafico.SelectedIndex = 0; break;
                    case 2:
                        this.cbbTipoGrafico.SelectedIndex = 1; break;
                    case 3:
                        this.cbbTipoGrafico.SelectedIndex = 2; break;
                    case 4:
                        this.cbbTipoGrafico.SelectedIndex = 3; break;
                    case 5:
                        this.cbbTipoGrafico.SelectedIndex = 4; break;
                }
            }

            // A null result keeps the grid without a list, and _listVisaoParametro is then null,
            // which the later handlers test for.
            _listVisaoParametro = (new BiBLL()).ListVisaoParametro(visao);
            if (_listVisaoParametro != null)
                bsVisaoParametro.DataSource = _listVisaoParametro;

            // A null RegistroSistema counts as false, so the record stays editable.
            this.edtTitulo.ReadOnly = visao.RegistroSistema ?? false;
            this.cbbFonteDados.ReadOnly = visao.RegistroSistema ?? false;
            this.edtNomeProcedure.ReadOnly = visao.RegistroSistema ?? false;
            this.edtQuery.ReadOnly = visao.RegistroSistema ?? false;
            this.cbbTipoGrafico.ReadOnly = visao.RegistroSistema ?? false;
            // The include and delete buttons are disabled for system records; the edit button is
            // not touched here.
            this.btnIncluirParametros.Enabled = visao.RegistroSistema ?? false ? false : !false;
            this.btnExcluirParametros.Enabled = visao.RegistroSistema ?? false ? false : !false;
        }

        protected override bool ValidateBeforeSave()
        {
            // Index 0 is "1 - Procedure", and that source needs at least one parameter. "2 -
            // Query", or no selection, passes without any parameter.
            if (cbbFonteDados.SelectedIndex == 0 && (_listVisaoParametro == null || _listVisaoParametro.Count == 0))
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Parâmetro.");
                return false;
            }
            else
                return true;
        }

        protected override bool Save()
        {
            // Index to code is index plus one: "4 - Cartão" at index 3 stores TipoGrafico 4. With
            // no selection (index -1) no case matches, and the entity keeps its current code.
            switch (cbbTipoGrafico.SelectedIndex)
            {
                case 0:
                    (bsBIVisao.DataSource as Entity.BiVisao).TipoGrafico = 1;
                    break;

                case 1:
                    (bsBIVisao.DataSource as Entity.BiVisao).TipoGrafico = 2;
                    break;

                case 2:
                    (bsBIVisao.DataSource as Entity.BiVisao).TipoGrafico = 3;
                    break;

                case 3:
                    (bsBIVisao.DataSource as Entity.BiVisao).TipoGrafico = 4;
                    break;

                case 4:
                    (bsBIVisao.DataSource as Entity.BiVisao).TipoGrafico = 5;
                    break;
            }

            // Index 0 stores FonteDados 1 and index 1 stores 2; with no selection the entity keeps
            // its current value.
            switch (cbbFonteDados.SelectedIndex)
            {
                case 0:
                    (bsBIVisao.DataSource as Entity.BiVisao).FonteDados = 1;
                    break;

                case 1:
                    (bsBIVisao.DataSource as Entity.BiVisao).FonteDados = 2;
                    break;
            }

            // The grid's list is attached to the entity's BI_Visao before the save. The cast gives
            // null if the source is not a List.
            IList<BiVisaoParametro> visaoParametro = bsVisaoParametro.DataSource as List<BiVisaoParametro>;
            (bsBIVisao.DataSource as Entity.BiVisao).BI_Visao = visaoParametro;
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction(bsBIVisao.DataSource);
            // Returns true whenever the save call returns without throwing.
            return true;
        }

        /// <summary>
        /// Runs the parameter dialog for Insert or Update and returns its DialogResult, after
        /// merging a confirmed result into _listVisaoParametro.
        /// </summary>
        private DialogResult ExecutarManutencaoParametros(OperationForm op = OperationForm.None)
        {
            DialogResult confirmar = DialogResult.None;

            // A BiVisao with Handle 0 has not been stored yet, so it is saved before the dialog
            // gets it as the parent of the parameter.
            if ((bsBIVisao.DataSource as Entity.BiVisao).Handle == 0)
                Save();            

            BiVisaoParametro param;

            // Insert starts from a new entity; any other operation edits the focused grid row.
            if (op == OperationForm.Insert)
                param = new BiVisaoParametro();
            else
                param = (BiVisaoParametro)grdvwVisaoParametro.GetFocusedRow();


            // A parameter with no Handle above zero is passed with a null KeyValue.
            using (var f = new FormManBI_VisaoParametro
            {
                _biVisao = (bsBIVisao.DataSource as Entity.BiVisao),
                _biVisaoParametro = param,
                KeyValue = param.Handle > 0 ? param.Handle : (object)null,
                Operation = op
            })
            {
                f.ShowDialog();
                confirmar = f.DialogResult;

                if (confirmar == DialogResult.OK)
                {
                    if (this._listVisaoParametro == null)
                        this._listVisaoParametro = new List<BiVisaoParametro>();

                    // Insert appends the entity bound in the dialog to the list.
                    if (op == OperationForm.Insert)
                    {
                        _listVisaoParametro.Add(f.bsVisaoParametro.DataSource as BiVisaoParametro);
                    }
                    else
                    {
                        // Update finds the current row's object in the list by reference and
                        // replaces that slot with the dialog's entity.
                        var index = this._listVisaoParametro.IndexOf((bsVisaoParametro.Current as BiVisaoParametro));
                        this._listVisaoParametro[index] = (f.bsVisaoParametro.DataSource as BiVisaoParametro);
                    }

                    this.AtualizarGridVisaoParametro();
                    // Rebinding resets the grid position, so the row whose Handle equals the one
                    // param now holds is focused again.
                    grid_setPosicionarRegistroNoGrid(grdvwVisaoParametro, 0, "Handle", param.Handle);
                }
            }

            return confirmar;
        }

        /// <summary>
        /// Setting each DataSource to null before reassigning it makes the source and the grid
        /// rebind to the same list instance, so additions and replacements appear.
        /// </summary>
        private void AtualizarGridVisaoParametro()
        {
            bsVisaoParametro.DataSource = null;
            bsVisaoParametro.DataSource = _listVisaoParametro;
            grdVisaoParametro.DataSource = null;
            grdVisaoParametro.DataSource = bsVisaoParametro;
        }

        private void btnIncluirParametros_Click(object sender, EventArgs e)
        {
            ExecutarManutencaoParametros(OperationForm.Insert);
        }

        private void btnAlterarParametros_Click(object sender, EventArgs e)
        {
            // Needs a focused row and a non-empty list; otherwise it asks the user to select a
            // record.
            if (grdvwVisaoParametro.GetFocusedRow() != null && _listVisaoParametro.Count > 0)
                ExecutarManutencaoParametros(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirParametros_Click(object sender, EventArgs e)
        {
            // Unlike insert and update, this path deletes the parameter from the database right
            // away, in its own transaction, before the form is saved.
            if (bsVisaoParametro.Current != null && _listVisaoParametro.Count > 0)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The focused row is captured before removal so focus can move to the row
                    // above afterwards: deleting row 3 focuses row 2.
                    int focusedRow = grdvwVisaoParametro.FocusedRowHandle;
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().DeleteAutoTransaction(bsVisaoParametro.Current);
                    // The row is removed through the binding source, so its underlying list loses
                    // the object too.
                    bsVisaoParametro.RemoveCurrent();

                    AtualizarGrid();
                    grid_setPosicionarRegistroNoGrid(grdvwVisaoParametro, focusedRow - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Rebinds the parameter grid in the same way as AtualizarGridVisaoParametro.
        /// </summary>
        private void AtualizarGrid()
        {
            bsVisaoParametro.DataSource = null;
            bsVisaoParametro.DataSource = _listVisaoParametro;
            grdVisaoParametro.DataSource = null;
            grdVisaoParametro.DataSource = bsVisaoParametro;
        }

        /// <summary>
        /// Wired to the combo's Click event. It adds every palette name from the DevExpress chart
        /// palette repository, skipping names already present, so repeated clicks add no
        /// duplicates.
        /// </summary>
        private void cbbPaletaCor_ButtonClick(object sender, EventArgs e)
        {
            var paletteRep = new DevExpress.XtraCharts.PaletteRepository();
            foreach (string paletteName in paletteRep.PaletteNames)
            {
                if (!this.cbbPaletaCor.Items.Contains(paletteName))
                    this.cbbPaletaCor.Items.Add(paletteName);
            }
        }

        /// <summary>
        /// The Delete button clears both the editor and the bound CorFundo, so the entity is left
        /// with null instead of a colour value.
        /// </summary>
        private void edtCorFonte_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if(e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.edtCorFonte.EditValue = null;
                (bsBIVisao.DataSource as Entity.BiVisao).CorFundo = null;
            }                    
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the two binding sources created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManBI_Visao));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsBIVisao = new System.Windows.Forms.BindingSource(this.components);
            this.lblVisTitulo = new DevExpress.XtraEditors.LabelControl();
            this.edtTitulo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtNomeProcedure = new DevExpress.XtraEditors.TextEdit();
            this.cbbTipoGrafico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkMostrarLegenda = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.grpVisao = new DevExpress.XtraEditors.GroupControl();
            this.cbbPaletaCor = new System.Windows.Forms.ComboBox();
            this.lblPaletaCor = new DevExpress.XtraEditors.LabelControl();
            this.edtQuery = new DevExpress.XtraEditors.MemoEdit();
            this.lblConsulta = new DevExpress.XtraEditors.LabelControl();
            this.lblFonteDados = new DevExpress.XtraEditors.LabelControl();
            this.cbbFonteDados = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpParametros = new DevExpress.XtraEditors.GroupControl();
            this.grdVisaoParametro = new DevExpress.XtraGrid.GridControl();
            this.bsVisaoParametro = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwVisaoParametro = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlManutMovtos = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirParametros = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarParametros = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirParametros = new DevExpress.XtraEditors.SimpleButton();
            this.lblCorFonte = new DevExpress.XtraEditors.LabelControl();
            this.edtCorFonte = new DevExpress.XtraEditors.ColorPickEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBIVisao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeProcedure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoGrafico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarLegenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVisao)).BeginInit();
            this.grpVisao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbFonteDados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpParametros)).BeginInit();
            this.grpParametros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVisaoParametro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVisaoParametro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwVisaoParametro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutMovtos)).BeginInit();
            this.pnlManutMovtos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorFonte.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(425, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(505, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 476);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(590, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 478);
            this.panelControlBarra.Size = new System.Drawing.Size(590, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(590, 28);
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
            // lblVisTitulo
            // 
            this.lblVisTitulo.Location = new System.Drawing.Point(5, 37);
            this.lblVisTitulo.Name = "lblVisTitulo";
            this.lblVisTitulo.Size = new System.Drawing.Size(36, 13);
            this.lblVisTitulo.TabIndex = 0;
            this.lblVisTitulo.Text = "Titulo : ";
            // 
            // edtTitulo
            // 
            this.edtTitulo.Location = new System.Drawing.Point(97, 33);
            this.edtTitulo.Name = "edtTitulo";
            this.edtTitulo.Properties.MaxLength = 60;
            this.edtTitulo.Size = new System.Drawing.Size(481, 20);
            this.edtTitulo.StyleController = this.styleController;
            this.edtTitulo.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 89);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(86, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Nome Procedure :";
            // 
            // edtNomeProcedure
            // 
            this.edtNomeProcedure.Location = new System.Drawing.Point(97, 85);
            this.edtNomeProcedure.Name = "edtNomeProcedure";
            this.edtNomeProcedure.Properties.MaxLength = 120;
            this.edtNomeProcedure.Size = new System.Drawing.Size(481, 20);
            this.edtNomeProcedure.StyleController = this.styleController;
            this.edtNomeProcedure.TabIndex = 5;
            // 
            // cbbTipoGrafico
            // 
            this.cbbTipoGrafico.Location = new System.Drawing.Point(97, 196);
            this.cbbTipoGrafico.Name = "cbbTipoGrafico";
            this.cbbTipoGrafico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipoGrafico.Properties.Items.AddRange(new object[] {
            "1 - Linha",
            "2 - Barras",
            "3 - Pizza",
            "4 - Cartão",
            "5 - Radar"});
            this.cbbTipoGrafico.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTipoGrafico.Size = new System.Drawing.Size(100, 20);
            this.cbbTipoGrafico.StyleController = this.styleController;
            this.cbbTipoGrafico.TabIndex = 9;
            // 
            // chkMostrarLegenda
            // 
            this.chkMostrarLegenda.Location = new System.Drawing.Point(253, 59);
            this.chkMostrarLegenda.Name = "chkMostrarLegenda";
            this.chkMostrarLegenda.Properties.Caption = "Mostrar Legenda";
            this.chkMostrarLegenda.Size = new System.Drawing.Size(110, 20);
            this.chkMostrarLegenda.TabIndex = 10;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 200);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Tipo Gráfico :";
            // 
            // grpVisao
            // 
            this.grpVisao.Controls.Add(this.lblCorFonte);
            this.grpVisao.Controls.Add(this.edtCorFonte);
            this.grpVisao.Controls.Add(this.cbbPaletaCor);
            this.grpVisao.Controls.Add(this.lblPaletaCor);
            this.grpVisao.Controls.Add(this.edtQuery);
            this.grpVisao.Controls.Add(this.lblConsulta);
            this.grpVisao.Controls.Add(this.lblFonteDados);
            this.grpVisao.Controls.Add(this.cbbFonteDados);
            this.grpVisao.Controls.Add(this.lblVisTitulo);
            this.grpVisao.Controls.Add(this.chkMostrarLegenda);
            this.grpVisao.Controls.Add(this.labelControl3);
            this.grpVisao.Controls.Add(this.cbbTipoGrafico);
            this.grpVisao.Controls.Add(this.edtTitulo);
            this.grpVisao.Controls.Add(this.labelControl2);
            this.grpVisao.Controls.Add(this.edtNomeProcedure);
            this.grpVisao.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpVisao.Location = new System.Drawing.Point(0, 28);
            this.grpVisao.Name = "grpVisao";
            this.grpVisao.Size = new System.Drawing.Size(590, 222);
            this.grpVisao.TabIndex = 0;
            this.grpVisao.Text = "Visão";
            // 
            // cbbPaletaCor
            // 
            this.cbbPaletaCor.FormattingEnabled = true;
            this.cbbPaletaCor.Location = new System.Drawing.Point(271, 195);
            this.cbbPaletaCor.Name = "cbbPaletaCor";
            this.cbbPaletaCor.Size = new System.Drawing.Size(111, 21);
            this.cbbPaletaCor.TabIndex = 12;
            this.cbbPaletaCor.Click += new System.EventHandler(this.cbbPaletaCor_ButtonClick);
            // 
            // lblPaletaCor
            // 
            this.lblPaletaCor.Location = new System.Drawing.Point(208, 201);
            this.lblPaletaCor.Name = "lblPaletaCor";
            this.lblPaletaCor.Size = new System.Drawing.Size(57, 13);
            this.lblPaletaCor.TabIndex = 11;
            this.lblPaletaCor.Text = "Paleta Cor :";
            //
            // lblCorFonte
            //
            this.lblCorFonte.Location = new System.Drawing.Point(388, 201);
            this.lblCorFonte.Name = "lblCorFonte";
            this.lblCorFonte.Size = new System.Drawing.Size(60, 13);
            this.lblCorFonte.TabIndex = 13;
            this.lblCorFonte.Text = "Back Color : ";
            //
            // edtCorFonte
            //
            this.edtCorFonte.EditValue = System.Drawing.Color.Empty;
            this.edtCorFonte.Location = new System.Drawing.Point(452, 197);
            this.edtCorFonte.Name = "edtCorFonte";
            this.edtCorFonte.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.edtCorFonte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCorFonte.Size = new System.Drawing.Size(126, 20);
            this.edtCorFonte.StyleController = this.styleController;
            this.edtCorFonte.TabIndex = 14;
            this.edtCorFonte.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCorFonte_ButtonClick);
            // 
            // edtQuery
            // 
            this.edtQuery.Location = new System.Drawing.Point(97, 111);
            this.edtQuery.Name = "edtQuery";
            this.edtQuery.Size = new System.Drawing.Size(481, 79);
            this.edtQuery.StyleController = this.styleController;
            this.edtQuery.TabIndex = 7;
            // 
            // lblConsulta
            // 
            this.lblConsulta.Location = new System.Drawing.Point(5, 144);
            this.lblConsulta.Name = "lblConsulta";
            this.lblConsulta.Size = new System.Drawing.Size(49, 13);
            this.lblConsulta.TabIndex = 6;
            this.lblConsulta.Text = "Consulta :";
            // 
            // lblFonteDados
            // 
            this.lblFonteDados.Location = new System.Drawing.Point(5, 63);
            this.lblFonteDados.Name = "lblFonteDados";
            this.lblFonteDados.Size = new System.Drawing.Size(68, 13);
            this.lblFonteDados.TabIndex = 2;
            this.lblFonteDados.Text = "Fonte Dados :";
            // 
            // cbbFonteDados
            // 
            this.cbbFonteDados.Location = new System.Drawing.Point(97, 59);
            this.cbbFonteDados.Name = "cbbFonteDados";
            this.cbbFonteDados.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbFonteDados.Properties.Items.AddRange(new object[] {
            "1 - Procedure",
            "2 - Query"});
            this.cbbFonteDados.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbFonteDados.Size = new System.Drawing.Size(140, 20);
            this.cbbFonteDados.StyleController = this.styleController;
            this.cbbFonteDados.TabIndex = 3;
            // 
            // grpParametros
            // 
            this.grpParametros.Controls.Add(this.grdVisaoParametro);
            this.grpParametros.Controls.Add(this.pnlManutMovtos);
            this.grpParametros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpParametros.Location = new System.Drawing.Point(0, 250);
            this.grpParametros.Name = "grpParametros";
            this.grpParametros.Size = new System.Drawing.Size(590, 226);
            this.grpParametros.TabIndex = 1;
            this.grpParametros.TabStop = true;
            this.grpParametros.Text = "Parâmetros";
            // 
            // grdVisaoParametro
            // 
            this.grdVisaoParametro.DataSource = this.bsVisaoParametro;
            this.grdVisaoParametro.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdVisaoParametro.EmbeddedNavigator
            // 
            this.grdVisaoParametro.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdVisaoParametro.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdVisaoParametro.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdVisaoParametro.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdVisaoParametro.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdVisaoParametro.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdVisaoParametro.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdVisaoParametro.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdVisaoParametro.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdVisaoParametro.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdVisaoParametro.Location = new System.Drawing.Point(2, 23);
            this.grdVisaoParametro.LookAndFeel.UseWindowsXPTheme = true;
            this.grdVisaoParametro.MainView = this.grdvwVisaoParametro;
            this.grdVisaoParametro.Name = "grdVisaoParametro";
            this.grdVisaoParametro.Size = new System.Drawing.Size(557, 201);
            this.grdVisaoParametro.TabIndex = 2;
            this.grdVisaoParametro.TabStop = false;
            this.grdVisaoParametro.UseEmbeddedNavigator = true;
            this.grdVisaoParametro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwVisaoParametro,
            this.gridView4});
            // 
            // grdvwVisaoParametro
            // 
            this.grdvwVisaoParametro.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwVisaoParametro.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwVisaoParametro.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwVisaoParametro.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwVisaoParametro.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwVisaoParametro.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwVisaoParametro.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwVisaoParametro.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.grdvwVisaoParametro.GridControl = this.grdVisaoParametro;
            this.grdvwVisaoParametro.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwVisaoParametro.Name = "grdvwVisaoParametro";
            this.grdvwVisaoParametro.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwVisaoParametro.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwVisaoParametro.OptionsBehavior.Editable = false;
            this.grdvwVisaoParametro.OptionsMenu.EnableFooterMenu = false;
            this.grdvwVisaoParametro.OptionsPrint.ExpandAllDetails = true;
            this.grdvwVisaoParametro.OptionsView.ColumnAutoWidth = false;
            this.grdvwVisaoParametro.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwVisaoParametro.OptionsView.ShowFooter = true;
            this.grdvwVisaoParametro.OptionsView.ShowGroupedColumns = true;
            this.grdvwVisaoParametro.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "Handle";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Display";
            this.gridColumn2.FieldName = "Display";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 200;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Valor Padrão";
            this.gridColumn3.FieldName = "ValorDefault";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 184;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Observação";
            this.gridColumn4.FieldName = "Observacao";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 300;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grdVisaoParametro;
            this.gridView4.Name = "gridView4";
            // 
            // pnlManutMovtos
            // 
            this.pnlManutMovtos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutMovtos.Controls.Add(this.btnExcluirParametros);
            this.pnlManutMovtos.Controls.Add(this.btnAlterarParametros);
            this.pnlManutMovtos.Controls.Add(this.btnIncluirParametros);
            this.pnlManutMovtos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutMovtos.Location = new System.Drawing.Point(559, 23);
            this.pnlManutMovtos.Name = "pnlManutMovtos";
            this.pnlManutMovtos.Size = new System.Drawing.Size(29, 201);
            this.pnlManutMovtos.TabIndex = 10038;
            // 
            // btnExcluirParametros
            // 
            this.btnExcluirParametros.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirParametros.Location = new System.Drawing.Point(2, 50);
            this.btnExcluirParametros.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirParametros.Name = "btnExcluirParametros";
            this.btnExcluirParametros.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirParametros.TabIndex = 2;
            this.btnExcluirParametros.Tag = "-1";
            this.btnExcluirParametros.ToolTip = "Excluir Parâmetros";
            this.btnExcluirParametros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirParametros.Click += new System.EventHandler(this.btnExcluirParametros_Click);
            // 
            // btnAlterarParametros
            // 
            this.btnAlterarParametros.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarParametros.Location = new System.Drawing.Point(2, 25);
            this.btnAlterarParametros.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarParametros.Name = "btnAlterarParametros";
            this.btnAlterarParametros.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarParametros.TabIndex = 1;
            this.btnAlterarParametros.Tag = "-1";
            this.btnAlterarParametros.ToolTip = "Alterar Parâmetros";
            this.btnAlterarParametros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarParametros.Click += new System.EventHandler(this.btnAlterarParametros_Click);
            // 
            // btnIncluirParametros
            // 
            this.btnIncluirParametros.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirParametros.Location = new System.Drawing.Point(2, 0);
            this.btnIncluirParametros.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirParametros.Name = "btnIncluirParametros";
            this.btnIncluirParametros.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirParametros.TabIndex = 0;
            this.btnIncluirParametros.Tag = "-1";
            this.btnIncluirParametros.ToolTip = "Incluir Parâmetros";
            this.btnIncluirParametros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirParametros.Click += new System.EventHandler(this.btnIncluirParametros_Click);
            // 
            // FormManBI_Visao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(590, 514);
            this.Controls.Add(this.grpParametros);
            this.Controls.Add(this.grpVisao);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManBI_Visao";
            this.nameForm = "FormMan";
            this.Text = "Visão";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.grpVisao, 0);
            this.Controls.SetChildIndex(this.grpParametros, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBIVisao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeProcedure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoGrafico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarLegenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVisao)).EndInit();
            this.grpVisao.ResumeLayout(false);
            this.grpVisao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbFonteDados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpParametros)).EndInit();
            this.grpParametros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdVisaoParametro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVisaoParametro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwVisaoParametro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutMovtos)).EndInit();
            this.pnlManutMovtos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtCorFonte.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
