/*
 * Edits the single Foods configuration record and its list of per-branch configuration rows. On
 * Shown it loads the config and the branch list into two BindingSources. It also records the
 * loaded table count, card count and counter password sequence so later steps can tell what the
 * user changed. Before saving, ValidateBeforeSave blocks a change to the table or card count while
 * any table or card is not "Livre". Save stamps the user and time, persists the config, copies a
 * changed sequence into the ZTabelas counter and then calls IncluirCartoesMesas. Branch rows are
 * edited in a child dialog, and a config that is not yet saved is saved first so it has a Handle.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.Parameters;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Foods;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Classe responsável pelas configurações do Foods.
    /// </summary>
    public class FormManFoodsConfig : FormMan
    {
        /// <summary>
        /// Branch configs loaded through EntityManagerBLL. This list is the DataSource of
        /// bsFoodsConfigFilial, so RemoveCurrent on the BindingSource also removes the entry here.
        /// </summary>
        private IList<FoodsConfigFilial> _foodsConfigFilial;
        /// <summary>
        /// Holds exactly one FoodsConfig. Every editor binds to its properties, and the methods
        /// cast DataSource back to FoodsConfig to read or stamp fields.
        /// </summary>
        private BindingSource bsFoodsConfig;
        private BindingSource bsFoodsConfigFilial;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        protected DevExpress.XtraEditors.SpinEdit edtQuantidadeMesas;
        private DevExpress.XtraEditors.LabelControl lblCartoes;
        private DevExpress.XtraEditors.LabelControl lblMesas;
        protected DevExpress.XtraEditors.SpinEdit edtQuantidadeCartoes;
        private DevExpress.XtraEditors.CheckEdit chkHabilitarValorUnitarioItem;
        private DevExpress.XtraEditors.CheckEdit chkHabilitarTotalItem;
        private DevExpress.XtraEditors.GroupControl grpConfigFiliais;
        public DevExpress.XtraGrid.GridControl grdConfigFilial;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwConfigFilial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.PanelControl pnlManutDocAntPapel;
        public DevExpress.XtraEditors.SimpleButton btnExcluirConfigFilial;
        public DevExpress.XtraEditors.SimpleButton btnAlterarConfigFilial;
        public DevExpress.XtraEditors.SimpleButton btnIncluirConfigFilial;
        protected DevExpress.XtraEditors.SpinEdit edtSequenciaSenhaBalcao;
        private DevExpress.XtraEditors.LabelControl lblSequenciaSenhaBalcao;
        private DevExpress.XtraEditors.CheckEdit chkHabilitarQuantidadeItem;
        private OpenFileDialog ofdGeral;
        public DevExpress.XtraEditors.SimpleButton btnConfigurarEmail;
        public DevExpress.XtraEditors.SimpleButton btnConfigurarParametros;
        public DevExpress.XtraEditors.SimpleButton btnEditorRelatorio;
        private DevExpress.XtraEditors.ComboBoxEdit cbbAcaoSalvarLancamento;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl grpLancamentoBalcao;
        private DevExpress.XtraEditors.GroupControl grpOpcoes;
        public DevExpress.XtraEditors.SimpleButton btnReiniciarSenhaBalcao;
        private DevExpress.XtraEditors.LabelControl lblManutencaoItemSalvoNoPedido;
        private DevExpress.XtraEditors.ComboBoxEdit cbbManutencaoItemSalvoNoPedido;
        private DevExpress.XtraEditors.CheckEdit chkAdicionarItemAutomaticamente;
        /// <summary>
        /// Table and card counts as loaded in Shown. ValidateBeforeSave compares the edited values
        /// against these to detect a change.
        /// </summary>
        private int qtdMesasBkp = 0;
        private int qtdCartoesBkp = 0;
        /// <summary>
        /// Counter password sequence as loaded in Shown. Save updates the ZTabelas counter only
        /// when the edited value differs from this.
        /// </summary>
        private int backupSenhaBalcao = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Binds the editors and sets validation before any data is loaded. Shown later swaps in
        /// the stored record, and the existing bindings follow the BindingSource to it.
        /// </summary>
        public FormManFoodsConfig()
        {
            InitializeComponent();

            this.controlPermiteDireiroAcesso = this.panelControlBarra;

            //Inicializacao do DataSource
            this.bsFoodsConfig.DataSource = new FoodsConfig();
            // Starts as an empty list so the Count checks in the edit and delete handlers work
            // even before Shown has run.
            this._foodsConfigFilial = new List<FoodsConfigFilial>();


            //Bind dos controles no BindSource           
            edtDescricao.DataBindings.Add("EditValue", this.bsFoodsConfig, "Descricao");
            edtQuantidadeMesas.DataBindings.Add("EditValue", this.bsFoodsConfig, "QuantidadeMesas");
            edtQuantidadeCartoes.DataBindings.Add("EditValue", this.bsFoodsConfig, "QuantidadeCartoes");
            chkHabilitarQuantidadeItem.DataBindings.Add("Checked", this.bsFoodsConfig, "HabilitarQuantidadeItem");
            chkHabilitarValorUnitarioItem.DataBindings.Add("Checked", this.bsFoodsConfig, "HabilitarValorUnitarioItem");
            chkHabilitarTotalItem.DataBindings.Add("Checked", this.bsFoodsConfig, "HabilitarTotalItem");
            chkAdicionarItemAutomaticamente.DataBindings.Add("Checked", this.bsFoodsConfig, "AdicionarItemAutomaticamente");
            cbbManutencaoItemSalvoNoPedido.DataBindings.Add("EditValue", this.bsFoodsConfig, "ManutencaoItemSalvoNoPedido");
            cbbAcaoSalvarLancamento.DataBindings.Add("EditValue", this.bsFoodsConfig, "AcaoSalvarLancamento");
            edtSequenciaSenhaBalcao.DataBindings.Add("EditValue", this.bsFoodsConfig, "SequenciaSenhaBalcao");

            //Validacao preenchimento norraliorio            
            this.dxValidationProvider.SetValidationRule(edtDescricao, this.ValidationRuleNotEmpty);
            // The spin editors start at 0 with a maximum of 99999, so this rule makes the user
            // enter at least one table and one card.
            this.dxValidationProvider.SetValidationRule(edtQuantidadeMesas, this.ValidationRuleGreaterZero);
            this.dxValidationProvider.SetValidationRule(edtQuantidadeCartoes, this.ValidationRuleGreaterZero);
            this.dxValidationProvider.SetValidationRule(cbbManutencaoItemSalvoNoPedido, this.ValidationRuleNotEmpty);

            // The defaults apply to the placeholder FoodsConfig created above. The object loaded
            // in Shown replaces it.
            setValoresPadroes();            
        }

        /// <summary>
        /// "Nunca Permitir" is the first entry of cbbManutencaoItemSalvoNoPedido, so that required
        /// combo starts with a value that passes ValidationRuleNotEmpty.
        /// </summary>
        private void setValoresPadroes()
        {
            (bsFoodsConfig.DataSource as FoodsConfig).HabilitarQuantidadeItem = true;
            (bsFoodsConfig.DataSource as FoodsConfig).HabilitarValorUnitarioItem = true;
            (bsFoodsConfig.DataSource as FoodsConfig).HabilitarTotalItem = true;
            (bsFoodsConfig.DataSource as FoodsConfig).AdicionarItemAutomaticamente = false;
            (bsFoodsConfig.DataSource as FoodsConfig).ManutencaoItemSalvoNoPedido = "Nunca Permitir";
        }

        /// <summary>
        /// Salvar.
        /// </summary>
        protected override bool Save()
        {
            // A Handle of 0 marks a record that has not been stored yet. It gets the insert user
            // and time; a stored record gets the alteration user and time instead.
            if ((bsFoodsConfig.DataSource as FoodsConfig).Handle == 0)
            {
                (bsFoodsConfig.DataSource as FoodsConfig).IUsuario = GlobalUsuario.Usuario.Login;
                (bsFoodsConfig.DataSource as FoodsConfig).IDataHora = DateTimeUtil.GetDataHoraAtual();
            }
            else
            {
                (bsFoodsConfig.DataSource as FoodsConfig).AUsuario = GlobalUsuario.Usuario.Login;
                (bsFoodsConfig.DataSource as FoodsConfig).ADataHora = DateTimeUtil.GetDataHoraAtual();
            }

            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction(bsFoodsConfig.DataSource);

            // Example: the sequence loaded as 15 and the user typed 40, so the FOODS_BALCAO_SENHA
            // counter is set to 40. If the value is left at 15, no call is made. If no ZTabelas
            // row is found, the counter is left as it is.
            if (!(this.backupSenhaBalcao == (bsFoodsConfig.DataSource as FoodsConfig).SequenciaSenhaBalcao))
            {
                ZTabelas zTabelas = new HandleBLL().getZTabelasPorNomeTabelaBase("FOODS_BALCAO_SENHA",1);
                if (zTabelas != null)
                    HandleBLL.setUltimoRegistroZTabelas(zTabelas, (bsFoodsConfig.DataSource as FoodsConfig).SequenciaSenhaBalcao);
            }

            // The wait message is closed in finally, so it disappears even when
            // IncluirCartoesMesas throws; the exception still leaves Save.
            ControlMessage.ShowMessageWait("Incluindo Mesas e Cartões, aguarde ...");
            try
            {
                new FoodsBLL().IncluirCartoesMesas(GlobalUsuario.Usuario.Login);
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }

            return true;
        }

        /// <summary>
        /// Gives the base form the Handle of the bound config as the key of the persisted record.
        /// </summary>
        protected override object AfterPersist()
        {
            return (bsFoodsConfig.DataSource as FoodsConfig).Handle;
        }

        /// <summary>
        /// Validar campos obrigatórios.
        /// </summary>
        /// <returns>TRUE - camposo devidamente preenchidos. FALSE - faltou campo a ser preenchido.</returns>
        private bool ValidarCamposObrigatorios()
        {
            // View mode skips validation entirely. In other modes, any failed rule shows one
            // generic message and returns false.
            if (Operation == OperationForm.View)
                return true;
            else if (!dxValidationProvider.Validate())
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs the branch-config dialog. Insert starts from a new FoodsConfigFilial; any other
        /// operation uses the focused grid row. Returns DialogResult.None when required fields fail
        /// validation, without opening the dialog.
        /// </summary>
        private DialogResult ExecutarManutencaoFoodsConfigFilial(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;

            if (this.ValidarCamposObrigatorios())
            {
                // A branch row needs its parent config stored first. setIncluirFoodsConfig calls
                // Save directly, so ValidateBeforeSave does not run on this path.
                if ((bsFoodsConfig.DataSource as FoodsConfig).Handle == 0)
                    setIncluirFoodsConfig();

                FoodsConfigFilial foodsConfigFilial;
                if (op == OperationForm.Insert)
                    foodsConfigFilial = new FoodsConfigFilial();
                else
                    foodsConfigFilial = ((FoodsConfigFilial)grdvwConfigFilial.GetFocusedRow());

                using (FormManFoodsConfigFilial form = new FormManFoodsConfigFilial())
                {
                    // A Handle of 0 or less is passed as a null key, which the child form receives
                    // as "no existing record".
                    form.KeyValue = foodsConfigFilial.Handle <= 0 ? null : (object)foodsConfigFilial.Handle;
                    form.Operation = op;

                    try
                    {
                        form.ShowDialog();
                        result = form.DialogResult;
                        if (result == DialogResult.OK)
                        {
                            // On OK the whole list is reloaded from storage instead of being
                            // merged, so the grid shows exactly what the dialog saved.
                            this._foodsConfigFilial = new EntityManagerBLL().List<FoodsConfigFilial>();
                            this.AtualizarGridPdvConfigFilial();
                            this.grid_setPosicionarRegistroNoGrid(this.grdvwConfigFilial, 0, "Handle", foodsConfigFilial.Handle);
                        }
                    }
                    finally
                    {
                        if (form != null)
                            form.Dispose();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// DataSource is cleared before being reassigned on both the BindingSource and the grid.
        /// This forces a full rebind even when the same list instance is assigned again.
        /// </summary>
        private void AtualizarGridPdvConfigFilial()
        {
            this.bsFoodsConfigFilial.DataSource = null;
            this.bsFoodsConfigFilial.DataSource = this._foodsConfigFilial;
            this.grdConfigFilial.DataSource = null;
            this.grdConfigFilial.DataSource = this.bsFoodsConfigFilial;            
        }

        private void setIncluirFoodsConfig()
        {
            this.Save();
        }

        private void btnIncluirConfigFilial_Click(object sender, EventArgs e)
        {
            try
            {
                this.ExecutarManutencaoFoodsConfigFilial(OperationForm.Insert);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnAlterarConfigFilial_Click(object sender, EventArgs e)
        {
            // Requires a non-empty list and a focused row; otherwise the user is asked to select a
            // record.
            if (this._foodsConfigFilial.Count > 0 && this.grdvwConfigFilial.GetFocusedRow() != null)
                this.ExecutarManutencaoFoodsConfigFilial(OperationForm.Update);
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirConfigFilial_Click(object sender, EventArgs e)
        {
            if (this._foodsConfigFilial.Count > 0 && this.bsFoodsConfigFilial.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The focused index is captured before removal because the rebind below resets
                    // focus.
                    int focusedRowHandle = this.grdvwConfigFilial.FocusedRowHandle;

                    // Only rows with a positive Handle exist in storage and are deleted there.
                    // Rows not yet saved are just dropped from the list.
                    if ((this.bsFoodsConfigFilial.Current as FoodsConfigFilial).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(this.bsFoodsConfigFilial.Current);
                    }

                    this.bsFoodsConfigFilial.RemoveCurrent();
                    this.AtualizarGridPdvConfigFilial();

                    //
                    // Posiciona registro
                    //
                    if (this.grdvwConfigFilial.DataRowCount > focusedRowHandle)
                        this.grid_setPosicionarRegistroNoGrid(this.grdvwConfigFilial, focusedRowHandle, "", 0);
                    else
                        this.grid_setPosicionarRegistroNoGrid(this.grdvwConfigFilial, focusedRowHandle - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void FormManFoodsConfig_Shown(object sender, EventArgs e)
        {
            // Loads the stored config and the branch list. The config replaces the placeholder
            // bound in the constructor.
            FoodsConfig foodsConfig = new FoodsBLL().getConfig();
            this._foodsConfigFilial = new EntityManagerBLL().List<FoodsConfigFilial>();

            if (this._foodsConfigFilial != null)
                this.bsFoodsConfigFilial.DataSource = this._foodsConfigFilial;

            bsFoodsConfig.DataSource = foodsConfig;

            qtdMesasBkp = foodsConfig.QuantidadeMesas;
            qtdCartoesBkp = foodsConfig.QuantidadeCartoes;

            // The Parameters, E-mail and Reset Password buttons appear only when the loaded config
            // already has a Handle above 0.
            btnConfigurarParametros.Visible = (foodsConfig != null && foodsConfig.Handle > 0);
            btnConfigurarEmail.Visible = (foodsConfig != null && foodsConfig.Handle > 0);
            btnReiniciarSenhaBalcao.Visible = (foodsConfig != null && foodsConfig.Handle > 0);

            // Read after the DataSource swap, so the backup reflects the stored sequence, not the
            // placeholder's.
            backupSenhaBalcao = (bsFoodsConfig.DataSource as FoodsConfig).SequenciaSenhaBalcao;
        }

        protected override bool ValidateBeforeSave()
        {
            // Collects tables and cards whose Status is anything other than "Livre".
            List<FoodsMesas> listMesa = managerBll.Consultar<FoodsMesas>(c => c.Status != "Livre").ToList();
            List<FoodsCartoes> listCartao = managerBll.Consultar<FoodsCartoes>(c => c.Status != "Livre").ToList();

            // Example: 20 tables were loaded, the user sets 25 and one table is not "Livre", so
            // the message appears, focus goes to the editor and saving stops. Because of the
            // else-if, the card count is checked only when the table check passes.
            if (qtdMesasBkp != (bsFoodsConfig.DataSource as FoodsConfig).QuantidadeMesas && listMesa.Any())
            {
                ControlMessage.ShowMessage(string.Format("Não será possível alterar a quantidade de mesas pois existem mesa ocupadas, verifique!"));
                edtQuantidadeMesas.Focus();
                return false;
            }
            else if (qtdCartoesBkp != (bsFoodsConfig.DataSource as FoodsConfig).QuantidadeCartoes && listCartao.Any())
            {
                ControlMessage.ShowMessage(string.Format("Não será possível alterar a quantidade de cartões pois existem cartões ocupadas, verifique!"));
                edtQuantidadeCartoes.Focus();
                return false;
            }

            return true;
        }

        private void btnReiniciarSenhaBalcao_Click(object sender, EventArgs e)
        {
            // Runs only when the sequence is above 0 and the user confirms. On success the editor
            // is set to 0, but backupSenhaBalcao keeps the old value, so a later Save sees a
            // difference and writes 0 to the counter.
            if ((bsFoodsConfig.DataSource as FoodsConfig).SequenciaSenhaBalcao > 0 && ControlMessage.ShowMessageConfirmation("Deseja realmente reiniciar a senha do balcão ?"))
            {
                bool bRet = new FoodsBLL().ReiniciarSenhaBalcao(bsFoodsConfig.DataSource as FoodsConfig, GlobalUsuario.Usuario.Login);
                if (bRet)
                {
                    edtSequenciaSenhaBalcao.EditValue = 0;
                    ControlMessage.ShowMessageInformation("Senha do balcão reiniciada com sucesso.");
                }
            }
        }

        private void btnConfigurarEmail_Click(object sender, EventArgs e)
        {
            using (FormFoodsConfigArquivoMensagemEmail frmFoodsConfigArquivoMensagemEmail = new FormFoodsConfigArquivoMensagemEmail())
            {
            // The dialog receives the bound FoodsConfig instance. On OK, the three e-mail message
            // file fields are copied back onto the bound config.
            frmFoodsConfigArquivoMensagemEmail._foodsConfig = bsFoodsConfig.DataSource as FoodsConfig;
            if (frmFoodsConfigArquivoMensagemEmail.ShowDialog() == DialogResult.OK)
            {
                (bsFoodsConfig.DataSource as FoodsConfig).ArquivoMensagemEmailReserva = frmFoodsConfigArquivoMensagemEmail._foodsConfig.ArquivoMensagemEmailReserva;
                (bsFoodsConfig.DataSource as FoodsConfig).ArquivoMensagemEmailReservaConfirmada = frmFoodsConfigArquivoMensagemEmail._foodsConfig.ArquivoMensagemEmailReservaConfirmada;
                (bsFoodsConfig.DataSource as FoodsConfig).ArquivoMensagemEmailAgradecimento = frmFoodsConfigArquivoMensagemEmail._foodsConfig.ArquivoMensagemEmailAgradecimento;
                ControlMessage.ShowMessageInformation("Mensagens de e-mail salvas com sucesso.");
            }
            }
        }

        private void btnConfigurarParametros_Click(object sender, EventArgs e)
        {
            using (FormFoodsConfigParametros frmFoodsConfigParametros = new FormFoodsConfigParametros())
            {
                if (frmFoodsConfigParametros.ShowDialog() == DialogResult.OK)
                    ControlMessage.ShowMessageInformation("Parâmetros alterados com sucesso.");
            }
        }

        private void btnEditorRelatorio_Click(object sender, EventArgs e)
        {
            ZalnerenReport.Abrir(true);
        }

        /// <summary>
        /// The components container owns the two BindingSources created in InitializeComponent, so
        /// disposing it releases them as well.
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
        /// Builds the layout. The table and card spinners allow up to 99999 and the sequence
        /// spinner up to 999. Both combos disable typing, so only their listed items can be chosen,
        /// and the save-action combo includes an empty item. The branch grid is read-only and shows
        /// Handle and HandleFiliais.Nome.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsFoodsConfig = new System.Windows.Forms.BindingSource(this.components);
            this.bsFoodsConfigFilial = new System.Windows.Forms.BindingSource(this.components);
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.edtQuantidadeMesas = new DevExpress.XtraEditors.SpinEdit();
            this.lblCartoes = new DevExpress.XtraEditors.LabelControl();
            this.lblMesas = new DevExpress.XtraEditors.LabelControl();
            this.edtQuantidadeCartoes = new DevExpress.XtraEditors.SpinEdit();
            this.chkHabilitarValorUnitarioItem = new DevExpress.XtraEditors.CheckEdit();
            this.chkHabilitarTotalItem = new DevExpress.XtraEditors.CheckEdit();
            this.grpConfigFiliais = new DevExpress.XtraEditors.GroupControl();
            this.grdConfigFilial = new DevExpress.XtraGrid.GridControl();
            this.grdvwConfigFilial = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutDocAntPapel = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirConfigFilial = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarConfigFilial = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirConfigFilial = new DevExpress.XtraEditors.SimpleButton();
            this.edtSequenciaSenhaBalcao = new DevExpress.XtraEditors.SpinEdit();
            this.lblSequenciaSenhaBalcao = new DevExpress.XtraEditors.LabelControl();
            this.chkHabilitarQuantidadeItem = new DevExpress.XtraEditors.CheckEdit();
            this.ofdGeral = new System.Windows.Forms.OpenFileDialog();
            this.btnConfigurarEmail = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfigurarParametros = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditorRelatorio = new DevExpress.XtraEditors.SimpleButton();
            this.cbbAcaoSalvarLancamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.grpLancamentoBalcao = new DevExpress.XtraEditors.GroupControl();
            this.btnReiniciarSenhaBalcao = new DevExpress.XtraEditors.SimpleButton();
            this.grpOpcoes = new DevExpress.XtraEditors.GroupControl();
            this.chkAdicionarItemAutomaticamente = new DevExpress.XtraEditors.CheckEdit();
            this.lblManutencaoItemSalvoNoPedido = new DevExpress.XtraEditors.LabelControl();
            this.cbbManutencaoItemSalvoNoPedido = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFoodsConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFoodsConfigFilial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeMesas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeCartoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarValorUnitarioItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarTotalItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConfigFiliais)).BeginInit();
            this.grpConfigFiliais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdConfigFilial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwConfigFilial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutDocAntPapel)).BeginInit();
            this.pnlManutDocAntPapel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSequenciaSenhaBalcao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarQuantidadeItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcaoSalvarLancamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLancamentoBalcao)).BeginInit();
            this.grpLancamentoBalcao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOpcoes)).BeginInit();
            this.grpOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdicionarItemAutomaticamente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbManutencaoItemSalvoNoPedido.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(400, 5);
            this.btnConfirmar.Tag = "1";
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(480, 5);
            this.btnFechar.Tag = "1";
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 411);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(565, 2);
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
            this.panelControlBarra.Controls.Add(this.btnEditorRelatorio);
            this.panelControlBarra.Controls.Add(this.btnConfigurarEmail);
            this.panelControlBarra.Controls.Add(this.btnConfigurarParametros);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 413);
            this.panelControlBarra.Size = new System.Drawing.Size(565, 36);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFechar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfigurarParametros, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfigurarEmail, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEditorRelatorio, 0);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(565, 28);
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
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(16, 46);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(56, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição : ";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(81, 42);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(469, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // edtQuantidadeMesas
            // 
            this.edtQuantidadeMesas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidadeMesas.Location = new System.Drawing.Point(81, 68);
            this.edtQuantidadeMesas.Name = "edtQuantidadeMesas";
            this.edtQuantidadeMesas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtQuantidadeMesas.Properties.Appearance.Options.UseBackColor = true;
            this.edtQuantidadeMesas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtQuantidadeMesas.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtQuantidadeMesas.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.edtQuantidadeMesas.Size = new System.Drawing.Size(48, 20);
            this.edtQuantidadeMesas.StyleController = this.styleController;
            this.edtQuantidadeMesas.TabIndex = 3;
            this.edtQuantidadeMesas.ToolTip = "Quantidade de mesas que serão utilizadas no painel do Foods";
            this.edtQuantidadeMesas.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblCartoes
            // 
            this.lblCartoes.Location = new System.Drawing.Point(164, 72);
            this.lblCartoes.Name = "lblCartoes";
            this.lblCartoes.Size = new System.Drawing.Size(69, 13);
            this.lblCartoes.TabIndex = 4;
            this.lblCartoes.Text = "Qtd Cartões : ";
            // 
            // lblMesas
            // 
            this.lblMesas.Location = new System.Drawing.Point(16, 72);
            this.lblMesas.Name = "lblMesas";
            this.lblMesas.Size = new System.Drawing.Size(61, 13);
            this.lblMesas.TabIndex = 2;
            this.lblMesas.Text = "Qtd Mesas : ";
            // 
            // edtQuantidadeCartoes
            // 
            this.edtQuantidadeCartoes.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidadeCartoes.Location = new System.Drawing.Point(239, 68);
            this.edtQuantidadeCartoes.Name = "edtQuantidadeCartoes";
            this.edtQuantidadeCartoes.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtQuantidadeCartoes.Properties.Appearance.Options.UseBackColor = true;
            this.edtQuantidadeCartoes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtQuantidadeCartoes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtQuantidadeCartoes.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.edtQuantidadeCartoes.Size = new System.Drawing.Size(48, 20);
            this.edtQuantidadeCartoes.StyleController = this.styleController;
            this.edtQuantidadeCartoes.TabIndex = 5;
            this.edtQuantidadeCartoes.ToolTip = "Quantidade de cartões que serão utilizadas no painel do Foods";
            this.edtQuantidadeCartoes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkHabilitarValorUnitarioItem
            // 
            this.chkHabilitarValorUnitarioItem.Location = new System.Drawing.Point(5, 46);
            this.chkHabilitarValorUnitarioItem.Name = "chkHabilitarValorUnitarioItem";
            this.chkHabilitarValorUnitarioItem.Properties.Caption = "Habilitar Valor Unitário do Item";
            this.chkHabilitarValorUnitarioItem.Size = new System.Drawing.Size(168, 19);
            this.chkHabilitarValorUnitarioItem.StyleController = this.styleController;
            this.chkHabilitarValorUnitarioItem.TabIndex = 3;
            this.chkHabilitarValorUnitarioItem.ToolTip = "Para habilitar o campo Valor Unitário no Foods";
            this.chkHabilitarValorUnitarioItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkHabilitarTotalItem
            // 
            this.chkHabilitarTotalItem.Location = new System.Drawing.Point(213, 23);
            this.chkHabilitarTotalItem.Name = "chkHabilitarTotalItem";
            this.chkHabilitarTotalItem.Properties.Caption = "Habilitar Total do Item";
            this.chkHabilitarTotalItem.Size = new System.Drawing.Size(127, 19);
            this.chkHabilitarTotalItem.StyleController = this.styleController;
            this.chkHabilitarTotalItem.TabIndex = 2;
            this.chkHabilitarTotalItem.ToolTip = "Para habilitar o campo Total do Item no Foods";
            this.chkHabilitarTotalItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpConfigFiliais
            // 
            this.grpConfigFiliais.Controls.Add(this.grdConfigFilial);
            this.grpConfigFiliais.Controls.Add(this.pnlManutDocAntPapel);
            this.grpConfigFiliais.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpConfigFiliais.Location = new System.Drawing.Point(0, 264);
            this.grpConfigFiliais.Name = "grpConfigFiliais";
            this.grpConfigFiliais.Size = new System.Drawing.Size(565, 147);
            this.grpConfigFiliais.TabIndex = 15;
            this.grpConfigFiliais.Text = "Configurações por Filial";
            // 
            // grdConfigFilial
            // 
            this.grdConfigFilial.DataSource = this.bsFoodsConfigFilial;
            this.grdConfigFilial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdConfigFilial.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdConfigFilial.Location = new System.Drawing.Point(2, 20);
            this.grdConfigFilial.LookAndFeel.UseWindowsXPTheme = true;
            this.grdConfigFilial.MainView = this.grdvwConfigFilial;
            this.grdConfigFilial.Name = "grdConfigFilial";
            this.grdConfigFilial.Size = new System.Drawing.Size(532, 125);
            this.grdConfigFilial.TabIndex = 10038;
            this.grdConfigFilial.TabStop = false;
            this.grdConfigFilial.UseEmbeddedNavigator = true;
            this.grdConfigFilial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwConfigFilial});
            // 
            // grdvwConfigFilial
            // 
            this.grdvwConfigFilial.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwConfigFilial.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwConfigFilial.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwConfigFilial.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwConfigFilial.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwConfigFilial.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwConfigFilial.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwConfigFilial.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.grdvwConfigFilial.GridControl = this.grdConfigFilial;
            this.grdvwConfigFilial.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwConfigFilial.Name = "grdvwConfigFilial";
            this.grdvwConfigFilial.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwConfigFilial.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwConfigFilial.OptionsBehavior.Editable = false;
            this.grdvwConfigFilial.OptionsPrint.ExpandAllDetails = true;
            this.grdvwConfigFilial.OptionsView.ColumnAutoWidth = false;
            this.grdvwConfigFilial.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwConfigFilial.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "Handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 55;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Filial";
            this.gridColumn2.FieldName = "HandleFiliais.Nome";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 473;
            // 
            // pnlManutDocAntPapel
            // 
            this.pnlManutDocAntPapel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutDocAntPapel.Controls.Add(this.btnExcluirConfigFilial);
            this.pnlManutDocAntPapel.Controls.Add(this.btnAlterarConfigFilial);
            this.pnlManutDocAntPapel.Controls.Add(this.btnIncluirConfigFilial);
            this.pnlManutDocAntPapel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutDocAntPapel.Location = new System.Drawing.Point(534, 20);
            this.pnlManutDocAntPapel.Name = "pnlManutDocAntPapel";
            this.pnlManutDocAntPapel.Size = new System.Drawing.Size(29, 125);
            this.pnlManutDocAntPapel.TabIndex = 10039;
            // 
            // btnExcluirConfigFilial
            // 
            this.btnExcluirConfigFilial.Image = Properties.Resources.lixeira;
            this.btnExcluirConfigFilial.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirConfigFilial.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirConfigFilial.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirConfigFilial.Name = "btnExcluirConfigFilial";
            this.btnExcluirConfigFilial.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirConfigFilial.TabIndex = 5;
            this.btnExcluirConfigFilial.Tag = "-1";
            this.btnExcluirConfigFilial.ToolTip = "Excluir Config Filial";
            this.btnExcluirConfigFilial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirConfigFilial.Click += new System.EventHandler(this.btnExcluirConfigFilial_Click);
            // 
            // btnAlterarConfigFilial
            // 
            this.btnAlterarConfigFilial.Image = Properties.Resources.edit;
            this.btnAlterarConfigFilial.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarConfigFilial.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarConfigFilial.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarConfigFilial.Name = "btnAlterarConfigFilial";
            this.btnAlterarConfigFilial.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarConfigFilial.TabIndex = 4;
            this.btnAlterarConfigFilial.Tag = "-1";
            this.btnAlterarConfigFilial.ToolTip = "Alterar Config Filial";
            this.btnAlterarConfigFilial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarConfigFilial.Click += new System.EventHandler(this.btnAlterarConfigFilial_Click);
            // 
            // btnIncluirConfigFilial
            // 
            this.btnIncluirConfigFilial.Image = Properties.Resources.novo;
            this.btnIncluirConfigFilial.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirConfigFilial.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirConfigFilial.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirConfigFilial.Name = "btnIncluirConfigFilial";
            this.btnIncluirConfigFilial.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirConfigFilial.TabIndex = 1;
            this.btnIncluirConfigFilial.Tag = "-1";
            this.btnIncluirConfigFilial.ToolTip = "Incluir Config Filial";
            this.btnIncluirConfigFilial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirConfigFilial.Click += new System.EventHandler(this.btnIncluirConfigFilial_Click);
            // 
            // edtSequenciaSenhaBalcao
            // 
            this.edtSequenciaSenhaBalcao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSequenciaSenhaBalcao.Location = new System.Drawing.Point(325, 29);
            this.edtSequenciaSenhaBalcao.Name = "edtSequenciaSenhaBalcao";
            this.edtSequenciaSenhaBalcao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtSequenciaSenhaBalcao.Properties.Appearance.Options.UseBackColor = true;
            this.edtSequenciaSenhaBalcao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtSequenciaSenhaBalcao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtSequenciaSenhaBalcao.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.edtSequenciaSenhaBalcao.Size = new System.Drawing.Size(60, 20);
            this.edtSequenciaSenhaBalcao.StyleController = this.styleController;
            this.edtSequenciaSenhaBalcao.TabIndex = 7;
            this.edtSequenciaSenhaBalcao.ToolTip = "Última sequência de senha gerada para o Balcão";
            this.edtSequenciaSenhaBalcao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblSequenciaSenhaBalcao
            // 
            this.lblSequenciaSenhaBalcao.Location = new System.Drawing.Point(230, 33);
            this.lblSequenciaSenhaBalcao.Name = "lblSequenciaSenhaBalcao";
            this.lblSequenciaSenhaBalcao.Size = new System.Drawing.Size(89, 13);
            this.lblSequenciaSenhaBalcao.TabIndex = 6;
            this.lblSequenciaSenhaBalcao.Text = "Sequência Senha :";
            // 
            // chkHabilitarQuantidadeItem
            // 
            this.chkHabilitarQuantidadeItem.Location = new System.Drawing.Point(5, 23);
            this.chkHabilitarQuantidadeItem.Name = "chkHabilitarQuantidadeItem";
            this.chkHabilitarQuantidadeItem.Properties.Caption = "Habilitar Quantidade do Item";
            this.chkHabilitarQuantidadeItem.Size = new System.Drawing.Size(160, 19);
            this.chkHabilitarQuantidadeItem.StyleController = this.styleController;
            this.chkHabilitarQuantidadeItem.TabIndex = 1;
            this.chkHabilitarQuantidadeItem.ToolTip = "Para habilitar o campo Quantidade do Item no Foods";
            this.chkHabilitarQuantidadeItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // btnConfigurarEmail
            // 
            this.btnConfigurarEmail.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConfigurarEmail.Image = Properties.Resources.order;
            this.btnConfigurarEmail.Location = new System.Drawing.Point(94, 5);
            this.btnConfigurarEmail.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfigurarEmail.Name = "btnConfigurarEmail";
            this.btnConfigurarEmail.Size = new System.Drawing.Size(70, 26);
            this.btnConfigurarEmail.TabIndex = 10;
            this.btnConfigurarEmail.Tag = "-1";
            this.btnConfigurarEmail.Text = "E-&mail";
            this.btnConfigurarEmail.ToolTip = "Configurar o texto do e-mail de reserva e e-mail de agradecimento";
            this.btnConfigurarEmail.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfigurarEmail.Click += new System.EventHandler(this.btnConfigurarEmail_Click);
            // 
            // btnConfigurarParametros
            // 
            this.btnConfigurarParametros.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConfigurarParametros.Image = Properties.Resources.gear;
            this.btnConfigurarParametros.Location = new System.Drawing.Point(5, 5);
            this.btnConfigurarParametros.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfigurarParametros.Name = "btnConfigurarParametros";
            this.btnConfigurarParametros.Size = new System.Drawing.Size(89, 26);
            this.btnConfigurarParametros.TabIndex = 9;
            this.btnConfigurarParametros.Tag = "-1";
            this.btnConfigurarParametros.Text = "&Parâmetros";
            this.btnConfigurarParametros.ToolTip = "Configurar parâmetros";
            this.btnConfigurarParametros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfigurarParametros.Click += new System.EventHandler(this.btnConfigurarParametros_Click);
            // 
            // btnEditorRelatorio
            // 
            this.btnEditorRelatorio.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEditorRelatorio.Image = Properties.Resources.gear;
            this.btnEditorRelatorio.Location = new System.Drawing.Point(164, 5);
            this.btnEditorRelatorio.Margin = new System.Windows.Forms.Padding(0);
            this.btnEditorRelatorio.Name = "btnEditorRelatorio";
            this.btnEditorRelatorio.Size = new System.Drawing.Size(110, 26);
            this.btnEditorRelatorio.TabIndex = 16;
            this.btnEditorRelatorio.Tag = "-1";
            this.btnEditorRelatorio.Text = "&Editor Relatório";
            this.btnEditorRelatorio.ToolTip = "Editor de relatório Foods";
            this.btnEditorRelatorio.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEditorRelatorio.Click += new System.EventHandler(this.btnEditorRelatorio_Click);
            // 
            // cbbAcaoSalvarLancamento
            // 
            this.cbbAcaoSalvarLancamento.EditValue = "";
            this.cbbAcaoSalvarLancamento.Location = new System.Drawing.Point(88, 29);
            this.cbbAcaoSalvarLancamento.Name = "cbbAcaoSalvarLancamento";
            this.cbbAcaoSalvarLancamento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbAcaoSalvarLancamento.Properties.Appearance.Options.UseBackColor = true;
            this.cbbAcaoSalvarLancamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAcaoSalvarLancamento.Properties.Items.AddRange(new object[] {
            "",
            "Solicitar Pagamento",
            "Identificar Cliente"});
            this.cbbAcaoSalvarLancamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbAcaoSalvarLancamento.Size = new System.Drawing.Size(128, 20);
            this.cbbAcaoSalvarLancamento.StyleController = this.styleController;
            this.cbbAcaoSalvarLancamento.TabIndex = 2;
            this.cbbAcaoSalvarLancamento.ToolTip = "Ação que será executada ao salvar lançamento Balcão";
            this.cbbAcaoSalvarLancamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(82, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Ação ao Salvar : ";
            // 
            // grpLancamentoBalcao
            // 
            this.grpLancamentoBalcao.Controls.Add(this.btnReiniciarSenhaBalcao);
            this.grpLancamentoBalcao.Controls.Add(this.cbbAcaoSalvarLancamento);
            this.grpLancamentoBalcao.Controls.Add(this.labelControl1);
            this.grpLancamentoBalcao.Controls.Add(this.edtSequenciaSenhaBalcao);
            this.grpLancamentoBalcao.Controls.Add(this.lblSequenciaSenhaBalcao);
            this.grpLancamentoBalcao.Location = new System.Drawing.Point(12, 199);
            this.grpLancamentoBalcao.Name = "grpLancamentoBalcao";
            this.grpLancamentoBalcao.Size = new System.Drawing.Size(538, 59);
            this.grpLancamentoBalcao.TabIndex = 7;
            this.grpLancamentoBalcao.Text = "Opções de Lançamento (Balcão / Balcão Touch)";
            // 
            // btnReiniciarSenhaBalcao
            // 
            this.btnReiniciarSenhaBalcao.Image = Properties.Resources.food_edit;
            this.btnReiniciarSenhaBalcao.Location = new System.Drawing.Point(418, 26);
            this.btnReiniciarSenhaBalcao.Margin = new System.Windows.Forms.Padding(0);
            this.btnReiniciarSenhaBalcao.Name = "btnReiniciarSenhaBalcao";
            this.btnReiniciarSenhaBalcao.Size = new System.Drawing.Size(107, 26);
            this.btnReiniciarSenhaBalcao.TabIndex = 8;
            this.btnReiniciarSenhaBalcao.Tag = "-1";
            this.btnReiniciarSenhaBalcao.Text = "&Reiniciar Senha";
            this.btnReiniciarSenhaBalcao.ToolTip = "Para reiniciar a sequência de senha do balcão";
            this.btnReiniciarSenhaBalcao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnReiniciarSenhaBalcao.Click += new System.EventHandler(this.btnReiniciarSenhaBalcao_Click);
            // 
            // grpOpcoes
            // 
            this.grpOpcoes.Controls.Add(this.chkAdicionarItemAutomaticamente);
            this.grpOpcoes.Controls.Add(this.lblManutencaoItemSalvoNoPedido);
            this.grpOpcoes.Controls.Add(this.cbbManutencaoItemSalvoNoPedido);
            this.grpOpcoes.Controls.Add(this.chkHabilitarQuantidadeItem);
            this.grpOpcoes.Controls.Add(this.chkHabilitarValorUnitarioItem);
            this.grpOpcoes.Controls.Add(this.chkHabilitarTotalItem);
            this.grpOpcoes.Location = new System.Drawing.Point(12, 95);
            this.grpOpcoes.Name = "grpOpcoes";
            this.grpOpcoes.Size = new System.Drawing.Size(538, 98);
            this.grpOpcoes.TabIndex = 6;
            this.grpOpcoes.Text = "Opções de Lançamento";
            // 
            // chkAdicionarItemAutomaticamente
            // 
            this.chkAdicionarItemAutomaticamente.Location = new System.Drawing.Point(213, 46);
            this.chkAdicionarItemAutomaticamente.Name = "chkAdicionarItemAutomaticamente";
            this.chkAdicionarItemAutomaticamente.Properties.Caption = "Adicionar Item Automaticamente";
            this.chkAdicionarItemAutomaticamente.Size = new System.Drawing.Size(177, 19);
            this.chkAdicionarItemAutomaticamente.StyleController = this.styleController;
            this.chkAdicionarItemAutomaticamente.TabIndex = 5;
            this.chkAdicionarItemAutomaticamente.ToolTip = "Para adicionar o item automaticamente, ou seja, se todas informações estiverem preenchidas será adicionado sem clicar no botão.";
            this.chkAdicionarItemAutomaticamente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblManutencaoItemSalvoNoPedido
            // 
            this.lblManutencaoItemSalvoNoPedido.Location = new System.Drawing.Point(5, 76);
            this.lblManutencaoItemSalvoNoPedido.Name = "lblManutencaoItemSalvoNoPedido";
            this.lblManutencaoItemSalvoNoPedido.Size = new System.Drawing.Size(237, 13);
            this.lblManutencaoItemSalvoNoPedido.TabIndex = 12;
            this.lblManutencaoItemSalvoNoPedido.Text = "Manutenção em Item que já foi salvo no Pedido : ";
            // 
            // cbbManutencaoItemSalvoNoPedido
            // 
            this.cbbManutencaoItemSalvoNoPedido.EditValue = "";
            this.cbbManutencaoItemSalvoNoPedido.Location = new System.Drawing.Point(249, 72);
            this.cbbManutencaoItemSalvoNoPedido.Name = "cbbManutencaoItemSalvoNoPedido";
            this.cbbManutencaoItemSalvoNoPedido.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbManutencaoItemSalvoNoPedido.Properties.Appearance.Options.UseBackColor = true;
            this.cbbManutencaoItemSalvoNoPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbManutencaoItemSalvoNoPedido.Properties.Items.AddRange(new object[] {
            "Nunca Permitir",
            "Permitir",
            "Somente Gerente"});
            this.cbbManutencaoItemSalvoNoPedido.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbManutencaoItemSalvoNoPedido.Size = new System.Drawing.Size(141, 20);
            this.cbbManutencaoItemSalvoNoPedido.StyleController = this.styleController;
            this.cbbManutencaoItemSalvoNoPedido.TabIndex = 13;
            this.cbbManutencaoItemSalvoNoPedido.ToolTip = "Configuração para manutenção de item que já foi salvo no pedido";
            this.cbbManutencaoItemSalvoNoPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // FormManFoodsConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(565, 449);
            this.Controls.Add(this.grpOpcoes);
            this.Controls.Add(this.grpLancamentoBalcao);
            this.Controls.Add(this.grpConfigFiliais);
            this.Controls.Add(this.edtQuantidadeCartoes);
            this.Controls.Add(this.lblMesas);
            this.Controls.Add(this.lblCartoes);
            this.Controls.Add(this.edtQuantidadeMesas);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.edtDescricao);
            this.Name = "FormManFoodsConfig";
            this.Text = "Foods - Configurações";
            this.Shown += new System.EventHandler(this.FormManFoodsConfig_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.edtQuantidadeMesas, 0);
            this.Controls.SetChildIndex(this.lblCartoes, 0);
            this.Controls.SetChildIndex(this.lblMesas, 0);
            this.Controls.SetChildIndex(this.edtQuantidadeCartoes, 0);
            this.Controls.SetChildIndex(this.grpConfigFiliais, 0);
            this.Controls.SetChildIndex(this.grpLancamentoBalcao, 0);
            this.Controls.SetChildIndex(this.grpOpcoes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFoodsConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFoodsConfigFilial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeMesas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeCartoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarValorUnitarioItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarTotalItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConfigFiliais)).EndInit();
            this.grpConfigFiliais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdConfigFilial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwConfigFilial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutDocAntPapel)).EndInit();
            this.pnlManutDocAntPapel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtSequenciaSenhaBalcao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarQuantidadeItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcaoSalvarLancamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLancamentoBalcao)).EndInit();
            this.grpLancamentoBalcao.ResumeLayout(false);
            this.grpLancamentoBalcao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOpcoes)).EndInit();
            this.grpOpcoes.ResumeLayout(false);
            this.grpOpcoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdicionarItemAutomaticamente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbManutencaoItemSalvoNoPedido.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
