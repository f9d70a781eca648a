/*
 * A dialog that collects the parameters for an abatement document: a client, three accounts, a due
 * date, a competence date and a history text. Each of the five combo fields has two handlers. The
 * Plus button (F5) opens a search form and writes the chosen key into the combo text. On Leave,
 * that text is resolved into an entity and replaced by its display form. The history handler also
 * fills memHistorico from the resolved person name and the competence date, and the
 * handleHistorico property keeps that memo from being rebuilt on every leave.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Zalneren.Forms;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using NHibernate;
using System.Transactions;
using Zalneren.Forms.Util;
using Zalneren.Forms.Forms.Rotina;

using Zalneren.Entity;
using NHibernate.Criterion;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotFinParamGeraDoctoAbatimento : FormBase
    {
        #region "Atributo e Propriedade"

        /// <summary>
        /// Handle of the history last expanded into memHistorico. It starts at the int default of
        /// 0, so the first history resolved with a nonzero handle always rebuilds the memo.
        /// </summary>
        private int handleHistorico
        {
            get;
            set;
        }
        #endregion
        #region "Construtor"
        public FormRotFinParamGeraDoctoAbatimento()
        {
            InitializeComponent();
        }
        #endregion

        #region "Eventos"
        /// <summary>
        /// Opens the person search limited to "CLIENTE" with the inactive checkbox hidden. It
        /// copies only the selected "nome" into the combo; the Leave handler turns that into the
        /// Codigo_Nome form.
        /// </summary>
        private void lkpPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesPessoas form = new FormPesPessoas() { tipoPessoa = "CLIENTE" })
                {
                    form.chkInativos.Visible = false;
                    form.ShowDialog();
                    // When donotlookup is true the search closed without a choice, so retorno is
                    // null and the combo text is left untouched.
                    object retorno = form.donotlookup == false ? form.GetValueSelectedByFieldName("nome") : null;
                    if (retorno != null)
                    {
                        lkpPessoa.Text = retorno.ToString();
                    }
                }
                // Focus goes back to the combo so that leaving it afterwards runs lkpPessoa_Leave
                // on the new text.
                lkpPessoa.Focus();
            }
        }
        /// <summary>
        /// When the lookup finds no client, the text stays as typed. A blocked person and an
        /// inactive person each show a message and refocus the combo, and both can fire for the
        /// same person. The text is still replaced, so the entry is not rejected.
        /// </summary>
        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome", "CLIENTE");
            if (pessoa != null)
            {
                lkpPessoa.Text = pessoa.Codigo_Nome;
                if (pessoa.Bloqueado)
                {
                    Zalneren.Forms.Controls.ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.PessoaBloqueada);
                    if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                }

                if (!pessoa.Ativo)
                {
                    Zalneren.Forms.Controls.ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.PessoaInativa);
                    if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                }
            }
        }

        /// <summary>
        /// Resolves only while the field is editable. The search uses the accounting plan PlnHandle
        /// and accepts analytic accounts only.
        /// </summary>
        private void lkpCtaContabilPes_Leave(object sender, EventArgs e)
        {
            if (lkpCtaContabilPes.Enabled && lkpCtaContabilPes.Properties.ReadOnly == false)
            {
                LgPlanoctas contabil = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaContabilPes, "Reduzido_Descricao", Zalneren.Forms.Util.GlobalConfig.Config.PlnHandle);
                if (contabil != null) lkpCtaContabilPes.Text = contabil.Reduzido_Descricao;
            }
        }
        /// <summary>
        /// The search returns the "nreduzido" code. Leaving the combo then expands it to
        /// Reduzido_Descricao through lkpCtaContabilPes_Leave.
        /// </summary>
        private void lkpCtaContabilPes_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas form = new FormPesLgPlanoContas())
                {
                    form.handlePlano = Zalneren.Forms.Util.GlobalConfig.Config.PlnHandle;
                    form.ShowDialog();
                    object retorno = form.donotlookup == false ? form.GetValueSelectedByFieldName("nreduzido") : null;
                    if (retorno != null) lkpCtaContabilPes.Text = retorno != null ? retorno.ToString() : "";
                }
                lkpCtaContabilPes.Focus();
            }
        }
        /// <summary>
        /// Same flow as the personal accounting account, against the same PlnHandle plan.
        /// </summary>
        private void lkpCtaCtbMov_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas form = new FormPesLgPlanoContas())
                {
                    form.handlePlano = Zalneren.Forms.Util.GlobalConfig.Config.PlnHandle;
                    form.ShowDialog();
                    object retorno = form.donotlookup == false ? form.GetValueSelectedByFieldName("nreduzido") : null;
                    if (retorno != null) lkpCtaCtbMov.Text = retorno != null ? retorno.ToString() : "";
                }
                lkpCtaCtbMov.Focus();
            }
        }
        private void lkpCtaCtbMov_Leave(object sender, EventArgs e)
        {
            if (lkpCtaCtbMov.Enabled && lkpCtaCtbMov.Properties.ReadOnly == false)
            {
                LgPlanoctas contabil = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaCtbMov, "Reduzido_Descricao", Zalneren.Forms.Util.GlobalConfig.Config.PlnHandle);
                if (contabil != null) lkpCtaCtbMov.Text = contabil.Reduzido_Descricao;
            }
        }
        /// <summary>
        /// Unlike the two accounting fields, this search uses PlnHandleFin, so the financial
        /// account comes from a separate plan.
        /// </summary>
        private void lkpCtaFin_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas form = new FormPesLgPlanoContas())
                {
                    form.handlePlano = Zalneren.Forms.Util.GlobalConfig.Config.PlnHandleFin;
                    form.ShowDialog();
                    object retorno = form.donotlookup == false ? form.GetValueSelectedByFieldName("nreduzido") : null;
                    if (retorno != null) lkpCtaFin.Text = retorno != null ? retorno.ToString() : "";
                }
                lkpCtaFin.Focus();
            }
        }
        /// <summary>
        /// Must pass PlnHandleFin as well; resolving against PlnHandle would look the code up in
        /// the other plan.
        /// </summary>
        private void lkpCtaFin_Leave(object sender, EventArgs e)
        {
            if (lkpCtaFin.Enabled && lkpCtaFin.Properties.ReadOnly == false)
            {
                LgPlanoctas financeiro = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFin, "Reduzido_Descricao", Zalneren.Forms.Util.GlobalConfig.Config.PlnHandleFin);
                if (financeiro != null) lkpCtaFin.Text = financeiro.Reduzido_Descricao;
            }
        }

        /// <summary>
        /// Rebuilds the memo only when the resolved history differs from handleHistorico. Leaving
        /// again with the same history keeps any manual edits to memHistorico. A later change of
        /// person or competence does not refresh the memo unless a different history is chosen.
        /// </summary>
        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            Historicos historico = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(lkpHistorico, "Historico_Descricao");
            if (historico != null)
            {
                if (historico.Handle != handleHistorico)
                {
                    lkpHistorico.Text = historico.Historico_Descricao;
                    string nomePessoa = String.Empty;
                    if (!string.IsNullOrEmpty(lkpPessoa.Text))
                    {
                        // The person name is the second '|' segment of the combo text: "12|MARIA"
                        // gives "MARIA". Text without '|' gives an empty name, and any segments
                        // after the second are ignored.
                        var array = lkpPessoa.Text.Split('|');
                        nomePessoa = array.Length > 1 ? array[1] : "";
                    }
                    else
                        nomePessoa = "";

                    lkpHistorico.Text = historico.Historico_Descricao;
                    // Dropping the first three characters turns a day-first text such as 15/03/2024 into
                    // 03/2024, the period passed to the history complement. A text shorter than three
                    // characters, on which Substring(3) would throw, passes an empty period.
                    memHistorico.Text = ControlComplementoHistorico.ComplementarHistorico(historico.CdescHistorico, nomePessoa, "", "", "", "", "", "", "", "", edtCompetencia.Text.Length >= 3 ? edtCompetencia.Text.Substring(3) : "", "", "", "");
                    // Recorded after the memo is written, so this history counts as applied only
                    // once its complement has been built.
                    handleHistorico = historico.Handle;
                }
                
            }
        }
        /// <summary>
        /// The search returns the "ncdhistorico" code. The Leave handler then resolves it and fills
        /// the memo.
        /// </summary>
        private void lkpHistorico_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesHistorico form = new FormPesHistorico())
                {
                    form.ShowDialog();
                    object retorno = form.donotlookup == false ? form.GetValueSelectedByFieldName("ncdhistorico") : null;
                    if (retorno != null) lkpHistorico.Text = retorno != null ? retorno.ToString() : "";
                }
                lkpHistorico.Focus();
            }
        }
        #endregion

        #region Designer generated code
        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        /// <summary>
        /// Starts hidden (Visible = false in InitializeComponent) and carries Tag "-1", like
        /// btnFechar.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtItemDesc;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaFin;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaContabilPes;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaCtbMov;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblEmissao;
        private DevExpress.XtraEditors.DateEdit edtVencto;
        private DevExpress.XtraEditors.LabelControl lblLancamento;
        /// <summary>
        /// Its display text, not EditValue, is what lkpHistorico_Leave slices for the period, so
        /// the mask and display format decide what reaches the memo.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit edtCompetencia;
        private DevExpress.XtraEditors.MemoEdit memHistorico;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistorico;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        
        /// <summary>
        /// Disposes the designer container only on an explicit dispose; the base FormBase then
        /// releases the rest.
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
        /// Builds and lays out the controls and attaches the ButtonClick and Leave handlers of the
        /// five combos. Each Plus button gets the F5 shortcut, edtItemDesc is read-only and the
        /// button bar is docked at the bottom. BeginInit/EndInit pairs bracket the property setup
        /// so editors apply their settings together.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCtaFin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.lkpCtaContabilPes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.lkpCtaCtbMov = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmissao = new DevExpress.XtraEditors.LabelControl();
            this.edtVencto = new DevExpress.XtraEditors.DateEdit();
            this.lblLancamento = new DevExpress.XtraEditors.LabelControl();
            this.edtCompetencia = new DevExpress.XtraEditors.DateEdit();
            this.memHistorico = new DevExpress.XtraEditors.MemoEdit();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaContabilPes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbMov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVencto.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVencto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCompetencia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCompetencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.simpleButton1);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 265);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(522, 36);
            this.panelControlBarra.TabIndex = 17;
            this.panelControlBarra.TabStop = true;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButton1.Location = new System.Drawing.Point(5, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(163, 26);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "Buscar Histórico de Movimentos";
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(357, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Visible = false;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(437, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Descrição  :";
            // 
            // edtItemDesc
            // 
            this.edtItemDesc.Location = new System.Drawing.Point(158, 21);
            this.edtItemDesc.Name = "edtItemDesc";
            this.edtItemDesc.Properties.ReadOnly = true;
            this.edtItemDesc.Size = new System.Drawing.Size(348, 20);
            this.edtItemDesc.StyleController = this.styleController;
            this.edtItemDesc.TabIndex = 1;
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(12, 51);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 2;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(158, 47);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(348, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 3;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // lkpCtaFin
            // 
            this.lkpCtaFin.Location = new System.Drawing.Point(158, 125);
            this.lkpCtaFin.Name = "lkpCtaFin";
            this.lkpCtaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpCtaFin.Size = new System.Drawing.Size(348, 20);
            this.lkpCtaFin.StyleController = this.styleController;
            this.lkpCtaFin.TabIndex = 9;
            this.lkpCtaFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFin_ButtonClick);
            this.lkpCtaFin.Leave += new System.EventHandler(this.lkpCtaFin_Leave);
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(12, 128);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(140, 13);
            this.labelControl34.TabIndex = 8;
            this.labelControl34.Text = "Conta Financeira Movimento:";
            // 
            // lkpCtaContabilPes
            // 
            this.lkpCtaContabilPes.Location = new System.Drawing.Point(158, 73);
            this.lkpCtaContabilPes.Name = "lkpCtaContabilPes";
            this.lkpCtaContabilPes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpCtaContabilPes.Size = new System.Drawing.Size(348, 20);
            this.lkpCtaContabilPes.StyleController = this.styleController;
            this.lkpCtaContabilPes.TabIndex = 5;
            this.lkpCtaContabilPes.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaContabilPes_ButtonClick);
            this.lkpCtaContabilPes.Leave += new System.EventHandler(this.lkpCtaContabilPes_Leave);
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(12, 77);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(115, 13);
            this.labelControl35.TabIndex = 4;
            this.labelControl35.Text = "Conta Contábil Pessoa :";
            // 
            // lkpCtaCtbMov
            // 
            this.lkpCtaCtbMov.Location = new System.Drawing.Point(158, 99);
            this.lkpCtaCtbMov.Name = "lkpCtaCtbMov";
            this.lkpCtaCtbMov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpCtaCtbMov.Size = new System.Drawing.Size(348, 20);
            this.lkpCtaCtbMov.StyleController = this.styleController;
            this.lkpCtaCtbMov.TabIndex = 7;
            this.lkpCtaCtbMov.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtbMov_ButtonClick);
            this.lkpCtaCtbMov.Leave += new System.EventHandler(this.lkpCtaCtbMov_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 102);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(133, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Conta Contábil Movimento :";
            // 
            // lblEmissao
            // 
            this.lblEmissao.Location = new System.Drawing.Point(12, 154);
            this.lblEmissao.Name = "lblEmissao";
            this.lblEmissao.Size = new System.Drawing.Size(103, 13);
            this.lblEmissao.TabIndex = 10;
            this.lblEmissao.Text = "Data de Vencimento :";
            // 
            // edtVencto
            // 
            this.edtVencto.EditValue = null;
            this.edtVencto.Location = new System.Drawing.Point(158, 151);
            this.edtVencto.Name = "edtVencto";
            this.edtVencto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtVencto.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtVencto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtVencto.Size = new System.Drawing.Size(115, 20);
            this.edtVencto.StyleController = this.styleController;
            this.edtVencto.TabIndex = 11;
            // 
            // lblLancamento
            // 
            this.lblLancamento.Location = new System.Drawing.Point(277, 154);
            this.lblLancamento.Name = "lblLancamento";
            this.lblLancamento.Size = new System.Drawing.Size(110, 13);
            this.lblLancamento.TabIndex = 12;
            this.lblLancamento.Text = "Data de Competência :";
            // 
            // edtCompetencia
            // 
            this.edtCompetencia.EditValue = null;
            this.edtCompetencia.Location = new System.Drawing.Point(391, 151);
            this.edtCompetencia.Name = "edtCompetencia";
            this.edtCompetencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCompetencia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCompetencia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtCompetencia.Size = new System.Drawing.Size(115, 20);
            this.edtCompetencia.StyleController = this.styleController;
            this.edtCompetencia.TabIndex = 13;
            // 
            // memHistorico
            // 
            this.memHistorico.Location = new System.Drawing.Point(158, 203);
            this.memHistorico.Name = "memHistorico";
            this.memHistorico.Size = new System.Drawing.Size(348, 46);
            this.memHistorico.StyleController = this.styleController;
            this.memHistorico.TabIndex = 16;
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(158, 177);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true)});
            this.lkpHistorico.Size = new System.Drawing.Size(348, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 15;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Leave += new System.EventHandler(this.lkpHistorico_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 180);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "Histórico :";
            // 
            // FormRotFinParamGeraDoctoAbatimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(522, 301);
            this.Controls.Add(this.memHistorico);
            this.Controls.Add(this.lkpHistorico);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.lblLancamento);
            this.Controls.Add(this.edtCompetencia);
            this.Controls.Add(this.lblEmissao);
            this.Controls.Add(this.edtVencto);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lkpCtaCtbMov);
            this.Controls.Add(this.lkpCtaContabilPes);
            this.Controls.Add(this.labelControl35);
            this.Controls.Add(this.lkpCtaFin);
            this.Controls.Add(this.labelControl34);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.lkpPessoa);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtItemDesc);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotFinParamGeraDoctoAbatimento";
            this.Text = "Parâmetros para Gerar Docto de Abatimento";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaContabilPes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbMov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVencto.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVencto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCompetencia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCompetencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
