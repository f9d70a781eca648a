/*
 * Edits one Recpag record. The constructor binds every editor to bsRecpag, which starts out
 * holding a blank Recpag. When the form is shown, LoadData swaps in the record whose handle is in
 * `financeiro`. The four lookup combos only display their bound value. The entity's references are
 * set in their Leave handlers, which resolve the typed text through lookup classes. The glyph
 * buttons open search dialogs that only fill in that text. Save stamps the user and the current
 * date and time, copies the unbound discount value, and writes the entity through
 * EntityManagerBLL.
 */
using System;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Util;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Forms.Pesquisa;


namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Derives from FormMan, which supplies the confirm and close buttons, the title panel, the
    /// style controller and the Save and ValidateBeforeSave hooks overridden here.
    /// </summary>
    public class FormManFinPrevisao : FormMan
    {
        /// <summary>
        /// The one binding source for all editors. LoadData replaces its DataSource, so the
        /// handlers re-cast DataSource on every call instead of keeping a reference to the entity.
        /// </summary>
        private System.Windows.Forms.BindingSource bsRecpag;
        private DevExpress.XtraEditors.LabelControl lblDtVencprev;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPortador;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoDocumento;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.LabelControl lblPortador;
        private DevExpress.XtraEditors.LabelControl lblTipoDocumento;
        private DevExpress.XtraEditors.LabelControl lblDtVenc;
        private DevExpress.XtraEditors.TextEdit edtDocumento;
        private DevExpress.XtraEditors.TextEdit edtNotaSerie;
        private DevExpress.XtraEditors.TextEdit edtNotaNumero;
        private DevExpress.XtraEditors.LabelControl lblDocumento;
        private DevExpress.XtraEditors.LabelControl lblNotaSerie;
        private DevExpress.XtraEditors.LabelControl lblNotaNumero;
        private DevExpress.XtraEditors.LabelControl lblVlrOutros;
        private DevExpress.XtraEditors.GroupControl grpImpressao;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit chkImpresso;
        private DevExpress.XtraEditors.DateEdit edtDtVencprev;
        protected DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.TextEdit edtHandle;
        private DevExpress.XtraEditors.TextEdit edtDocParc;
        private DevExpress.XtraEditors.LabelControl lblHandle;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.DateEdit edtAceiteData;
        private DevExpress.XtraEditors.DateEdit edtDtVenc;
        private DevExpress.XtraEditors.TextEdit edtQuantParc;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl lblNrAutorizacaoCartao;
        private DevExpress.XtraEditors.TextEdit edtNrAutorizacaoCartao;
        public DevExpress.XtraEditors.ComboBoxEdit lkpGrupoGerencial;
        private DevExpress.XtraEditors.LabelControl lblGrupoGerencial;
        protected DevExpress.XtraEditors.SpinEdit edtVlrOutros;
        /// <summary>
        /// Not data-bound. LoadData fills it from ValorDesc, and Save copies it back by hand.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtValorDesc;
        private DevExpress.XtraEditors.LabelControl lblValorDesc;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Handle of the record to edit. It must be set before the form is shown, because LoadData
        /// reads it in the Shown handler. A value of zero or less keeps the blank Recpag.
        /// </summary>
        public int financeiro { get; set; }

        public FormManFinPrevisao()
        {
            InitializeComponent();
            // A blank entity gives the bindings below a target before any record is loaded.
            bsRecpag.DataSource = new Recpag();

            edtHandle.DataBindings.Add("EditValue", bsRecpag, "Handle");
            edtDocParc.DataBindings.Add("EditValue", bsRecpag, "Docparc");
            edtQuantParc.DataBindings.Add("EditValue", bsRecpag, "QuantParc");
            edtValor.DataBindings.Add("EditValue", bsRecpag, "Valor");
            edtDtVencprev.DataBindings.Add("EditValue", bsRecpag, "DtVencprev");
            edtDtVenc.DataBindings.Add("EditValue", bsRecpag, "DtVenc");
            // Update mode Never makes this binding display-only: typed text never writes back.
            // BanHandle is assigned only in lkpBanco_Leave. The other three lookup combos follow
            // the same rule.
            lkpBanco.DataBindings.Add("EditValue", bsRecpag, "BanHandle.Handle_Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpPortador.DataBindings.Add("EditValue", bsRecpag, "PorHandle.Handle_Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpTipoDocumento.DataBindings.Add("EditValue", bsRecpag, "TpdocHandle.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            edtDocumento.DataBindings.Add("EditValue", bsRecpag, "Documento");
            edtNotaNumero.DataBindings.Add("EditValue", bsRecpag, "NotaNumero");
            edtNotaSerie.DataBindings.Add("EditValue", bsRecpag, "NotaSerie");
            lkpGrupoGerencial.DataBindings.Add("EditValue", bsRecpag, "GrgHandle.Handle_Reduzido", true, System.Windows.Forms.DataSourceUpdateMode.Never);

            edtNrAutorizacaoCartao.DataBindings.Add("EditValue", bsRecpag, "NrAutorizacaoCartao");

            edtVlrOutros.DataBindings.Add("EditValue", bsRecpag, "VlrOutros");
            chkImpresso.DataBindings.Add("Checked", bsRecpag, "Impresso");
            edtAceiteData.DataBindings.Add("EditValue", bsRecpag, "AceiteData");

        }

        protected override Boolean Save()
        {
            new EntityManagerBLL().Clear();
            (bsRecpag.DataSource as Recpag).AUsu = GlobalUsuario.Usuario.Login;
            (bsRecpag.DataSource as Recpag).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
            (bsRecpag.DataSource as Recpag).AHora = DateTimeUtil.RemoveData(DateTime.Now);
            (bsRecpag.DataSource as Recpag).ValorDesc = Convert.ToDecimal(edtValorDesc.EditValue);
           

            // The entity's own Handle is passed as the key. Save reports success whenever this
            // call returns without throwing.
            new EntityManagerBLL().UpdateAutoTransaction((bsRecpag.DataSource as Recpag), (bsRecpag.DataSource as Recpag).Handle);
            
            return true;
        }

        private void LoadData(Int32 financeiro)
        {

            if (financeiro > 0)
            {
                
                var financ = new EntityManagerBLL().Load<Recpag>(financeiro);

                // Assigning the loaded entity rebinds every bound editor to it at once.
                bsRecpag.DataSource = financ;

                // ValorDesc is nullable. A missing value shows as 0 instead of an empty spin
                // editor.
                edtValorDesc.EditValue = financ.ValorDesc ?? 0;
            }
        }

        private void FormManPrevisao_Shown(object sender, EventArgs e)
        {
            LoadData(financeiro);
        }

        private void lkpBanco_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the glyph button, also reachable with F5, opens the search. The combo drop-down
            // button is ignored.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                using (var formPesquisa = new FormPesBancos())
                {
                    formPesquisa.ShowDialog();
                    // When donotlookup is set, the dialog's choice is discarded. The text changes
                    // only for a non-null selection, and the entity is not touched until the Leave
                    // handler resolves that text.
                    Object valueSelect = (!formPesquisa.donotlookup ? formPesquisa.GetValueSelectedByFieldName("nome") : null);
                    if (valueSelect != null)
                        this.lkpBanco.Text = valueSelect != null ? valueSelect.ToString() : "";
                }

                // Focus returns to the combo, so leaving it afterwards runs lkpBanco_Leave and
                // binds the chosen bank.
                lkpBanco.Focus();
            }
        }

        private void lkpTipoDocumento_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                using (var formPesquisa = new FormPesTipoDocumento())
                {
                    formPesquisa.ShowDialog();
                    Object valueSelect = (!formPesquisa.donotlookup ? formPesquisa.GetValueSelectedByFieldName("descricao") : null);
                    if (valueSelect != null)
                        this.lkpTipoDocumento.Text = valueSelect != null ? valueSelect.ToString() : "";
                }

                lkpTipoDocumento.Focus();
            }
        }

        private void lkpPortador_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                using (var formPesquisa = new FormPesPortador())
                {
                    formPesquisa.ShowDialog();
                    Object valueSelect = (!formPesquisa.donotlookup ? formPesquisa.GetValueSelectedByFieldName("nome") : null);
                    if (valueSelect != null)
                        this.lkpPortador.Text = valueSelect != null ? valueSelect.ToString() : "";
                }

                lkpPortador.Focus();
            }
        }

        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            // Read-only or disabled combos are skipped, so their bound entity cannot be replaced
            // here.
            if (lkpBanco.Enabled && !lkpBanco.Properties.ReadOnly)
            {
                var itemLookup = new LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco, "Handle_Nome");

                // An unresolved text leaves both the typed text and the existing BanHandle
                // unchanged. The same applies to tipo documento and portador.
                if (itemLookup != null)
                {
                    lkpBanco.Text = itemLookup.Handle_Nome;
                    (this.bsRecpag.DataSource as Recpag).BanHandle = itemLookup;
                }
            }
        }

        private void lkpTipoDocumento_Leave(object sender, EventArgs e)
        {
            if (lkpTipoDocumento.Enabled && !lkpTipoDocumento.Properties.ReadOnly)
            {
                var itemLookup = new LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDocumento, "Handle_Descricao");

                if (itemLookup != null)
                {
                    lkpTipoDocumento.Text = itemLookup.Handle_Descricao;
                    (this.bsRecpag.DataSource as Recpag).TpdocHandle = itemLookup;
                }
            }
        }

        private void lkpPortador_Leave(object sender, EventArgs e)
        {
            if (lkpPortador.Enabled && !lkpPortador.Properties.ReadOnly)
            {
                var itemLookup = new LookupPortadores().LookupPortadoresHandleNome<Portadores>(lkpPortador, "Handle_Nome");

                if (itemLookup != null)
                {
                    lkpPortador.Text = itemLookup.Handle_Nome;
                    (this.bsRecpag.DataSource as Recpag).PorHandle = itemLookup;
                }
            }
        }

        private void edtDataPrevisao_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // Values that are null or not a DateTime are skipped by this handler. A parsed date is
            // written straight into DtVencprev.
            if (e.Value != null && e.Value is DateTime)
            {
                var recpag = bsRecpag.DataSource as Recpag;
                if (recpag != null) recpag.DtVencprev = (DateTime?)e.Value;
            }
        }

        private void chkImpresso_CheckedChanged(object sender, EventArgs e)
        {
            // This handler can also fire when the binding pushes Impresso into the box, not only
            // when the user clicks.
            if (chkImpresso.Checked)
            {
                // An existing AceiteData is kept. Only a missing one defaults to
                // DateTimeUtil.RemoveHoras(DateTime.Now).
                if ((bsRecpag.DataSource as Recpag).AceiteData == null)
                {
                    edtAceiteData.DateTime = DateTimeUtil.RemoveHoras(DateTime.Now);
                    (bsRecpag.DataSource as Recpag).AceiteData = edtAceiteData.DateTime;
                }

                edtAceiteData.Properties.ReadOnly = false;
            }
            else
            {
                // Unchecking clears the date in both the editor and the entity, then locks the
                // editor so no date can be entered without the mark.
                edtAceiteData.EditValue = null;
                (bsRecpag.DataSource as Recpag).AceiteData = null;
                edtAceiteData.Properties.ReadOnly = true;
            }
        }

        private void edtDataVencto_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value is DateTime)
            {
                var recpag = bsRecpag.DataSource as Recpag;
                // Unlike the other two date handlers, this one casts to a non-nullable DateTime,
                // which the DateTime type check above permits.
                if (recpag != null) recpag.DtVenc = (DateTime)e.Value;
            }
        }

        private void edtDataImpresso_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value is DateTime)
            {
                var recpag = bsRecpag.DataSource as Recpag;
                if (recpag != null) recpag.AceiteData = (DateTime?)e.Value;
            }
        }

        protected override Boolean ValidateBeforeSave()
        {
            // The check applies only when the bank text is non-empty and a BanHandle is set. For
            // example, empty text with an inactive BanHandle passes. Non-empty text with an active
            // bank passes too.
            if (!string.IsNullOrEmpty(lkpBanco.Text) && (bsRecpag.DataSource as Recpag).BanHandle != null && (bsRecpag.DataSource as Recpag).BanHandle.Inativo)
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(Properties.ResourceMessage.BancoInativo);
                // Focus is attempted only when the combo can take it, such as when it is visible
                // and enabled.
                if (lkpBanco.CanFocus)
                    lkpBanco.Focus();
                return false;
            }

            return true;
        }

        private void lkpGrupoGerencial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                using (var formPesquisa = new FormPesGrupoGerencial())
                {
                    formPesquisa.ShowDialog();
                    // The handle field of the selection is placed in the text, and
                    // lkpGrupoGerencial_Leave then resolves it by handle or reduced code.
                    Object valueSelect = (!formPesquisa.donotlookup ? formPesquisa.GetValueSelectedByFieldName("handle") : null);
                    if (valueSelect != null)
                        this.lkpGrupoGerencial.Text = valueSelect != null ? valueSelect.ToString() : "";
                }

                lkpGrupoGerencial.Focus();
            }
        }

        private void lkpGrupoGerencial_Leave(object sender, EventArgs e)
        {
            if (lkpGrupoGerencial.Enabled && !lkpGrupoGerencial.Properties.ReadOnly)
            {
                var itemLookup = new LookupGrupoGerencial().LookupGrupoGerencialPorHandleReduzido<GrupoGerencial>(lkpGrupoGerencial, "Handle_Reduzido");

                // Unlike the other lookups, a failed resolution clears the text and sets GrgHandle
                // to null, so unknown input drops any previous group.
                lkpGrupoGerencial.Text = itemLookup != null ? itemLookup.Handle_Reduzido : "";

                (this.bsRecpag.DataSource as Recpag).GrgHandle = itemLookup;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. Everything else is left to the base
            // class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each lookup combo gets a glyph button with an F5 shortcut, wired to its
        /// ButtonClick and Leave handlers. The three date editors are wired to their ParseEditValue
        /// handlers. Value, handle, parcel and nota fields are read-only with no tab stop.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManFinPrevisao));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsRecpag = new System.Windows.Forms.BindingSource(this.components);
            this.lblDtVencprev = new DevExpress.XtraEditors.LabelControl();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpPortador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpTipoDocumento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lblPortador = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoDocumento = new DevExpress.XtraEditors.LabelControl();
            this.lblDtVenc = new DevExpress.XtraEditors.LabelControl();
            this.edtDocumento = new DevExpress.XtraEditors.TextEdit();
            this.edtNotaSerie = new DevExpress.XtraEditors.TextEdit();
            this.edtNotaNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblDocumento = new DevExpress.XtraEditors.LabelControl();
            this.lblNotaSerie = new DevExpress.XtraEditors.LabelControl();
            this.lblNotaNumero = new DevExpress.XtraEditors.LabelControl();
            this.lblVlrOutros = new DevExpress.XtraEditors.LabelControl();
            this.grpImpressao = new DevExpress.XtraEditors.GroupControl();
            this.edtAceiteData = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.chkImpresso = new DevExpress.XtraEditors.CheckEdit();
            this.edtDtVencprev = new DevExpress.XtraEditors.DateEdit();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtHandle = new DevExpress.XtraEditors.TextEdit();
            this.edtDocParc = new DevExpress.XtraEditors.TextEdit();
            this.lblHandle = new DevExpress.XtraEditors.LabelControl();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.edtDtVenc = new DevExpress.XtraEditors.DateEdit();
            this.edtQuantParc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lblNrAutorizacaoCartao = new DevExpress.XtraEditors.LabelControl();
            this.edtNrAutorizacaoCartao = new DevExpress.XtraEditors.TextEdit();
            this.lkpGrupoGerencial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGrupoGerencial = new DevExpress.XtraEditors.LabelControl();
            this.edtVlrOutros = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorDesc = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorDesc = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecpag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNotaSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNotaNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpImpressao)).BeginInit();
            this.grpImpressao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAceiteData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAceiteData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImpresso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVencprev.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVencprev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocParc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantParc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrAutorizacaoCartao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupoGerencial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrOutros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDesc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(325, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(405, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 297);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(490, 2);
            this.panelControlLinhaBottom.TabIndex = 30;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 299);
            this.panelControlBarra.Size = new System.Drawing.Size(490, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(490, 28);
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
            // lblDtVencprev
            // 
            this.lblDtVencprev.Location = new System.Drawing.Point(12, 65);
            this.lblDtVencprev.Name = "lblDtVencprev";
            this.lblDtVencprev.Size = new System.Drawing.Size(89, 13);
            this.lblDtVencprev.TabIndex = 7;
            this.lblDtVencprev.Text = "Data de Previsão :";
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(133, 85);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBanco.Size = new System.Drawing.Size(342, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 12;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // lkpPortador
            // 
            this.lkpPortador.Location = new System.Drawing.Point(133, 109);
            this.lkpPortador.Name = "lkpPortador";
            this.lkpPortador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPortador.Size = new System.Drawing.Size(342, 20);
            this.lkpPortador.StyleController = this.styleController;
            this.lkpPortador.TabIndex = 14;
            this.lkpPortador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPortador_ButtonClick);
            this.lkpPortador.Leave += new System.EventHandler(this.lkpPortador_Leave);
            // 
            // lkpTipoDocumento
            // 
            this.lkpTipoDocumento.Location = new System.Drawing.Point(133, 133);
            this.lkpTipoDocumento.Name = "lkpTipoDocumento";
            this.lkpTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoDocumento.Size = new System.Drawing.Size(342, 20);
            this.lkpTipoDocumento.StyleController = this.styleController;
            this.lkpTipoDocumento.TabIndex = 16;
            this.lkpTipoDocumento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDocumento_ButtonClick);
            this.lkpTipoDocumento.Leave += new System.EventHandler(this.lkpTipoDocumento_Leave);
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(12, 89);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(36, 13);
            this.lblBanco.TabIndex = 11;
            this.lblBanco.Text = "Banco :";
            // 
            // lblPortador
            // 
            this.lblPortador.Location = new System.Drawing.Point(12, 113);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(49, 13);
            this.lblPortador.TabIndex = 13;
            this.lblPortador.Text = "Portador :";
            // 
            // lblTipoDocumento
            // 
            this.lblTipoDocumento.Location = new System.Drawing.Point(12, 137);
            this.lblTipoDocumento.Name = "lblTipoDocumento";
            this.lblTipoDocumento.Size = new System.Drawing.Size(84, 13);
            this.lblTipoDocumento.TabIndex = 15;
            this.lblTipoDocumento.Text = "Tipo Documento :";
            // 
            // lblDtVenc
            // 
            this.lblDtVenc.Location = new System.Drawing.Point(266, 65);
            this.lblDtVenc.Name = "lblDtVenc";
            this.lblDtVenc.Size = new System.Drawing.Size(103, 13);
            this.lblDtVenc.TabIndex = 9;
            this.lblDtVenc.Text = "Data de Vencimento :";
            // 
            // edtDocumento
            // 
            this.edtDocumento.EditValue = "";
            this.edtDocumento.Location = new System.Drawing.Point(133, 157);
            this.edtDocumento.Name = "edtDocumento";
            this.edtDocumento.Properties.MaxLength = 20;
            this.edtDocumento.Size = new System.Drawing.Size(128, 20);
            this.edtDocumento.StyleController = this.styleController;
            this.edtDocumento.TabIndex = 18;
            // 
            // edtNotaSerie
            // 
            this.edtNotaSerie.EditValue = "";
            this.edtNotaSerie.Location = new System.Drawing.Point(445, 157);
            this.edtNotaSerie.Name = "edtNotaSerie";
            this.edtNotaSerie.Properties.ReadOnly = true;
            this.edtNotaSerie.Size = new System.Drawing.Size(30, 20);
            this.edtNotaSerie.StyleController = this.styleController;
            this.edtNotaSerie.TabIndex = 22;
            this.edtNotaSerie.TabStop = false;
            this.edtNotaSerie.ToolTip = "Série Nota";
            this.edtNotaSerie.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtNotaNumero
            // 
            this.edtNotaNumero.EditValue = "";
            this.edtNotaNumero.Location = new System.Drawing.Point(318, 157);
            this.edtNotaNumero.Name = "edtNotaNumero";
            this.edtNotaNumero.Properties.ReadOnly = true;
            this.edtNotaNumero.Size = new System.Drawing.Size(85, 20);
            this.edtNotaNumero.StyleController = this.styleController;
            this.edtNotaNumero.TabIndex = 20;
            this.edtNotaNumero.TabStop = false;
            this.edtNotaNumero.ToolTip = "Número Nota";
            this.edtNotaNumero.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblDocumento
            // 
            this.lblDocumento.Location = new System.Drawing.Point(12, 161);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(61, 13);
            this.lblDocumento.TabIndex = 17;
            this.lblDocumento.Text = "Documento :";
            // 
            // lblNotaSerie
            // 
            this.lblNotaSerie.Location = new System.Drawing.Point(409, 161);
            this.lblNotaSerie.Name = "lblNotaSerie";
            this.lblNotaSerie.Size = new System.Drawing.Size(31, 13);
            this.lblNotaSerie.TabIndex = 21;
            this.lblNotaSerie.Text = "Série :";
            // 
            // lblNotaNumero
            // 
            this.lblNotaNumero.Location = new System.Drawing.Point(270, 161);
            this.lblNotaNumero.Name = "lblNotaNumero";
            this.lblNotaNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNotaNumero.TabIndex = 19;
            this.lblNotaNumero.Text = "Número :";
            // 
            // lblVlrOutros
            // 
            this.lblVlrOutros.Location = new System.Drawing.Point(12, 234);
            this.lblVlrOutros.Name = "lblVlrOutros";
            this.lblVlrOutros.Size = new System.Drawing.Size(33, 13);
            this.lblVlrOutros.TabIndex = 27;
            this.lblVlrOutros.Text = "Juros :";
            // 
            // grpImpressao
            // 
            this.grpImpressao.Controls.Add(this.edtAceiteData);
            this.grpImpressao.Controls.Add(this.labelControl10);
            this.grpImpressao.Controls.Add(this.chkImpresso);
            this.grpImpressao.Location = new System.Drawing.Point(133, 257);
            this.grpImpressao.Name = "grpImpressao";
            this.grpImpressao.ShowCaption = false;
            this.grpImpressao.Size = new System.Drawing.Size(236, 30);
            this.grpImpressao.TabIndex = 29;
            this.grpImpressao.Text = "groupControl1";
            // 
            // edtAceiteData
            // 
            this.edtAceiteData.CausesValidation = false;
            this.edtAceiteData.EditValue = null;
            this.edtAceiteData.Location = new System.Drawing.Point(121, 5);
            this.edtAceiteData.Name = "edtAceiteData";
            this.edtAceiteData.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtAceiteData.Properties.Appearance.Options.UseBackColor = true;
            this.edtAceiteData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtAceiteData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtAceiteData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtAceiteData.Size = new System.Drawing.Size(91, 20);
            this.edtAceiteData.StyleController = this.styleController;
            this.edtAceiteData.TabIndex = 2;
            this.edtAceiteData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataImpresso_ParseEditValue);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(85, 9);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(30, 13);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "Data :";
            // 
            // chkImpresso
            // 
            this.chkImpresso.Location = new System.Drawing.Point(5, 6);
            this.chkImpresso.Name = "chkImpresso";
            this.chkImpresso.Properties.Caption = "Impresso";
            this.chkImpresso.Size = new System.Drawing.Size(71, 19);
            this.chkImpresso.TabIndex = 0;
            this.chkImpresso.CheckedChanged += new System.EventHandler(this.chkImpresso_CheckedChanged);
            // 
            // edtDtVencprev
            // 
            this.edtDtVencprev.CausesValidation = false;
            this.edtDtVencprev.EditValue = null;
            this.edtDtVencprev.Location = new System.Drawing.Point(133, 61);
            this.edtDtVencprev.Name = "edtDtVencprev";
            this.edtDtVencprev.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDtVencprev.Properties.Appearance.Options.UseBackColor = true;
            this.edtDtVencprev.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtVencprev.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtVencprev.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtVencprev.Size = new System.Drawing.Size(96, 20);
            this.edtDtVencprev.StyleController = this.styleController;
            this.edtDtVencprev.TabIndex = 8;
            this.edtDtVencprev.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataPrevisao_ParseEditValue);
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(375, 37);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.edtValor.Properties.ReadOnly = true;
            this.edtValor.Size = new System.Drawing.Size(100, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 6;
            this.edtValor.TabStop = false;
            // 
            // edtHandle
            // 
            this.edtHandle.Location = new System.Drawing.Point(133, 37);
            this.edtHandle.Name = "edtHandle";
            this.edtHandle.Properties.ReadOnly = true;
            this.edtHandle.Size = new System.Drawing.Size(67, 20);
            this.edtHandle.StyleController = this.styleController;
            this.edtHandle.TabIndex = 1;
            this.edtHandle.TabStop = false;
            // 
            // edtDocParc
            // 
            this.edtDocParc.EditValue = "";
            this.edtDocParc.Location = new System.Drawing.Point(201, 37);
            this.edtDocParc.Name = "edtDocParc";
            this.edtDocParc.Properties.ReadOnly = true;
            this.edtDocParc.Size = new System.Drawing.Size(28, 20);
            this.edtDocParc.StyleController = this.styleController;
            this.edtDocParc.TabIndex = 2;
            this.edtDocParc.TabStop = false;
            // 
            // lblHandle
            // 
            this.lblHandle.Location = new System.Drawing.Point(12, 41);
            this.lblHandle.Name = "lblHandle";
            this.lblHandle.Size = new System.Drawing.Size(48, 13);
            this.lblHandle.TabIndex = 0;
            this.lblHandle.Text = "Controle :";
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(338, 41);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 5;
            this.lblValor.Text = "Valor :";
            // 
            // edtDtVenc
            // 
            this.edtDtVenc.CausesValidation = false;
            this.edtDtVenc.EditValue = null;
            this.edtDtVenc.Location = new System.Drawing.Point(375, 61);
            this.edtDtVenc.Name = "edtDtVenc";
            this.edtDtVenc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDtVenc.Properties.Appearance.Options.UseBackColor = true;
            this.edtDtVenc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtVenc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtVenc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtVenc.Size = new System.Drawing.Size(100, 20);
            this.edtDtVenc.StyleController = this.styleController;
            this.edtDtVenc.TabIndex = 10;
            this.edtDtVenc.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataVencto_ParseEditValue);
            // 
            // edtQuantParc
            // 
            this.edtQuantParc.Location = new System.Drawing.Point(238, 37);
            this.edtQuantParc.Name = "edtQuantParc";
            this.edtQuantParc.Properties.ReadOnly = true;
            this.edtQuantParc.Size = new System.Drawing.Size(28, 20);
            this.edtQuantParc.StyleController = this.styleController;
            this.edtQuantParc.TabIndex = 4;
            this.edtQuantParc.TabStop = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(231, 41);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(4, 13);
            this.labelControl13.TabIndex = 3;
            this.labelControl13.Text = "/";
            // 
            // lblNrAutorizacaoCartao
            // 
            this.lblNrAutorizacaoCartao.Location = new System.Drawing.Point(12, 210);
            this.lblNrAutorizacaoCartao.Name = "lblNrAutorizacaoCartao";
            this.lblNrAutorizacaoCartao.Size = new System.Drawing.Size(115, 13);
            this.lblNrAutorizacaoCartao.TabIndex = 25;
            this.lblNrAutorizacaoCartao.Text = "Nº Autorização Cartão :";
            // 
            // edtNrAutorizacaoCartao
            // 
            this.edtNrAutorizacaoCartao.Location = new System.Drawing.Point(133, 206);
            this.edtNrAutorizacaoCartao.Name = "edtNrAutorizacaoCartao";
            this.edtNrAutorizacaoCartao.Properties.MaxLength = 25;
            this.edtNrAutorizacaoCartao.Size = new System.Drawing.Size(342, 20);
            this.edtNrAutorizacaoCartao.StyleController = this.styleController;
            this.edtNrAutorizacaoCartao.TabIndex = 26;
            // 
            // lkpGrupoGerencial
            // 
            this.lkpGrupoGerencial.Location = new System.Drawing.Point(133, 181);
            this.lkpGrupoGerencial.Name = "lkpGrupoGerencial";
            editorButtonImageOptions6.EnableTransparency = false;
            this.lkpGrupoGerencial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupoGerencial.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lkpGrupoGerencial.Size = new System.Drawing.Size(342, 20);
            this.lkpGrupoGerencial.StyleController = this.styleController;
            this.lkpGrupoGerencial.TabIndex = 24;
            this.lkpGrupoGerencial.ToolTip = "Grupo Gerencial";
            this.lkpGrupoGerencial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpGrupoGerencial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupoGerencial_ButtonClick);
            this.lkpGrupoGerencial.Leave += new System.EventHandler(this.lkpGrupoGerencial_Leave);
            // 
            // lblGrupoGerencial
            // 
            this.lblGrupoGerencial.Location = new System.Drawing.Point(12, 185);
            this.lblGrupoGerencial.Name = "lblGrupoGerencial";
            this.lblGrupoGerencial.Size = new System.Drawing.Size(86, 13);
            this.lblGrupoGerencial.TabIndex = 23;
            this.lblGrupoGerencial.Text = "Grupo Gerencial : ";
            // 
            // edtVlrOutros
            // 
            this.edtVlrOutros.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVlrOutros.Location = new System.Drawing.Point(133, 231);
            this.edtVlrOutros.Name = "edtVlrOutros";
            this.edtVlrOutros.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVlrOutros.Properties.Appearance.Options.UseBackColor = true;
            this.edtVlrOutros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtVlrOutros.Properties.DisplayFormat.FormatString = "N02";
            this.edtVlrOutros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrOutros.Properties.EditFormat.FormatString = "N02";
            this.edtVlrOutros.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrOutros.Properties.Mask.EditMask = "N02";
            this.edtVlrOutros.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtVlrOutros.Size = new System.Drawing.Size(128, 20);
            this.edtVlrOutros.StyleController = this.styleController;
            this.edtVlrOutros.TabIndex = 28;
            // 
            // edtValorDesc
            // 
            this.edtValorDesc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorDesc.Location = new System.Drawing.Point(351, 231);
            this.edtValorDesc.Name = "edtValorDesc";
            this.edtValorDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorDesc.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorDesc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDesc.Properties.EditFormat.FormatString = "N02";
            this.edtValorDesc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDesc.Properties.Mask.EditMask = "N02";
            this.edtValorDesc.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorDesc.Size = new System.Drawing.Size(124, 20);
            this.edtValorDesc.StyleController = this.styleController;
            this.edtValorDesc.TabIndex = 10003;
            // 
            // lblValorDesc
            // 
            this.lblValorDesc.Location = new System.Drawing.Point(293, 234);
            this.lblValorDesc.Name = "lblValorDesc";
            this.lblValorDesc.Size = new System.Drawing.Size(52, 13);
            this.lblValorDesc.TabIndex = 10002;
            this.lblValorDesc.Text = "Desconto :";
            // 
            // FormManFinPrevisao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(490, 335);
            this.Controls.Add(this.edtValorDesc);
            this.Controls.Add(this.lblValorDesc);
            this.Controls.Add(this.edtVlrOutros);
            this.Controls.Add(this.lkpGrupoGerencial);
            this.Controls.Add(this.lblGrupoGerencial);
            this.Controls.Add(this.edtNrAutorizacaoCartao);
            this.Controls.Add(this.lblNrAutorizacaoCartao);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.edtQuantParc);
            this.Controls.Add(this.edtDtVenc);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.lblHandle);
            this.Controls.Add(this.edtDocParc);
            this.Controls.Add(this.edtHandle);
            this.Controls.Add(this.edtDtVencprev);
            this.Controls.Add(this.grpImpressao);
            this.Controls.Add(this.lblVlrOutros);
            this.Controls.Add(this.edtValor);
            this.Controls.Add(this.lblNotaNumero);
            this.Controls.Add(this.lblNotaSerie);
            this.Controls.Add(this.lblDocumento);
            this.Controls.Add(this.edtNotaNumero);
            this.Controls.Add(this.edtNotaSerie);
            this.Controls.Add(this.edtDocumento);
            this.Controls.Add(this.lblDtVenc);
            this.Controls.Add(this.lblDtVencprev);
            this.Controls.Add(this.lkpBanco);
            this.Controls.Add(this.lblTipoDocumento);
            this.Controls.Add(this.lblPortador);
            this.Controls.Add(this.lkpTipoDocumento);
            this.Controls.Add(this.lkpPortador);
            this.Controls.Add(this.lblBanco);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManFinPrevisao";
            this.nameForm = "FormMan";
            this.Text = "Previsão";
            this.Shown += new System.EventHandler(this.FormManPrevisao_Shown);
            this.Controls.SetChildIndex(this.lblBanco, 0);
            this.Controls.SetChildIndex(this.lkpPortador, 0);
            this.Controls.SetChildIndex(this.lkpTipoDocumento, 0);
            this.Controls.SetChildIndex(this.lblPortador, 0);
            this.Controls.SetChildIndex(this.lblTipoDocumento, 0);
            this.Controls.SetChildIndex(this.lkpBanco, 0);
            this.Controls.SetChildIndex(this.lblDtVencprev, 0);
            this.Controls.SetChildIndex(this.lblDtVenc, 0);
            this.Controls.SetChildIndex(this.edtDocumento, 0);
            this.Controls.SetChildIndex(this.edtNotaSerie, 0);
            this.Controls.SetChildIndex(this.edtNotaNumero, 0);
            this.Controls.SetChildIndex(this.lblDocumento, 0);
            this.Controls.SetChildIndex(this.lblNotaSerie, 0);
            this.Controls.SetChildIndex(this.lblNotaNumero, 0);
            this.Controls.SetChildIndex(this.edtValor, 0);
            this.Controls.SetChildIndex(this.lblVlrOutros, 0);
            this.Controls.SetChildIndex(this.grpImpressao, 0);
            this.Controls.SetChildIndex(this.edtDtVencprev, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtHandle, 0);
            this.Controls.SetChildIndex(this.edtDocParc, 0);
            this.Controls.SetChildIndex(this.lblHandle, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.edtDtVenc, 0);
            this.Controls.SetChildIndex(this.edtQuantParc, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.lblNrAutorizacaoCartao, 0);
            this.Controls.SetChildIndex(this.edtNrAutorizacaoCartao, 0);
            this.Controls.SetChildIndex(this.lblGrupoGerencial, 0);
            this.Controls.SetChildIndex(this.lkpGrupoGerencial, 0);
            this.Controls.SetChildIndex(this.edtVlrOutros, 0);
            this.Controls.SetChildIndex(this.lblValorDesc, 0);
            this.Controls.SetChildIndex(this.edtValorDesc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecpag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNotaSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNotaNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpImpressao)).EndInit();
            this.grpImpressao.ResumeLayout(false);
            this.grpImpressao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAceiteData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAceiteData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImpresso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVencprev.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVencprev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocParc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantParc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrAutorizacaoCartao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupoGerencial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrOutros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDesc.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
