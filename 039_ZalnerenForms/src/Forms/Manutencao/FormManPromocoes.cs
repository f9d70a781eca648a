/*
 * Edit form for one promotion record: the controls are bound to a single Promocoes entity held in
 * bsPromocoes. A new form seeds that entity with defaults, and LoadKey can swap in a stored
 * record. ValidateBeforeSave checks the date order and the weekday choice. Save stamps audit
 * fields and persists the promotion and its items. When the WhatsApp ordering licence flag is on,
 * Save then syncs every item of the promotion. The lookup, parse and click handlers write user
 * choices straight into the same entity, so the binding source is the one piece of state that
 * every member shares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Forms.Pesquisa;
using DevExpress.XtraEditors.Controls;
using Zalneren.Forms.Forms.Relatorio;
using DevExpress.XtraEditors;
using Zalneren.Component;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.WhatsApp;
using Zalneren.Entity.Auxiliares;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManPromocoes : Zalneren.Forms.FormMan
    {
        /// <summary>
        /// Holds the one Promocoes being edited. Every handler reaches it by casting DataSource, so
        /// replacing DataSource (as LoadKey does) redirects all bindings and handlers at once.
        /// </summary>
        private System.Windows.Forms.BindingSource bsPromocoes;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.LabelControl lblPeriodo;
        private DevExpress.XtraEditors.DateEdit edtDataIni;
        private DevExpress.XtraEditors.LabelControl lblObservacoes;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.DateEdit edtDataFim;
        private DevExpress.XtraEditors.LabelControl lblHorario;
        private DevExpress.XtraEditors.TimeEdit edtHoraIni;
        private DevExpress.XtraEditors.TimeEdit edtHoraFim;
        private DevExpress.XtraEditors.CheckEdit chkSegunda;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit chkDomingo;
        private DevExpress.XtraEditors.CheckEdit chkSabado;
        private DevExpress.XtraEditors.CheckEdit chkSexta;
        private DevExpress.XtraEditors.CheckEdit chkQuinta;
        private DevExpress.XtraEditors.CheckEdit chkQuarta;
        private DevExpress.XtraEditors.CheckEdit chkTerca;
        private CheckEdit chkAtivo;
        private MemoEdit edtObservacoes;
        private LabelControl lblManutencaoItemSalvoNoPedido;
        private CheckEdit chkCartao;
        private CheckEdit chkMesa;
        private CheckEdit chkDelivery;
        private CheckEdit chkBalcao;
        private LabelControl labelControl6;
        #region Componentes

        private System.ComponentModel.IContainer components = null;
        #endregion

        public FormManPromocoes()
        {
            InitializeComponent();

            bsPromocoes.DataSource = new Promocoes();

            // The branch binding uses DataSourceUpdateMode.Never, so typing in the combo never
            // writes back to the entity; FilHandle is assigned only in setValoresPadroes and
            // lkpFilial_Leave.
            lkpFilial.DataBindings.Add("EditValue", bsPromocoes, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            edtDescricao.DataBindings.Add("EditValue", bsPromocoes, "Descricao");  
            edtDataIni.DataBindings.Add("EditValue", bsPromocoes, "DataIni");
            edtHoraIni.DataBindings.Add("EditValue", bsPromocoes, "HoraIni");
            edtDataFim.DataBindings.Add("EditValue", bsPromocoes, "DataFim");
            edtHoraFim.DataBindings.Add("EditValue", bsPromocoes, "HoraFim");
            chkAtivo.DataBindings.Add("Checked", bsPromocoes, "Ativo");
            edtObservacoes.DataBindings.Add("EditValue", bsPromocoes, "Observacoes");
            chkSegunda.DataBindings.Add("Checked", bsPromocoes, "Segunda");
            chkTerca.DataBindings.Add("Checked", bsPromocoes, "Terca");
            chkQuarta.DataBindings.Add("Checked", bsPromocoes, "Quarta");
            chkQuinta.DataBindings.Add("Checked", bsPromocoes, "Quinta");
            chkSexta.DataBindings.Add("Checked", bsPromocoes, "Sexta");
            chkSabado.DataBindings.Add("Checked", bsPromocoes, "Sabado");
            chkDomingo.DataBindings.Add("Checked", bsPromocoes, "Domingo");
            chkBalcao.DataBindings.Add("Checked", bsPromocoes, "Balcao");
            chkDelivery.DataBindings.Add("Checked", bsPromocoes, "Delivery");
            chkMesa.DataBindings.Add("Checked", bsPromocoes, "Mesa");
            chkCartao.DataBindings.Add("Checked", bsPromocoes, "Cartao");
            cbbPlataforma.DataBindings.Add("EditValue", bsPromocoes, "Plataforma");
            // Branch, description, both dates and both hours must be non-empty; the checks done by
            // hand are in ValidateBeforeSave.
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDataIni, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtHoraIni, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDataFim, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtHoraFim, ValidationRuleNotEmpty);
            setValoresPadroes();

        }

        /// <summary>
        /// Seeds a new promotion: branch from the global config, start date today, active, all four
        /// origin flags off, platform "Trade". It is called only from the constructor, so a record
        /// loaded later through LoadKey replaces every one of these values. The combo text is set
        /// directly because its binding is display-only.
        /// </summary>
        private void setValoresPadroes()
        {
            (bsPromocoes.DataSource as Promocoes).FilHandle = GlobalConfig.Config.FilHandle;
            lkpFilial.Text = (bsPromocoes.DataSource as Promocoes).FilHandle.HandleNome;
            (bsPromocoes.DataSource as Promocoes).DataIni = DateTimeUtil.GetDataAtual();
            (bsPromocoes.DataSource as Promocoes).Ativo = true;

            (bsPromocoes.DataSource as Promocoes).Balcao = false;
            (bsPromocoes.DataSource as Promocoes).Delivery = false;
            (bsPromocoes.DataSource as Promocoes).Mesa = false;
            (bsPromocoes.DataSource as Promocoes).Cartao = false;
            (bsPromocoes.DataSource as Promocoes).Plataforma = "Trade";
        }

        /// <summary>
        /// Casts the key to int, so a key of any other boxed type throws InvalidCastException. The
        /// loaded entity becomes the binding source, and the bound controls then show it.
        /// </summary>
        protected override void LoadKey(Object value)
        {
            bsPromocoes.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Promocoes>((int)value);

        }

        /// <summary>
        /// The date-order check runs only when both date texts are filled in; empty dates are left
        /// to the not-empty rules. The comparison uses the full DateTime, so equal dates pass. For
        /// example, a start of 10/05 and an end of 09/05 shows the message, focuses the end date
        /// and blocks the save. At least one weekday must also be checked.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (!String.IsNullOrEmpty(edtDataIni.Text) & !String.IsNullOrEmpty(edtDataFim.Text))
            {
                if (edtDataIni.DateTime > edtDataFim.DateTime)
                {
                    ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                    edtDataFim.Focus();
                    return false;
                }
            }

            if (!chkSegunda.Checked && !chkTerca.Checked && !chkQuarta.Checked &&
                !chkQuinta.Checked && !chkSexta.Checked && !chkSabado.Checked && !chkDomingo.Checked)
            {
                ControlMessage.ShowMessage("Deve-se marcar ao menos 1 dia da semana.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Strips the date part from both hours, then stamps the user, date and time: the insert
        /// fields when Handle is 0 (new record), otherwise the alteration fields. The promotion is
        /// saved first, then its items. If the WhatsApp licence flag is off, the method returns
        /// right there.
        /// </summary>
        protected override bool Save()
        {
            (bsPromocoes.DataSource as Promocoes).HoraIni = DateTimeUtil.RemoveData((bsPromocoes.DataSource as Promocoes).HoraIni);
            (bsPromocoes.DataSource as Promocoes).HoraFim = DateTimeUtil.RemoveData((bsPromocoes.DataSource as Promocoes).HoraFim);

            if ((bsPromocoes.DataSource as Promocoes).Handle == 0)
            {
                (bsPromocoes.DataSource as Promocoes).IUsu = GlobalUsuario.Usuario.Login;
                (bsPromocoes.DataSource as Promocoes).IData = DateTimeUtil.GetDataAtual();
                (bsPromocoes.DataSource as Promocoes).IHora = DateTimeUtil.GetHoraAtual();
            }
            else
            {
                (bsPromocoes.DataSource as Promocoes).AUsu = GlobalUsuario.Usuario.Login;
                (bsPromocoes.DataSource as Promocoes).AData = DateTimeUtil.GetDataAtual();
                (bsPromocoes.DataSource as Promocoes).AHora = DateTimeUtil.GetHoraAtual();
            }

            managerBll.Clear();
            managerBll.SaveAutoTransaction(bsPromocoes.DataSource as Promocoes);
            // Runs after the promotion is saved; the query below also selects items by this
            // promotion's Handle.
            new PromocaoBLL().salvarInformacoesItensDaPromocao(bsPromocoes.DataSource as Promocoes, GlobalUsuario.Usuario.Login);

            if (!GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                return true;

            //Sincronizar promocoes itens
            var promocoesItens = managerBll.Consultar<PromocoesItens>
            (c => (c.PmoHandle.Handle == (bsPromocoes.DataSource as Entity.Promocoes).Handle));
            // Each item is synced with a new SyncPromocaoItem. A failed sync only shows its
            // message and the loop goes on, so Save still returns true.
            foreach (var promoItem in promocoesItens.ToList())
            {
                var sync = new Zalneren.Forms.Util.PedidosWhatsApp.SyncPromocaoItem();
                RetornoDto ret = sync.Executar(promoItem);

                if (!ret.IsValid)
                    ControlMessage.ShowMessage(ret.Message);
            }

            return true;
        }

        /// <summary>
        /// Only the Plus button (F5) opens the branch search. The combo text is replaced with the
        /// selected handle only when the dialog was not dismissed and a handle came back. Focus is
        /// returned to the combo so that lkpFilial_Leave later turns that text into an entity.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesFiliais f = new FormPesFiliais())
                {
                    f.ShowDialog();
                    if (!f.donotlookup)
                    {
                        object value = f.GetValueSelectedByFieldName("handle");
                        if (value != null)
                            lkpFilial.Text = value.ToString();
                    }
                }
                lkpFilial.Focus();
            }

        }

        /// <summary>
        /// Skipped when the combo is disabled or read-only. The typed text is resolved to a
        /// SigFiliais. On a match, the display is normalised to HandleNome and the entity's branch
        /// is replaced. When nothing matches, both the text and FilHandle are left as they were.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                SigFiliais filial = LookupFilial.LookupFilialGeral<Entity.SigFiliais>(lkpFilial, "HandleNome");
                if (filial != null)
                {

                    lkpFilial.Text = filial.HandleNome;
                    (bsPromocoes.DataSource as Promocoes).FilHandle = filial;
                }
            }
        }

        /// <summary>
        /// Copies a parsed date straight into the entity. Null values and values that are not
        /// DateTime are ignored.
        /// </summary>
        private void edtDataIni_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null)
                if (e.Value.GetType() == typeof(DateTime))
                    (bsPromocoes.DataSource as Promocoes).DataIni = (DateTime)e.Value;
        }

        /// <summary>
        /// Same rule as the start date: only a non-null DateTime is copied to DataFim.
        /// </summary>
        private void edtDataFim_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null)
                if (e.Value.GetType() == typeof(DateTime))
                    (bsPromocoes.DataSource as Promocoes).DataFim = (DateTime)e.Value;
        }

        /// <summary>
        /// The persisted promotion's Handle is handed back as the result of the edit.
        /// </summary>
        override protected object AfterPersist()
        {
            return (bsPromocoes.DataSource as Promocoes).Handle;
        }

        /// <summary>
        /// Only a non-null DateTime reaches HoraIni; Save later strips its date part.
        /// </summary>
        private void edtHoraIni_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null)
                if (e.Value.GetType() == typeof(DateTime))
                    (bsPromocoes.DataSource as Promocoes).HoraIni = (DateTime)e.Value;
        }

        /// <summary>
        /// Only a non-null DateTime reaches HoraFim; Save later strips its date part.
        /// </summary>
        private void edtHoraFim_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null)
                if (e.Value.GetType() == typeof(DateTime))
                    (bsPromocoes.DataSource as Promocoes).HoraFim = (DateTime)e.Value;
        }

        /// <summary>
        /// Bound to Plataforma in the constructor; its text holds the values picked in the
        /// selection dialog.
        /// </summary>
        private ButtonEdit cbbPlataforma;

        /// <summary>
        /// Handles a click anywhere on the editor, not just on its button. The multi-select dialog
        /// lists PlataformaDTO entries, showing Nome and storing Reduzido, and starts from the
        /// current text. The text is replaced only when the dialog result's name is "OK".
        /// </summary>
        private void cbbPlataforma_Click(object sender, EventArgs e)
        {
            using (FormUtilCheckSelecao f = new FormUtilCheckSelecao())
            {
                f.Tipo = typeof(PlataformaDTO);
                f._lista = new ListaPlataforma().GetPlataformas();
                f._display = "Nome";
                f._value = "Reduzido";
                f._value_Selecionados = cbbPlataforma.Text;
                f.ShowDialog();

                if (f.DialogResult.ToString() == "OK")
                    cbbPlataforma.Text = f._value_Selecionados;
            }
        }

        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose; the base class then
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form and wires the handlers used above. groupControl1 groups the seven
        /// weekday checks, both date editors have CausesValidation off, and the hour editors start
        /// at DateTime(0) with the "t" mask.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPromocoes));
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
            this.bsPromocoes = new System.Windows.Forms.BindingSource(this.components);
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriodo = new DevExpress.XtraEditors.LabelControl();
            this.edtDataIni = new DevExpress.XtraEditors.DateEdit();
            this.lblObservacoes = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFim = new DevExpress.XtraEditors.DateEdit();
            this.lblHorario = new DevExpress.XtraEditors.LabelControl();
            this.edtHoraIni = new DevExpress.XtraEditors.TimeEdit();
            this.edtHoraFim = new DevExpress.XtraEditors.TimeEdit();
            this.chkSegunda = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkDomingo = new DevExpress.XtraEditors.CheckEdit();
            this.chkSabado = new DevExpress.XtraEditors.CheckEdit();
            this.chkSexta = new DevExpress.XtraEditors.CheckEdit();
            this.chkQuinta = new DevExpress.XtraEditors.CheckEdit();
            this.chkQuarta = new DevExpress.XtraEditors.CheckEdit();
            this.chkTerca = new DevExpress.XtraEditors.CheckEdit();
            this.chkAtivo = new DevExpress.XtraEditors.CheckEdit();
            this.edtObservacoes = new DevExpress.XtraEditors.MemoEdit();
            this.lblManutencaoItemSalvoNoPedido = new DevExpress.XtraEditors.LabelControl();
            this.chkCartao = new DevExpress.XtraEditors.CheckEdit();
            this.chkMesa = new DevExpress.XtraEditors.CheckEdit();
            this.chkDelivery = new DevExpress.XtraEditors.CheckEdit();
            this.chkBalcao = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbbPlataforma = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPromocoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSegunda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDomingo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSabado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSexta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuinta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuarta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTerca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCartao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMesa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBalcao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(342, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(422, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 301);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(507, 2);
            this.panelControlLinhaBottom.TabIndex = 19;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 303);
            this.panelControlBarra.Size = new System.Drawing.Size(507, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(507, 28);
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
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(88, 43);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(411, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(52, 46);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Location = new System.Drawing.Point(36, 99);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(43, 13);
            this.lblPeriodo.TabIndex = 4;
            this.lblPeriodo.Text = "Período :";
            // 
            // edtDataIni
            // 
            this.edtDataIni.CausesValidation = false;
            this.edtDataIni.EditValue = null;
            this.edtDataIni.Location = new System.Drawing.Point(88, 95);
            this.edtDataIni.Name = "edtDataIni";
            this.edtDataIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataIni.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataIni.Size = new System.Drawing.Size(90, 20);
            this.edtDataIni.StyleController = this.styleController;
            this.edtDataIni.TabIndex = 5;
            this.edtDataIni.ToolTip = "Data inicial da validade da promoção";
            this.edtDataIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtDataIni.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataIni_ParseEditValue);
            // 
            // lblObservacoes
            // 
            this.lblObservacoes.Location = new System.Drawing.Point(12, 172);
            this.lblObservacoes.Name = "lblObservacoes";
            this.lblObservacoes.Size = new System.Drawing.Size(70, 13);
            this.lblObservacoes.TabIndex = 16;
            this.lblObservacoes.Text = "Observações :";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(88, 69);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 100;
            this.edtDescricao.Size = new System.Drawing.Size(411, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 3;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(26, 72);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(53, 13);
            this.lblDescricao.TabIndex = 2;
            this.lblDescricao.Text = "Descrição :";
            // 
            // edtDataFim
            // 
            this.edtDataFim.CausesValidation = false;
            this.edtDataFim.EditValue = null;
            this.edtDataFim.Location = new System.Drawing.Point(181, 95);
            this.edtDataFim.Name = "edtDataFim";
            this.edtDataFim.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataFim.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFim.Size = new System.Drawing.Size(90, 20);
            this.edtDataFim.StyleController = this.styleController;
            this.edtDataFim.TabIndex = 6;
            this.edtDataFim.ToolTip = "Data final da validade da promoção";
            this.edtDataFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtDataFim.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataFim_ParseEditValue);
            // 
            // lblHorario
            // 
            this.lblHorario.Location = new System.Drawing.Point(376, 98);
            this.lblHorario.Name = "lblHorario";
            this.lblHorario.Size = new System.Drawing.Size(42, 13);
            this.lblHorario.TabIndex = 7;
            this.lblHorario.Text = "Horário :";
            // 
            // edtHoraIni
            // 
            this.edtHoraIni.EditValue = new System.DateTime(((long)(0)));
            this.edtHoraIni.Location = new System.Drawing.Point(424, 96);
            this.edtHoraIni.Name = "edtHoraIni";
            this.edtHoraIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtHoraIni.Properties.Appearance.Options.UseBackColor = true;
            this.edtHoraIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtHoraIni.Properties.Mask.EditMask = "t";
            this.edtHoraIni.Size = new System.Drawing.Size(36, 20);
            this.edtHoraIni.StyleController = this.styleController;
            this.edtHoraIni.TabIndex = 8;
            this.edtHoraIni.ToolTip = "Hora inicial da validade da promoção";
            this.edtHoraIni.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtHoraIni_ParseEditValue);
            // 
            // edtHoraFim
            // 
            this.edtHoraFim.EditValue = new System.DateTime(((long)(0)));
            this.edtHoraFim.Location = new System.Drawing.Point(463, 96);
            this.edtHoraFim.Name = "edtHoraFim";
            this.edtHoraFim.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtHoraFim.Properties.Appearance.Options.UseBackColor = true;
            this.edtHoraFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtHoraFim.Properties.Mask.EditMask = "t";
            this.edtHoraFim.Size = new System.Drawing.Size(36, 20);
            this.edtHoraFim.StyleController = this.styleController;
            this.edtHoraFim.TabIndex = 9;
            this.edtHoraFim.ToolTip = "Hora final da validade da promoção";
            this.edtHoraFim.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtHoraFim_ParseEditValue);
            // 
            // chkSegunda
            // 
            this.chkSegunda.Location = new System.Drawing.Point(10, 23);
            this.chkSegunda.Name = "chkSegunda";
            this.chkSegunda.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkSegunda.Properties.Appearance.Options.UseBackColor = true;
            this.chkSegunda.Properties.Caption = "Segunda";
            this.chkSegunda.Size = new System.Drawing.Size(61, 20);
            this.chkSegunda.StyleController = this.styleController;
            this.chkSegunda.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkDomingo);
            this.groupControl1.Controls.Add(this.chkSabado);
            this.groupControl1.Controls.Add(this.chkSexta);
            this.groupControl1.Controls.Add(this.chkQuinta);
            this.groupControl1.Controls.Add(this.chkQuarta);
            this.groupControl1.Controls.Add(this.chkTerca);
            this.groupControl1.Controls.Add(this.chkSegunda);
            this.groupControl1.Location = new System.Drawing.Point(12, 248);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(487, 47);
            this.groupControl1.TabIndex = 20;
            this.groupControl1.Text = "Dias da Semana";
            // 
            // chkDomingo
            // 
            this.chkDomingo.Location = new System.Drawing.Point(384, 23);
            this.chkDomingo.Name = "chkDomingo";
            this.chkDomingo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkDomingo.Properties.Appearance.Options.UseBackColor = true;
            this.chkDomingo.Properties.Caption = "Domingo";
            this.chkDomingo.Size = new System.Drawing.Size(61, 20);
            this.chkDomingo.StyleController = this.styleController;
            this.chkDomingo.TabIndex = 6;
            // 
            // chkSabado
            // 
            this.chkSabado.Location = new System.Drawing.Point(319, 23);
            this.chkSabado.Name = "chkSabado";
            this.chkSabado.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkSabado.Properties.Appearance.Options.UseBackColor = true;
            this.chkSabado.Properties.Caption = "Sábado";
            this.chkSabado.Size = new System.Drawing.Size(56, 20);
            this.chkSabado.StyleController = this.styleController;
            this.chkSabado.TabIndex = 5;
            // 
            // chkSexta
            // 
            this.chkSexta.Location = new System.Drawing.Point(262, 23);
            this.chkSexta.Name = "chkSexta";
            this.chkSexta.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkSexta.Properties.Appearance.Options.UseBackColor = true;
            this.chkSexta.Properties.Caption = "Sexta";
            this.chkSexta.Size = new System.Drawing.Size(48, 20);
            this.chkSexta.StyleController = this.styleController;
            this.chkSexta.TabIndex = 4;
            // 
            // chkQuinta
            // 
            this.chkQuinta.Location = new System.Drawing.Point(200, 23);
            this.chkQuinta.Name = "chkQuinta";
            this.chkQuinta.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkQuinta.Properties.Appearance.Options.UseBackColor = true;
            this.chkQuinta.Properties.Caption = "Quinta";
            this.chkQuinta.Size = new System.Drawing.Size(53, 20);
            this.chkQuinta.StyleController = this.styleController;
            this.chkQuinta.TabIndex = 3;
            // 
            // chkQuarta
            // 
            this.chkQuarta.Location = new System.Drawing.Point(138, 23);
            this.chkQuarta.Name = "chkQuarta";
            this.chkQuarta.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkQuarta.Properties.Appearance.Options.UseBackColor = true;
            this.chkQuarta.Properties.Caption = "Quarta";
            this.chkQuarta.Size = new System.Drawing.Size(53, 20);
            this.chkQuarta.StyleController = this.styleController;
            this.chkQuarta.TabIndex = 2;
            // 
            // chkTerca
            // 
            this.chkTerca.Location = new System.Drawing.Point(80, 23);
            this.chkTerca.Name = "chkTerca";
            this.chkTerca.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkTerca.Properties.Appearance.Options.UseBackColor = true;
            this.chkTerca.Properties.Caption = "Terça";
            this.chkTerca.Size = new System.Drawing.Size(49, 20);
            this.chkTerca.StyleController = this.styleController;
            this.chkTerca.TabIndex = 1;
            // 
            // chkAtivo
            // 
            this.chkAtivo.Location = new System.Drawing.Point(449, 122);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkAtivo.Properties.Appearance.Options.UseBackColor = true;
            this.chkAtivo.Properties.Caption = "Ativo";
            this.chkAtivo.Size = new System.Drawing.Size(50, 20);
            this.chkAtivo.StyleController = this.styleController;
            this.chkAtivo.TabIndex = 15;
            // 
            // edtObservacoes
            // 
            this.edtObservacoes.Location = new System.Drawing.Point(88, 147);
            this.edtObservacoes.Name = "edtObservacoes";
            this.edtObservacoes.Properties.MaxLength = 250;
            this.edtObservacoes.Size = new System.Drawing.Size(411, 63);
            this.edtObservacoes.StyleController = this.styleController;
            this.edtObservacoes.TabIndex = 17;
            // 
            // lblManutencaoItemSalvoNoPedido
            // 
            this.lblManutencaoItemSalvoNoPedido.Location = new System.Drawing.Point(12, 124);
            this.lblManutencaoItemSalvoNoPedido.Name = "lblManutencaoItemSalvoNoPedido";
            this.lblManutencaoItemSalvoNoPedido.Size = new System.Drawing.Size(67, 13);
            this.lblManutencaoItemSalvoNoPedido.TabIndex = 10;
            this.lblManutencaoItemSalvoNoPedido.Text = "Origem Lanc.:";
            // 
            // chkCartao
            // 
            this.chkCartao.Location = new System.Drawing.Point(269, 122);
            this.chkCartao.Name = "chkCartao";
            this.chkCartao.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkCartao.Properties.Appearance.Options.UseBackColor = true;
            this.chkCartao.Properties.Caption = "Cartão";
            this.chkCartao.Size = new System.Drawing.Size(53, 20);
            this.chkCartao.StyleController = this.styleController;
            this.chkCartao.TabIndex = 14;
            // 
            // chkMesa
            // 
            this.chkMesa.Location = new System.Drawing.Point(218, 122);
            this.chkMesa.Name = "chkMesa";
            this.chkMesa.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkMesa.Properties.Appearance.Options.UseBackColor = true;
            this.chkMesa.Properties.Caption = "Mesa";
            this.chkMesa.Size = new System.Drawing.Size(53, 20);
            this.chkMesa.StyleController = this.styleController;
            this.chkMesa.TabIndex = 13;
            // 
            // chkDelivery
            // 
            this.chkDelivery.Location = new System.Drawing.Point(150, 121);
            this.chkDelivery.Name = "chkDelivery";
            this.chkDelivery.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkDelivery.Properties.Appearance.Options.UseBackColor = true;
            this.chkDelivery.Properties.Caption = "Delivery";
            this.chkDelivery.Size = new System.Drawing.Size(62, 20);
            this.chkDelivery.StyleController = this.styleController;
            this.chkDelivery.TabIndex = 12;
            // 
            // chkBalcao
            // 
            this.chkBalcao.Location = new System.Drawing.Point(88, 122);
            this.chkBalcao.Name = "chkBalcao";
            this.chkBalcao.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkBalcao.Properties.Appearance.Options.UseBackColor = true;
            this.chkBalcao.Properties.Caption = "Balcão";
            this.chkBalcao.Size = new System.Drawing.Size(61, 20);
            this.chkBalcao.StyleController = this.styleController;
            this.chkBalcao.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(23, 219);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(59, 13);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "Plataforma :";
            // 
            // cbbPlataforma
            // 
            this.cbbPlataforma.Location = new System.Drawing.Point(88, 216);
            this.cbbPlataforma.Name = "cbbPlataforma";
            this.cbbPlataforma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cbbPlataforma.Size = new System.Drawing.Size(147, 20);
            this.cbbPlataforma.StyleController = this.styleController;
            this.cbbPlataforma.TabIndex = 10037;
            this.cbbPlataforma.Click += new System.EventHandler(this.cbbPlataforma_Click);
            // 
            // FormManPromocoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(507, 339);
            this.Controls.Add(this.cbbPlataforma);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.chkCartao);
            this.Controls.Add(this.chkMesa);
            this.Controls.Add(this.chkDelivery);
            this.Controls.Add(this.chkBalcao);
            this.Controls.Add(this.lblManutencaoItemSalvoNoPedido);
            this.Controls.Add(this.edtObservacoes);
            this.Controls.Add(this.chkAtivo);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.edtHoraFim);
            this.Controls.Add(this.edtHoraIni);
            this.Controls.Add(this.lblHorario);
            this.Controls.Add(this.edtDataFim);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.lblObservacoes);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.edtDataIni);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.lblFilial);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManPromocoes";
            this.nameForm = "FormMan";
            this.Text = "Promoção";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblFilial, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.edtDataIni, 0);
            this.Controls.SetChildIndex(this.lblPeriodo, 0);
            this.Controls.SetChildIndex(this.lblObservacoes, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.edtDataFim, 0);
            this.Controls.SetChildIndex(this.lblHorario, 0);
            this.Controls.SetChildIndex(this.edtHoraIni, 0);
            this.Controls.SetChildIndex(this.edtHoraFim, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.chkAtivo, 0);
            this.Controls.SetChildIndex(this.edtObservacoes, 0);
            this.Controls.SetChildIndex(this.lblManutencaoItemSalvoNoPedido, 0);
            this.Controls.SetChildIndex(this.chkBalcao, 0);
            this.Controls.SetChildIndex(this.chkDelivery, 0);
            this.Controls.SetChildIndex(this.chkMesa, 0);
            this.Controls.SetChildIndex(this.chkCartao, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.cbbPlataforma, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPromocoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSegunda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDomingo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSabado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSexta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuinta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuarta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTerca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCartao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMesa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBalcao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
