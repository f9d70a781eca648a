/*
 * Edits one weekly order schedule in a modal dialog, keeping the AgendamentoPedido entity in a
 * BindingSource that every handler reads and writes by casting its DataSource. The constructor
 * stores the entity and fills the editors from it, or seeds defaults for a new one. The Shown
 * handler then reads a branch setting that, when on, locks the final date, and leaving the start
 * date then narrows the schedule to that single day. Saving validates the editors, copies their
 * values back into the entity and closes with OK, while exiting swaps in a blank entity and closes
 * with Cancel. F3 and F6 trigger the same two paths, and the result is exposed through
 * GetInfoAgendamentoPedido.
 */
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using System;
using System.ComponentModel;

namespace Zalneren.Forms.Forms.Foods
{
    public class FormFoodsAgendamentoPedido : FormBase
    {
        /// <summary>
        /// Read once in SetValoresPadroes. When true, the interval lookup replaces the time editor
        /// on screen, and on save its HH:mm value is copied into the time editor.
        /// </summary>
        private bool utilizaIntervaloAgendamento = false;
        /// <summary>
        /// Stays false until the Shown handler loads it from the branch configuration;
        /// edtDataInicial_Leave checks it on every exit from the start date.
        /// </summary>
        private bool bloquearAgendamentoPeriodico = false;

        public FormFoodsAgendamentoPedido(AgendamentoPedido agendamentoPedido)
        {
            InitializeComponent();

            // managerBll must be assigned before SetValoresPadroes, which uses it to read the
            // interval parameter.
            managerBll = new EntityManagerBLL();

            // The entity must be in the binding source before SetValoresPadroes, which reads and
            // writes it only through this DataSource.
            bsAgendamentoPedido.DataSource = agendamentoPedido;

            SetValoresPadroes();
        }

        /// <summary>
        /// Runs once from the constructor, before the form is shown, so it sees the interval
        /// setting but not the periodic-block flag.
        /// </summary>
        private void SetValoresPadroes()
        {

            // The lookup shows Descricao and stores Valor. On save its value is parsed as HH:mm
            // text, and on load a stored time is selected by matching its HH:mm text against
            // Valor.
            lkpIntervaloAgendamento.SetDataSource(new FuncoesBLL().getTradeListasOrderByDescricao("AGENDAMENTO"), "Descricao", "Valor");

            // Only the text SIM, in any letter case, turns interval mode on; any other value keeps
            // the free time editor.
            utilizaIntervaloAgendamento = managerBll.GetValorParametro("FRENTE_LOJA / FOODS", "UTILIZA_INTERVALO_AGENDAMENTO").ToUpper() == "SIM";

            if (utilizaIntervaloAgendamento)
            {
                // Both controls sit at the same position, so only one of them is visible at a
                // time.
                edtHorarioEntrega.Visible = false;
                lkpIntervaloAgendamento.Visible = true;
            }

            // A positive Handle takes the load path and copies stored values into the editors;
            // zero or negative is treated as a new schedule and gets defaults.
            if ((bsAgendamentoPedido.DataSource as AgendamentoPedido).Handle > 0)
            {
                edtDataInicial.EditValue = (bsAgendamentoPedido.DataSource as AgendamentoPedido).DataInicial;
                edtDataFinal.EditValue = (bsAgendamentoPedido.DataSource as AgendamentoPedido).DataFinal;
                // Flags are stored as 1 or 0, and any value other than 1 leaves the box unchecked.
                chkAtivo.Checked = (bsAgendamentoPedido.DataSource as AgendamentoPedido).Ativo == 1;
                chkSegunda.Checked = (bsAgendamentoPedido.DataSource as AgendamentoPedido).Segunda == 1;
                chkTerca.Checked = (bsAgendamentoPedido.DataSource as AgendamentoPedido).Terca == 1;
                chkQuarta.Checked = (bsAgendamentoPedido.DataSource as AgendamentoPedido).Quarta == 1;
                chkQuinta.Checked = (bsAgendamentoPedido.DataSource as AgendamentoPedido).Quinta == 1;
                chkSexta.Checked = (bsAgendamentoPedido.DataSource as AgendamentoPedido).Sexta == 1;
                chkSabado.Checked = (bsAgendamentoPedido.DataSource as AgendamentoPedido).Sabado == 1;
                chkDomingo.Checked = (bsAgendamentoPedido.DataSource as AgendamentoPedido).Domingo == 1;
                edtHorarioEntrega.EditValue = (bsAgendamentoPedido.DataSource as AgendamentoPedido).HoraChegada;
                // The selection only finds an entry when some Valor holds exactly this text. For
                // example, 14:30 selects an entry whose Valor is 14:30; otherwise the lookup shows
                // its empty NullText.
                lkpIntervaloAgendamento.EditValue = (bsAgendamentoPedido.DataSource as AgendamentoPedido).HoraChegada.Value.ToString("HH:mm");
            }
            else
            {
                // Defaults are written both to the editors and to the entity so the two agree:
                // both dates today, active, Monday to Friday checked and the weekend unchecked.
                edtDataInicial.EditValue = DateTime.Today;
                (bsAgendamentoPedido.DataSource as AgendamentoPedido).DataInicial = DateTime.Today;
                edtDataFinal.EditValue = DateTime.Today;
                (bsAgendamentoPedido.DataSource as AgendamentoPedido).DataFinal = DateTime.Today;
                chkAtivo.Checked = true;
                (bsAgendamentoPedido.DataSource as AgendamentoPedido).Ativo = 1;
                chkSegunda.Checked = true;
                (bsAgendamentoPedido.DataSource as AgendamentoPedido).Segunda = 1;
                chkTerca.Checked = true;
                (bsAgendamentoPedido.DataSource as AgendamentoPedido).Terca = 1;
                chkQuarta.Checked = true;
                (bsAgendamentoPedido.DataSource as AgendamentoPedido).Quarta = 1;
                chkQuinta.Checked = true;
                (bsAgendamentoPedido.DataSource as AgendamentoPedido).Quinta = 1;
                chkSexta.Checked = true;
                (bsAgendamentoPedido.DataSource as AgendamentoPedido).Sexta = 1;
                chkSabado.Checked = false;
                (bsAgendamentoPedido.DataSource as AgendamentoPedido).Sabado = 0;
                chkDomingo.Checked = false;
                (bsAgendamentoPedido.DataSource as AgendamentoPedido).Domingo = 0;
            }
        }

        /// <summary>
        /// Returns whatever entity is currently in the binding source. After Sair, this is a new
        /// blank instance rather than the one passed to the constructor.
        /// </summary>
        public AgendamentoPedido GetInfoAgendamentoPedido => bsAgendamentoPedido.DataSource as AgendamentoPedido;

        private void FormFoodsAgendamentoPedido_Shown(object sender, EventArgs e)
        {
            // Runs on first display, after the constructor. With the flag on, the final date can
            // only change through edtDataInicial_Leave copying the start date.
            bloquearAgendamentoPeriodico = new FoodsBLL().getConfigFilial(GlobalUsuario.FilialPadraoUsuario).HandleTipoPedidoAgendamento.BloquearPedidosAgendadosPeriodicamente;

            if (bloquearAgendamentoPeriodico)
            {
                edtDataFinal.Enabled = false;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Checks run in order and stop at the first failure. That failure shows a message,
            // focuses the offending editor and leaves the dialog open with the entity unchanged.
            if (edtDataInicial.EditValue == null)
            {
                ControlMessage.ShowMessageInformation("Vigência Inicial deve ser informada.");
                edtDataInicial.Focus();
            }
            else if (edtDataFinal.EditValue == null)
            {
                ControlMessage.ShowMessageInformation("Vigência Final deve ser informada.");
                edtDataFinal.Focus();
            }
            else if ((!chkDomingo.Checked)
                && (!chkSegunda.Checked)
                && (!chkTerca.Checked)
                && (!chkQuarta.Checked)
                && (!chkQuinta.Checked)
                && (!chkSexta.Checked)
                && (!chkSabado.Checked))
            {
                ControlMessage.ShowMessageInformation("Um dia da semana deve ser marcado.");
                chkSegunda.Focus();
            }
            else
            {

                if (utilizaIntervaloAgendamento)
                {
                    // Convert.ToString turns a null lookup value into an empty string, which fails
                    // the length test and leaves the time editor untouched so the check below
                    // reports the missing time. The text is read as a two-digit hour, one
                    // separator and two-digit minutes: for 14:30, Substring(0,2) gives 14 and
                    // Substring(3,2) gives 30. The fixed 2020-01-01 date only carries the time.
                    string input = Convert.ToString(lkpIntervaloAgendamento.EditValue);
                    if (input.Length >= 5)
                    {
                        DateTime time = new DateTime(2020, 01, 01, Convert.ToInt32(input.Substring(0,2)), Convert.ToInt32(input.Substring(3, 2)), 0);
                        edtHorarioEntrega.Time = time;
                    }
                }


                // Either a null value or blank text counts as no time, which in interval mode also
                // catches an empty lookup. Otherwise, dates go through RemoveHoras, the time goes
                // through RemoveData, and each check box is written as 1 or 0.
                if ((edtHorarioEntrega.EditValue == null) || (string.IsNullOrEmpty(edtHorarioEntrega.Text)))
                {
                    ControlMessage.ShowMessageInformation("Um Horário de Entrega deve ser informado.");
                    edtHorarioEntrega.Focus();
                }
                else
                {
                    (bsAgendamentoPedido.DataSource as AgendamentoPedido).DataInicial = DateTimeUtil.RemoveHoras(edtDataInicial.DateTime);
                    (bsAgendamentoPedido.DataSource as AgendamentoPedido).DataFinal = DateTimeUtil.RemoveHoras(edtDataFinal.DateTime);
                    (bsAgendamentoPedido.DataSource as AgendamentoPedido).HoraChegada = DateTimeUtil.RemoveData(edtHorarioEntrega.Time);
                    (bsAgendamentoPedido.DataSource as AgendamentoPedido).Ativo = chkAtivo.Checked ? 1 : 0;
                    (bsAgendamentoPedido.DataSource as AgendamentoPedido).Segunda = chkSegunda.Checked ? 1 : 0;
                    (bsAgendamentoPedido.DataSource as AgendamentoPedido).Terca = chkTerca.Checked ? 1 : 0;
                    (bsAgendamentoPedido.DataSource as AgendamentoPedido).Quarta = chkQuarta.Checked ? 1 : 0;
                    (bsAgendamentoPedido.DataSource as AgendamentoPedido).Quinta = chkQuinta.Checked ? 1 : 0;
                    (bsAgendamentoPedido.DataSource as AgendamentoPedido).Sexta = chkSexta.Checked ? 1 : 0;
                    (bsAgendamentoPedido.DataSource as AgendamentoPedido).Sabado = chkSabado.Checked ? 1 : 0;
                    (bsAgendamentoPedido.DataSource as AgendamentoPedido).Domingo = chkDomingo.Checked ? 1 : 0;

                    // Setting DialogResult before Close tells the caller that the entity now holds
                    // the edited values.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            // After cancel, GetInfoAgendamentoPedido yields a blank AgendamentoPedido. Defaults
            // that SetValoresPadroes already wrote into the original object remain in that object.
            bsAgendamentoPedido.DataSource = new AgendamentoPedido();

            DialogResult = System.Windows.Forms.DialogResult.Cancel;

            Close();
        }

        /// <summary>
        /// Bound to the form's KeyDown. Moving focus to the button first makes the active editor
        /// lose focus, so its Leave handler, such as edtDataInicial_Leave, runs before the click
        /// logic reads the values.
        /// </summary>
        private void FormFoodsPedidoItemOperacao_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                btnSalvar.Focus();
                btnSalvar_Click(sender, e);
            }

            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                btnSair.Focus();
                btnSair_Click(sender, e);
            }
        }

        /// <summary>
        /// Acts only when the branch blocks periodic schedules. The final date becomes the start
        /// date, and only that date's weekday stays checked and enabled. For a start date on a
        /// Wednesday, Quarta is checked and the other six boxes are unchecked and disabled.
        /// </summary>
        private void edtDataInicial_Leave(object sender, EventArgs e)
        {
            if (bloquearAgendamentoPeriodico)
            {
                edtDataFinal.EditValue = edtDataInicial.EditValue;

                // The seven cases differ only in which box is checked, and each passes the same
                // day on to HabilitarDiaSemana.
                switch (edtDataInicial.DateTime.DayOfWeek)
                {
                    case DayOfWeek.Sunday:

                        chkDomingo.Checked = true;
                        chkSegunda.Checked = false;
                        chkTerca.Checked = false;
                        chkQuarta.Checked = false;
                        chkQuinta.Checked = false;
                        chkSexta.Checked = false;
                        chkSabado.Checked = false;
                        HabilitarDiaSemana(edtDataInicial.DateTime.DayOfWeek);
                        break;
                    case DayOfWeek.Monday:
                        chkDomingo.Checked = false;
                        chkSegunda.Checked = true;
                        chkTerca.Checked = false;
                        chkQuarta.Checked = false;
                        chkQuinta.Checked = false;
                        chkSexta.Checked = false;
                        chkSabado.Checked = false;
                        HabilitarDiaSemana(edtDataInicial.DateTime.DayOfWeek);
                        break;
                    case DayOfWeek.Tuesday:
                        chkDomingo.Checked = false;
                        chkSegunda.Checked = false;
                        chkTerca.Checked = true;
                        chkQuarta.Checked = false;
                        chkQuinta.Checked = false;
                        chkSexta.Checked = false;
                        chkSabado.Checked = false;
                        HabilitarDiaSemana(edtDataInicial.DateTime.DayOfWeek);
                        break;
                    case DayOfWeek.Wednesday:
                        chkDomingo.Checked = false;
                        chkSegunda.Checked = false;
                        chkTerca.Checked = false;
                        chkQuarta.Checked = true;
                        chkQuinta.Checked = false;
                        chkSexta.Checked = false;
                        chkSabado.Checked = false;
                        HabilitarDiaSemana(edtDataInicial.DateTime.DayOfWeek);
                        break;
                    case DayOfWeek.Thursday:
                        chkDomingo.Checked = false;
                        chkSegunda.Checked = false;
                        chkTerca.Checked = false;
                        chkQuarta.Checked = false;
                        chkQuinta.Checked = true;
                        chkSexta.Checked = false;
                        chkSabado.Checked = false;
                        HabilitarDiaSemana(edtDataInicial.DateTime.DayOfWeek);
                        break;
                    case DayOfWeek.Friday:
                        chkDomingo.Checked = false;
                        chkSegunda.Checked = false;
                        chkTerca.Checked = false;
                        chkQuarta.Checked = false;
                        chkQuinta.Checked = false;
                        chkSexta.Checked = true;
                        chkSabado.Checked = false;
                        HabilitarDiaSemana(edtDataInicial.DateTime.DayOfWeek);
                        break;
                    case DayOfWeek.Saturday:
                        chkDomingo.Checked = false;
                        chkSegunda.Checked = false;
                        chkTerca.Checked = false;
                        chkQuarta.Checked = false;
                        chkQuinta.Checked = false;
                        chkSexta.Checked = false;
                        chkSabado.Checked = true;
                        HabilitarDiaSemana(edtDataInicial.DateTime.DayOfWeek);
                        break;
                }
            }
        }

        #region Designer

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFoodsAgendamentoPedido));
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lkpIntervaloAgendamento = new DevExpress.XtraEditors.LookUpEdit();
            this.chkAtivo = new DevExpress.XtraEditors.CheckEdit();
            this.edtHorarioEntrega = new DevExpress.XtraEditors.TimeEdit();
            this.lblHorarioEntrega = new DevExpress.XtraEditors.LabelControl();
            this.chkDomingo = new DevExpress.XtraEditors.CheckEdit();
            this.chkSabado = new DevExpress.XtraEditors.CheckEdit();
            this.chkSexta = new DevExpress.XtraEditors.CheckEdit();
            this.chkQuinta = new DevExpress.XtraEditors.CheckEdit();
            this.chkQuarta = new DevExpress.XtraEditors.CheckEdit();
            this.chkTerca = new DevExpress.XtraEditors.CheckEdit();
            this.chkSegunda = new DevExpress.XtraEditors.CheckEdit();
            this.grpVigencia = new DevExpress.XtraEditors.GroupControl();
            this.cbbPeriodicidade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPeriodicidade = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.bsAgendamentoPedido = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIntervaloAgendamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHorarioEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDomingo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSabado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSexta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuinta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuarta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTerca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSegunda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVigencia)).BeginInit();
            this.grpVigencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPeriodicidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgendamentoPedido)).BeginInit();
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
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.lkpIntervaloAgendamento);
            this.pnlPrincipal.Controls.Add(this.chkAtivo);
            this.pnlPrincipal.Controls.Add(this.edtHorarioEntrega);
            this.pnlPrincipal.Controls.Add(this.lblHorarioEntrega);
            this.pnlPrincipal.Controls.Add(this.chkDomingo);
            this.pnlPrincipal.Controls.Add(this.chkSabado);
            this.pnlPrincipal.Controls.Add(this.chkSexta);
            this.pnlPrincipal.Controls.Add(this.chkQuinta);
            this.pnlPrincipal.Controls.Add(this.chkQuarta);
            this.pnlPrincipal.Controls.Add(this.chkTerca);
            this.pnlPrincipal.Controls.Add(this.chkSegunda);
            this.pnlPrincipal.Controls.Add(this.grpVigencia);
            this.pnlPrincipal.Controls.Add(this.panelControlBarra);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(524, 191);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // lkpIntervaloAgendamento
            // 
            this.lkpIntervaloAgendamento.Location = new System.Drawing.Point(106, 114);
            this.lkpIntervaloAgendamento.Name = "lkpIntervaloAgendamento";
            this.lkpIntervaloAgendamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpIntervaloAgendamento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpIntervaloAgendamento.Properties.DisplayMember = "Descricao";
            this.lkpIntervaloAgendamento.Properties.DropDownRows = 5;
            this.lkpIntervaloAgendamento.Properties.NullText = "";
            this.lkpIntervaloAgendamento.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpIntervaloAgendamento.Properties.ShowHeader = false;
            this.lkpIntervaloAgendamento.Properties.ValueMember = "Valor";
            this.lkpIntervaloAgendamento.Size = new System.Drawing.Size(161, 20);
            this.lkpIntervaloAgendamento.StyleController = this.styleController;
            this.lkpIntervaloAgendamento.TabIndex = 15;
            this.lkpIntervaloAgendamento.ToolTip = "Intervalo de Agendamento";
            this.lkpIntervaloAgendamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpIntervaloAgendamento.Visible = false;
            // 
            // chkAtivo
            // 
            this.chkAtivo.Location = new System.Drawing.Point(446, 114);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Properties.Caption = "Ativo";
            this.chkAtivo.Size = new System.Drawing.Size(70, 20);
            this.chkAtivo.TabIndex = 10;
            // 
            // edtHorarioEntrega
            // 
            this.edtHorarioEntrega.CausesValidation = false;
            this.edtHorarioEntrega.EditValue = null;
            this.edtHorarioEntrega.Location = new System.Drawing.Point(106, 114);
            this.edtHorarioEntrega.Name = "edtHorarioEntrega";
            this.edtHorarioEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtHorarioEntrega.Size = new System.Drawing.Size(53, 20);
            this.edtHorarioEntrega.StyleController = this.styleController;
            this.edtHorarioEntrega.TabIndex = 9;
            // 
            // lblHorarioEntrega
            // 
            this.lblHorarioEntrega.Location = new System.Drawing.Point(17, 117);
            this.lblHorarioEntrega.Name = "lblHorarioEntrega";
            this.lblHorarioEntrega.Size = new System.Drawing.Size(83, 13);
            this.lblHorarioEntrega.TabIndex = 8;
            this.lblHorarioEntrega.Text = "Horário Entrega :";
            // 
            // chkDomingo
            // 
            this.chkDomingo.Location = new System.Drawing.Point(446, 89);
            this.chkDomingo.Name = "chkDomingo";
            this.chkDomingo.Properties.Caption = "Domingo";
            this.chkDomingo.Size = new System.Drawing.Size(70, 20);
            this.chkDomingo.TabIndex = 7;
            // 
            // chkSabado
            // 
            this.chkSabado.Location = new System.Drawing.Point(370, 89);
            this.chkSabado.Name = "chkSabado";
            this.chkSabado.Properties.Caption = "Sábado";
            this.chkSabado.Size = new System.Drawing.Size(70, 20);
            this.chkSabado.TabIndex = 6;
            // 
            // chkSexta
            // 
            this.chkSexta.Location = new System.Drawing.Point(308, 89);
            this.chkSexta.Name = "chkSexta";
            this.chkSexta.Properties.Caption = "Sexta";
            this.chkSexta.Size = new System.Drawing.Size(70, 20);
            this.chkSexta.TabIndex = 5;
            // 
            // chkQuinta
            // 
            this.chkQuinta.Location = new System.Drawing.Point(232, 89);
            this.chkQuinta.Name = "chkQuinta";
            this.chkQuinta.Properties.Caption = "Quinta";
            this.chkQuinta.Size = new System.Drawing.Size(70, 20);
            this.chkQuinta.TabIndex = 4;
            // 
            // chkQuarta
            // 
            this.chkQuarta.Location = new System.Drawing.Point(157, 89);
            this.chkQuarta.Name = "chkQuarta";
            this.chkQuarta.Properties.Caption = "Quarta";
            this.chkQuarta.Size = new System.Drawing.Size(70, 20);
            this.chkQuarta.TabIndex = 3;
            // 
            // chkTerca
            // 
            this.chkTerca.Location = new System.Drawing.Point(93, 89);
            this.chkTerca.Name = "chkTerca";
            this.chkTerca.Properties.Caption = "Terça";
            this.chkTerca.Size = new System.Drawing.Size(70, 20);
            this.chkTerca.TabIndex = 2;
            // 
            // chkSegunda
            // 
            this.chkSegunda.Location = new System.Drawing.Point(17, 89);
            this.chkSegunda.Name = "chkSegunda";
            this.chkSegunda.Properties.Caption = "Segunda";
            this.chkSegunda.Size = new System.Drawing.Size(70, 20);
            this.chkSegunda.TabIndex = 1;
            // 
            // grpVigencia
            // 
            this.grpVigencia.Controls.Add(this.cbbPeriodicidade);
            this.grpVigencia.Controls.Add(this.lblPeriodicidade);
            this.grpVigencia.Controls.Add(this.edtDataFinal);
            this.grpVigencia.Controls.Add(this.lblDataFinal);
            this.grpVigencia.Controls.Add(this.edtDataInicial);
            this.grpVigencia.Controls.Add(this.labelControl1);
            this.grpVigencia.Location = new System.Drawing.Point(12, 12);
            this.grpVigencia.Name = "grpVigencia";
            this.grpVigencia.Size = new System.Drawing.Size(500, 69);
            this.grpVigencia.TabIndex = 0;
            this.grpVigencia.Text = "Vigência";
            // 
            // cbbPeriodicidade
            // 
            this.cbbPeriodicidade.EditValue = "Semanal";
            this.cbbPeriodicidade.Location = new System.Drawing.Point(380, 32);
            this.cbbPeriodicidade.Name = "cbbPeriodicidade";
            this.cbbPeriodicidade.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbPeriodicidade.Properties.Appearance.Options.UseFont = true;
            this.cbbPeriodicidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPeriodicidade.Properties.Items.AddRange(new object[] {
            "Semanal"});
            this.cbbPeriodicidade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbPeriodicidade.Size = new System.Drawing.Size(115, 22);
            this.cbbPeriodicidade.StyleController = this.styleController;
            this.cbbPeriodicidade.TabIndex = 5;
            this.cbbPeriodicidade.ToolTip = "Periodicidade do Agendamento";
            this.cbbPeriodicidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblPeriodicidade
            // 
            this.lblPeriodicidade.Location = new System.Drawing.Point(304, 37);
            this.lblPeriodicidade.Name = "lblPeriodicidade";
            this.lblPeriodicidade.Size = new System.Drawing.Size(70, 13);
            this.lblPeriodicidade.TabIndex = 4;
            this.lblPeriodicidade.Text = "Periodicidade :";
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(202, 34);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataFinal.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Size = new System.Drawing.Size(88, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 3;
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(164, 37);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(32, 13);
            this.lblDataFinal.TabIndex = 2;
            this.lblDataFinal.Text = "Final : ";
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(63, 34);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataInicial.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Size = new System.Drawing.Size(88, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 1;
            this.edtDataInicial.Leave += new System.EventHandler(this.edtDataInicial_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Inicial : ";
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnSalvar);
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(2, 144);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(520, 45);
            this.panelControlBarra.TabIndex = 10;
            this.panelControlBarra.TabStop = true;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnSalvar.Location = new System.Drawing.Point(335, 5);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 35);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Tag = "-1";
            this.btnSalvar.Text = "F3 - Salvar";
            this.btnSalvar.ToolTip = "Confirmar manutenções";
            this.btnSalvar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSair.ImageOptions.Image")));
            this.btnSair.Location = new System.Drawing.Point(425, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 35);
            this.btnSair.TabIndex = 1;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // FormFoodsAgendamentoPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 191);
            this.Controls.Add(this.pnlPrincipal);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormFoodsAgendamentoPedido";
            this.Text = "Agendamento de Pedido";
            this.Shown += new System.EventHandler(this.FormFoodsAgendamentoPedido_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsPedidoItemOperacao_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIntervaloAgendamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHorarioEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDomingo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSabado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSexta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuinta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuarta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTerca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSegunda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVigencia)).EndInit();
            this.grpVigencia.ResumeLayout(false);
            this.grpVigencia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPeriodicidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsAgendamentoPedido)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Enables the one day box that matches the given day and disables the other six. Later
        /// calls enable only their own day, so while the flag is on the user cannot check a second
        /// day.
        /// </summary>
        private void HabilitarDiaSemana(DayOfWeek dia)
        {
            chkDomingo.Enabled = dia == DayOfWeek.Sunday;
            chkSegunda.Enabled = dia == DayOfWeek.Monday;
            chkTerca.Enabled = dia == DayOfWeek.Tuesday;
            chkQuarta.Enabled = dia == DayOfWeek.Wednesday;
            chkQuinta.Enabled = dia == DayOfWeek.Thursday;
            chkSexta.Enabled = dia == DayOfWeek.Friday;
            chkSabado.Enabled = dia == DayOfWeek.Saturday;
        }

        #endregion

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnSalvar;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        /// <summary>
        /// Holds the single AgendamentoPedido that every handler casts from DataSource;
        /// btnSair_Click replaces it with a new instance.
        /// </summary>
        private System.Windows.Forms.BindingSource bsAgendamentoPedido;
        private DevExpress.XtraEditors.GroupControl grpVigencia;
        private DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.LabelControl lblDataFinal;
        private DevExpress.XtraEditors.DateEdit edtDataInicial;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkDomingo;
        private DevExpress.XtraEditors.CheckEdit chkSabado;
        private DevExpress.XtraEditors.CheckEdit chkSexta;
        private DevExpress.XtraEditors.CheckEdit chkQuinta;
        private DevExpress.XtraEditors.CheckEdit chkQuarta;
        private DevExpress.XtraEditors.CheckEdit chkTerca;
        private DevExpress.XtraEditors.CheckEdit chkSegunda;
        public DevExpress.XtraEditors.ComboBoxEdit cbbPeriodicidade;
        private DevExpress.XtraEditors.LabelControl lblPeriodicidade;
        /// <summary>
        /// Its Time is what gets saved even in interval mode, where the editor is hidden and filled
        /// from the lookup just before validation.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit edtHorarioEntrega;
        private DevExpress.XtraEditors.LabelControl lblHorarioEntrega;
        private DevExpress.XtraEditors.CheckEdit chkAtivo;
        private DevExpress.XtraEditors.LookUpEdit lkpIntervaloAgendamento;

        #endregion
    }
}
