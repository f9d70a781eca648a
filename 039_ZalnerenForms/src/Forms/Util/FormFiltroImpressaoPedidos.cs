/*
 * Gathers order filter criteria: date range, number, branches, people, sellers, order types, items
 * narrowed by three group lookups, and a hidden-orders checkbox. Each multi-select field opens a
 * FormUtilCheckSelecao dialog that gets a list, display and value member names and the field's
 * current text, and writes its selection back only on OK. The three group lookups are filled in
 * the constructor and refilled after their search dialog. The item dialog splits their text at '|'
 * to get handles that narrow the item list. ValidarInformacoesFiltro overrides the base check and
 * rejects a start date later than the end date.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Nucleo.Forms.Util;

namespace Zalneren.Forms.Forms.Util
{
    public class FormFiltroImpressaoPedidos : FormUtilFiltro
    {
         #region Controles

        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit edtTipoPedido;
        private DevExpress.XtraEditors.CheckEdit chkPedOcultos;
        private DevExpress.XtraEditors.GroupControl grpItem;
        private DevExpress.XtraEditors.LookUpEdit lkpGrupos3;
        private DevExpress.XtraEditors.LookUpEdit lkpGrupos2;
        private DevExpress.XtraEditors.LookUpEdit lkpGrupos1;
        private DevExpress.XtraEditors.LabelControl lblGrupo3;
        private DevExpress.XtraEditors.ButtonEdit edtItem;
        private DevExpress.XtraEditors.LabelControl lblGrupo2;
        private DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.LabelControl lblGrupo1;
        private DevExpress.XtraEditors.ButtonEdit lkpVendedor;
        private DevExpress.XtraEditors.ButtonEdit lkpPessoa;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit edtFilial;
        private DevExpress.XtraEditors.TextEdit edtNro;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        /// <summary>
        /// Public, unlike the other editors, so code outside the form can read or set the date
        /// range directly.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit edtDataInicial;
        public DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        #endregion

        public FormFiltroImpressaoPedidos()
        {
            InitializeComponent();

            // Runs after InitializeComponent because the lookups only exist from then on. Each
            // group list shows "Handle_Nome" and keeps "Handle" as its value.
            lkpGrupos1.SetDataSource<Grupos1>(new EntityManagerBLL().List<Grupos1>(), "Handle_Nome", "Handle");
            lkpGrupos2.SetDataSource<Grupos2>(new EntityManagerBLL().List<Grupos2>(), "Handle_Nome", "Handle");
            lkpGrupos3.SetDataSource<Grupos3>(new EntityManagerBLL().List<Grupos3>(), "Handle_Nome", "Handle");
        }

        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The using block disposes the selection dialog even when the user cancels.
            using (FormUtilCheckSelecao f = new FormUtilCheckSelecao())
            {
                f.Tipo = typeof(PessoasDTO);
                f._lista = new EntityManagerBLL().List<PessoasDTO>();
                f._display = "Nome";
                f._value = "Handle";
                // The current text goes in as the prior selection. On Cancel the field keeps its
                // old text; on OK it is replaced by the dialog's result.
                f._value_Selecionados = lkpPessoa.Text;
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                    lkpPessoa.Text = f._value_Selecionados;
            }
        }

        private void edtFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao f = new FormUtilCheckSelecao())
            {
                f.Tipo = typeof(SigFiliais);
                f._lista = new EntityManagerBLL().List<SigFiliais>();
                f._display = "Nome";
                f._value = "Handle";
                f._value_Selecionados = edtFilial.Text;
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                    edtFilial.Text = f._value_Selecionados;
            }
        }

        private void lkpVendedor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao f = new FormUtilCheckSelecao())
            {
                f.Tipo = typeof(Vendedores);
                f._lista = new EntityManagerBLL().List<Vendedores>();
                f._display = "Nome";
                f._value = "Handle";
                f._value_Selecionados = lkpVendedor.Text;
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                    lkpVendedor.Text = f._value_Selecionados;
            }
        }

        private void edtItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Unlike the other pickers, the item list is built from the three group lookups
            // instead of listing every row.
            using (FormUtilCheckSelecao f = new FormUtilCheckSelecao())
            {
                f.Tipo = typeof(ItensDTO);
                //Grupo
                String[] str;
                // A group stays null when its lookup text is empty, and CriteriaListItens receives
                // that null for the unset group.
                Grupos1 G1 = null;
                Grupos2 G2 = null;
                Grupos3 G3 = null;
                if (!string.IsNullOrEmpty(lkpGrupos1.Text))
                {
                    // The text has the form built in the group handlers, e.g. "12 | Name". Split
                    // at '|' gives "12 ", which trims to "12" and converts to 12 for Load. Text
                    // whose first part is not a number makes Convert.ToInt32 throw
                    // FormatException.
                    str = lkpGrupos1.Text.Split('|');
                    G1 = new EntityManagerBLL().Load<Grupos1>(Convert.ToInt32(str[0].Trim()));
                }
                if (!string.IsNullOrEmpty(lkpGrupos2.Text))
                {
                    str = lkpGrupos2.Text.Split('|');
                    G2 = new EntityManagerBLL().Load<Grupos2>(Convert.ToInt32(str[0].Trim()));
                }
                if (!string.IsNullOrEmpty(lkpGrupos3.Text))
                {
                    str = lkpGrupos3.Text.Split('|');
                    G3 = new EntityManagerBLL().Load<Grupos3>(Convert.ToInt32(str[0].Trim()));
                }
                // Only groups that were set are passed as objects. The trailing 0 is passed as
                // given.
                f._lista = new ItensBLL().CriteriaListItens(G1, G2, G3, 0);

                // Items show "Codigo_Descricao" where the other pickers show "Nome" or
                // "Descricao". The stored value is still "Handle".
                f._display = "Codigo_Descricao";
                f._value = "Handle";
                f._value_Selecionados = edtItem.Text;
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                    edtItem.Text = f._value_Selecionados;
            }
        }

        private void lkpGrupos1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // Plus opens the group search and Delete clears the lookup. Other buttons, such as
            // Combo, fall through to the editor's own behaviour.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesGrupos1 formPesG1 = new FormPesGrupos1();
                formPesG1.ShowDialog();
                // The list is reloaded before Text is assigned, so the lookup holds current rows
                // when the chosen group is set.
                lkpGrupos1.SetDataSource<Grupos1>(new EntityManagerBLL().List<Grupos1>(), "Handle_Nome", "Handle");
                // Builds "handle | nome", the same layout edtItem_ButtonClick splits at '|'. When
                // donotlookup is true the text is emptied, which leaves the group unset.
                lkpGrupos1.Text = !formPesG1.donotlookup ? formPesG1.GetValueSelectedByFieldName("handle") + " | " + formPesG1.GetValueSelectedByFieldName("nome") : "";
                // The search form is not in a using block, so it is disposed here by hand after
                // its values have been read.
                formPesG1.Dispose();
                lkpGrupos1.Focus();
            }
            // Clearing EditValue shows NullText, which is "", so the item filter sees an empty
            // group.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpGrupos1.EditValue = null;
        }

        /// <summary>
        /// Same flow as lkpGrupos1_ButtonClick, applied to the second group level.
        /// </summary>
        private void lkpGrupos2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesGrupos2 formPesG2 = new FormPesGrupos2();
                formPesG2.ShowDialog();
                lkpGrupos2.SetDataSource<Entity.Grupos2>(new EntityManagerBLL().List<Entity.Grupos2>(), "Handle_Nome", "Handle");
                lkpGrupos2.Text = !formPesG2.donotlookup ? formPesG2.GetValueSelectedByFieldName("handle") + " | " + formPesG2.GetValueSelectedByFieldName("nome") : "";
                formPesG2.Dispose();
                lkpGrupos2.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpGrupos2.EditValue = null;
        }

        /// <summary>
        /// Same flow as lkpGrupos1_ButtonClick, applied to the third group level.
        /// </summary>
        private void lkpGrupos3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesGrupos3 formPesG3 = new FormPesGrupos3();
                formPesG3.ShowDialog();
                lkpGrupos3.SetDataSource<Grupos3>(new EntityManagerBLL().List<Grupos3>(), "Handle_Nome", "Handle");
                lkpGrupos3.Text = !formPesG3.donotlookup ? formPesG3.GetValueSelectedByFieldName("handle") + " | " + formPesG3.GetValueSelectedByFieldName("nome") : "";
                formPesG3.Dispose();
                lkpGrupos3.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpGrupos3.EditValue = null;
        }

        private void edtTipoPedido_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao f = new FormUtilCheckSelecao())
            {
                f.Tipo = typeof(Tipopedido);
                // Order types come from TipoPedidoBLL.ListTipoPedido instead of the generic
                // EntityManagerBLL list, and display "Descricao".
                f._lista = new TipoPedidoBLL().ListTipoPedido();
                f._display = "Descricao";
                f._value = "Handle";
                f._value_Selecionados = edtTipoPedido.Text;
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                    edtTipoPedido.Text = f._value_Selecionados;
            }

        }
         #region Eventos KeyPress para validar qual é o seprador a ser usado na inserção manual

        private void edtFilial_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Every multi-select field sends its keystrokes through the same
            // GeralUtil.ValidarCampoMultiSelecao check, so typed input follows one rule across
            // these fields.
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void lkpPessoa_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void lkpVendedor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void edtTipoPedido_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void edtItem_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        #endregion
        /// <summary>
        /// Valida as informações do filtro, retornando true caso esteja tudo ok, ou false, caso contrario. 
        /// </summary>
        /// <returns></returns>
        protected override bool ValidarInformacoesFiltro()
        {
            // The dates are compared only when both have text, so an open-ended range with either
            // date empty passes. Example: start 10/05 and end 01/05 shows the message, focuses the
            // start date and returns false. Equal dates pass.
            if (!string.IsNullOrEmpty(edtDataInicial.Text) && !string.IsNullOrEmpty(edtDataFinal.Text) && edtDataInicial.DateTime > edtDataFinal.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtDataInicial.Focus();
                return false;
            }

            return true;
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>

        protected override void Dispose(bool disposing)
        {
            // Frees the designer container only on explicit disposal. The base class then releases
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtTipoPedido = new DevExpress.XtraEditors.ButtonEdit();
            this.chkPedOcultos = new DevExpress.XtraEditors.CheckEdit();
            this.grpItem = new DevExpress.XtraEditors.GroupControl();
            this.lkpGrupos3 = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpGrupos2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpGrupos1 = new DevExpress.XtraEditors.LookUpEdit();
            this.lblGrupo3 = new DevExpress.XtraEditors.LabelControl();
            this.edtItem = new DevExpress.XtraEditors.ButtonEdit();
            this.lblGrupo2 = new DevExpress.XtraEditors.LabelControl();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupo1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpVendedor = new DevExpress.XtraEditors.ButtonEdit();
            this.lkpPessoa = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtFilial = new DevExpress.XtraEditors.ButtonEdit();
            this.edtNro = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedOcultos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItem)).BeginInit();
            this.grpItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 277);
            this.panelControlBarra.Size = new System.Drawing.Size(579, 36);
            this.panelControlBarra.TabIndex = 16;
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new System.Drawing.Point(414, 5);
            // 
            // btnRemoverFiltro
            // 
            this.btnRemoverFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverFiltro.Appearance.Options.UseFont = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(494, 5);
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
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 114);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 13);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "Tipos Pedido : ";
            // 
            // edtTipoPedido
            // 
            this.edtTipoPedido.Location = new System.Drawing.Point(83, 111);
            this.edtTipoPedido.Name = "edtTipoPedido";
            this.edtTipoPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.edtTipoPedido.Size = new System.Drawing.Size(484, 20);
            this.edtTipoPedido.StyleController = this.styleController;
            this.edtTipoPedido.TabIndex = 14;
            this.edtTipoPedido.ToolTip = "Lista de Tipos de Nota";
            this.edtTipoPedido.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtTipoPedido_ButtonClick);
            this.edtTipoPedido.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtTipoPedido_KeyPress);
            // 
            // chkPedOcultos
            // 
            this.chkPedOcultos.Location = new System.Drawing.Point(451, 34);
            this.chkPedOcultos.Name = "chkPedOcultos";
            this.chkPedOcultos.Properties.Caption = "Listar Ped. Ocultos";
            this.chkPedOcultos.Size = new System.Drawing.Size(119, 19);
            this.chkPedOcultos.TabIndex = 8;
            // 
            // grpItem
            // 
            this.grpItem.Controls.Add(this.lkpGrupos3);
            this.grpItem.Controls.Add(this.lkpGrupos2);
            this.grpItem.Controls.Add(this.lkpGrupos1);
            this.grpItem.Controls.Add(this.lblGrupo3);
            this.grpItem.Controls.Add(this.edtItem);
            this.grpItem.Controls.Add(this.lblGrupo2);
            this.grpItem.Controls.Add(this.lblItem);
            this.grpItem.Controls.Add(this.lblGrupo1);
            this.grpItem.Location = new System.Drawing.Point(11, 137);
            this.grpItem.Name = "grpItem";
            this.grpItem.Size = new System.Drawing.Size(559, 134);
            this.grpItem.TabIndex = 15;
            this.grpItem.Text = "Item";
            // 
            // lkpGrupos3
            // 
            this.lkpGrupos3.Location = new System.Drawing.Point(72, 80);
            this.lkpGrupos3.Name = "lkpGrupos3";
            this.lkpGrupos3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject3, "", null, null, true)});
            this.lkpGrupos3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpGrupos3.Properties.DisplayMember = "Descricao";
            this.lkpGrupos3.Properties.NullText = "";
            this.lkpGrupos3.Properties.ShowHeader = false;
            this.lkpGrupos3.Properties.ValueMember = "Handle";
            this.lkpGrupos3.Size = new System.Drawing.Size(474, 20);
            this.lkpGrupos3.StyleController = this.styleController;
            this.lkpGrupos3.TabIndex = 5;
            this.lkpGrupos3.ToolTip = "Grupo 3 (usado para filtrar a lista de Itens)";
            this.lkpGrupos3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos3_ButtonClick);
            // 
            // lkpGrupos2
            // 
            this.lkpGrupos2.Location = new System.Drawing.Point(72, 55);
            this.lkpGrupos2.Name = "lkpGrupos2";
            this.lkpGrupos2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, "", null, null, true)});
            this.lkpGrupos2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpGrupos2.Properties.DisplayMember = "Descricao";
            this.lkpGrupos2.Properties.NullText = "";
            this.lkpGrupos2.Properties.ShowHeader = false;
            this.lkpGrupos2.Properties.ValueMember = "Handle";
            this.lkpGrupos2.Size = new System.Drawing.Size(474, 20);
            this.lkpGrupos2.StyleController = this.styleController;
            this.lkpGrupos2.TabIndex = 3;
            this.lkpGrupos2.ToolTip = "Grupo 2 (usado para filtrar a lista de Itens)";
            this.lkpGrupos2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos2_ButtonClick);
            // 
            // lkpGrupos1
            // 
            this.lkpGrupos1.Location = new System.Drawing.Point(72, 30);
            this.lkpGrupos1.Name = "lkpGrupos1";
            this.lkpGrupos1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject7, "", null, null, true)});
            this.lkpGrupos1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpGrupos1.Properties.DisplayMember = "Descricao";
            this.lkpGrupos1.Properties.NullText = "";
            this.lkpGrupos1.Properties.ShowHeader = false;
            this.lkpGrupos1.Properties.ValueMember = "Handle";
            this.lkpGrupos1.Size = new System.Drawing.Size(474, 20);
            this.lkpGrupos1.StyleController = this.styleController;
            this.lkpGrupos1.TabIndex = 1;
            this.lkpGrupos1.ToolTip = "Grupo 1 (usado para filtrar a lista de Itens)";
            this.lkpGrupos1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos1_ButtonClick);
            // 
            // lblGrupo3
            // 
            this.lblGrupo3.Location = new System.Drawing.Point(8, 84);
            this.lblGrupo3.Name = "lblGrupo3";
            this.lblGrupo3.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo3.TabIndex = 4;
            this.lblGrupo3.Text = "Grupo 3 :";
            // 
            // edtItem
            // 
            this.edtItem.Location = new System.Drawing.Point(72, 105);
            this.edtItem.Name = "edtItem";
            this.edtItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject8, "", null, null, true)});
            this.edtItem.Size = new System.Drawing.Size(474, 20);
            this.edtItem.StyleController = this.styleController;
            this.edtItem.TabIndex = 7;
            this.edtItem.ToolTip = "Lista de Itens";
            this.edtItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtItem_ButtonClick);
            this.edtItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtItem_KeyPress);
            // 
            // lblGrupo2
            // 
            this.lblGrupo2.Location = new System.Drawing.Point(8, 59);
            this.lblGrupo2.Name = "lblGrupo2";
            this.lblGrupo2.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo2.TabIndex = 2;
            this.lblGrupo2.Text = "Grupo 2 :";
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(8, 109);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(29, 13);
            this.lblItem.TabIndex = 6;
            this.lblItem.Text = "Item :";
            // 
            // lblGrupo1
            // 
            this.lblGrupo1.Location = new System.Drawing.Point(8, 34);
            this.lblGrupo1.Name = "lblGrupo1";
            this.lblGrupo1.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo1.TabIndex = 0;
            this.lblGrupo1.Text = "Grupo 1 :";
            // 
            // lkpVendedor
            // 
            this.lkpVendedor.Location = new System.Drawing.Point(83, 85);
            this.lkpVendedor.Name = "lkpVendedor";
            this.lkpVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, "", null, null, true)});
            this.lkpVendedor.Size = new System.Drawing.Size(484, 20);
            this.lkpVendedor.StyleController = this.styleController;
            this.lkpVendedor.TabIndex = 12;
            this.lkpVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpVendedor_ButtonClick);
            this.lkpVendedor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lkpVendedor_KeyPress);
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(83, 59);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject10, "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(484, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 10;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lkpPessoa_KeyPress);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(32, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Filiais :";
            // 
            // edtFilial
            // 
            this.edtFilial.Location = new System.Drawing.Point(83, 8);
            this.edtFilial.Name = "edtFilial";
            this.edtFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject11, "", null, null, true)});
            this.edtFilial.Size = new System.Drawing.Size(484, 20);
            this.edtFilial.StyleController = this.styleController;
            this.edtFilial.TabIndex = 1;
            this.edtFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtFilial_ButtonClick);
            this.edtFilial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtFilial_KeyPress);
            // 
            // edtNro
            // 
            this.edtNro.Location = new System.Drawing.Point(375, 33);
            this.edtNro.Name = "edtNro";
            this.edtNro.Properties.MaxLength = 9;
            this.edtNro.Size = new System.Drawing.Size(70, 20);
            this.edtNro.StyleController = this.styleController;
            this.edtNro.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(325, 37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(44, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Número :";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 89);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "Vendedores :";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(12, 63);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(46, 13);
            this.lblPessoa.TabIndex = 9;
            this.lblPessoa.Text = "Pessoas :";
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(83, 33);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Size = new System.Drawing.Size(83, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 3;
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(235, 33);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Size = new System.Drawing.Size(83, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(175, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Data Final :";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Data Inicial :";
            // 
            // FormFiltroImpressaoPedidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(579, 313);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.edtTipoPedido);
            this.Controls.Add(this.chkPedOcultos);
            this.Controls.Add(this.grpItem);
            this.Controls.Add(this.lkpVendedor);
            this.Controls.Add(this.lkpPessoa);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.edtFilial);
            this.Controls.Add(this.edtNro);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.edtDataInicial);
            this.Controls.Add(this.edtDataFinal);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "FormFiltroImpressaoPedidos";
            this.nameForm = "FormUtilFiltro";
            this.Text = "Filtro";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtDataFinal, 0);
            this.Controls.SetChildIndex(this.edtDataInicial, 0);
            this.Controls.SetChildIndex(this.lblPessoa, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.edtNro, 0);
            this.Controls.SetChildIndex(this.edtFilial, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.lkpPessoa, 0);
            this.Controls.SetChildIndex(this.lkpVendedor, 0);
            this.Controls.SetChildIndex(this.grpItem, 0);
            this.Controls.SetChildIndex(this.chkPedOcultos, 0);
            this.Controls.SetChildIndex(this.edtTipoPedido, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedOcultos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItem)).EndInit();
            this.grpItem.ResumeLayout(false);
            this.grpItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
