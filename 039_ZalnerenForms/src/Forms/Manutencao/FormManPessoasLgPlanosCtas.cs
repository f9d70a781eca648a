/*
 * Edits one PessoasLgPlanoctas record, which links a person to an account and a type. The
 * BindingSource holds that single entity: the constructor starts it blank, and LoadKey swaps in a
 * stored record. The person and account editors never write back through their bindings. Instead,
 * their Validated and Leave handlers resolve the typed text into entities and assign them to the
 * bound record. Save copies the radio choice into Tipo, then inserts or updates depending on
 * Handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManPessoasLgPlanosCtas : FormMan
    {
        public FormManPessoasLgPlanosCtas()
        {
            InitializeComponent();

            // A blank entity gives the bindings a source before any LoadKey; Save inserts it while
            // its Handle is 0.
            bsPessoasLgPctas.DataSource = new PessoasLgPlanoctas();

            // DataSourceUpdateMode.Never means typed text never reaches the entity; PesHandle is
            // set only in lkpPessoa_Validated and LgPctaHandle only in lkpConta_Leave.
            lkpPessoa.DataBindings.Add("EditValue", bsPessoasLgPctas, "PesHandle.Codigo_Nome", true, DataSourceUpdateMode.Never);
            lkpConta.DataBindings.Add("EditValue", bsPessoasLgPctas, "LgPctaHandle.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            rdgTipo.DataBindings.Add("Editvalue", bsPessoasLgPctas, "Tipo");

            // Only the account gets a not-selected rule; the person editor has none.
            dxValidationProvider.SetValidationRule(lkpConta, ValidationRuleNotSelected);

        }


        /// <summary>
        /// When set before the form is shown, the Shown handler loads this person and locks the
        /// person editor.
        /// </summary>
        public string HandlePessoa { get; set; }


        protected override void LoadKey(object value)
        {
            EntityManagerBLL entityManagerBll = new EntityManagerBLL();

            // The key must be a boxed int, or the cast throws.
            PessoasLgPlanoctas pessoaLgPlanoctas = entityManagerBll.LoadAbortarRegistroNaoExiste<PessoasLgPlanoctas>((int)value);

            {
                // The indexes follow the radio item order Cliente 0, Fornecedor 1, Outros 2; any
                // other Tipo leaves the current selection untouched.
                if (pessoaLgPlanoctas.Tipo == "Outros")
                    rdgTipo.SelectedIndex = 2;
                else if (pessoaLgPlanoctas.Tipo == "Fornecedor")
                    rdgTipo.SelectedIndex = 1;
                else if (pessoaLgPlanoctas.Tipo == "Cliente")
                    rdgTipo.SelectedIndex = 0;
            }

            bsPessoasLgPctas.DataSource = pessoaLgPlanoctas;
        }

        protected override bool Save()
        {

            // With no selection (index -1), Tipo keeps its previous value.
            if (rdgTipo.SelectedIndex == 2)
                ((PessoasLgPlanoctas)bsPessoasLgPctas.DataSource).Tipo = (rdgTipo.Properties.Items[2].Value).ToString();
            else if (rdgTipo.SelectedIndex == 0)
                ((PessoasLgPlanoctas)bsPessoasLgPctas.DataSource).Tipo = (rdgTipo.Properties.Items[0].Value).ToString();
            else if (rdgTipo.SelectedIndex == 1)
                ((PessoasLgPlanoctas)bsPessoasLgPctas.DataSource).Tipo = (rdgTipo.Properties.Items[1].Value).ToString();

            // Handle 0 marks an unsaved record, so a handle is generated for the
            // Pessoas_Lg_Planoctas table before inserting.
            if (((PessoasLgPlanoctas) bsPessoasLgPctas.DataSource).Handle == 0)
            {
                try
                {
                    ((PessoasLgPlanoctas)bsPessoasLgPctas.DataSource).Handle = new HandleBLL().GeraHandle("Pessoas_Lg_Planoctas", 1);
                    new EntityManagerBLL().InsertAutoTransaction(((PessoasLgPlanoctas)bsPessoasLgPctas.DataSource));
                }
                catch (Exception)
                {
                    ((PessoasLgPlanoctas)bsPessoasLgPctas.DataSource).Handle = 0;
                    // Resetting to 0 makes a retried Save generate a handle and insert again
                    // instead of updating a row that was never written.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(((PessoasLgPlanoctas)bsPessoasLgPctas.DataSource), ((PessoasLgPlanoctas)bsPessoasLgPctas.DataSource).Handle);

            // Failures surface as exceptions, never as false.
            return true;
        }


        private void lkpPessoa_Validated(object sender, EventArgs e)
        {
            // Shown calls this before setting ReadOnly, so a preset person is still resolved once.
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome", "");

                if (pessoa != null)
                {
                    lkpPessoa.Text = pessoa.Codigo_Nome;

                    // Blocked or inactive persons only trigger a warning and refocus; they are
                    // still assigned below.
                    if (pessoa.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    }

                    if (!pessoa.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    }

                    var bsitem = ((PessoasLgPlanoctas)bsPessoasLgPctas.DataSource);
                    bsitem.PesHandle = pessoa;
                }
            }
        }

        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas f = new FormPesPessoas { tipoPessoa = "" })
                {
                    f.chkInativos.Visible = false;
                    f.ShowDialog();
                    // The chosen code becomes the text, which Validated resolves into an entity
                    // when focus leaves.
                    Object lKeyField = f.donotlookup ? null : f.GetValueSelectedByFieldName("codigo");
                    if (lKeyField != null)
                        lkpPessoa.Text = lKeyField.ToString();
                }
                lkpPessoa.Focus();
            }
        }

        private void lkpConta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var f = new FormPesLgPlanoContas())
                {
                    // The search is limited to the configured plan.
                    f.handlePlano = GlobalConfig.Config.PlnHandle;
                    f.ShowDialog();
                    Object lKeyField = f.donotlookup ? null : f.GetValueSelectedByFieldName("nreduzido");
                    if (lKeyField != null)
                        lkpConta.Text = lKeyField.ToString();
                }
                lkpConta.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Only the text is cleared; the entity's LgPctaHandle keeps its last account
                // because the binding never writes back.
                lkpConta.EditValue = null;
            }
        }

        private void FormManPessoasLgPlanosCtas_Shown(object sender, EventArgs e)
        {

            if (!string.IsNullOrEmpty(HandlePessoa))
            {
                Pessoas pessoa = new Pessoas();
                pessoa = PessoasBLL.GetPessoasPorHandle(HandlePessoa);
                // Validated is called directly so PesHandle is filled even though focus never left
                // the editor.
                lkpPessoa.EditValue = pessoa.Codigo_Nome;
                lkpPessoa_Validated(sender, e);
                lkpPessoa.Properties.ReadOnly = true;
                lkpPessoa.Properties.Buttons[1].Enabled = false;
                // Without a loaded type, the record defaults to Outros.
                if (rdgTipo.SelectedIndex == -1)
                    rdgTipo.SelectedIndex = 2;
            }
        }

        private void lkpConta_Leave(object sender, EventArgs e)
        {
            // Only analytic accounts of the configured plan resolve; a null result leaves the
            // entity's account unchanged.
            LgPlanoctas conta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpConta,
                "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);

            if (conta != null)
            {
                lkpConta.Text = conta.Reduzido_Descricao;
                var bsitem = ((PessoasLgPlanoctas) bsPessoasLgPctas.DataSource);
                bsitem.LgPctaHandle = conta;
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
        /// rdgTipo is read-only, so only LoadKey and Shown change its selection, and its item order
        /// fixes the indexes that LoadKey and Save use.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lblConta = new DevExpress.XtraEditors.LabelControl();
            this.rdgTipo = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.bsPessoasLgPctas = new System.Windows.Forms.BindingSource(this.components);
            this.lkpConta = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasLgPctas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpConta.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(291, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(371, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 139);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(456, 2);
            this.panelControlLinhaBottom.TabIndex = 6;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 141);
            this.panelControlBarra.Size = new System.Drawing.Size(456, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(456, 28);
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
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(64, 48);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpPessoa.Size = new System.Drawing.Size(373, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 1;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Validated += new System.EventHandler(this.lkpPessoa_Validated);
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(17, 51);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 0;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lblConta
            // 
            this.lblConta.Location = new System.Drawing.Point(17, 77);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new System.Drawing.Size(36, 13);
            this.lblConta.TabIndex = 2;
            this.lblConta.Text = "Conta :";
            // 
            // rdgTipo
            // 
            this.rdgTipo.Location = new System.Drawing.Point(64, 99);
            this.rdgTipo.Name = "rdgTipo";
            this.rdgTipo.Properties.Columns = 3;
            this.rdgTipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Cliente", "Cliente"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Fornecedor", "Fornecedor"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Outros", "Outros")});
            this.rdgTipo.Properties.ReadOnly = true;
            this.rdgTipo.Size = new System.Drawing.Size(242, 23);
            this.rdgTipo.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 104);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(27, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Tipo :";
            // 
            // lkpConta
            // 
            this.lkpConta.Location = new System.Drawing.Point(64, 74);
            this.lkpConta.Name = "lkpConta";
            this.lkpConta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpConta.Size = new System.Drawing.Size(373, 20);
            this.lkpConta.StyleController = this.styleController;
            this.lkpConta.TabIndex = 3;
            this.lkpConta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpConta_ButtonClick);
            this.lkpConta.Leave += new System.EventHandler(this.lkpConta_Leave);
            // 
            // FormManPessoasLgPlanosCtas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(456, 177);
            this.Controls.Add(this.lkpConta);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.lkpPessoa);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lblConta);
            this.Controls.Add(this.rdgTipo);
            this.Name = "FormManPessoasLgPlanosCtas";
            this.Text = "Conta Contábil da Pessoa";
            this.Shown += new System.EventHandler(this.FormManPessoasLgPlanosCtas_Shown);
            this.Controls.SetChildIndex(this.rdgTipo, 0);
            this.Controls.SetChildIndex(this.lblConta, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.lkpPessoa, 0);
            this.Controls.SetChildIndex(this.lblPessoa, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.lkpConta, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasLgPctas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpConta.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private ComboBoxEdit lkpPessoa;
        private LabelControl lblPessoa;
        private LabelControl lblConta;
        private RadioGroup rdgTipo;
        private LabelControl labelControl3;
        /// <summary>
        /// Holds the one edited entity; Save and the handlers cast DataSource back to
        /// PessoasLgPlanoctas.
        /// </summary>
        private BindingSource bsPessoasLgPctas;
        private ComboBoxEdit lkpConta;

        private System.ComponentModel.IContainer components = null;

    }
}
