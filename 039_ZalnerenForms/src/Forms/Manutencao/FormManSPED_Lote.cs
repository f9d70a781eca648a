/*
 * Edits one SpedLote record in a DevExpress WinForms maintenance form derived from FormMan. The
 * constructor binds the editors to a single SpedLote held in bsSPEDLote, fills the lookup lists
 * from SpedBLL and applies defaults. LoadKey swaps in a stored record, ValidateBeforeSave checks
 * the two periods and the conditional required fields, Save blanks read-only fields, stamps audit
 * data and persists through EntityManagerBLL, and AfterPersist returns the Handle. Reference
 * fields such as filial, contador, contas and lotes are bound one way for display only, so their
 * Validated and Leave handlers write the resolved objects into the entity. The SPED month combo
 * drives both date ranges, and the EFD radio choice decides which editors are read-only.
 */
using DevExpress.XtraEditors.Repository;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Overrides the FormMan hooks LoadKey, ValidateBeforeSave, Save and AfterPersist, and keeps
    /// all record state in the one SpedLote behind bsSPEDLote.
    /// </summary>
    public class FormManSPED_Lote : FormMan
    {
        private DevExpress.XtraEditors.GroupControl gbbPeriodoSPED;
        private DevExpress.XtraEditors.LabelControl lblMesEscrituracaoSPED;
        /// <summary>
        /// Its items run from Janeiro at index 0 to Dezembro at index 11, so SelectedIndex + 1 is
        /// the month number used throughout this class.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbbMesEscrituracaoSPED;
        /// <summary>
        /// The four date editors have no data binding; LoadKey copies the stored dates into them
        /// and Save copies them back after dropping the time part.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit edtDtIni;
        private DevExpress.XtraEditors.LabelControl lblDataInicialSPED;
        private DevExpress.XtraEditors.DateEdit edtDtFin;
        private DevExpress.XtraEditors.LabelControl lblDataFinalSPED;
        private DevExpress.XtraEditors.GroupControl gbbPeriodoContabil;
        private DevExpress.XtraEditors.DateEdit edtContDtFin;
        private DevExpress.XtraEditors.LabelControl lblDataFinalContabil;
        private DevExpress.XtraEditors.DateEdit edtContDtIni;
        private DevExpress.XtraEditors.LabelControl lblDataInicialContabil;
        private DevExpress.XtraEditors.LabelControl lblMesEscrituracaoContabil;
        private DevExpress.XtraEditors.ComboBoxEdit cbbMesEscrituracaoContabil;
        private DevExpress.XtraEditors.GroupControl gbbTipoEscrituracao;
        private DevExpress.XtraEditors.LabelControl lblTipoEscrit;
        private DevExpress.XtraEditors.LabelControl lblCodVer;
        private DevExpress.XtraEditors.TextEdit edtNumRecAnterior;
        private DevExpress.XtraEditors.LabelControl lblNumeroEscrituracaoAnterior;
        private DevExpress.XtraEditors.GroupControl gbbInformacoesEmpresa;
        private DevExpress.XtraEditors.LabelControl lblIndAproCred;
        private DevExpress.XtraEditors.LabelControl lblTipoContribuicao;
        private DevExpress.XtraEditors.LabelControl lblIndSitEsp;
        private DevExpress.XtraEditors.LabelControl lblContador;
        private DevExpress.XtraEditors.LabelControl lblCodIncTrib;
        private DevExpress.XtraEditors.LabelControl lblIndAtiv;
        private DevExpress.XtraEditors.LabelControl lblIndNatPj;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.GroupControl gbbOutrasInformacoes;
        private DevExpress.XtraEditors.ButtonEdit edtFiltroTipoNota;
        private DevExpress.XtraEditors.LabelControl lblFiltroTipoNota;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        /// <summary>
        /// Holds exactly one SpedLote; every binding, handler and Save reads or writes that object
        /// through DataSource or Current.
        /// </summary>
        private BindingSource bsSPEDLote;
        private DevExpress.XtraEditors.LookUpEdit lkpTipoEscrit;
        private DevExpress.XtraEditors.LookUpEdit lkpCodVer;
        private DevExpress.XtraEditors.LookUpEdit lkpCodIncTrib;
        private DevExpress.XtraEditors.LookUpEdit lkpIndAtiv;
        private DevExpress.XtraEditors.LookUpEdit lkpIndNatPj;
        private DevExpress.XtraEditors.LookUpEdit lkpIndSitEsp;
        private DevExpress.XtraEditors.LookUpEdit lkpIndAproCred;
        private DevExpress.XtraEditors.LookUpEdit lkpCodTipoCont;
        /// <summary>
        /// A text combo rather than a lookup list; the typed or picked text is resolved into a
        /// SigFiliais by lkpFilHandle_Validated, which sets the entity reference.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilHandle;
        private DevExpress.XtraEditors.ComboBoxEdit lkpContHandle;
        private DevExpress.XtraEditors.ButtonEdit edtFiltroBloco;
        private DevExpress.XtraEditors.LabelControl lblFiltroBloco;
        private DevExpress.XtraEditors.LabelControl lblCtaContabilFim;
        private DevExpress.XtraEditors.LabelControl lblCtaContabilIni;
        private DevExpress.XtraEditors.GroupControl gbbSPED;
        /// <summary>
        /// Index 0 is "SPED Contribuições" and index 1 is "SPED Fiscal"; the index selects the
        /// read-only layout and the conditional validations.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdgTipoEFD;
        private DevExpress.XtraEditors.LookUpEdit lkpIndRegCum;
        private DevExpress.XtraEditors.LabelControl lblIndRegCum;
        private DevExpress.XtraEditors.LookUpEdit lkpIndPerfil;
        private DevExpress.XtraEditors.LabelControl lblIndPerfil;
        private DevExpress.XtraEditors.LabelControl lblLoteInventario;
        /// <summary>
        /// Bound to LotInvHandle.Handle one way; lkpLotInvHandle_Leave resolves the typed handle
        /// and assigns the LoteInventario to the entity.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpLotInvHandle;
        private DevExpress.XtraEditors.LookUpEdit lkpM605CodRec;
        private DevExpress.XtraEditors.LabelControl lblM605CodRec;
        private DevExpress.XtraEditors.LookUpEdit lkpM205CodRec;
        private DevExpress.XtraEditors.LabelControl lblM205CodRec;
        /// <summary>
        /// Shows the account as Reduzido_Descricao; lkpLgPctaHandleIni_Leave resolves it against
        /// the configured plan and stores the LgPlanoctas on the entity.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpLgPctaHandleIni;
        private DevExpress.XtraEditors.ComboBoxEdit lkpLgPctaHandleFim;
        private DevExpress.XtraEditors.ComboBoxEdit lkpLotInvEstoqueHandle;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit lkpLotInvK280Handle;
        private DevExpress.XtraEditors.LabelControl lblEstoqueK280;
        /// <summary>
        /// Designer container; Dispose releases it along with the BindingSource created inside it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds a new, unsaved record: the controls, then the bindings, the lookup data, the
        /// validation rules and finally the defaults, which need the bindings already in place.
        /// </summary>
        public FormManSPED_Lote()
        {
            InitializeComponent();

            // The data source must be set before the DataBindings below, because each binding
            // resolves its property path against this object when it is added.
            bsSPEDLote.DataSource = new SpedLote();

            // Plain two-way bindings like this one push the edited value into the SpedLote
            // property when the control validates.
            rdgTipoEFD.DataBindings.Add("EditValue", bsSPEDLote, "TipoEfd");
            // DataSourceUpdateMode.Never makes this binding display-only: the control shows
            // FilHandle.HandleNome, but the entity's FilHandle is replaced only by
            // lkpFilHandle_Validated or setValoresPadroes, never by typing.
            lkpFilHandle.DataBindings.Add("EditValue", bsSPEDLote, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            lkpCodVer.DataBindings.Add("EditValue", bsSPEDLote, "CodVer");
            lkpTipoEscrit.DataBindings.Add("EditValue", bsSPEDLote, "TipoEscrit");
            edtNumRecAnterior.DataBindings.Add("EditValue", bsSPEDLote, "NumRecAnterior");
            lkpContHandle.DataBindings.Add("EditValue", bsSPEDLote, "ContHandle.HandleNome", true, DataSourceUpdateMode.Never);
            lkpIndPerfil.DataBindings.Add("EditValue", bsSPEDLote, "IndPerfil");
            lkpIndRegCum.DataBindings.Add("EditValue", bsSPEDLote, "IndRegCum");
            lkpIndAtiv.DataBindings.Add("EditValue", bsSPEDLote, "IndAtiv");
            lkpCodIncTrib.DataBindings.Add("EditValue", bsSPEDLote, "CodIncTrib");
            lkpIndNatPj.DataBindings.Add("EditValue", bsSPEDLote, "IndNatPj");
            lkpIndSitEsp.DataBindings.Add("EditValue", bsSPEDLote, "IndSitEsp");
            lkpIndAproCred.DataBindings.Add("EditValue", bsSPEDLote, "IndAproCred");
            lkpCodTipoCont.DataBindings.Add("EditValue", bsSPEDLote, "CodTipoCont");
            edtDescricao.DataBindings.Add("EditValue", bsSPEDLote, "Descricao");
            edtFiltroBloco.DataBindings.Add("EditValue", bsSPEDLote, "FiltroBloco");
            edtFiltroTipoNota.DataBindings.Add("EditValue", bsSPEDLote, "FiltroTipoNota");
            // Account and lot editors follow the same one-way pattern; their Leave handlers assign
            // the resolved LgPlanoctas or LoteInventario objects.
            lkpLgPctaHandleIni.DataBindings.Add("EditValue", bsSPEDLote, "LgPctaHandleIni.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            lkpLgPctaHandleFim.DataBindings.Add("EditValue", bsSPEDLote, "LgPctaHandleFim.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            lkpLotInvHandle.DataBindings.Add("EditValue", bsSPEDLote, "LotInvHandle.Handle", true, DataSourceUpdateMode.Never);
            lkpLotInvEstoqueHandle.DataBindings.Add("EditValue", bsSPEDLote, "LotInvEstoqueHandle.Handle", true, DataSourceUpdateMode.Never);
            lkpLotInvK280Handle.DataBindings.Add("EditValue", bsSPEDLote, "LotInvK280Handle.Handle", true, DataSourceUpdateMode.Never);
            lkpM205CodRec.DataBindings.Add("EditValue", bsSPEDLote, "M205CodRec");
            lkpM605CodRec.DataBindings.Add("EditValue", bsSPEDLote, "M605CodRec");

            // Each lookup gets the SpedListas rows for one list name, showing Descricao and
            // storing Codigo as the bound value; COD_VER and IND_ATIV are reloaded filtered by EFD
            // type in setAtualizarLayout.
            lkpCodVer.SetDataSource<SpedListas>(new SpedBLL().getSpedListas("COD_VER"), "Descricao", "Codigo");
            lkpTipoEscrit.SetDataSource<SpedListas>(new SpedBLL().getSpedListas("TIPO_ESCRIT"), "Descricao", "Codigo");
            lkpIndPerfil.SetDataSource<SpedListas>(new SpedBLL().getSpedListas("IND_PERFIL"), "Descricao", "Codigo");
            lkpIndAtiv.SetDataSource<SpedListas>(new SpedBLL().getSpedListas("IND_ATIV"), "Descricao", "Codigo");
            lkpCodIncTrib.SetDataSource<SpedListas>(new SpedBLL().getSpedListas("COD_INC_TRIB"), "Descricao", "Codigo");
            lkpIndNatPj.SetDataSource<SpedListas>(new SpedBLL().getSpedListas("IND_NAT_PJ"), "Descricao", "Codigo");
            lkpIndSitEsp.SetDataSource<SpedListas>(new SpedBLL().getSpedListas("IND_SIT_ESP"), "Descricao", "Codigo");
            lkpIndAproCred.SetDataSource<SpedListas>(new SpedBLL().getSpedListas("IND_APRO_CRED"), "Descricao", "Codigo");
            lkpCodTipoCont.SetDataSource<SpedListas>(new SpedBLL().getSpedListas("COD_TIPO_CONT"), "Descricao", "Codigo");
            lkpIndRegCum.SetDataSource<SpedListas>(new SpedBLL().getSpedListas("IND_REG_CUM"), "Descricao", "Codigo");
            // The two revenue-code lookups pass Codigo as both display and value member, unlike
            // the other lists above.
            lkpM205CodRec.SetDataSource<SpedListas>(new SpedBLL().getSpedListas("M205_COD_REC"), "Codigo", "Codigo");
            lkpM605CodRec.SetDataSource<SpedListas>(new SpedBLL().getSpedListas("M605_COD_REC"), "Codigo", "Codigo");

            // Registers dxValidationProvider rules from the base form; ValidateBeforeSave also
            // runs its own checks with specific messages.
            dxValidationProvider.SetValidationRule(rdgTipoEFD, ValidationRuleNotEmpty);            
            dxValidationProvider.SetValidationRule(lkpFilHandle, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(cbbMesEscrituracaoSPED, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDtIni, ValidationRuleDate);
            dxValidationProvider.SetValidationRule(edtDtFin, ValidationRuleDate);
            dxValidationProvider.SetValidationRule(cbbMesEscrituracaoContabil, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtContDtIni, ValidationRuleDate);
            dxValidationProvider.SetValidationRule(edtContDtFin, ValidationRuleDate);
            dxValidationProvider.SetValidationRule(lkpCodVer, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpIndAtiv, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpContHandle, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);

            // Runs last because it writes into both the bound entity and the controls, which exist
            // only after the steps above.
            setValoresPadroes();
        }

        /// <summary>
        /// Loads the record whose key is value (cast to int) and fills the unbound date editors
        /// from it.
        /// </summary>
        protected override void LoadKey(object value)
        {
            // LoadAbortarRegistroNaoExiste is given the key as an int, so the caller must pass a
            // boxed int; the result replaces the default entity built in the constructor.
            SpedLote entity = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<SpedLote>((int)value);
            bsSPEDLote.DataSource = entity;

            // Setting the month combos fires their TextChanged handlers, which overwrite the four
            // date editors with whole-month ranges; for example DtFin in July gives index 6,
            // "Julho". DtFin and ContDtFin must have values, or .Value throws
            // InvalidOperationException.
            cbbMesEscrituracaoSPED.SelectedIndex = entity.DtFin.Value.Month - 1;
            cbbMesEscrituracaoContabil.SelectedIndex = entity.ContDtFin.Value.Month - 1;
            // These assignments come after the combo changes so the stored dates, which may not
            // span a whole month, replace the ranges the TextChanged handlers just computed.
            edtDtIni.DateTime = entity.DtIni.Value;
            edtDtFin.DateTime = entity.DtFin.Value;
            edtContDtIni.DateTime = entity.ContDtIni.Value;
            edtContDtFin.DateTime = entity.ContDtFin.Value;

            // Applies the read-only layout and filtered lists for the loaded TipoEfd; a new record
            // gets this only when rdgTipoEFD is left.
            setAtualizarLayout();
        }

        /// <summary>
        /// Prepares the bound SpedLote and persists it, returning true; the editors' ReadOnly state
        /// set by setAtualizarLayout decides which fields are blanked.
        /// </summary>
        protected override bool Save()
        {
            // Fields read-only for the chosen EFD type are cleared so values entered under the
            // other type are not saved; TipoEscrit gets (short)0 while the others get null.
            if (lkpTipoEscrit.Properties.ReadOnly)          (bsSPEDLote.DataSource as SpedLote).TipoEscrit              = (short)0;
            // The lines that follow clear each remaining read-only field the same way, including
            // the three lot references set by the Leave handlers.
            if (lkpIndSitEsp.Properties.ReadOnly)           (bsSPEDLote.DataSource as SpedLote).IndSitEsp               = null;
            if (edtNumRecAnterior.Properties.ReadOnly)      (bsSPEDLote.DataSource as SpedLote).NumRecAnterior          = null;
            if (lkpIndNatPj.Properties.ReadOnly)            (bsSPEDLote.DataSource as SpedLote).IndNatPj                = null;
            if (lkpIndPerfil.Properties.ReadOnly)           (bsSPEDLote.DataSource as SpedLote).IndPerfil               = null;
            if (lkpCodIncTrib.Properties.ReadOnly)          (bsSPEDLote.DataSource as SpedLote).CodIncTrib              = null;
            if (lkpIndAproCred.Properties.ReadOnly)         (bsSPEDLote.DataSource as SpedLote).IndAproCred             = null;
            if (lkpCodTipoCont.Properties.ReadOnly)         (bsSPEDLote.DataSource as SpedLote).CodTipoCont             = null;
            if (lkpIndRegCum.Properties.ReadOnly)           (bsSPEDLote.DataSource as SpedLote).IndRegCum               = null;
            if (lkpLgPctaHandleIni.Properties.ReadOnly)     (bsSPEDLote.DataSource as SpedLote).LgPctaHandleIni         = null;
            if (lkpLgPctaHandleFim.Properties.ReadOnly)     (bsSPEDLote.DataSource as SpedLote).LgPctaHandleFim         = null;
            if (lkpLotInvHandle.Properties.ReadOnly)        (bsSPEDLote.DataSource as SpedLote).LotInvHandle            = null;
            if (lkpLotInvEstoqueHandle.Properties.ReadOnly) (bsSPEDLote.DataSource as SpedLote).LotInvEstoqueHandle     = null;
            if (lkpLotInvK280Handle.Properties.ReadOnly)    (bsSPEDLote.DataSource as SpedLote).LotInvK280Handle     = null;
            if (lkpM205CodRec.Properties.ReadOnly)          (bsSPEDLote.DataSource as SpedLote).M205CodRec              = null;
            if (lkpM605CodRec.Properties.ReadOnly)          (bsSPEDLote.DataSource as SpedLote).M605CodRec              = null;

            (bsSPEDLote.DataSource as SpedLote).DtIni = DateTimeUtil.RemoveHoras(edtDtIni.DateTime);
            (bsSPEDLote.DataSource as SpedLote).DtFin = DateTimeUtil.RemoveHoras(edtDtFin.DateTime);
            (bsSPEDLote.DataSource as SpedLote).ContDtIni = DateTimeUtil.RemoveHoras(edtContDtIni.DateTime);
            (bsSPEDLote.DataSource as SpedLote).ContDtFin = DateTimeUtil.RemoveHoras(edtContDtFin.DateTime);

            // Handle 0 marks a record not yet persisted, so it gets the insert audit fields
            // (IUsuario, IData, IHora); an existing record gets the A* alteration fields instead.
            // Each date/time pair splits DateTime.Now into a date part and a time part.
            if ((bsSPEDLote.DataSource as SpedLote).Handle == 0)
            {
                (bsSPEDLote.DataSource as SpedLote).IUsuario = GlobalUsuario.Usuario.Login;
                (bsSPEDLote.DataSource as SpedLote).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsSPEDLote.DataSource as SpedLote).IHora = DateTimeUtil.RemoveData(DateTime.Now);
            }
            else
            {
                (bsSPEDLote.DataSource as SpedLote).AUsuario = GlobalUsuario.Usuario.Login;
                (bsSPEDLote.DataSource as SpedLote).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsSPEDLote.DataSource as SpedLote).AHora = DateTimeUtil.RemoveData(DateTime.Now);
            }

            // Clears the entity manager before saving, then persists the bound SpedLote in its own
            // transaction.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction(bsSPEDLote.DataSource);
            // Reaching here always reports success; any failure in the save surfaces as an
            // exception, not as false.
            return true;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message,
        /// focuses the offending editor if it can take focus, and returns false.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            // SelectedIndex -1 means no month is chosen; the combo's editor is text-disabled, so
            // the list is the only way to pick one.
            if (cbbMesEscrituracaoSPED.SelectedIndex < 0)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Mês Escrituração SPED"));
                if (cbbMesEscrituracaoSPED.CanFocus) cbbMesEscrituracaoSPED.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(edtDtIni.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Inicial SPED"));
                if (edtDtIni.CanFocus) edtDtIni.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(edtDtFin.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Final SPED"));
                if (edtDtFin.CanFocus) edtDtFin.Focus();
                return false;
            }
            // The comparison uses the full DateTime values including time, since the time part is
            // removed only later in Save.
            if (edtDtIni.DateTime > edtDtFin.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                if (edtDtIni.CanFocus) edtDtIni.Focus();
                return false;
            }
            // Without a special situation (lkpIndSitEsp empty) the SPED period must start on day
            // 1; a start on day 15 is rejected.
            if (lkpIndSitEsp.Text == "" && edtDtIni.DateTime.Day != 1)
            {
                ControlMessage.ShowMessage(ResourceMessage.MesEscrituracaoDataInicial);
                if (edtDtIni.CanFocus) edtDtIni.Focus();
                return false;
            }
            // Likewise the period must end on the last day of its month: a February with 29 days
            // rejects an end on day 28.
            if (lkpIndSitEsp.Text == "" && edtDtFin.DateTime.Day != DateTime.DaysInMonth(edtDtFin.DateTime.Year, edtDtFin.DateTime.Month))
            {
                ControlMessage.ShowMessage(ResourceMessage.MesEscrituracaoDataFinal);
                if (edtDtFin.CanFocus) edtDtFin.Focus();
                return false;
            }
            if (cbbMesEscrituracaoContabil.SelectedIndex < 0)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Mês Escrituração Contábil"));
                if (cbbMesEscrituracaoContabil.CanFocus) cbbMesEscrituracaoContabil.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(edtContDtIni.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Inicial Contábil"));
                if (edtContDtIni.CanFocus) edtContDtIni.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(edtContDtFin.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Final Contábil"));
                if (edtContDtFin.CanFocus) edtContDtFin.Focus();
                return false;
            }
            if (edtContDtIni.DateTime > edtContDtFin.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                if (edtContDtIni.CanFocus) edtContDtIni.Focus();
                return false;
            }
            // The accounting start date must lie inside the SPED period, both bounds inclusive;
            // the next check applies the same rule to the accounting end date.
            if (!(edtContDtIni.DateTime >= edtDtIni.DateTime && edtContDtIni.DateTime <= edtDtFin.DateTime))
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialForaPeriodoSPED);
                if (edtContDtIni.CanFocus) edtContDtIni.Focus();
                return false;
            }
            if (!(edtContDtFin.DateTime >= edtDtIni.DateTime && edtContDtFin.DateTime <= edtDtFin.DateTime))
            {
                ControlMessage.ShowMessage(ResourceMessage.DataFinalForaPeriodoSPED);
                if (edtContDtFin.CanFocus) edtContDtFin.Focus();
                return false;
            }
            // When the TipoEscrit code is "1", the previous receipt number becomes required.
            if (Convert.ToString(lkpTipoEscrit.EditValue) == "1" && String.IsNullOrEmpty(edtNumRecAnterior.Text))
            {
                ControlMessage.ShowMessage(ResourceMessage.NumeroRegistroAnterior);
                if (edtNumRecAnterior.CanFocus) edtNumRecAnterior.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(lkpCodVer.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Versão"));
                if (lkpCodVer.CanFocus) lkpCodVer.Focus();
                return false;
            }
            // The next checks apply only to index 0, "SPED Contribuições"; under "SPED Fiscal"
            // these editors are read-only and Save blanks them.
            if (rdgTipoEFD.SelectedIndex == 0 && String.IsNullOrEmpty(lkpTipoEscrit.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo Escrituração"));
                if (lkpTipoEscrit.CanFocus) lkpTipoEscrit.Focus();
                return false;
            }
            if (rdgTipoEFD.SelectedIndex == 0 && String.IsNullOrEmpty(lkpIndPerfil.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Perfil"));
                if (lkpIndPerfil.CanFocus) lkpIndPerfil.Focus();
                return false;
            }
            if (rdgTipoEFD.SelectedIndex == 0 && String.IsNullOrEmpty(lkpIndNatPj.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Natureza Jurídica"));
                if (lkpIndNatPj.CanFocus) lkpIndNatPj.Focus();
                return false;
            }
            if (rdgTipoEFD.SelectedIndex == 0 && String.IsNullOrEmpty(lkpCodIncTrib.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Incidência Tributária"));
                if (lkpCodIncTrib.CanFocus) lkpCodIncTrib.Focus();
                return false;
            }
            // Incidence codes "1" and "3" require a credit appropriation; Convert.ToString(null)
            // yields "", so an empty lookup fails. This check does not depend on the EFD choice.
            if ((Convert.ToString(lkpCodIncTrib.EditValue) == "1" || Convert.ToString(lkpCodIncTrib.EditValue) == "3") && Convert.ToString(lkpIndAproCred.EditValue) == "")
            {
                ControlMessage.ShowMessage(ResourceMessage.ApropriacaoCredito);
                if (lkpIndAproCred.CanFocus) lkpIndAproCred.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the bound entity's Handle as the key value produced by the save.
        /// </summary>
        protected override object AfterPersist()
        {
            return (bsSPEDLote.DataSource as SpedLote).Handle;
        }

        /// <summary>
        /// Defaults for a new record: first EFD type, current month for both periods, the
        /// configured filial and version code "003".
        /// </summary>
        private void setValoresPadroes()
        {
            rdgTipoEFD.SelectedIndex = 0;
            // Changing this index fires cbbMesEscrituracaoSPED_TextChanged, which already sets all
            // four dates and the accounting combo; the explicit lines below give the same result
            // for the current month.
            cbbMesEscrituracaoSPED.SelectedIndex = DateTime.Now.Month - 1;
            cbbMesEscrituracaoContabil.SelectedIndex = DateTime.Now.Month - 1;
            // The month number (index + 1, e.g. 3 for "Março") goes to DateTimeUtil.GetDataInicial
            // or GetDataFinal, and the result is converted with Convert.ToDateTime.
            edtDtIni.DateTime = Convert.ToDateTime(DateTimeUtil.GetDataInicial(cbbMesEscrituracaoSPED.SelectedIndex + 1));
            edtDtFin.DateTime = Convert.ToDateTime(DateTimeUtil.GetDataFinal(cbbMesEscrituracaoSPED.SelectedIndex + 1));
            edtContDtIni.DateTime = Convert.ToDateTime(DateTimeUtil.GetDataInicial(cbbMesEscrituracaoContabil.SelectedIndex + 1));
            edtContDtFin.DateTime = Convert.ToDateTime(DateTimeUtil.GetDataFinal(cbbMesEscrituracaoContabil.SelectedIndex + 1));
            // Both checks are needed because either the global config or its filial may be absent;
            // without them the filial stays empty and the NotEmpty rule flags it.
            if (GlobalConfig.Config != null && GlobalConfig.Config.FilHandle != null)
            {
                // Text and entity are set separately because the FilHandle binding never writes
                // back to the entity.
                lkpFilHandle.Text = GlobalConfig.Config.FilHandle.HandleNome;
                (bsSPEDLote.DataSource as SpedLote).FilHandle = GlobalConfig.Config.FilHandle;
            }
            (bsSPEDLote.DataSource as SpedLote).CodVer = "003";
            (bsSPEDLote.DataSource as SpedLote).TipoEfd = "SPED Contribuições";
        }

        /// <summary>
        /// Runs after lkpFilHandle passes validation and resolves its text into a SigFiliais by
        /// HandleNome.
        /// </summary>
        private void lkpFilHandle_Validated(object sender, EventArgs e)
        {
            // Skipped when the editor is disabled or read-only, so programmatic text changes in
            // that state never replace the filial.
            if (lkpFilHandle.Enabled && !lkpFilHandle.Properties.ReadOnly)
            {
                // On a match the text is normalized to HandleNome and the entity reference
                // replaced; with no match both stay as they were.
                SigFiliais filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilHandle, "HandleNome");
                if (filial != null)
                {
                    lkpFilHandle.Text = filial.HandleNome;
                    (bsSPEDLote.DataSource as SpedLote).FilHandle = filial;
                }
            }
        }

        /// <summary>
        /// Same pattern as the filial handler, resolving the text into a SpedContabilista and
        /// storing it as ContHandle.
        /// </summary>
        private void lkpContHandle_Validated(object sender, EventArgs e)
        {
            if (lkpContHandle.Enabled && !lkpContHandle.Properties.ReadOnly)
            {
                SpedContabilista contab = new LookupContabilista().LookupHandleNome<SpedContabilista>(lkpContHandle, "HandleNome");
                if (contab != null)
                {
                    lkpContHandle.Text = contab.HandleNome;
                    (bsSPEDLote.DataSource as SpedLote).ContHandle = contab;
                }
            }
        }

        /// <summary>
        /// The Plus button (also F5, per the designer) opens the filial search; the Combo button
        /// falls through with no action.
        /// </summary>
        private void lkpFilHandle_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesFiliais frm = new FormPesFiliais())
                {
                    frm.ShowDialog();
                    // The chosen row's "handle" is read unless the search form sets donotlookup to
                    // true; with no selection the text stays unchanged.
                    var valor = frm.donotlookup != true ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (valor != null) lkpFilHandle.Text = valor.ToString();
                }
                // Focus returns to the editor, so when the user leaves it the Validated handler
                // resolves the handle into a SigFiliais.
                lkpFilHandle.Focus();
            }
        }

        /// <summary>
        /// Contador counterpart of lkpFilHandle_ButtonClick: FormPesSPED_Contabilista supplies the
        /// handle, and lkpContHandle_Validated later resolves it.
        /// </summary>
        private void lkpContHandle_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesSPED_Contabilista frm = new FormPesSPED_Contabilista())
                {
                    frm.ShowDialog();
                    var valor = frm.donotlookup != true ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (valor != null) lkpContHandle.Text = valor.ToString();
                }
                lkpContHandle.Focus();
            }
        }

        /// <summary>
        /// Opens a multi-select list of note types and writes the selection back as the editor
        /// text, which the FiltroTipoNota binding carries to the entity.
        /// </summary>
        private void edtTipoNota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                // Only note types returned by ListTipoNotaPorMostraModeloDoctoMaiorQueZero are
                // offered; rows show Handle_Descricao and contribute Handle to the selection.
                frm._lista = new TipoNotaBLL().ListTipoNotaPorMostraModeloDoctoMaiorQueZero();
                frm._display = "Handle_Descricao";
                frm._value = "Handle";
                frm.Tipo = typeof(Tiponota);
                // The current text is passed in so the dialog starts with the earlier selection.
                frm._value_Selecionados = edtFiltroTipoNota.Text;
                frm.ShowDialog();
                // The text is replaced with whatever the dialog holds afterwards, however the
                // dialog was closed.
                edtFiltroTipoNota.Text = frm._value_Selecionados;
            }
        }

        /// <summary>
        /// Same selection flow as edtTipoNota_ButtonClick, listing every SpedBlocos row, showing
        /// Bloco_Descricao and storing Bloco values in FiltroBloco.
        /// </summary>
        private void edtBlocos_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                frm._lista = new EntityManagerBLL().List<SpedBlocos>();
                frm._display = "Bloco_Descricao";
                frm._value = "Bloco";
                frm.Tipo = typeof(SpedBlocos);
                frm._value_Selecionados = edtFiltroBloco.Text;
                frm.ShowDialog();
                edtFiltroBloco.Text = frm._value_Selecionados;
            }
        }

        /// <summary>
        /// Plus opens the chart-of-accounts search for the configured plan; Delete empties the
        /// editor's EditValue.
        /// </summary>
        private void lkpLgPctaHandleIni_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frm = new FormPesLgPlanoContas())
                {
                    // Reads GlobalConfig.Config.PlnHandle without the null check used in
                    // setValoresPadroes, so it assumes a loaded config.
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();
                    var valor = frm.donotlookup != true ? frm.GetValueSelectedByFieldName("nreduzido") : null;
                    // The text becomes the selected "nreduzido", or empty when nothing was chosen,
                    // and lkpLgPctaHandleIni_Leave then resolves it.
                    lkpLgPctaHandleIni.Text = valor != null ? valor.ToString() : "";
                }
                lkpLgPctaHandleIni.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpLgPctaHandleIni.EditValue = null;
        }

        /// <summary>
        /// Mirror of lkpLgPctaHandleIni_ButtonClick for the final account, resolved later by
        /// lkpLgPctaHandleFim_Leave.
        /// </summary>
        private void lkpLgPctaHandleFim_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frm = new FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();
                    var valor = frm.donotlookup != true ? frm.GetValueSelectedByFieldName("nreduzido") : null;
                    lkpLgPctaHandleFim.Text = valor != null ? valor.ToString() : "";
                }
                lkpLgPctaHandleFim.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpLgPctaHandleFim.EditValue = null;
        }

        /// <summary>
        /// Plus opens the inventory lot search and puts the chosen "handle" into the text;
        /// lkpLotInvHandle_Leave turns it into a LoteInventario.
        /// </summary>
        private void lkpLotInvHandle_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLoteInventario frm = new FormPesLoteInventario())
                {
                    frm.ShowDialog();
                    var valor = frm.donotlookup != true ? frm.GetValueSelectedByFieldName("handle") : null;
                    // The text is set only when a handle came back, so cancelling keeps the
                    // previous text.
                    if (valor != null) lkpLotInvHandle.Text = valor != null ? valor.ToString() : "";
                }
                lkpLotInvHandle.Focus();
            }
        }

        /// <summary>
        /// Picking the SPED month resets the SPED dates to that month and moves the accounting
        /// month to match.
        /// </summary>
        private void cbbMesEscrituracaoSPED_TextChanged(object sender, EventArgs e)
        {
            edtDtIni.DateTime = Convert.ToDateTime(DateTimeUtil.GetDataInicial(cbbMesEscrituracaoSPED.SelectedIndex + 1));
            edtDtFin.DateTime = Convert.ToDateTime(DateTimeUtil.GetDataFinal(cbbMesEscrituracaoSPED.SelectedIndex + 1));
            // Setting this index fires cbbMesEscrituracaoContabil_TextChanged, which already
            // recomputes the accounting dates; the two lines below repeat that result.
            cbbMesEscrituracaoContabil.SelectedIndex = cbbMesEscrituracaoSPED.SelectedIndex;
            edtContDtIni.DateTime = Convert.ToDateTime(DateTimeUtil.GetDataInicial(cbbMesEscrituracaoContabil.SelectedIndex + 1));
            edtContDtFin.DateTime = Convert.ToDateTime(DateTimeUtil.GetDataFinal(cbbMesEscrituracaoContabil.SelectedIndex + 1));
        }

        /// <summary>
        /// Picking an accounting month resets only the accounting dates, so it can differ from the
        /// SPED month, subject to the range checks in ValidateBeforeSave.
        /// </summary>
        private void cbbMesEscrituracaoContabil_TextChanged(object sender, EventArgs e)
        {
            edtContDtIni.DateTime = Convert.ToDateTime(DateTimeUtil.GetDataInicial(cbbMesEscrituracaoContabil.SelectedIndex + 1));
            edtContDtFin.DateTime = Convert.ToDateTime(DateTimeUtil.GetDataFinal(cbbMesEscrituracaoContabil.SelectedIndex + 1));
        }

        /// <summary>
        /// The layout is refreshed when focus leaves the radio group, not on each selection change.
        /// </summary>
        private void rdgTipoEFD_Leave(object sender, EventArgs e)
        {
            setAtualizarLayout();
        }

        /// <summary>
        /// When the editor is editable, resolves its text into a LoteInventario and stores the
        /// result as LotInvHandle.
        /// </summary>
        private void lkpLotInvHandle_Leave(object sender, EventArgs e)
        {
            if (lkpLotInvHandle.Enabled && !lkpLotInvHandle.Properties.ReadOnly)
            {
                LoteInventario lote = LookupLoteInventario.LookupLoteInventarioHandle<LoteInventario>(lkpLotInvHandle, "Handle");
                // On a match the editor shows the lot's Handle; the assignment below runs even
                // when lote is null, so leaving with unresolved text clears the reference.
                if (lote != null)
                    lkpLotInvHandle.EditValue = lote.Handle;
                (bsSPEDLote.Current as SpedLote).LotInvHandle = lote;
            }
        }

        /// <summary>
        /// Reloads the EFD-specific lists and sets each dependent editor's ReadOnly and TabStop
        /// from rdgTipoEFD.SelectedIndex.
        /// </summary>
        private void setAtualizarLayout()
        {
            // The selected radio text, "SPED Contribuições" or "SPED Fiscal", narrows the COD_VER
            // and IND_ATIV lists to that EFD type.
            lkpCodVer.SetDataSource<SpedListas>(new SpedBLL().getSpedListas(rdgTipoEFD.Text,"COD_VER"), "Descricao", "Codigo");
            lkpIndAtiv.SetDataSource<SpedListas>(new SpedBLL().getSpedListas(rdgTipoEFD.Text, "IND_ATIV"), "Descricao", "Codigo");

            // Index 1 ("SPED Fiscal") makes this and the following Contribuições editors read-only
            // and removes them from the tab order; Save then blanks them.
            lkpTipoEscrit.Properties.ReadOnly       = rdgTipoEFD.SelectedIndex == 1;
            lkpTipoEscrit.TabStop                   = !lkpTipoEscrit.Properties.ReadOnly;
            lkpIndSitEsp.Properties.ReadOnly        = rdgTipoEFD.SelectedIndex == 1;
            lkpIndSitEsp.TabStop                    = !lkpIndSitEsp.Properties.ReadOnly;
            edtNumRecAnterior.Properties.ReadOnly   = rdgTipoEFD.SelectedIndex == 1;
            edtNumRecAnterior.TabStop               = !edtNumRecAnterior.Properties.ReadOnly;
            lkpIndNatPj.Properties.ReadOnly         = rdgTipoEFD.SelectedIndex == 1;
            lkpIndNatPj.TabStop                     = !lkpIndNatPj.Properties.ReadOnly;
            lkpIndPerfil.Properties.ReadOnly        = rdgTipoEFD.SelectedIndex == 1;
            lkpIndPerfil.TabStop                    = !lkpIndPerfil.Properties.ReadOnly;
            lkpCodIncTrib.Properties.ReadOnly       = rdgTipoEFD.SelectedIndex == 1;
            lkpCodIncTrib.TabStop                   = !lkpCodIncTrib.Properties.ReadOnly;
            lkpIndAproCred.Properties.ReadOnly      = rdgTipoEFD.SelectedIndex == 1;
            lkpIndAproCred.TabStop                  = !lkpIndAproCred.Properties.ReadOnly;
            lkpCodTipoCont.Properties.ReadOnly      = rdgTipoEFD.SelectedIndex == 1;
            lkpCodTipoCont.TabStop                  = !lkpCodTipoCont.Properties.ReadOnly;
            lkpIndRegCum.Properties.ReadOnly        = rdgTipoEFD.SelectedIndex == 1;
            lkpIndRegCum.TabStop                    = !lkpIndRegCum.Properties.ReadOnly;
            lkpLgPctaHandleIni.Properties.ReadOnly  = rdgTipoEFD.SelectedIndex == 1;
            lkpLgPctaHandleIni.TabStop              = !lkpLgPctaHandleIni.Properties.ReadOnly;
            lkpLgPctaHandleFim.Properties.ReadOnly  = rdgTipoEFD.SelectedIndex == 1;
            lkpLgPctaHandleFim.TabStop              = !lkpLgPctaHandleFim.Properties.ReadOnly;
            // The inverse rule: the inventory lot is read-only under index 0 and editable only
            // under "SPED Fiscal".
            lkpLotInvHandle.Properties.ReadOnly     = rdgTipoEFD.SelectedIndex == 0;
            lkpLotInvHandle.TabStop                 = !lkpLotInvHandle.Properties.ReadOnly;
            lkpM205CodRec.Properties.ReadOnly       = rdgTipoEFD.SelectedIndex == 1;
            lkpM205CodRec.TabStop                   = !lkpM205CodRec.Properties.ReadOnly;
            lkpM605CodRec.Properties.ReadOnly       = rdgTipoEFD.SelectedIndex == 1;
            lkpM605CodRec.TabStop                   = !lkpM605CodRec.Properties.ReadOnly;
        }

        /// <summary>
        /// Resolves the initial account text against the configured plan in
        /// GlobalConfig.Config.PlnHandle; unlike the lot handlers it runs whether or not the editor
        /// is read-only.
        /// </summary>
        private void lkpLgPctaHandleIni_Leave(object sender, EventArgs e)
        {
            // On a match the text is normalized to Reduzido_Descricao and the LgPlanoctas stored
            // as LgPctaHandleIni; with no match the entity keeps its previous account.
            LgPlanoctas plan = new LookupPlanoCtas().LookupContasReduzidoDescricaoTodasContas<LgPlanoctas>(lkpLgPctaHandleIni, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
            if (plan != null)
            {
                lkpLgPctaHandleIni.Text = plan.Reduzido_Descricao;
                SpedLote s = (SpedLote)bsSPEDLote.DataSource;
                s.LgPctaHandleIni = plan;
            }
        }

        /// <summary>
        /// Same resolution as lkpLgPctaHandleIni_Leave, storing the result as LgPctaHandleFim.
        /// </summary>
        private void lkpLgPctaHandleFim_Leave(object sender, EventArgs e)
        {
            LgPlanoctas plan = new LookupPlanoCtas().LookupContasReduzidoDescricaoTodasContas<LgPlanoctas>(lkpLgPctaHandleFim, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
            if (plan != null)
            {
                lkpLgPctaHandleFim.Text = plan.Reduzido_Descricao;
                SpedLote s = (SpedLote)bsSPEDLote.DataSource;
                s.LgPctaHandleFim = plan;
            }
        }

        /// <summary>
        /// Same lot search as lkpLotInvHandle_ButtonClick, filling the K200 stock lot editor.
        /// </summary>
        private void lkpLotInvEstoqueHandle_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLoteInventario frm = new FormPesLoteInventario())
                {
                    frm.ShowDialog();
                    var valor = frm.donotlookup != true ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (valor != null) lkpLotInvEstoqueHandle.Text = valor != null ? valor.ToString() : "";
                }
                lkpLotInvEstoqueHandle.Focus();
            }
        }

        /// <summary>
        /// Like lkpLotInvHandle_Leave but for LotInvEstoqueHandle: a lookup with no match stores
        /// null on the entity.
        /// </summary>
        private void lkpLotInvEstoqueHandle_Leave(object sender, EventArgs e)
        {
            if (lkpLotInvEstoqueHandle.Enabled && !lkpLotInvEstoqueHandle.Properties.ReadOnly)
            {
                LoteInventario lote = LookupLoteInventario.LookupLoteInventarioHandle<LoteInventario>(lkpLotInvEstoqueHandle, "Handle");
                if (lote != null)
                    lkpLotInvEstoqueHandle.EditValue = lote.Handle;
                (bsSPEDLote.Current as SpedLote).LotInvEstoqueHandle = lote;
            }
        }

        /// <summary>
        /// Same lot search again, filling the K280 stock lot editor.
        /// </summary>
        private void lkpLotInvK280Handle_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLoteInventario frm = new FormPesLoteInventario())
                {
                    frm.ShowDialog();
                    var valor = frm.donotlookup != true ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (valor != null) lkpLotInvK280Handle.Text = valor != null ? valor.ToString() : "";
                }
                lkpLotInvK280Handle.Focus();
            }
        }

        /// <summary>
        /// Resolves the K280 editor's text into LotInvK280Handle, storing null when the lookup
        /// finds nothing.
        /// </summary>
        private void lkpLotInvK280Handle_Leave(object sender, EventArgs e)
        {
            if (lkpLotInvK280Handle.Enabled && !lkpLotInvK280Handle.Properties.ReadOnly)
            {
                LoteInventario lote = LookupLoteInventario.LookupLoteInventarioHandle<LoteInventario>(lkpLotInvK280Handle, "Handle");
                if (lote != null)
                    lkpLotInvK280Handle.EditValue = lote.Handle;
                (bsSPEDLote.Current as SpedLote).LotInvK280Handle = lote;
            }
        }

        #region Código gerado pelo Designer
        /// <summary>
        /// Disposes the designer container when called from Dispose(), then lets the base form
        /// release its own resources.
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
        /// Designer-generated setup: creates and lays out the group boxes and editors, fills the
        /// month and EFD lists, and wires the TextChanged, Validated, ButtonClick and Leave
        /// handlers used above, using F5 for Plus and Delete for clear buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gbbPeriodoSPED = new DevExpress.XtraEditors.GroupControl();
            this.edtDtFin = new DevExpress.XtraEditors.DateEdit();
            this.lblDataFinalSPED = new DevExpress.XtraEditors.LabelControl();
            this.edtDtIni = new DevExpress.XtraEditors.DateEdit();
            this.lblDataInicialSPED = new DevExpress.XtraEditors.LabelControl();
            this.lblMesEscrituracaoSPED = new DevExpress.XtraEditors.LabelControl();
            this.cbbMesEscrituracaoSPED = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gbbPeriodoContabil = new DevExpress.XtraEditors.GroupControl();
            this.edtContDtFin = new DevExpress.XtraEditors.DateEdit();
            this.lblDataFinalContabil = new DevExpress.XtraEditors.LabelControl();
            this.edtContDtIni = new DevExpress.XtraEditors.DateEdit();
            this.lblDataInicialContabil = new DevExpress.XtraEditors.LabelControl();
            this.lblMesEscrituracaoContabil = new DevExpress.XtraEditors.LabelControl();
            this.cbbMesEscrituracaoContabil = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gbbTipoEscrituracao = new DevExpress.XtraEditors.GroupControl();
            this.lkpTipoEscrit = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpCodVer = new DevExpress.XtraEditors.LookUpEdit();
            this.edtNumRecAnterior = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroEscrituracaoAnterior = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoEscrit = new DevExpress.XtraEditors.LabelControl();
            this.lblCodVer = new DevExpress.XtraEditors.LabelControl();
            this.gbbInformacoesEmpresa = new DevExpress.XtraEditors.GroupControl();
            this.lkpIndPerfil = new DevExpress.XtraEditors.LookUpEdit();
            this.lblIndPerfil = new DevExpress.XtraEditors.LabelControl();
            this.lkpIndRegCum = new DevExpress.XtraEditors.LookUpEdit();
            this.lblIndRegCum = new DevExpress.XtraEditors.LabelControl();
            this.lkpContHandle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCodTipoCont = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpIndAproCred = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpIndSitEsp = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpIndNatPj = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpCodIncTrib = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpIndAtiv = new DevExpress.XtraEditors.LookUpEdit();
            this.lblIndAproCred = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoContribuicao = new DevExpress.XtraEditors.LabelControl();
            this.lblIndSitEsp = new DevExpress.XtraEditors.LabelControl();
            this.lblContador = new DevExpress.XtraEditors.LabelControl();
            this.lblCodIncTrib = new DevExpress.XtraEditors.LabelControl();
            this.lblIndAtiv = new DevExpress.XtraEditors.LabelControl();
            this.lblIndNatPj = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilHandle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.gbbOutrasInformacoes = new DevExpress.XtraEditors.GroupControl();
            this.lkpLotInvEstoqueHandle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpLgPctaHandleFim = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpLgPctaHandleIni = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpM605CodRec = new DevExpress.XtraEditors.LookUpEdit();
            this.lblM605CodRec = new DevExpress.XtraEditors.LabelControl();
            this.lkpM205CodRec = new DevExpress.XtraEditors.LookUpEdit();
            this.lblM205CodRec = new DevExpress.XtraEditors.LabelControl();
            this.lkpLotInvHandle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLoteInventario = new DevExpress.XtraEditors.LabelControl();
            this.lblCtaContabilFim = new DevExpress.XtraEditors.LabelControl();
            this.lblCtaContabilIni = new DevExpress.XtraEditors.LabelControl();
            this.edtFiltroBloco = new DevExpress.XtraEditors.ButtonEdit();
            this.lblFiltroBloco = new DevExpress.XtraEditors.LabelControl();
            this.edtFiltroTipoNota = new DevExpress.XtraEditors.ButtonEdit();
            this.lblFiltroTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.bsSPEDLote = new System.Windows.Forms.BindingSource(this.components);
            this.gbbSPED = new DevExpress.XtraEditors.GroupControl();
            this.rdgTipoEFD = new DevExpress.XtraEditors.RadioGroup();
            this.lkpLotInvK280Handle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEstoqueK280 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbbPeriodoSPED)).BeginInit();
            this.gbbPeriodoSPED.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMesEscrituracaoSPED.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbbPeriodoContabil)).BeginInit();
            this.gbbPeriodoContabil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtContDtFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContDtFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContDtIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContDtIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMesEscrituracaoContabil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbbTipoEscrituracao)).BeginInit();
            this.gbbTipoEscrituracao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoEscrit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCodVer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumRecAnterior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbbInformacoesEmpresa)).BeginInit();
            this.gbbInformacoesEmpresa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndPerfil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndRegCum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCodTipoCont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndAproCred.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndSitEsp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndNatPj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCodIncTrib.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndAtiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbbOutrasInformacoes)).BeginInit();
            this.gbbOutrasInformacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLotInvEstoqueHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLgPctaHandleFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLgPctaHandleIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpM605CodRec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpM205CodRec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLotInvHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFiltroBloco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFiltroTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSPEDLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbbSPED)).BeginInit();
            this.gbbSPED.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoEFD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLotInvK280Handle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(582, 6);
            this.btnConfirmar.Size = new System.Drawing.Size(80, 24);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(662, 6);
            this.btnFechar.Size = new System.Drawing.Size(80, 24);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 530);
            this.panelControlLinhaBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(748, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 532);
            this.panelControlBarra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(6);
            this.panelControlBarra.Size = new System.Drawing.Size(748, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTitulo.Size = new System.Drawing.Size(748, 28);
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
            // gbbPeriodoSPED
            // 
            this.gbbPeriodoSPED.Controls.Add(this.edtDtFin);
            this.gbbPeriodoSPED.Controls.Add(this.lblDataFinalSPED);
            this.gbbPeriodoSPED.Controls.Add(this.edtDtIni);
            this.gbbPeriodoSPED.Controls.Add(this.lblDataInicialSPED);
            this.gbbPeriodoSPED.Controls.Add(this.lblMesEscrituracaoSPED);
            this.gbbPeriodoSPED.Controls.Add(this.cbbMesEscrituracaoSPED);
            this.gbbPeriodoSPED.Location = new System.Drawing.Point(12, 93);
            this.gbbPeriodoSPED.Name = "gbbPeriodoSPED";
            this.gbbPeriodoSPED.Size = new System.Drawing.Size(200, 100);
            this.gbbPeriodoSPED.TabIndex = 1;
            this.gbbPeriodoSPED.Text = "Período SPED - Cabeçalho";
            // 
            // edtDtFin
            // 
            this.edtDtFin.EditValue = null;
            this.edtDtFin.Location = new System.Drawing.Point(99, 70);
            this.edtDtFin.Name = "edtDtFin";
            this.edtDtFin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDtFin.Properties.Appearance.Options.UseBackColor = true;
            this.edtDtFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtFin.Size = new System.Drawing.Size(96, 20);
            this.edtDtFin.StyleController = this.styleController;
            this.edtDtFin.TabIndex = 5;
            // 
            // lblDataFinalSPED
            // 
            this.lblDataFinalSPED.Location = new System.Drawing.Point(5, 74);
            this.lblDataFinalSPED.Name = "lblDataFinalSPED";
            this.lblDataFinalSPED.Size = new System.Drawing.Size(55, 13);
            this.lblDataFinalSPED.TabIndex = 4;
            this.lblDataFinalSPED.Text = "Data Final :";
            // 
            // edtDtIni
            // 
            this.edtDtIni.EditValue = null;
            this.edtDtIni.Location = new System.Drawing.Point(99, 50);
            this.edtDtIni.Name = "edtDtIni";
            this.edtDtIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDtIni.Properties.Appearance.Options.UseBackColor = true;
            this.edtDtIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtIni.Size = new System.Drawing.Size(96, 20);
            this.edtDtIni.StyleController = this.styleController;
            this.edtDtIni.TabIndex = 3;
            // 
            // lblDataInicialSPED
            // 
            this.lblDataInicialSPED.Location = new System.Drawing.Point(5, 54);
            this.lblDataInicialSPED.Name = "lblDataInicialSPED";
            this.lblDataInicialSPED.Size = new System.Drawing.Size(60, 13);
            this.lblDataInicialSPED.TabIndex = 2;
            this.lblDataInicialSPED.Text = "Data Inicial :";
            // 
            // lblMesEscrituracaoSPED
            // 
            this.lblMesEscrituracaoSPED.Location = new System.Drawing.Point(5, 35);
            this.lblMesEscrituracaoSPED.Name = "lblMesEscrituracaoSPED";
            this.lblMesEscrituracaoSPED.Size = new System.Drawing.Size(88, 13);
            this.lblMesEscrituracaoSPED.TabIndex = 0;
            this.lblMesEscrituracaoSPED.Text = "Mês Escrituração :";
            // 
            // cbbMesEscrituracaoSPED
            // 
            this.cbbMesEscrituracaoSPED.Location = new System.Drawing.Point(99, 31);
            this.cbbMesEscrituracaoSPED.Name = "cbbMesEscrituracaoSPED";
            this.cbbMesEscrituracaoSPED.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbMesEscrituracaoSPED.Properties.Appearance.Options.UseBackColor = true;
            this.cbbMesEscrituracaoSPED.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMesEscrituracaoSPED.Properties.Items.AddRange(new object[] {
            "Janeiro",
            "Fevereiro",
            "Março",
            "Abril",
            "Maio",
            "Junho",
            "Julho",
            "Agosto",
            "Setembro",
            "Outubro",
            "Novembro",
            "Dezembro"});
            this.cbbMesEscrituracaoSPED.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbMesEscrituracaoSPED.Size = new System.Drawing.Size(96, 20);
            this.cbbMesEscrituracaoSPED.StyleController = this.styleController;
            this.cbbMesEscrituracaoSPED.TabIndex = 1;
            this.cbbMesEscrituracaoSPED.Tag = ".";
            this.cbbMesEscrituracaoSPED.TextChanged += new System.EventHandler(this.cbbMesEscrituracaoSPED_TextChanged);
            // 
            // gbbPeriodoContabil
            // 
            this.gbbPeriodoContabil.Controls.Add(this.edtContDtFin);
            this.gbbPeriodoContabil.Controls.Add(this.lblDataFinalContabil);
            this.gbbPeriodoContabil.Controls.Add(this.edtContDtIni);
            this.gbbPeriodoContabil.Controls.Add(this.lblDataInicialContabil);
            this.gbbPeriodoContabil.Controls.Add(this.lblMesEscrituracaoContabil);
            this.gbbPeriodoContabil.Controls.Add(this.cbbMesEscrituracaoContabil);
            this.gbbPeriodoContabil.Location = new System.Drawing.Point(219, 93);
            this.gbbPeriodoContabil.Name = "gbbPeriodoContabil";
            this.gbbPeriodoContabil.Size = new System.Drawing.Size(200, 100);
            this.gbbPeriodoContabil.TabIndex = 2;
            this.gbbPeriodoContabil.Text = "Período Contábil - Documentos";
            // 
            // edtContDtFin
            // 
            this.edtContDtFin.EditValue = null;
            this.edtContDtFin.Location = new System.Drawing.Point(98, 70);
            this.edtContDtFin.Name = "edtContDtFin";
            this.edtContDtFin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtContDtFin.Properties.Appearance.Options.UseBackColor = true;
            this.edtContDtFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtContDtFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtContDtFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtContDtFin.Size = new System.Drawing.Size(96, 20);
            this.edtContDtFin.StyleController = this.styleController;
            this.edtContDtFin.TabIndex = 5;
            // 
            // lblDataFinalContabil
            // 
            this.lblDataFinalContabil.Location = new System.Drawing.Point(5, 74);
            this.lblDataFinalContabil.Name = "lblDataFinalContabil";
            this.lblDataFinalContabil.Size = new System.Drawing.Size(55, 13);
            this.lblDataFinalContabil.TabIndex = 4;
            this.lblDataFinalContabil.Text = "Data Final :";
            // 
            // edtContDtIni
            // 
            this.edtContDtIni.EditValue = null;
            this.edtContDtIni.Location = new System.Drawing.Point(98, 50);
            this.edtContDtIni.Name = "edtContDtIni";
            this.edtContDtIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtContDtIni.Properties.Appearance.Options.UseBackColor = true;
            this.edtContDtIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtContDtIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtContDtIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtContDtIni.Size = new System.Drawing.Size(96, 20);
            this.edtContDtIni.StyleController = this.styleController;
            this.edtContDtIni.TabIndex = 3;
            // 
            // lblDataInicialContabil
            // 
            this.lblDataInicialContabil.Location = new System.Drawing.Point(5, 54);
            this.lblDataInicialContabil.Name = "lblDataInicialContabil";
            this.lblDataInicialContabil.Size = new System.Drawing.Size(60, 13);
            this.lblDataInicialContabil.TabIndex = 2;
            this.lblDataInicialContabil.Text = "Data Inicial :";
            // 
            // lblMesEscrituracaoContabil
            // 
            this.lblMesEscrituracaoContabil.Location = new System.Drawing.Point(5, 35);
            this.lblMesEscrituracaoContabil.Name = "lblMesEscrituracaoContabil";
            this.lblMesEscrituracaoContabil.Size = new System.Drawing.Size(88, 13);
            this.lblMesEscrituracaoContabil.TabIndex = 0;
            this.lblMesEscrituracaoContabil.Text = "Mês Escrituração :";
            // 
            // cbbMesEscrituracaoContabil
            // 
            this.cbbMesEscrituracaoContabil.Location = new System.Drawing.Point(98, 31);
            this.cbbMesEscrituracaoContabil.Name = "cbbMesEscrituracaoContabil";
            this.cbbMesEscrituracaoContabil.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbMesEscrituracaoContabil.Properties.Appearance.Options.UseBackColor = true;
            this.cbbMesEscrituracaoContabil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMesEscrituracaoContabil.Properties.Items.AddRange(new object[] {
            "Janeiro",
            "Fevereiro",
            "Março",
            "Abril",
            "Maio",
            "Junho",
            "Julho",
            "Agosto",
            "Setembro",
            "Outubro",
            "Novembro",
            "Dezembro"});
            this.cbbMesEscrituracaoContabil.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbMesEscrituracaoContabil.Size = new System.Drawing.Size(96, 20);
            this.cbbMesEscrituracaoContabil.StyleController = this.styleController;
            this.cbbMesEscrituracaoContabil.TabIndex = 1;
            this.cbbMesEscrituracaoContabil.Tag = ".";
            this.cbbMesEscrituracaoContabil.TextChanged += new System.EventHandler(this.cbbMesEscrituracaoContabil_TextChanged);
            // 
            // gbbTipoEscrituracao
            // 
            this.gbbTipoEscrituracao.Controls.Add(this.lkpTipoEscrit);
            this.gbbTipoEscrituracao.Controls.Add(this.lkpCodVer);
            this.gbbTipoEscrituracao.Controls.Add(this.edtNumRecAnterior);
            this.gbbTipoEscrituracao.Controls.Add(this.lblNumeroEscrituracaoAnterior);
            this.gbbTipoEscrituracao.Controls.Add(this.lblTipoEscrit);
            this.gbbTipoEscrituracao.Controls.Add(this.lblCodVer);
            this.gbbTipoEscrituracao.Location = new System.Drawing.Point(426, 93);
            this.gbbTipoEscrituracao.Name = "gbbTipoEscrituracao";
            this.gbbTipoEscrituracao.Size = new System.Drawing.Size(307, 100);
            this.gbbTipoEscrituracao.TabIndex = 3;
            this.gbbTipoEscrituracao.Text = "Tipo Escrituração";
            // 
            // lkpTipoEscrit
            // 
            this.lkpTipoEscrit.Location = new System.Drawing.Point(137, 50);
            this.lkpTipoEscrit.Name = "lkpTipoEscrit";
            this.lkpTipoEscrit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTipoEscrit.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTipoEscrit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTipoEscrit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpTipoEscrit.Properties.DisplayMember = "Descricao";
            this.lkpTipoEscrit.Properties.NullText = "";
            this.lkpTipoEscrit.Properties.ShowHeader = false;
            this.lkpTipoEscrit.Properties.ValueMember = "Codigo";
            this.lkpTipoEscrit.Size = new System.Drawing.Size(165, 20);
            this.lkpTipoEscrit.StyleController = this.styleController;
            this.lkpTipoEscrit.TabIndex = 3;
            this.lkpTipoEscrit.Tag = ".";
            // 
            // lkpCodVer
            // 
            this.lkpCodVer.Location = new System.Drawing.Point(137, 31);
            this.lkpCodVer.Name = "lkpCodVer";
            this.lkpCodVer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCodVer.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCodVer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCodVer.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpCodVer.Properties.DisplayMember = "Descricao";
            this.lkpCodVer.Properties.NullText = "";
            this.lkpCodVer.Properties.PopupWidth = 600;
            this.lkpCodVer.Properties.ShowHeader = false;
            this.lkpCodVer.Properties.ValueMember = "Codigo";
            this.lkpCodVer.Size = new System.Drawing.Size(165, 20);
            this.lkpCodVer.StyleController = this.styleController;
            this.lkpCodVer.TabIndex = 1;
            this.lkpCodVer.Tag = ".";
            // 
            // edtNumRecAnterior
            // 
            this.edtNumRecAnterior.Location = new System.Drawing.Point(137, 70);
            this.edtNumRecAnterior.Name = "edtNumRecAnterior";
            this.edtNumRecAnterior.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtNumRecAnterior.Properties.Appearance.Options.UseBackColor = true;
            this.edtNumRecAnterior.Size = new System.Drawing.Size(165, 20);
            this.edtNumRecAnterior.StyleController = this.styleController;
            this.edtNumRecAnterior.TabIndex = 5;
            this.edtNumRecAnterior.Tag = ".";
            // 
            // lblNumeroEscrituracaoAnterior
            // 
            this.lblNumeroEscrituracaoAnterior.Location = new System.Drawing.Point(5, 74);
            this.lblNumeroEscrituracaoAnterior.Name = "lblNumeroEscrituracaoAnterior";
            this.lblNumeroEscrituracaoAnterior.Size = new System.Drawing.Size(128, 13);
            this.lblNumeroEscrituracaoAnterior.TabIndex = 4;
            this.lblNumeroEscrituracaoAnterior.Text = "Nro Escrituração Anterior :";
            // 
            // lblTipoEscrit
            // 
            this.lblTipoEscrit.Location = new System.Drawing.Point(5, 54);
            this.lblTipoEscrit.Name = "lblTipoEscrit";
            this.lblTipoEscrit.Size = new System.Drawing.Size(89, 13);
            this.lblTipoEscrit.TabIndex = 2;
            this.lblTipoEscrit.Text = "Tipo Escrituração :";
            // 
            // lblCodVer
            // 
            this.lblCodVer.Location = new System.Drawing.Point(5, 35);
            this.lblCodVer.Name = "lblCodVer";
            this.lblCodVer.Size = new System.Drawing.Size(40, 13);
            this.lblCodVer.TabIndex = 0;
            this.lblCodVer.Text = "Versão :";
            // 
            // gbbInformacoesEmpresa
            // 
            this.gbbInformacoesEmpresa.Controls.Add(this.lkpIndPerfil);
            this.gbbInformacoesEmpresa.Controls.Add(this.lblIndPerfil);
            this.gbbInformacoesEmpresa.Controls.Add(this.lkpIndRegCum);
            this.gbbInformacoesEmpresa.Controls.Add(this.lblIndRegCum);
            this.gbbInformacoesEmpresa.Controls.Add(this.lkpContHandle);
            this.gbbInformacoesEmpresa.Controls.Add(this.lkpCodTipoCont);
            this.gbbInformacoesEmpresa.Controls.Add(this.lkpIndAproCred);
            this.gbbInformacoesEmpresa.Controls.Add(this.lkpIndSitEsp);
            this.gbbInformacoesEmpresa.Controls.Add(this.lkpIndNatPj);
            this.gbbInformacoesEmpresa.Controls.Add(this.lkpCodIncTrib);
            this.gbbInformacoesEmpresa.Controls.Add(this.lkpIndAtiv);
            this.gbbInformacoesEmpresa.Controls.Add(this.lblIndAproCred);
            this.gbbInformacoesEmpresa.Controls.Add(this.lblTipoContribuicao);
            this.gbbInformacoesEmpresa.Controls.Add(this.lblIndSitEsp);
            this.gbbInformacoesEmpresa.Controls.Add(this.lblContador);
            this.gbbInformacoesEmpresa.Controls.Add(this.lblCodIncTrib);
            this.gbbInformacoesEmpresa.Controls.Add(this.lblIndAtiv);
            this.gbbInformacoesEmpresa.Controls.Add(this.lblIndNatPj);
            this.gbbInformacoesEmpresa.Location = new System.Drawing.Point(12, 199);
            this.gbbInformacoesEmpresa.Name = "gbbInformacoesEmpresa";
            this.gbbInformacoesEmpresa.Size = new System.Drawing.Size(721, 119);
            this.gbbInformacoesEmpresa.TabIndex = 4;
            this.gbbInformacoesEmpresa.Text = "Informações da Empresa";
            // 
            // lkpIndPerfil
            // 
            this.lkpIndPerfil.Location = new System.Drawing.Point(305, 31);
            this.lkpIndPerfil.Name = "lkpIndPerfil";
            this.lkpIndPerfil.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpIndPerfil.Properties.Appearance.Options.UseBackColor = true;
            this.lkpIndPerfil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpIndPerfil.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpIndPerfil.Properties.DisplayMember = "Descricao";
            this.lkpIndPerfil.Properties.NullText = "";
            this.lkpIndPerfil.Properties.PopupWidth = 600;
            this.lkpIndPerfil.Properties.ShowHeader = false;
            this.lkpIndPerfil.Properties.ValueMember = "Codigo";
            this.lkpIndPerfil.Size = new System.Drawing.Size(32, 20);
            this.lkpIndPerfil.StyleController = this.styleController;
            this.lkpIndPerfil.TabIndex = 3;
            // 
            // lblIndPerfil
            // 
            this.lblIndPerfil.Location = new System.Drawing.Point(268, 34);
            this.lblIndPerfil.Name = "lblIndPerfil";
            this.lblIndPerfil.Size = new System.Drawing.Size(31, 13);
            this.lblIndPerfil.TabIndex = 2;
            this.lblIndPerfil.Text = "Perfil :";
            // 
            // lkpIndRegCum
            // 
            this.lkpIndRegCum.Location = new System.Drawing.Point(466, 92);
            this.lkpIndRegCum.Name = "lkpIndRegCum";
            this.lkpIndRegCum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpIndRegCum.Properties.Appearance.Options.UseBackColor = true;
            this.lkpIndRegCum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpIndRegCum.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpIndRegCum.Properties.DisplayMember = "Descricao";
            this.lkpIndRegCum.Properties.NullText = "";
            this.lkpIndRegCum.Properties.ShowHeader = false;
            this.lkpIndRegCum.Properties.ValueMember = "Codigo";
            this.lkpIndRegCum.Size = new System.Drawing.Size(250, 20);
            this.lkpIndRegCum.StyleController = this.styleController;
            this.lkpIndRegCum.TabIndex = 17;
            // 
            // lblIndRegCum
            // 
            this.lblIndRegCum.Location = new System.Drawing.Point(343, 96);
            this.lblIndRegCum.Name = "lblIndRegCum";
            this.lblIndRegCum.Size = new System.Drawing.Size(116, 13);
            this.lblIndRegCum.TabIndex = 16;
            this.lblIndRegCum.Text = "Escrituração/Apuração :";
            // 
            // lkpContHandle
            // 
            this.lkpContHandle.Location = new System.Drawing.Point(99, 31);
            this.lkpContHandle.Name = "lkpContHandle";
            this.lkpContHandle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpContHandle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpContHandle.Properties.Appearance.Options.UseBackColor = true;
            this.lkpContHandle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpContHandle.Size = new System.Drawing.Size(162, 20);
            this.lkpContHandle.StyleController = this.styleController;
            this.lkpContHandle.TabIndex = 1;
            this.lkpContHandle.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpContHandle_ButtonClick);
            this.lkpContHandle.Validated += new System.EventHandler(this.lkpContHandle_Validated);
            // 
            // lkpCodTipoCont
            // 
            this.lkpCodTipoCont.Location = new System.Drawing.Point(99, 92);
            this.lkpCodTipoCont.Name = "lkpCodTipoCont";
            this.lkpCodTipoCont.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCodTipoCont.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCodTipoCont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCodTipoCont.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpCodTipoCont.Properties.DisplayMember = "Descricao";
            this.lkpCodTipoCont.Properties.NullText = "";
            this.lkpCodTipoCont.Properties.PopupWidth = 600;
            this.lkpCodTipoCont.Properties.ShowHeader = false;
            this.lkpCodTipoCont.Properties.ValueMember = "Codigo";
            this.lkpCodTipoCont.Size = new System.Drawing.Size(238, 20);
            this.lkpCodTipoCont.StyleController = this.styleController;
            this.lkpCodTipoCont.TabIndex = 15;
            // 
            // lkpIndAproCred
            // 
            this.lkpIndAproCred.Location = new System.Drawing.Point(466, 72);
            this.lkpIndAproCred.Name = "lkpIndAproCred";
            this.lkpIndAproCred.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpIndAproCred.Properties.Appearance.Options.UseBackColor = true;
            this.lkpIndAproCred.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpIndAproCred.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpIndAproCred.Properties.DisplayMember = "Descricao";
            this.lkpIndAproCred.Properties.NullText = "";
            this.lkpIndAproCred.Properties.PopupWidth = 600;
            this.lkpIndAproCred.Properties.ShowHeader = false;
            this.lkpIndAproCred.Properties.ValueMember = "Codigo";
            this.lkpIndAproCred.Size = new System.Drawing.Size(250, 20);
            this.lkpIndAproCred.StyleController = this.styleController;
            this.lkpIndAproCred.TabIndex = 13;
            // 
            // lkpIndSitEsp
            // 
            this.lkpIndSitEsp.Location = new System.Drawing.Point(99, 72);
            this.lkpIndSitEsp.Name = "lkpIndSitEsp";
            this.lkpIndSitEsp.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpIndSitEsp.Properties.Appearance.Options.UseBackColor = true;
            this.lkpIndSitEsp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpIndSitEsp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpIndSitEsp.Properties.DisplayMember = "Descricao";
            this.lkpIndSitEsp.Properties.NullText = "";
            this.lkpIndSitEsp.Properties.ShowHeader = false;
            this.lkpIndSitEsp.Properties.ValueMember = "Codigo";
            this.lkpIndSitEsp.Size = new System.Drawing.Size(238, 20);
            this.lkpIndSitEsp.StyleController = this.styleController;
            this.lkpIndSitEsp.TabIndex = 11;
            // 
            // lkpIndNatPj
            // 
            this.lkpIndNatPj.Location = new System.Drawing.Point(466, 31);
            this.lkpIndNatPj.Name = "lkpIndNatPj";
            this.lkpIndNatPj.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpIndNatPj.Properties.Appearance.Options.UseBackColor = true;
            this.lkpIndNatPj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpIndNatPj.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpIndNatPj.Properties.DisplayMember = "Descricao";
            this.lkpIndNatPj.Properties.NullText = "";
            this.lkpIndNatPj.Properties.PopupWidth = 600;
            this.lkpIndNatPj.Properties.ShowHeader = false;
            this.lkpIndNatPj.Properties.ValueMember = "Codigo";
            this.lkpIndNatPj.Size = new System.Drawing.Size(250, 20);
            this.lkpIndNatPj.StyleController = this.styleController;
            this.lkpIndNatPj.TabIndex = 5;
            this.lkpIndNatPj.Tag = ".";
            // 
            // lkpCodIncTrib
            // 
            this.lkpCodIncTrib.Location = new System.Drawing.Point(466, 51);
            this.lkpCodIncTrib.Name = "lkpCodIncTrib";
            this.lkpCodIncTrib.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCodIncTrib.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCodIncTrib.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCodIncTrib.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpCodIncTrib.Properties.DisplayMember = "Descricao";
            this.lkpCodIncTrib.Properties.NullText = "";
            this.lkpCodIncTrib.Properties.PopupWidth = 600;
            this.lkpCodIncTrib.Properties.ShowHeader = false;
            this.lkpCodIncTrib.Properties.ValueMember = "Codigo";
            this.lkpCodIncTrib.Size = new System.Drawing.Size(250, 20);
            this.lkpCodIncTrib.StyleController = this.styleController;
            this.lkpCodIncTrib.TabIndex = 9;
            // 
            // lkpIndAtiv
            // 
            this.lkpIndAtiv.Location = new System.Drawing.Point(99, 51);
            this.lkpIndAtiv.Name = "lkpIndAtiv";
            this.lkpIndAtiv.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpIndAtiv.Properties.Appearance.Options.UseBackColor = true;
            this.lkpIndAtiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpIndAtiv.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpIndAtiv.Properties.DisplayMember = "Descricao";
            this.lkpIndAtiv.Properties.NullText = "";
            this.lkpIndAtiv.Properties.ShowHeader = false;
            this.lkpIndAtiv.Properties.ValueMember = "Codigo";
            this.lkpIndAtiv.Size = new System.Drawing.Size(238, 20);
            this.lkpIndAtiv.StyleController = this.styleController;
            this.lkpIndAtiv.TabIndex = 7;
            // 
            // lblIndAproCred
            // 
            this.lblIndAproCred.Location = new System.Drawing.Point(343, 76);
            this.lblIndAproCred.Name = "lblIndAproCred";
            this.lblIndAproCred.Size = new System.Drawing.Size(118, 13);
            this.lblIndAproCred.TabIndex = 12;
            this.lblIndAproCred.Text = "Apropriação de Crédito :";
            // 
            // lblTipoContribuicao
            // 
            this.lblTipoContribuicao.Location = new System.Drawing.Point(6, 96);
            this.lblTipoContribuicao.Name = "lblTipoContribuicao";
            this.lblTipoContribuicao.Size = new System.Drawing.Size(90, 13);
            this.lblTipoContribuicao.TabIndex = 14;
            this.lblTipoContribuicao.Text = "Tipo Contribuição :";
            // 
            // lblIndSitEsp
            // 
            this.lblIndSitEsp.Location = new System.Drawing.Point(6, 76);
            this.lblIndSitEsp.Name = "lblIndSitEsp";
            this.lblIndSitEsp.Size = new System.Drawing.Size(89, 13);
            this.lblIndSitEsp.TabIndex = 10;
            this.lblIndSitEsp.Text = "Situação Especial :";
            // 
            // lblContador
            // 
            this.lblContador.Location = new System.Drawing.Point(6, 35);
            this.lblContador.Name = "lblContador";
            this.lblContador.Size = new System.Drawing.Size(52, 13);
            this.lblContador.TabIndex = 0;
            this.lblContador.Text = "Contador :";
            // 
            // lblCodIncTrib
            // 
            this.lblCodIncTrib.Location = new System.Drawing.Point(343, 55);
            this.lblCodIncTrib.Name = "lblCodIncTrib";
            this.lblCodIncTrib.Size = new System.Drawing.Size(104, 13);
            this.lblCodIncTrib.TabIndex = 8;
            this.lblCodIncTrib.Text = "Incidência Tributária :";
            // 
            // lblIndAtiv
            // 
            this.lblIndAtiv.Location = new System.Drawing.Point(6, 55);
            this.lblIndAtiv.Name = "lblIndAtiv";
            this.lblIndAtiv.Size = new System.Drawing.Size(90, 13);
            this.lblIndAtiv.TabIndex = 6;
            this.lblIndAtiv.Text = "Tipo de Atividade :";
            // 
            // lblIndNatPj
            // 
            this.lblIndNatPj.Location = new System.Drawing.Point(343, 35);
            this.lblIndNatPj.Name = "lblIndNatPj";
            this.lblIndNatPj.Size = new System.Drawing.Size(90, 13);
            this.lblIndNatPj.TabIndex = 4;
            this.lblIndNatPj.Text = "Natureza Jurídica :";
            // 
            // lkpFilHandle
            // 
            this.lkpFilHandle.Location = new System.Drawing.Point(305, 13);
            this.lkpFilHandle.Name = "lkpFilHandle";
            this.lkpFilHandle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilHandle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilHandle.Properties.Appearance.Options.UseBackColor = true;
            this.lkpFilHandle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpFilHandle.Size = new System.Drawing.Size(411, 20);
            this.lkpFilHandle.StyleController = this.styleController;
            this.lkpFilHandle.TabIndex = 2;
            this.lkpFilHandle.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilHandle_ButtonClick);
            this.lkpFilHandle.Validated += new System.EventHandler(this.lkpFilHandle_Validated);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(272, 17);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 1;
            this.lblFilial.Text = "Filial :";
            // 
            // gbbOutrasInformacoes
            // 
            this.gbbOutrasInformacoes.Controls.Add(this.lkpLotInvK280Handle);
            this.gbbOutrasInformacoes.Controls.Add(this.lblEstoqueK280);
            this.gbbOutrasInformacoes.Controls.Add(this.lkpLotInvEstoqueHandle);
            this.gbbOutrasInformacoes.Controls.Add(this.labelControl1);
            this.gbbOutrasInformacoes.Controls.Add(this.lkpLgPctaHandleFim);
            this.gbbOutrasInformacoes.Controls.Add(this.lkpLgPctaHandleIni);
            this.gbbOutrasInformacoes.Controls.Add(this.lkpM605CodRec);
            this.gbbOutrasInformacoes.Controls.Add(this.lblM605CodRec);
            this.gbbOutrasInformacoes.Controls.Add(this.lkpM205CodRec);
            this.gbbOutrasInformacoes.Controls.Add(this.lblM205CodRec);
            this.gbbOutrasInformacoes.Controls.Add(this.lkpLotInvHandle);
            this.gbbOutrasInformacoes.Controls.Add(this.lblLoteInventario);
            this.gbbOutrasInformacoes.Controls.Add(this.lblCtaContabilFim);
            this.gbbOutrasInformacoes.Controls.Add(this.lblCtaContabilIni);
            this.gbbOutrasInformacoes.Controls.Add(this.edtFiltroBloco);
            this.gbbOutrasInformacoes.Controls.Add(this.lblFiltroBloco);
            this.gbbOutrasInformacoes.Controls.Add(this.edtFiltroTipoNota);
            this.gbbOutrasInformacoes.Controls.Add(this.lblFiltroTipoNota);
            this.gbbOutrasInformacoes.Controls.Add(this.edtDescricao);
            this.gbbOutrasInformacoes.Controls.Add(this.lblDescricao);
            this.gbbOutrasInformacoes.Location = new System.Drawing.Point(12, 328);
            this.gbbOutrasInformacoes.Name = "gbbOutrasInformacoes";
            this.gbbOutrasInformacoes.Size = new System.Drawing.Size(721, 170);
            this.gbbOutrasInformacoes.TabIndex = 5;
            this.gbbOutrasInformacoes.Text = "Outras Informações";
            // 
            // lkpLotInvEstoqueHandle
            // 
            this.lkpLotInvEstoqueHandle.Location = new System.Drawing.Point(99, 138);
            this.lkpLotInvEstoqueHandle.Name = "lkpLotInvEstoqueHandle";
            this.lkpLotInvEstoqueHandle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpLotInvEstoqueHandle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpLotInvEstoqueHandle.Properties.Appearance.Options.UseBackColor = true;
            this.lkpLotInvEstoqueHandle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpLotInvEstoqueHandle.Size = new System.Drawing.Size(96, 20);
            this.lkpLotInvEstoqueHandle.StyleController = this.styleController;
            this.lkpLotInvEstoqueHandle.TabIndex = 17;
            this.lkpLotInvEstoqueHandle.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLotInvEstoqueHandle_ButtonClick);
            this.lkpLotInvEstoqueHandle.Leave += new System.EventHandler(this.lkpLotInvEstoqueHandle_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 142);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 13);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "Estoque K200 :";
            // 
            // lkpLgPctaHandleFim
            // 
            this.lkpLgPctaHandleFim.Location = new System.Drawing.Point(99, 93);
            this.lkpLgPctaHandleFim.Name = "lkpLgPctaHandleFim";
            this.lkpLgPctaHandleFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject6, "", null, null, true)});
            this.lkpLgPctaHandleFim.Size = new System.Drawing.Size(617, 20);
            this.lkpLgPctaHandleFim.StyleController = this.styleController;
            this.lkpLgPctaHandleFim.TabIndex = 9;
            this.lkpLgPctaHandleFim.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLgPctaHandleFim_ButtonClick);
            this.lkpLgPctaHandleFim.Leave += new System.EventHandler(this.lkpLgPctaHandleFim_Leave);
            // 
            // lkpLgPctaHandleIni
            // 
            this.lkpLgPctaHandleIni.Location = new System.Drawing.Point(99, 72);
            this.lkpLgPctaHandleIni.Name = "lkpLgPctaHandleIni";
            this.lkpLgPctaHandleIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject8, "", null, null, true)});
            this.lkpLgPctaHandleIni.Size = new System.Drawing.Size(617, 20);
            this.lkpLgPctaHandleIni.StyleController = this.styleController;
            this.lkpLgPctaHandleIni.TabIndex = 7;
            this.lkpLgPctaHandleIni.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLgPctaHandleIni_ButtonClick);
            this.lkpLgPctaHandleIni.Leave += new System.EventHandler(this.lkpLgPctaHandleIni_Leave);
            // 
            // lkpM605CodRec
            // 
            this.lkpM605CodRec.Location = new System.Drawing.Point(542, 114);
            this.lkpM605CodRec.Name = "lkpM605CodRec";
            this.lkpM605CodRec.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpM605CodRec.Properties.Appearance.Options.UseBackColor = true;
            this.lkpM605CodRec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpM605CodRec.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpM605CodRec.Properties.DisplayMember = "Descricao";
            this.lkpM605CodRec.Properties.NullText = "";
            this.lkpM605CodRec.Properties.PopupWidth = 600;
            this.lkpM605CodRec.Properties.ShowHeader = false;
            this.lkpM605CodRec.Properties.ValueMember = "Codigo";
            this.lkpM605CodRec.Size = new System.Drawing.Size(88, 20);
            this.lkpM605CodRec.StyleController = this.styleController;
            this.lkpM605CodRec.TabIndex = 15;
            this.lkpM605CodRec.ToolTip = "Registro M605, informar o código da receita referente à contribuição a recolher.";
            this.lkpM605CodRec.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblM605CodRec
            // 
            this.lblM605CodRec.Location = new System.Drawing.Point(423, 118);
            this.lblM605CodRec.Name = "lblM605CodRec";
            this.lblM605CodRec.Size = new System.Drawing.Size(112, 13);
            this.lblM605CodRec.TabIndex = 14;
            this.lblM605CodRec.Text = "Código Receita Cofins :";
            // 
            // lkpM205CodRec
            // 
            this.lkpM205CodRec.Location = new System.Drawing.Point(310, 114);
            this.lkpM205CodRec.Name = "lkpM205CodRec";
            this.lkpM205CodRec.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpM205CodRec.Properties.Appearance.Options.UseBackColor = true;
            this.lkpM205CodRec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpM205CodRec.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpM205CodRec.Properties.DisplayMember = "Descricao";
            this.lkpM205CodRec.Properties.NullText = "";
            this.lkpM205CodRec.Properties.PopupWidth = 600;
            this.lkpM205CodRec.Properties.ShowHeader = false;
            this.lkpM205CodRec.Properties.ValueMember = "Codigo";
            this.lkpM205CodRec.Size = new System.Drawing.Size(96, 20);
            this.lkpM205CodRec.StyleController = this.styleController;
            this.lkpM205CodRec.TabIndex = 13;
            this.lkpM205CodRec.ToolTip = "Registro M205, informar o código da receita referente à contribuição a recolher.";
            this.lkpM205CodRec.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblM205CodRec
            // 
            this.lblM205CodRec.Location = new System.Drawing.Point(209, 118);
            this.lblM205CodRec.Name = "lblM205CodRec";
            this.lblM205CodRec.Size = new System.Drawing.Size(95, 13);
            this.lblM205CodRec.TabIndex = 12;
            this.lblM205CodRec.Text = "Código Receita Pis :";
            // 
            // lkpLotInvHandle
            // 
            this.lkpLotInvHandle.Location = new System.Drawing.Point(99, 114);
            this.lkpLotInvHandle.Name = "lkpLotInvHandle";
            this.lkpLotInvHandle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpLotInvHandle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpLotInvHandle.Properties.Appearance.Options.UseBackColor = true;
            this.lkpLotInvHandle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject10, "", null, null, true)});
            this.lkpLotInvHandle.Size = new System.Drawing.Size(96, 20);
            this.lkpLotInvHandle.StyleController = this.styleController;
            this.lkpLotInvHandle.TabIndex = 11;
            this.lkpLotInvHandle.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLotInvHandle_ButtonClick);
            this.lkpLotInvHandle.Leave += new System.EventHandler(this.lkpLotInvHandle_Leave);
            // 
            // lblLoteInventario
            // 
            this.lblLoteInventario.Location = new System.Drawing.Point(5, 118);
            this.lblLoteInventario.Name = "lblLoteInventario";
            this.lblLoteInventario.Size = new System.Drawing.Size(81, 13);
            this.lblLoteInventario.TabIndex = 10;
            this.lblLoteInventario.Text = "Lote Inventário :";
            // 
            // lblCtaContabilFim
            // 
            this.lblCtaContabilFim.Location = new System.Drawing.Point(5, 96);
            this.lblCtaContabilFim.Name = "lblCtaContabilFim";
            this.lblCtaContabilFim.Size = new System.Drawing.Size(94, 13);
            this.lblCtaContabilFim.TabIndex = 8;
            this.lblCtaContabilFim.Text = "Conta Contábil Fim:";
            // 
            // lblCtaContabilIni
            // 
            this.lblCtaContabilIni.Location = new System.Drawing.Point(5, 75);
            this.lblCtaContabilIni.Name = "lblCtaContabilIni";
            this.lblCtaContabilIni.Size = new System.Drawing.Size(93, 13);
            this.lblCtaContabilIni.TabIndex = 6;
            this.lblCtaContabilIni.Text = "Conta Contábil Ini :";
            // 
            // edtFiltroBloco
            // 
            this.edtFiltroBloco.Location = new System.Drawing.Point(385, 31);
            this.edtFiltroBloco.Name = "edtFiltroBloco";
            this.edtFiltroBloco.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtFiltroBloco.Properties.Appearance.Options.UseBackColor = true;
            this.edtFiltroBloco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject11, "", null, null, true)});
            this.edtFiltroBloco.Size = new System.Drawing.Size(331, 20);
            this.edtFiltroBloco.StyleController = this.styleController;
            this.edtFiltroBloco.TabIndex = 3;
            this.edtFiltroBloco.ToolTip = "Para filtrar os blocos que serão preenchidos.";
            this.edtFiltroBloco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtBlocos_ButtonClick);
            // 
            // lblFiltroBloco
            // 
            this.lblFiltroBloco.Location = new System.Drawing.Point(342, 35);
            this.lblFiltroBloco.Name = "lblFiltroBloco";
            this.lblFiltroBloco.Size = new System.Drawing.Size(37, 13);
            this.lblFiltroBloco.TabIndex = 2;
            this.lblFiltroBloco.Text = "Blocos :";
            // 
            // edtFiltroTipoNota
            // 
            this.edtFiltroTipoNota.Location = new System.Drawing.Point(99, 50);
            this.edtFiltroTipoNota.Name = "edtFiltroTipoNota";
            this.edtFiltroTipoNota.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtFiltroTipoNota.Properties.Appearance.Options.UseBackColor = true;
            this.edtFiltroTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject12, "", null, null, true)});
            this.edtFiltroTipoNota.Size = new System.Drawing.Size(617, 20);
            this.edtFiltroTipoNota.StyleController = this.styleController;
            this.edtFiltroTipoNota.TabIndex = 5;
            this.edtFiltroTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtTipoNota_ButtonClick);
            // 
            // lblFiltroTipoNota
            // 
            this.lblFiltroTipoNota.Location = new System.Drawing.Point(5, 54);
            this.lblFiltroTipoNota.Name = "lblFiltroTipoNota";
            this.lblFiltroTipoNota.Size = new System.Drawing.Size(73, 13);
            this.lblFiltroTipoNota.TabIndex = 4;
            this.lblFiltroTipoNota.Text = "Tipos de Nota :";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(99, 31);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDescricao.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescricao.Size = new System.Drawing.Size(238, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(5, 35);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(53, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição :";
            // 
            // gbbSPED
            // 
            this.gbbSPED.Controls.Add(this.lblFilial);
            this.gbbSPED.Controls.Add(this.lkpFilHandle);
            this.gbbSPED.Controls.Add(this.rdgTipoEFD);
            this.gbbSPED.Location = new System.Drawing.Point(12, 41);
            this.gbbSPED.Name = "gbbSPED";
            this.gbbSPED.ShowCaption = false;
            this.gbbSPED.Size = new System.Drawing.Size(721, 43);
            this.gbbSPED.TabIndex = 0;
            // 
            // rdgTipoEFD
            // 
            this.rdgTipoEFD.EditValue = "SPED Contribuições";
            this.rdgTipoEFD.Location = new System.Drawing.Point(9, 12);
            this.rdgTipoEFD.Name = "rdgTipoEFD";
            this.rdgTipoEFD.Properties.EnableFocusRect = true;
            this.rdgTipoEFD.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("SPED Contribuições", "SPED Contribuições"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("SPED Fiscal", "SPED Fiscal")});
            this.rdgTipoEFD.Size = new System.Drawing.Size(253, 23);
            this.rdgTipoEFD.TabIndex = 0;
            this.rdgTipoEFD.Leave += new System.EventHandler(this.rdgTipoEFD_Leave);
            // 
            // lkpLotInvK280Handle
            // 
            this.lkpLotInvK280Handle.Location = new System.Drawing.Point(310, 138);
            this.lkpLotInvK280Handle.Name = "lkpLotInvK280Handle";
            this.lkpLotInvK280Handle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpLotInvK280Handle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpLotInvK280Handle.Properties.Appearance.Options.UseBackColor = true;
            this.lkpLotInvK280Handle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, "", null, null, true)});
            this.lkpLotInvK280Handle.Size = new System.Drawing.Size(96, 20);
            this.lkpLotInvK280Handle.StyleController = this.styleController;
            this.lkpLotInvK280Handle.TabIndex = 19;
            this.lkpLotInvK280Handle.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLotInvK280Handle_ButtonClick);
            this.lkpLotInvK280Handle.Leave += new System.EventHandler(this.lkpLotInvK280Handle_Leave);
            // 
            // lblEstoqueK280
            // 
            this.lblEstoqueK280.Location = new System.Drawing.Point(211, 142);
            this.lblEstoqueK280.Name = "lblEstoqueK280";
            this.lblEstoqueK280.Size = new System.Drawing.Size(73, 13);
            this.lblEstoqueK280.TabIndex = 18;
            this.lblEstoqueK280.Text = "Estoque K280 :";
            // 
            // FormManSPED_Lote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(748, 568);
            this.Controls.Add(this.gbbSPED);
            this.Controls.Add(this.gbbPeriodoContabil);
            this.Controls.Add(this.gbbOutrasInformacoes);
            this.Controls.Add(this.gbbInformacoesEmpresa);
            this.Controls.Add(this.gbbTipoEscrituracao);
            this.Controls.Add(this.gbbPeriodoSPED);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "FormManSPED_Lote";
            this.nameForm = "FormMan";
            this.Text = "SPED - Lote";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.gbbPeriodoSPED, 0);
            this.Controls.SetChildIndex(this.gbbTipoEscrituracao, 0);
            this.Controls.SetChildIndex(this.gbbInformacoesEmpresa, 0);
            this.Controls.SetChildIndex(this.gbbOutrasInformacoes, 0);
            this.Controls.SetChildIndex(this.gbbPeriodoContabil, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.gbbSPED, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbbPeriodoSPED)).EndInit();
            this.gbbPeriodoSPED.ResumeLayout(false);
            this.gbbPeriodoSPED.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMesEscrituracaoSPED.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbbPeriodoContabil)).EndInit();
            this.gbbPeriodoContabil.ResumeLayout(false);
            this.gbbPeriodoContabil.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtContDtFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContDtFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContDtIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContDtIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMesEscrituracaoContabil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbbTipoEscrituracao)).EndInit();
            this.gbbTipoEscrituracao.ResumeLayout(false);
            this.gbbTipoEscrituracao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoEscrit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCodVer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumRecAnterior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbbInformacoesEmpresa)).EndInit();
            this.gbbInformacoesEmpresa.ResumeLayout(false);
            this.gbbInformacoesEmpresa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndPerfil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndRegCum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCodTipoCont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndAproCred.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndSitEsp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndNatPj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCodIncTrib.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndAtiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbbOutrasInformacoes)).EndInit();
            this.gbbOutrasInformacoes.ResumeLayout(false);
            this.gbbOutrasInformacoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLotInvEstoqueHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLgPctaHandleFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLgPctaHandleIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpM605CodRec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpM205CodRec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLotInvHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFiltroBloco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFiltroTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSPEDLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbbSPED)).EndInit();
            this.gbbSPED.ResumeLayout(false);
            this.gbbSPED.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoEFD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLotInvK280Handle.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
