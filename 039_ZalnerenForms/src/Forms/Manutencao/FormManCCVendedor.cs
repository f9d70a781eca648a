/*
 * Edits a single CcVendedor record through a form whose editors are bound to the record held in
 * bsCCVendedor. The branch and seller combos are bound one way only, so the record's FilHandle and
 * VenHandle change only when a Leave handler resolves the typed text or Shown assigns the seller
 * passed in. LoadKey swaps in a stored record. Save trims the time from both dates, then inserts
 * with a generated handle and creation audit fields when Handle is 0, or updates with change audit
 * fields otherwise. AfterPersist hands back the record's handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManCCVendedor : FormMan
    {
        private BindingSource bsCCVendedor;
        private LabelControl lblVendedor;
        private TextEdit edtVendedor;
        private ComboBoxEdit lkpFilial;
        private LabelControl lblFilial;
        private LabelControl lblData;
        private DateEdit edtData;
        private LabelControl lblDataLanc;
        private DateEdit edtDataLanc;
        protected SpinEdit edtValor;
        private LabelControl lblValor;
        private LabelControl lblObs;
        private TextEdit edtObservacao;
        private RadioGroup rdgTipo;
        private LabelControl labelControl1;
        private ComboBoxEdit lkpVendedor;
        private TextEdit edtOrigem;
        private LabelControl lblOrigem;
        /// <summary>
        /// Seller to preset on the record; Shown uses it only when Operation is Insert.
        /// </summary>
        public Vendedores vendedores { get; set; }
        private System.ComponentModel.IContainer components = null;

        public FormManCCVendedor()
        {
            InitializeComponent();

            // Empty record so the bindings below have a target; LoadKey replaces it, and every
            // later "as CcVendedor" reads whatever the data source currently holds.
            this.bsCCVendedor.DataSource = new CcVendedor();
            // DataSourceUpdateMode.Never keeps typed text from being written into FilHandle;
            // lkpFilial_Leave assigns the resolved entity instead. The seller binding below works
            // the same way.
            this.lkpFilial.DataBindings.Add("EditValue", this.bsCCVendedor, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            this.lkpVendedor.DataBindings.Add("EditValue", this.bsCCVendedor, "VenHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            this.edtData.DataBindings.Add("EditValue", this.bsCCVendedor, "Data");
            this.edtDataLanc.DataBindings.Add("EditValue", this.bsCCVendedor, "DataLanc");
            this.rdgTipo.DataBindings.Add("EditValue", this.bsCCVendedor, "EntradaSaida");
            this.edtValor.DataBindings.Add("EditValue", this.bsCCVendedor, "Valor");
            this.edtObservacao.DataBindings.Add("EditValue", this.bsCCVendedor, "Observacao");
            this.edtOrigem.DataBindings.Add("EditValue", this.bsCCVendedor, "Origem");

            this.dxValidationProvider.SetValidationRule(this.lkpFilial, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.edtData, ValidationRuleNotEmpty);

            setValoresPadroes();
        }        

        /// <summary>
        /// Both dates start as the current date; only an insert gets Origem "Direto", which Shown
        /// later treats as the one origin that keeps the seller editable.
        /// </summary>
        private void setValoresPadroes()
        {
            (this.bsCCVendedor.DataSource as CcVendedor).Data = DateTimeUtil.GetDataAtual();
            (this.bsCCVendedor.DataSource as CcVendedor).DataLanc = DateTimeUtil.GetDataAtual();

            if (base.Operation == OperationForm.Insert)
            {
                edtOrigem.Text = "Direto";
                (this.bsCCVendedor.DataSource as CcVendedor).Origem = edtOrigem.Text;
            }
        }

        /// <summary>
        /// value must be a boxed int or the cast throws; the loaded record becomes the binding
        /// source for all editors.
        /// </summary>
        protected override void LoadKey(object value)
        {
            this.bsCCVendedor.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<CcVendedor>((int)value);
        }

        /// <summary>
        /// Empty date text stores null; otherwise the editor's DateTime is stored with its time
        /// part removed, overriding what ParseEditValue wrote.
        /// </summary>
        protected override bool Save()
        {
            (this.bsCCVendedor.DataSource as CcVendedor).Data = !string.IsNullOrEmpty(this.edtData.Text) ? new DateTime?(DateTimeUtil.RemoveHoras(new DateTime?(this.edtData.DateTime))) : new DateTime?();
            (this.bsCCVendedor.DataSource as CcVendedor).DataLanc = !string.IsNullOrEmpty(this.edtDataLanc.Text) ? new DateTime?(DateTimeUtil.RemoveHoras(new DateTime?(this.edtDataLanc.DateTime))) : new DateTime?();

            // Handle 0 marks a record never persisted.
            if ((this.bsCCVendedor.DataSource as CcVendedor).Handle == 0)
            {
                // On any failure the handle is reset to 0 and the exception rethrown, so a retry
                // still takes the insert path instead of updating a row that was never written.
                try
                {
                    (this.bsCCVendedor.DataSource as CcVendedor).Handle = new HandleBLL().GeraHandle("CC_VENDEDOR", 1);
                    (this.bsCCVendedor.DataSource as CcVendedor).IUsu = GlobalUsuario.Usuario.Login;
                    (this.bsCCVendedor.DataSource as CcVendedor).IData = DateTimeUtil.RemoveHoras(new DateTime?(DateTime.Now));
                    (this.bsCCVendedor.DataSource as CcVendedor).IHora = DateTimeUtil.RemoveData(new DateTime?(DateTime.Now));
                    new EntityManagerBLL().InsertAutoTransaction((this.bsCCVendedor.DataSource as CcVendedor));
                }
                catch (Exception)
                {
                    (this.bsCCVendedor.DataSource as CcVendedor).Handle = 0;
                    throw;
                }
            }
            else
            {
                (this.bsCCVendedor.DataSource as CcVendedor).AUsu = GlobalUsuario.Usuario.Login;
                (this.bsCCVendedor.DataSource as CcVendedor).AData = DateTimeUtil.RemoveHoras(new DateTime?(DateTime.Now));
                (this.bsCCVendedor.DataSource as CcVendedor).AHora = DateTimeUtil.RemoveData(new DateTime?(DateTime.Now));
                // Update is keyed by the record's own Handle.
                new EntityManagerBLL().UpdateAutoTransaction((this.bsCCVendedor.DataSource as CcVendedor), (this.bsCCVendedor.DataSource as CcVendedor).Handle);
            }

            // Reaching here means persistence did not throw; failures surface as exceptions, not
            // false.
            return true;
        }

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            // Skipped when the combo is disabled or read-only, e.g. after Shown locks the seller.
            if (this.lkpFilial.Enabled && !this.lkpFilial.Properties.ReadOnly)
            {
                SigFiliais _f = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");

                // No match leaves both the text and the current FilHandle unchanged.
                if (_f != null)
                {
                    this.lkpFilial.Text = _f.HandleNome;
                    (this.bsCCVendedor.DataSource as CcVendedor).FilHandle = _f;
                }
            }
        }

        private void FormManCCVendedor_Shown(object sender, EventArgs e)
        {
            if (vendedores != null && base.Operation == OperationForm.Insert)
            {
                this.lkpVendedor.Text = vendedores.Handle_Nome;
                (this.bsCCVendedor.DataSource as CcVendedor).VenHandle = vendedores;
            }

            // Any origin other than "Direto", including null on a loaded record, locks the seller:
            // read-only plus its Delete (index 0) and Plus (index 1) buttons disabled.
            if ((this.bsCCVendedor.DataSource as CcVendedor).Origem != "Direto")
            {
                this.lkpVendedor.ReadOnly = true;
                this.lkpVendedor.Properties.Buttons[0].Enabled = false;
                this.lkpVendedor.Properties.Buttons[1].Enabled = false;
            }

            // -1 means the bound EntradaSaida matched neither "E" nor "S", so both record and
            // control default to "E".
            if (rdgTipo.SelectedIndex == -1)
            {
                (this.bsCCVendedor.DataSource as CcVendedor).EntradaSaida = "E";
                rdgTipo.SelectedIndex = 0;
            }
        }

        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Plus button (also F5) opens the search; Delete does nothing here.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesFiliais _form = new FormPesFiliais())
                {
                    _form.ShowDialog();
                    // The selected handle is written as combo text only; the record itself is
                    // updated later by lkpFilial_Leave when focus leaves the combo.
                    object _filial = !_form.donotlookup ? _form.GetValueSelectedByFieldName("handle") : null;

                    if (_filial != null)
                        this.lkpFilial.Text = _filial != null ? _filial.ToString() : "";                    
                }

                this.lkpFilial.Focus();

            }
        }

        private void edtData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // Non-DateTime values, such as null after clearing, are ignored here; Save handles an
            // empty date.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (this.bsCCVendedor.DataSource as CcVendedor).Data = (DateTime)e.Value;
        }

        private void edtDataLanc_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (this.bsCCVendedor.DataSource as CcVendedor).DataLanc = (DateTime)e.Value;
        }

        protected override object AfterPersist()
        {
            // 0 when the insert failed and reset the handle.
            return (this.bsCCVendedor.DataSource as CcVendedor).Handle;
        }

        private void lkpVendedor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesVendedor _form = new FormPesVendedor())
                {
                    _form.ShowDialog();
                    // Same flow as the branch search: the text set here is resolved into VenHandle
                    // by lkpVendedor_Leave.
                    object _vend = !_form.donotlookup ? _form.GetValueSelectedByFieldName("handle") : null;

                    if (_vend != null)
                        this.lkpVendedor.Text = _vend != null ? _vend.ToString() : "";
                }

                this.lkpVendedor.Focus();

            }
        }

        private void lkpVendedor_Leave(object sender, EventArgs e)
        {
            if (this.lkpVendedor.Enabled && !this.lkpVendedor.Properties.ReadOnly)
            {
                Vendedores hm = LookupVendedor.LookupVendedorPorHandleNome<Vendedores>(lkpVendedor, "Handle_Nome");

                // No match keeps the previous seller and text.
                if (hm != null)
                {
                    this.lkpVendedor.Text = hm.Handle_Nome;
                    (this.bsCCVendedor.DataSource as CcVendedor).VenHandle = hm;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. edtVendedor is hidden and read-only inside panelControlBarra. Both
        /// lookup combos get Delete and Plus buttons, with F5 as the Plus shortcut. The date
        /// editors do not cause validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsCCVendedor = new System.Windows.Forms.BindingSource(this.components);
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.edtVendedor = new DevExpress.XtraEditors.TextEdit();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblDataLanc = new DevExpress.XtraEditors.LabelControl();
            this.edtDataLanc = new DevExpress.XtraEditors.DateEdit();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.lblObs = new DevExpress.XtraEditors.LabelControl();
            this.edtObservacao = new DevExpress.XtraEditors.TextEdit();
            this.rdgTipo = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpVendedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtOrigem = new DevExpress.XtraEditors.TextEdit();
            this.lblOrigem = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCCVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLanc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLanc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrigem.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(303, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(383, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 174);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(468, 2);
            this.panelControlLinhaBottom.TabIndex = 14;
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
            this.panelControlBarra.Controls.Add(this.edtVendedor);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 176);
            this.panelControlBarra.Size = new System.Drawing.Size(468, 36);
            this.panelControlBarra.Controls.SetChildIndex(this.edtVendedor, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFechar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(468, 28);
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
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(12, 45);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(53, 13);
            this.lblVendedor.TabIndex = 0;
            this.lblVendedor.Text = "Vendedor :";
            // 
            // edtVendedor
            // 
            this.edtVendedor.Location = new System.Drawing.Point(82, -9);
            this.edtVendedor.Name = "edtVendedor";
            this.edtVendedor.Properties.ReadOnly = true;
            this.edtVendedor.Size = new System.Drawing.Size(121, 20);
            this.edtVendedor.StyleController = this.styleController;
            this.edtVendedor.TabIndex = 1;
            this.edtVendedor.TabStop = false;
            this.edtVendedor.Visible = false;
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(82, 66);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(371, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 3;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(12, 70);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 2;
            this.lblFilial.Text = "Filial :";
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(12, 95);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 4;
            this.lblData.Text = "Data :";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(82, 91);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtData.Properties.Appearance.Options.UseBackColor = true;
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(85, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 5;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // lblDataLanc
            // 
            this.lblDataLanc.Location = new System.Drawing.Point(176, 95);
            this.lblDataLanc.Name = "lblDataLanc";
            this.lblDataLanc.Size = new System.Drawing.Size(59, 13);
            this.lblDataLanc.TabIndex = 6;
            this.lblDataLanc.Text = "Data Lanc. :";
            // 
            // edtDataLanc
            // 
            this.edtDataLanc.CausesValidation = false;
            this.edtDataLanc.EditValue = null;
            this.edtDataLanc.Location = new System.Drawing.Point(242, 91);
            this.edtDataLanc.Name = "edtDataLanc";
            this.edtDataLanc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataLanc.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataLanc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.edtDataLanc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataLanc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataLanc.Size = new System.Drawing.Size(85, 20);
            this.edtDataLanc.StyleController = this.styleController;
            this.edtDataLanc.TabIndex = 7;
            this.edtDataLanc.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataLanc_ParseEditValue);
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(82, 116);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N02";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N02";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValor.Size = new System.Drawing.Size(85, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 11;
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(12, 120);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 10;
            this.lblValor.Text = "Valor :";
            // 
            // lblObs
            // 
            this.lblObs.Location = new System.Drawing.Point(12, 145);
            this.lblObs.Name = "lblObs";
            this.lblObs.Size = new System.Drawing.Size(65, 13);
            this.lblObs.TabIndex = 12;
            this.lblObs.Text = "Observação :";
            // 
            // edtObservacao
            // 
            this.edtObservacao.Location = new System.Drawing.Point(82, 141);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Size = new System.Drawing.Size(371, 20);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 13;
            // 
            // rdgTipo
            // 
            this.rdgTipo.EditValue = "E";
            this.rdgTipo.Location = new System.Drawing.Point(380, 90);
            this.rdgTipo.Name = "rdgTipo";
            this.rdgTipo.Properties.Columns = 2;
            this.rdgTipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("E", "E"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("S", "S")});
            this.rdgTipo.Size = new System.Drawing.Size(73, 23);
            this.rdgTipo.StyleController = this.styleController;
            this.rdgTipo.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(333, 95);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Ent/Sai :";
            // 
            // lkpVendedor
            // 
            this.lkpVendedor.Location = new System.Drawing.Point(82, 42);
            this.lkpVendedor.Name = "lkpVendedor";
            this.lkpVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpVendedor.Size = new System.Drawing.Size(371, 20);
            this.lkpVendedor.StyleController = this.styleController;
            this.lkpVendedor.TabIndex = 1;
            this.lkpVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpVendedor_ButtonClick);
            this.lkpVendedor.Leave += new System.EventHandler(this.lkpVendedor_Leave);
            // 
            // edtOrigem
            // 
            this.edtOrigem.Location = new System.Drawing.Point(242, 117);
            this.edtOrigem.Name = "edtOrigem";
            this.edtOrigem.Properties.ReadOnly = true;
            this.edtOrigem.Size = new System.Drawing.Size(211, 20);
            this.edtOrigem.StyleController = this.styleController;
            this.edtOrigem.TabIndex = 10002;
            // 
            // lblOrigem
            // 
            this.lblOrigem.Location = new System.Drawing.Point(177, 119);
            this.lblOrigem.Name = "lblOrigem";
            this.lblOrigem.Size = new System.Drawing.Size(41, 13);
            this.lblOrigem.TabIndex = 10003;
            this.lblOrigem.Text = "Origem :";
            // 
            // FormManCCVendedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(468, 212);
            this.Controls.Add(this.lblOrigem);
            this.Controls.Add(this.edtOrigem);
            this.Controls.Add(this.lkpVendedor);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.rdgTipo);
            this.Controls.Add(this.edtObservacao);
            this.Controls.Add(this.lblObs);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.edtValor);
            this.Controls.Add(this.edtDataLanc);
            this.Controls.Add(this.lblDataLanc);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.edtData);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.lblVendedor);
            this.Name = "FormManCCVendedor";
            this.nameForm = "FormMan";
            this.Text = "Conta Corrente Vendedor";
            this.Shown += new System.EventHandler(this.FormManCCVendedor_Shown);
            this.Controls.SetChildIndex(this.lblVendedor, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblFilial, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.edtData, 0);
            this.Controls.SetChildIndex(this.lblData, 0);
            this.Controls.SetChildIndex(this.lblDataLanc, 0);
            this.Controls.SetChildIndex(this.edtDataLanc, 0);
            this.Controls.SetChildIndex(this.edtValor, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.lblObs, 0);
            this.Controls.SetChildIndex(this.edtObservacao, 0);
            this.Controls.SetChildIndex(this.rdgTipo, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.lkpVendedor, 0);
            this.Controls.SetChildIndex(this.edtOrigem, 0);
            this.Controls.SetChildIndex(this.lblOrigem, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCCVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLanc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLanc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrigem.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
