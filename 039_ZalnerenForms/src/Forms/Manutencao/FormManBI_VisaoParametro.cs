/*
 * A DevExpress dialog for editing one BiVisaoParametro that belongs to a BiVisao. The constructor
 * binds the editors to a new entity through bsVisaoParametro and registers validation rules. On
 * Shown, a record passed in _biVisaoParametro fills the editors, and the binding source is
 * switched to that record. A single default-value editor named "edtValorPadrao" is rebuilt as a
 * text, date or spin editor whenever the type changes. Save reads that editor back, maps the combo
 * index to Tipo and stamps the owning visão's Handle before returning OK.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Entity;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Util;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Data;
using log4net;
using DevExpress.XtraLayout.Utils;
using DevExpress.BonusSkins;
using DevExpress.Skins;
using DevExpress.LookAndFeel;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManBI_VisaoParametro : FormMan
    {
        #region Propriedades

        /// <summary>
        /// Source for the field bindings. It holds a new BiVisaoParametro until Shown replaces it
        /// with _biVisaoParametro, and Save writes into whichever object it holds at that moment.
        /// </summary>
        public BindingSource bsVisaoParametro;
        private TextEdit edtDisplay;
        private LabelControl lblDisplay;
        private LabelControl labelControl1;
        private ComboBoxEdit edtTipo;
        private LabelControl labelControl2;
        private MemoEdit edtObs;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private SpinEdit edtSeq;
        private LabelControl lblNomeParametro;
        private TextEdit edtNomeParametro;
        private CheckEdit chkMostrarLegenda;
        /// <summary>
        /// Owning visão. Save dereferences it for Handle, so it must be set before the user can
        /// confirm.
        /// </summary>
        public BiVisao _biVisao { get; set; }

        /// <summary>
        /// Record being edited. LoadKey and CriarCampo read its RegistroSistema, so it must be set
        /// before a load or a type change.
        /// </summary>
        public BiVisaoParametro _biVisaoParametro { get; set; }

        private System.ComponentModel.IContainer components = null;

        #endregion Propriedades

        #region Construtor
        /// <summary>
        /// Classe de construto do Formulário
        /// </summary>
        public FormManBI_VisaoParametro()
        {
            // Inicializa os componentes
            InitializeComponent();

            // Prepara o BindingSource
            bsVisaoParametro.DataSource = new BiVisaoParametro();

            // Bind de Fields
            edtDisplay.DataBindings.Add("EditValue", bsVisaoParametro, "Display");
            edtNomeParametro.DataBindings.Add("EditValue", bsVisaoParametro, "NomeParametro");
            edtObs.DataBindings.Add("EditValue", bsVisaoParametro, "Observacao");
            edtSeq.DataBindings.Add("EditValue", bsVisaoParametro, "Sequencia");
            // edtTipo and the default value are not bound; Tipo is translated by hand between
            // combo index and number in Shown and Save.
            chkMostrarLegenda.DataBindings.Add("Checked", bsVisaoParametro, "MostraTitulo");

            // Validação dos Fields no FormMan
            dxValidationProvider.SetValidationRule(edtDisplay, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtNomeParametro, ValidationRuleNotEmpty);
            // The rule objects come from FormMan; edtTipo is checked for a selection rather than
            // for text.
            dxValidationProvider.SetValidationRule(edtTipo, ValidationRuleNotSelected);
        }
        #endregion Construtor
         
        #region Métodos

        /// <summary>
        /// After the base load, every editor is locked when RegistroSistema is true; any other
        /// value leaves them editable.
        /// </summary>
        protected override void LoadKey(object value)
        {
            base.LoadKey(value);

            edtDisplay.ReadOnly = _biVisaoParametro.RegistroSistema == true ? true : false;
            edtNomeParametro.ReadOnly = _biVisaoParametro.RegistroSistema == true ? true : false;
            edtObs.ReadOnly = _biVisaoParametro.RegistroSistema == true ? true : false;
            edtSeq.ReadOnly = _biVisaoParametro.RegistroSistema == true ? true : false;
            chkMostrarLegenda.ReadOnly = _biVisaoParametro.RegistroSistema == true ? true : false;
            edtTipo.ReadOnly = _biVisaoParametro.RegistroSistema == true ? true : false;

        }

        /// <summary>
        /// Always returns true with DialogResult OK. The values are written into the object
        /// currently behind bsVisaoParametro, which, after Shown with a record, is the caller's
        /// _biVisaoParametro itself.
        /// </summary>
        protected override bool Save()
        {
            (bsVisaoParametro.DataSource as Zalneren.Entity.BiVisaoParametro).HandleVisao = this._biVisao.Handle;
            // Empty text leaves the bound Display value as it was instead of overwriting it.
            if (!string.IsNullOrEmpty(edtDisplay.Text))
                (bsVisaoParametro.DataSource as Zalneren.Entity.BiVisaoParametro).Display = edtDisplay.Text;

            // Index 0, 1 and 2 map to Tipo 1, 2 and 3 (for example "2 - Data" at index 1 gives 2).
            // An index of -1 leaves Tipo unchanged.
            if (edtTipo.SelectedIndex == 0)
                (bsVisaoParametro.DataSource as Zalneren.Entity.BiVisaoParametro).Tipo = 1;
            else if (edtTipo.SelectedIndex == 1)
                (bsVisaoParametro.DataSource as Zalneren.Entity.BiVisaoParametro).Tipo = 2;
            else if (edtTipo.SelectedIndex == 2)
                (bsVisaoParametro.DataSource as Zalneren.Entity.BiVisaoParametro).Tipo = 3;

            // The spin value is a decimal; for example 5.0 becomes 5 in Sequencia.
            if (!string.IsNullOrEmpty(edtSeq.Text))
                (bsVisaoParametro.DataSource as Zalneren.Entity.BiVisaoParametro).Sequencia = Convert.ToInt32(edtSeq.Value);


            if (!string.IsNullOrEmpty(edtObs.Text))
                (bsVisaoParametro.DataSource as Zalneren.Entity.BiVisaoParametro).Observacao = edtObs.Text;

            // Looks up the dynamic editor by name, since it is not a field. The runtime type name
            // chooses the format. Dates go through DateTimeUtil.DateTimeSQL, spin values are
            // stored as their EditValue string, and empty text stores "".
            foreach (var item in Controls.OfType<Control>().Where((item) => (item.Name == "edtValorPadrao")))
            {
                var myType = item.GetType();

                if (myType != null)
                {
                    if (myType.Name == "TextEdit")
                        (bsVisaoParametro.DataSource as Zalneren.Entity.BiVisaoParametro).ValorDefault = string.IsNullOrEmpty((item as TextEdit).Text) ? "" : (item as TextEdit).Text;
                    else if (myType.Name == "DateEdit")
                        (bsVisaoParametro.DataSource as Zalneren.Entity.BiVisaoParametro).ValorDefault = string.IsNullOrEmpty((item as DateEdit).Text) ? "" : DateTimeUtil.DateTimeSQL((item as DateEdit).DateTime);
                    else if (myType.Name == "SpinEdit")
                        (bsVisaoParametro.DataSource as Zalneren.Entity.BiVisaoParametro).ValorDefault = string.IsNullOrEmpty((item as SpinEdit).Text) ? "" : Convert.ToString((item as SpinEdit).EditValue);
                }
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;

            return true;
        }

        /// <summary>
        /// A tipo of 0 or less does nothing. Otherwise any existing "edtValorPadrao" controls are
        /// removed and disposed, so Save finds only the new one, which sits at the same position
        /// and tab index beside the type combo.
        /// </summary>
        private void CriarCampo(int tipo, string valor)
        {
            if (tipo > 0)
            {
                foreach (var item in this.Controls.OfType<Control>().Where((item) => (item.Name == "edtValorPadrao")))
                {
                    this.Controls.Remove(item);
                    item.Dispose();
                }

                switch (tipo)
                {
                    // Text type: the stored value is shown as is; the editor is disabled for
                    // system records.
                    case 1:
                        TextEdit edtTextValue = new TextEdit
                        {
                            Name = "edtValorPadrao",
                            Location = new System.Drawing.Point(242, 90),
                            Width = 131,
                            TabStop = true,
                            TabIndex = 5,
                            EditValue = valor,
                            Enabled = _biVisaoParametro.RegistroSistema == true ? false : true,
                            StyleController = styleController
                        };

                        this.Controls.Add(edtTextValue);
                        break;
                    // Date type: a value that fails DateTime.TryParse, such as "", yields an empty
                    // editor rather than the current time.
                    case 2:
                        DateTime valueDate = DateTime.Now;
                        bool isDate = DateTime.TryParse(valor, out valueDate);

                        DateEdit edtDateValue = new DateEdit
                        {
                            Name = "edtValorPadrao",
                            Location = new System.Drawing.Point(242, 90),
                            Width = 131,
                            TabStop = true,
                            TabIndex = 5,
                            EditValue = isDate ? (object)valueDate : null,
                            Enabled = _biVisaoParametro.RegistroSistema == true ? false : true,
                            StyleController = styleController
                        };

                        this.Controls.Add(edtDateValue);
                        break;
                    // Integer type: the EditValue receives the raw valor string.
                    case 3:
                        int valueInt = 0;
                        bool isInt = Int32.TryParse(valor, out valueInt);

                        SpinEdit edtSpinValue = new SpinEdit
                        {
                            Name = "edtValorPadrao",
                            Location = new System.Drawing.Point(242, 90),
                            Width = 131,
                            TabIndex = 5,
                            EditValue = valor,
                            Enabled = _biVisaoParametro.RegistroSistema == true ? false : true,
                            StyleController = styleController
                        };

                        this.Controls.Add(edtSpinValue);
                        break;
                }
            }
        }

        /// <summary>
        /// When inserting with nothing selected, the type defaults to index 0 and Tipo 1. Setting
        /// SelectedIndex raises EditValueChanged, which builds an empty text editor.
        /// </summary>
        private void FormManBI_VisaoParametro_Shown(object sender, System.EventArgs e)
        {
            if (Operation == OperationForm.Insert)
            {
                if (edtTipo.SelectedIndex == -1)
                {
                    edtTipo.SelectedIndex = 0;
                    (bsVisaoParametro.DataSource as Zalneren.Entity.BiVisaoParametro).Tipo = 1;
                }
            }

            if (this._biVisaoParametro != null)
            {
                // Mapping the stored Tipo back to an index also fires edtTipo_EditValueChanged,
                // which rebuilds the editor with an empty value.
                if (this._biVisaoParametro.Tipo == 1)
                    edtTipo.SelectedIndex = 0;
                else if (this._biVisaoParametro.Tipo == 2)
                    edtTipo.SelectedIndex = 1;
                else if (this._biVisaoParametro.Tipo == 3)
                    edtTipo.SelectedIndex = 2;

                edtDisplay.EditValue = this._biVisaoParametro.Display;
                edtObs.EditValue = this._biVisaoParametro.Observacao;
                edtSeq.EditValue = this._biVisaoParametro.Sequencia;
                // Runs after the index change so the stored ValorDefault replaces the empty editor
                // built by the change handler.
                this.CriarCampo(this._biVisaoParametro.Tipo, this._biVisaoParametro.ValorDefault);

                // Switching the source last rebinds Nome, Display, Obs, Sequência and the legend
                // check to the record, so Save edits the caller's instance.
                bsVisaoParametro.DataSource = this._biVisaoParametro;
            }

            // CanFocus guards against a control that is hidden or disabled at this point.
            if (edtNomeParametro.CanFocus)
                edtNomeParametro.Focus();
        }

        /// <summary>
        /// Each change of type discards the typed default value and builds an empty editor of the
        /// matching kind; index -1 leaves the current editor in place.
        /// </summary>
        private void edtTipo_EditValueChanged(object sender, EventArgs e)
        {
            switch (edtTipo.SelectedIndex)
            {
                case 0:
                    this.CriarCampo(1, "");
                    break;
                case 1:
                    this.CriarCampo(2, "");
                    break;

                case 2:
                    this.CriarCampo(3, "");
                    break;
            }
        }

        #endregion Métodos  

        #region Methods generated by the designer

        /// <summary>
        /// Releases the designer container before the base form's own disposal.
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
        /// Designer layout. The order of the edtTipo items must match the index-to-Tipo mapping in
        /// Shown and Save, and the handlers for EditValueChanged and Shown are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsVisaoParametro = new System.Windows.Forms.BindingSource(this.components);
            this.edtDisplay = new DevExpress.XtraEditors.TextEdit();
            this.lblDisplay = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtObs = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtSeq = new DevExpress.XtraEditors.SpinEdit();
            this.lblNomeParametro = new DevExpress.XtraEditors.LabelControl();
            this.edtNomeParametro = new DevExpress.XtraEditors.TextEdit();
            this.chkMostrarLegenda = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVisaoParametro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDisplay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSeq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeParametro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarLegenda.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(332, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(412, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 184);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(497, 2);
            this.panelControlLinhaBottom.TabIndex = 10;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 186);
            this.panelControlBarra.Size = new System.Drawing.Size(497, 36);
            this.panelControlBarra.TabIndex = 1;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(497, 28);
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
            // edtDisplay
            // 
            this.edtDisplay.Location = new System.Drawing.Point(62, 64);
            this.edtDisplay.Name = "edtDisplay";
            this.edtDisplay.Properties.MaxLength = 20;
            this.edtDisplay.Size = new System.Drawing.Size(264, 20);
            this.edtDisplay.StyleController = this.styleController;
            this.edtDisplay.TabIndex = 3;
            // 
            // lblDisplay
            // 
            this.lblDisplay.Location = new System.Drawing.Point(12, 68);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new System.Drawing.Size(44, 13);
            this.lblDisplay.TabIndex = 2;
            this.lblDisplay.Text = "Display : ";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 94);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Tipo :";
            // 
            // edtTipo
            // 
            this.edtTipo.Location = new System.Drawing.Point(62, 90);
            this.edtTipo.Name = "edtTipo";
            this.edtTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTipo.Properties.Items.AddRange(new object[] {
            "1 - Texto",
            "2 - Data",
            "3 - Inteiro"});
            this.edtTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.edtTipo.Size = new System.Drawing.Size(100, 20);
            this.edtTipo.TabIndex = 5;
            this.edtTipo.EditValueChanged += new System.EventHandler(this.edtTipo_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 138);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(29, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Obs : ";
            // 
            // edtObs
            // 
            this.edtObs.Location = new System.Drawing.Point(62, 116);
            this.edtObs.Name = "edtObs";
            this.edtObs.Properties.MaxLength = 2000;
            this.edtObs.Size = new System.Drawing.Size(420, 57);
            this.edtObs.StyleController = this.styleController;
            this.edtObs.TabIndex = 10;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(168, 94);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(68, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Valor Padrão :";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(383, 94);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(56, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Sequência :";
            // 
            // edtSeq
            // 
            this.edtSeq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSeq.Location = new System.Drawing.Point(445, 90);
            this.edtSeq.Name = "edtSeq";
            this.edtSeq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtSeq.Properties.DisplayFormat.FormatString = "N00";
            this.edtSeq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSeq.Properties.EditFormat.FormatString = "N00";
            this.edtSeq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSeq.Properties.IsFloatValue = false;
            this.edtSeq.Properties.Mask.EditMask = "N00";
            this.edtSeq.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtSeq.Size = new System.Drawing.Size(37, 20);
            this.edtSeq.StyleController = this.styleController;
            this.edtSeq.TabIndex = 8;
            // 
            // lblNomeParametro
            // 
            this.lblNomeParametro.Location = new System.Drawing.Point(12, 42);
            this.lblNomeParametro.Name = "lblNomeParametro";
            this.lblNomeParametro.Size = new System.Drawing.Size(37, 13);
            this.lblNomeParametro.TabIndex = 0;
            this.lblNomeParametro.Text = "Nome : ";
            // 
            // edtNomeParametro
            // 
            this.edtNomeParametro.Location = new System.Drawing.Point(62, 38);
            this.edtNomeParametro.Name = "edtNomeParametro";
            this.edtNomeParametro.Properties.MaxLength = 20;
            this.edtNomeParametro.Size = new System.Drawing.Size(420, 20);
            this.edtNomeParametro.StyleController = this.styleController;
            this.edtNomeParametro.TabIndex = 1;
            // 
            // chkMostrarLegenda
            // 
            this.chkMostrarLegenda.Location = new System.Drawing.Point(372, 62);
            this.chkMostrarLegenda.Name = "chkMostrarLegenda";
            this.chkMostrarLegenda.Properties.Caption = "Mostrar Legenda";
            this.chkMostrarLegenda.Size = new System.Drawing.Size(110, 19);
            this.chkMostrarLegenda.TabIndex = 10002;
            // 
            // FormManBI_VisaoParametro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(497, 222);
            this.Controls.Add(this.chkMostrarLegenda);
            this.Controls.Add(this.lblNomeParametro);
            this.Controls.Add(this.edtNomeParametro);
            this.Controls.Add(this.edtSeq);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.edtObs);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtTipo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblDisplay);
            this.Controls.Add(this.edtDisplay);
            this.Name = "FormManBI_VisaoParametro";
            this.nameForm = "FormMan";
            this.Text = "Parâmetro";
            this.Shown += new System.EventHandler(this.FormManBI_VisaoParametro_Shown);
            this.Controls.SetChildIndex(this.edtDisplay, 0);
            this.Controls.SetChildIndex(this.lblDisplay, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtTipo, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtObs, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.edtSeq, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtNomeParametro, 0);
            this.Controls.SetChildIndex(this.lblNomeParametro, 0);
            this.Controls.SetChildIndex(this.chkMostrarLegenda, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVisaoParametro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDisplay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSeq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeParametro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarLegenda.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Methods generated by the designer
    }
}
