/*
 * Edits one Historicos record on a maintenance form. The constructor binds the code, description
 * and active editors to a Historicos held in bsHistoricos; LoadKey swaps in a stored record, and
 * Save inserts or updates it depending on its Handle. bkpCodigo holds the code that was last
 * loaded or confirmed free, so the duplicate-code query in ValidarCodigo runs only for a different
 * code; ValidateBeforeSave and edtCodigo_Leave both go through it. On insert, the Shown handler
 * fills the group and the next code from a default group, then locks the group editor once it
 * holds text.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.Lookup;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManHistoricos : FormMan
    {
        /// <summary>
        /// Starts at 0, so on insert any other typed code is checked. After LoadKey it holds the
        /// stored code, so keeping the record's own code skips the query.
        /// </summary>
        private int bkpCodigo = 0;
        private BindingSource bsHistoricos;
        private IContainer components = null;
        private LabelControl lblGrupo;
        private LabelControl lblCodigo;
        private TextEdit edtCodigo;
        private TextEdit edtDescricao;
        private ToolTipController toolTipHistoricos;
        private LabelControl lblDescricao;
        private CheckEdit chkAtivo;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistGrupos;

        /// <summary>
        /// inicializa o formulario
        /// </summary>
        public FormManHistoricos()
            : base()
        { 
            InitializeComponent();

            //atribue nova instancia de histprico pra dentro do bingsource
            this.bsHistoricos.DataSource = new Historicos();

            //faz os binds dos controles cons os campos do banco
            this.lkpHistGrupos.DataBindings.Add("EditValue", this.bsHistoricos, "HgrHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            this.edtCodigo.DataBindings.Add("EditValue", this.bsHistoricos, "NcdHistorico");
            this.edtDescricao.DataBindings.Add("EditValue", this.bsHistoricos, "CdescHistorico");
            this.chkAtivo.DataBindings.Add("Checked", this.bsHistoricos, "Lativo");

            this.dxValidationProvider.SetValidationRule(this.edtCodigo, ValidationRuleGreaterZero);
            this.dxValidationProvider.SetValidationRule(this.edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // The key is unboxed as int, so a key of another type throws InvalidCastException. The
            // loaded code is copied to bkpCodigo before the record is bound.
            Historicos histTemp = new BLL.EntityManagerBLL().LoadAbortarRegistroNaoExiste<Historicos>((int)value);
            this.bkpCodigo = histTemp.NcdHistorico;
            this.bsHistoricos.DataSource = histTemp;
        }

        protected override bool ValidateBeforeSave()
        {
            if (!this.ValidarCodigo()) return false;
            return true;
        }

        protected override bool Save()
        {
            // A Handle of 0 marks a record not yet stored. It gets a generated handle, the current
            // login and today's date with the time removed before the insert.
            if ((this.bsHistoricos.DataSource as Historicos).Handle == 0)
            {
                // If handle generation or the insert throws, Handle goes back to 0 and the
                // exception is rethrown. This keeps a retried Save on the insert path instead of
                // updating a row that was never written.
                try
                {
                    (this.bsHistoricos.DataSource as Historicos).Handle = new BLL.HandleBLL().GeraHandle("Historicos", 1);
                    (this.bsHistoricos.DataSource as Historicos).CnmUsuario = GlobalUsuario.Usuario.Login;
                    (this.bsHistoricos.DataSource as Historicos).DdtCad = DateTimeUtil.RemoveHoras(DateTime.Now);
                    new BLL.EntityManagerBLL().InsertAutoTransaction(this.bsHistoricos.DataSource as Historicos);
                }
                catch (Exception)
                {
                    (this.bsHistoricos.DataSource as Historicos).Handle = 0;
                    throw;
                }
            }
            else
                new BLL.EntityManagerBLL().UpdateAutoTransaction(this.bsHistoricos.DataSource as Historicos, (this.bsHistoricos.DataSource as Historicos).Handle);
            return true;
        }

        protected override object AfterPersist()
        {
            // After an insert this is the newly generated handle; after an update it is the loaded
            // one.
            return (this.bsHistoricos.DataSource as Historicos).Handle;
        }

        /// <summary>
        /// mdethodo responsavel por pesquisar grupos de histrico
        /// q o usuario informar no campo
        /// </summary>
        private void lkpHistGrupos_Leave(object sender, EventArgs e)
        {
            // The lookup runs only while the editor is enabled and editable. Once the Shown
            // handler makes it read-only, leaving the field changes nothing.
            if (lkpHistGrupos.Enabled && !lkpHistGrupos.Properties.ReadOnly)
            {
                // A found group normalizes the text to Codigo_Descricao and is written to the
                // entity directly, because the binding does not write back.
                var histgrupo = LookupHistGrupos.LookupHistGrupo<HistGrupos>(this.lkpHistGrupos, "Codigo_Descricao");
                if (histgrupo != null)
                {
                    lkpHistGrupos.Text = histgrupo.Codigo_Descricao;
                    Historicos hist = (Historicos)this.bsHistoricos.DataSource;
                    hist.HgrHandle = histgrupo;
                }
            }
        }

        /// <summary>
        /// metodo responsavel por abrir pesquisa de grupos de historico
        /// </summary>
        private void lkpHistGrupos_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the ellipsis button, which the designer also maps to F5, opens the search. The
            // chosen ncdhistgrupo goes into the text unless donotlookup is set. Focus then returns
            // to the editor, so leaving it later runs lkpHistGrupos_Leave, which resolves that
            // text into a group.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (Pesquisa.FormPesHistGrupos pesqform = new Pesquisa.FormPesHistGrupos())
                {
                    pesqform.ShowDialog();
                    var value = pesqform.donotlookup == false ? pesqform.GetValueSelectedByFieldName("ncdhistgrupo") : null;
                    if (value != null)
                        this.lkpHistGrupos.Text = value != null ? value.ToString() : "";
                }
                this.lkpHistGrupos.Focus();
            }
        }

        private bool ValidarCodigo()
        {

            // The query runs only when the typed code differs from bkpCodigo. A true result from
            // validaNCdHistorico counts as a duplicate: the message is shown, focus returns to the
            // code field and false is returned. For example, with a loaded code of 12, typing 15
            // queries, while typing 12 returns true without a query.
            if (Convert.ToInt32(edtCodigo.Text) != this.bkpCodigo &&
                new BLL.LgPlanosBLL().validaNCdHistorico(Convert.ToInt32(edtCodigo.EditValue), (this.bsHistoricos.DataSource as Historicos).Handle))
            {
                ControlMessage.ShowMessage("Já existe Histórico cadastrado com este Código, por favor informe outro.");
                if (edtCodigo.CanFocus)
                    edtCodigo.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// metodo responsavel por preparar os campos ao exibir o form
        /// </summary>
        private void FormManHistoricos_Shown(object sender, EventArgs e)
        {
            // In insert mode Lativo defaults to true, and the checkbox is set directly as well. If
            // the configured plan has a default group, the next code for that group fills both the
            // entity and the editor, and lkpHistGrupos_Leave resolves the group text.
            if (this.Operation == OperationForm.Insert)
            {
                (this.bsHistoricos.DataSource as Historicos).Lativo = true;
                this.chkAtivo.Checked = (this.bsHistoricos.DataSource as Historicos).Lativo;
                HistGrupos hgr = new BLL.LgPlanosBLL().getGrupoHistoricoPadrao(GlobalConfig.Config.PlnHandle);

                if (hgr != null)
                {
                    (this.bsHistoricos.DataSource as Historicos).HgrHandle = hgr;
                    (this.bsHistoricos.DataSource as Historicos).NcdHistorico=new BLL.LgPlanosBLL().getProximoCodigoHistoricos(hgr);                       
                    this.edtCodigo.Text=(this.bsHistoricos.DataSource as Historicos).NcdHistorico.ToString();
                    this.lkpHistGrupos.Text=hgr.Codigo_Descricao;
                    lkpHistGrupos_Leave(sender, e);
                }
                if (edtCodigo.CanFocus)
                    edtCodigo.Focus();
            }
            else
            {
                if (edtDescricao.CanFocus)
                    edtDescricao.Focus();
            }
            // Once the group editor has text, from the default group or from a loaded record, it
            // becomes read-only. Its buttons are disabled, index 0 combo and index 1 ellipsis in
            // the designer's order, so the group can no longer change.
            if (!string.IsNullOrEmpty(this.lkpHistGrupos.Text))
            {
                this.lkpHistGrupos.Properties.ReadOnly = true;
                (this.lkpHistGrupos.Properties as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Buttons[0].Enabled = false;
                (this.lkpHistGrupos.Properties as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Buttons[1].Enabled = false;
            }
        }

        private void edtCodigo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace, character 8, get through; any other key is marked handled
            // and dropped.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)08)
                e.Handled = true;
        }

        private void edtCodigo_Leave(object sender, EventArgs e)
        { 
            int codigo;
            // Text that does not parse as int, or that equals bkpCodigo, skips the check entirely.
            if(int.TryParse(edtCodigo.Text, out codigo) && codigo!=this.bkpCodigo)
            {
                // bkpCodigo holds the last code that was loaded or checked as free, so ValidarCodigo
                // queries again only when the code differs from it.
                if (this.ValidarCodigo())
                    this.bkpCodigo = codigo;
            }
        }

        #region Código gerado pelo Windows Form Designer

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, before the base form
            // cleans up its own.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManHistoricos));
            this.bsHistoricos = new System.Windows.Forms.BindingSource();
            this.lblGrupo = new DevExpress.XtraEditors.LabelControl();
            this.lkpHistGrupos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.toolTipHistoricos = new DevExpress.Utils.ToolTipController();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.chkAtivo = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHistoricos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistGrupos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(345, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(425, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 121);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(510, 2);
            this.panelControlLinhaBottom.TabIndex = 7;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 123);
            this.panelControlBarra.Size = new System.Drawing.Size(510, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(510, 28);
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
            // lblGrupo
            // 
            this.lblGrupo.Location = new System.Drawing.Point(14, 44);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new System.Drawing.Size(36, 13);
            this.lblGrupo.TabIndex = 0;
            this.lblGrupo.Text = "Grupo :";
            // 
            // lkpHistGrupos
            // 
            this.lkpHistGrupos.Location = new System.Drawing.Point(71, 41);
            this.lkpHistGrupos.Name = "lkpHistGrupos";
            this.lkpHistGrupos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpHistGrupos.Size = new System.Drawing.Size(307, 20);
            this.lkpHistGrupos.StyleController = this.styleController;
            this.lkpHistGrupos.TabIndex = 1;
            this.lkpHistGrupos.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistGrupos_ButtonClick);
            this.lkpHistGrupos.Leave += new System.EventHandler(this.lkpHistGrupos_Leave);
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(386, 45);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(40, 13);
            this.lblCodigo.TabIndex = 2;
            this.lblCodigo.Text = "Código :";
            // 
            // edtCodigo
            // 
            this.edtCodigo.Location = new System.Drawing.Point(432, 41);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Properties.Mask.PlaceHolder = '0';
            this.edtCodigo.Properties.MaxLength = 9;
            this.edtCodigo.Size = new System.Drawing.Size(64, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 3;
            this.edtCodigo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtCodigo_KeyPress);
            this.edtCodigo.Leave += new System.EventHandler(this.edtCodigo_Leave);
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(71, 67);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 180;
            this.edtDescricao.Size = new System.Drawing.Size(425, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 5;
            this.edtDescricao.ToolTip = resources.GetString("edtDescricao.ToolTip");
            this.edtDescricao.ToolTipController = this.toolTipHistoricos;
            this.edtDescricao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtDescricao.ToolTipTitle = "Gabarito de macros do Trade";
            this.toolTipHistoricos.Appearance.Options.UseTextOptions = true;
            this.toolTipHistoricos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(14, 71);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(56, 13);
            this.lblDescricao.TabIndex = 4;
            this.lblDescricao.Text = "Descrição : ";
            // 
            // chkAtivo
            // 
            this.chkAtivo.Location = new System.Drawing.Point(12, 93);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Properties.Caption = "Ativo";
            this.chkAtivo.Size = new System.Drawing.Size(75, 19);
            this.chkAtivo.TabIndex = 6;
            // 
            // FormManHistoricos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(510, 159);
            this.Controls.Add(this.chkAtivo);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.edtCodigo);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.lkpHistGrupos);
            this.Controls.Add(this.lblGrupo);
            this.Name = "FormManHistoricos";
            this.Text = "Históricos";
            this.Shown += new System.EventHandler(this.FormManHistoricos_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblGrupo, 0);
            this.Controls.SetChildIndex(this.lkpHistGrupos, 0);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            this.Controls.SetChildIndex(this.edtCodigo, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.chkAtivo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHistoricos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistGrupos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
