/*
 * Edits one PessoasItens record (a person, an item, a price and a platform list) through controls
 * bound to bsPessoasItem. LoadKey loads the record and caches its person in _pessoa and its item
 * handle in _HandleItem, and AtualizarLayout then fills the person field and sets focus. The
 * person and item fields are bound with DataSourceUpdateMode.Never. Their typed text is resolved
 * into entities in the Validated handlers, which write the result into the bound object. Save
 * stamps audit fields and persists the record, then pushes it to the WhatsApp order sync when the
 * licence allows it.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Zalneren.Entity.Auxiliares;
using Zalneren.Entity.DTO.WhatsApp;
using Zalneren.Forms.Util.PedidosWhatsApp;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManPessoasItens : FormMan
    {
        #region Declaração de Variáveis

        //var
        public Pessoas _pessoa = null;
        /// <summary>
        /// Handle of the item last resolved into the entity, or 0 when none is resolved or the text
        /// was edited since; lkpItem_Validated compares against it.
        /// </summary>
        int _HandleItem = 0;

        private System.ComponentModel.IContainer components = null;

        #endregion Declaração de Variáveis

        #region Construtores

        public FormManPessoasItens()
        {
            InitializeComponent();

            //chama objeto bindingsource
            bsPessoasItem.DataSource = new PessoasItens();

            //pessoa
            lkpPessoa.DataBindings.Add("EditValue", bsPessoasItem, "PesHandle.Codigo_Nome", true, DataSourceUpdateMode.Never);

            //item
            lkpItem.DataBindings.Add("EditValue", bsPessoasItem, "IteHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);

            //preço
            edtPreco.DataBindings.Add("EditValue", bsPessoasItem, "Preco");

            // Platform uses the default update mode, so text written by cbbPlataforma_Click
            // reaches the entity when the editor validates.
            cbbPlataforma.DataBindings.Add("EditValue", bsPessoasItem, "Plataforma");
            
            // Person, item and price each get a rule; platform has none, so it may be left empty.
            dxValidationProvider.SetValidationRule(lkpPessoa, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtPreco, ValidationRuleGreaterZero);
        }

        #endregion Construtores

        #region Propriedades

        public PessoasItens PessoasItens { get; set; }

        #endregion Propriedades

        #region Métodos

        /// <summary>
        /// Replaces the bound object with the stored record, then caches its person and item handle
        /// so that the lookups and AtualizarLayout start from the loaded values; a record without
        /// an item leaves _HandleItem at 0.
        /// </summary>
        protected override void LoadKey(Object value)
        {
            bsPessoasItem.DataSource = new EntityManagerBLL().Load<PessoasItens>(value);
            _pessoa = (bsPessoasItem.DataSource as PessoasItens).PesHandle != null
                ? (bsPessoasItem.DataSource as PessoasItens).PesHandle
                : null;

            _HandleItem = (bsPessoasItem.DataSource as PessoasItens).IteHandle != null
                ? (bsPessoasItem.DataSource as PessoasItens).IteHandle.Handle
                : 0;
            AtualizarLayout();
        }

        private void FormManPessoasItens_Shown(object sender, EventArgs e)
        {
            // Layout runs again once the form is visible, because Focus has no effect on a control
            // that cannot yet receive focus.
            AtualizarLayout();
        }

        protected override bool ValidateBeforeSave()
        {
            // A true result here means the person already has this item; the current Handle is
            // passed along with the person and item, and the save is refused with a message.
            if (new PessoasBLL().ValidaInclusaoItemPessoa(_pessoa, (bsPessoasItem.DataSource as PessoasItens).IteHandle, (bsPessoasItem.DataSource as PessoasItens).Handle))
            {
                ControlMessage.ShowMessage("Este Item já foi cadastrado para esta Pessoa.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// The person is reattached from _pessoa because lkpPessoa's binding never writes back.
        /// Handle 0 marks a new record, which gets the insert stamps (IUsu/IData/IHora); any other
        /// record gets the alteration stamps. Date and time are stored in separate fields.
        /// </summary>
        protected override bool Save()
        {
            (bsPessoasItem.DataSource as PessoasItens).PesHandle = _pessoa;

            if ((bsPessoasItem.DataSource as PessoasItens).Handle == 0)
            {
                (bsPessoasItem.DataSource as PessoasItens).IUsu = GlobalUsuario.Usuario.Login;
                (bsPessoasItem.DataSource as PessoasItens).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsPessoasItem.DataSource as PessoasItens).IHora = DateTimeUtil.RemoveData(DateTime.Now);
            }
            else
            {
                (bsPessoasItem.DataSource as PessoasItens).AUsu = GlobalUsuario.Usuario.Login;
                (bsPessoasItem.DataSource as PessoasItens).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsPessoasItem.DataSource as PessoasItens).AHora = DateTimeUtil.RemoveData(DateTime.Now);
            }

            // The record is saved before the sync, so a failed sync only shows its message and
            // Save still returns true.
            new EntityManagerBLL().SaveAutoTransaction(bsPessoasItem.DataSource);

            if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
            {
				Zalneren.Forms.Util.PedidosWhatsApp.SyncPessoasItens syncPessoasItens = new Zalneren.Forms.Util.PedidosWhatsApp.SyncPessoasItens();

				var retorno = syncPessoasItens.Executar((bsPessoasItem.DataSource as PessoasItens));

                if (!retorno.IsValid)
                {
                    ControlMessage.ShowMessage(retorno.Message);
                }
            }            

            return true;
        }

        protected override Object AfterPersist()
        {
            // The record's Handle is handed back as the key of what was just persisted.
            return (bsPessoasItem.DataSource as PessoasItens).Handle;
        }

        private void AtualizarLayout()
        {
            // When a person is already known (loaded, or set from outside through the public
            // _pessoa), it is shown, taken out of the tab order, and focus moves to the item;
            // otherwise the user starts at the person field.
            if (_pessoa != null)
            {
                (bsPessoasItem.DataSource as PessoasItens).PesHandle = _pessoa;
                lkpPessoa.EditValue = _pessoa.Handle;
                lkpPessoa.Text = _pessoa.Codigo_Nome;
                lkpPessoa.TabStop = false;

                lkpItem.Focus();
            }
            else
                lkpPessoa.Focus();
        }

        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button opens the search. The chosen code is just written as text, and
            // lkpPessoa_Validated later turns it into a Pessoas entity.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesPessoas formPesPessoas = new FormPesPessoas())
                {
                    formPesPessoas.chkInativos.Visible = false;
                    formPesPessoas.ShowDialog();

                    // When donotlookup is set, the search result is ignored and the field keeps
                    // its text.
                    Object valor = !formPesPessoas.donotlookup ? formPesPessoas.GetValueSelectedByFieldName("codigo") : null;

                    if (valor != null)
                        lkpPessoa.Text = valor.ToString();
                }

                lkpPessoa.Focus();
            }
        }

        private void lkpPessoa_Validated(object sender, EventArgs e)
        {
            // A disabled or read-only person field is not resolved again, so a preset person stays
            // as it is.
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                LookupPessoa lp = new LookupPessoa();

                Pessoas p = lp.LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome", "");

                if (p != null)
                {
                    lkpPessoa.Text = p.Codigo_Nome;

                    // Blocked and inactive persons are only warned about and still assigned; a
                    // person that is both gets both messages.
                    if (p.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        if (lkpPessoa.CanFocus)
                            lkpPessoa.Focus();
                    }

                    if (!p.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (lkpPessoa.CanFocus)
                            lkpPessoa.Focus();
                    }

                    //chama objeto
                    PessoasItens pessoaitens = (PessoasItens)bsPessoasItem.DataSource;
                    pessoaitens.PesHandle = p;
                }

                // A failed lookup sets _pessoa to null, so Save then writes a null person.
                _pessoa = p;
            }
        }

        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesItens formPesItens = new FormPesItens())
                {
                    // The search dialog is opened with its _filtrarMateriaPrima flag set.
                    formPesItens._filtrarMateriaPrima = true;
                    formPesItens.ShowDialog();
                    Object valor = !formPesItens.donotlookup ? formPesItens.GetValueSelectedByFieldName("codigo") : null;

                    if (valor != null)
                    {
                        lkpItem.Text = valor.ToString();
                        // Resetting to 0 makes lkpItem_Validated write the chosen item even when
                        // it is the same one as before.
                        _HandleItem = 0;
                    }
                }

                lkpItem.Focus();
            }
        }

        private void lkpItem_Validated(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                LookupItem li = new LookupItem();

                // Only items of the types 'Produto' and 'Matéria Prima' are matched, passed as a
                // quoted list.
                Itens i = li.LookupItemPorCodigoBarraNome<Itens>(lkpItem, "Codigo_Descricao", "'Produto','Matéria Prima'");

                if (i != null)
                {
                    // Example: the loaded item has handle 42 and the user tabs through without
                    // typing, so _HandleItem is 42, equals i.Handle, and nothing is rewritten. Any
                    // edit first sets _HandleItem to 0 in EditValueChanging, so the new item is
                    // written.
                    if (_HandleItem != i.Handle)
                    {
                        lkpItem.Text = i.Codigo_Descricao;

                        //chama objeto
                        PessoasItens pessoaitens = (PessoasItens)bsPessoasItem.DataSource;
                        pessoaitens.IteHandle = i;
                    }
                }

                // A lookup that finds nothing sets _HandleItem to 0 but leaves IteHandle on the
                // entity untouched.
                _HandleItem = i != null ? i.Handle : 0;
            }
        }

        private void lkpItem_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Any change to the item text forgets the cached handle.
            _HandleItem = 0;
        }

        private void cbbPlataforma_Click(object sender, EventArgs e)
        {
            // Opens a multi-select list of platforms, showing Nome and storing Reduzido. The
            // current text is passed in as the preselected values, and the new selection replaces
            // it only when the dialog ends with OK.
            using (FormUtilCheckSelecao formSelecao = new FormUtilCheckSelecao())
            {
                formSelecao.Tipo = typeof(PlataformaDTO);
                formSelecao._lista = new ListaPlataforma().GetPlataformas();
                formSelecao._display = "Nome";
                formSelecao._value = "Reduzido";
                formSelecao._value_Selecionados = cbbPlataforma.Text;
                formSelecao.ShowDialog();


                if (formSelecao.DialogResult.ToString() == "OK")
                    cbbPlataforma.Text = formSelecao._value_Selecionados;
            }
        }

		#endregion Métodos

		#region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Price starts at 1 with a maximum of 999999999, shows four decimals and edits with two.
		/// F5 opens the search on the person, item and platform fields.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPessoasItens));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsPessoasItem = new System.Windows.Forms.BindingSource(this.components);
            this.edtPreco = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lblPlataforma = new DevExpress.XtraEditors.LabelControl();
            this.cbbPlataforma = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(331, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(411, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 124);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(496, 2);
            this.panelControlLinhaBottom.TabIndex = 5;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 126);
            this.panelControlBarra.Size = new System.Drawing.Size(496, 36);
            this.panelControlBarra.TabIndex = 6;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(496, 26);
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
            // edtPreco
            // 
            this.edtPreco.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtPreco.Location = new System.Drawing.Point(63, 93);
            this.edtPreco.Name = "edtPreco";
            this.edtPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPreco.Properties.DisplayFormat.FormatString = "N04";
            this.edtPreco.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPreco.Properties.EditFormat.FormatString = "N02";
            this.edtPreco.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPreco.Properties.Mask.EditMask = "N04";
            this.edtPreco.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPreco.Size = new System.Drawing.Size(110, 20);
            this.edtPreco.StyleController = this.styleController;
            this.edtPreco.TabIndex = 5;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(12, 97);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(37, 13);
            this.labelControl39.TabIndex = 4;
            this.labelControl39.Text = "Preço : ";
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(12, 72);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(29, 13);
            this.lblItem.TabIndex = 2;
            this.lblItem.Text = "Item :";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(63, 68);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItem.Size = new System.Drawing.Size(415, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 3;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lkpItem_EditValueChanging);
            this.lkpItem.Validated += new System.EventHandler(this.lkpItem_Validated);

            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(63, 43);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPessoa.Size = new System.Drawing.Size(415, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 1;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Validated += new System.EventHandler(this.lkpPessoa_Validated);
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(12, 47);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(44, 13);
            this.lblPessoa.TabIndex = 0;
            this.lblPessoa.Text = "Pessoa : ";
            // 
            // lblPlataforma
            // 
            this.lblPlataforma.Location = new System.Drawing.Point(266, 97);
            this.lblPlataforma.Name = "lblPlataforma";
            this.lblPlataforma.Size = new System.Drawing.Size(59, 13);
            this.lblPlataforma.TabIndex = 10004;
            this.lblPlataforma.Text = "Plataforma :";
            // 
            // cbbPlataforma
            // 
            this.cbbPlataforma.Location = new System.Drawing.Point(331, 93);
            this.cbbPlataforma.Name = "cbbPlataforma";
            this.cbbPlataforma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cbbPlataforma.Size = new System.Drawing.Size(147, 20);
            this.cbbPlataforma.StyleController = this.styleController;
            this.cbbPlataforma.TabIndex = 10036;
            this.cbbPlataforma.Click += new System.EventHandler(cbbPlataforma_Click);
            // 
            // FormManPessoasItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(496, 162);
            this.Controls.Add(this.cbbPlataforma);
            this.Controls.Add(this.lblPlataforma);
            this.Controls.Add(this.lkpPessoa);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.edtPreco);
            this.Controls.Add(this.labelControl39);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManPessoasItens";
            this.Text = "Item da Pessoa";
            this.Shown += new System.EventHandler(this.FormManPessoasItens_Shown);
            this.Controls.SetChildIndex(this.labelControl39, 0);
            this.Controls.SetChildIndex(this.edtPreco, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.lblPessoa, 0);
            this.Controls.SetChildIndex(this.lkpPessoa, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblPlataforma, 0);
            this.Controls.SetChildIndex(this.cbbPlataforma, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.BindingSource bsPessoasItem;
        protected DevExpress.XtraEditors.SpinEdit edtPreco;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        protected DevExpress.XtraEditors.LabelControl lblItem;
        public DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        public DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.LabelControl lblPlataforma;
        private DevExpress.XtraEditors.ButtonEdit cbbPlataforma;

        #endregion
    }
}
