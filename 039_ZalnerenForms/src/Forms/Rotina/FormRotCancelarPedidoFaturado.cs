/*
 * Cancels an invoiced order together with its notes, driven by the order handle that the caller
 * puts in _handlePedido before showing the form. When the form is shown, it loads the order and
 * its notes into _pedido and _listNotas. Those two fields are then read by the validation and
 * confirm steps. Confirming runs ValidarCancelamento, which checks the fields and then each note
 * through getValidarCancelamentoNota. It then cancels every note by the route that suits its model
 * and status. Unless the leave-open box is checked, it also cancels the order's items and records
 * the reason on the order.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controllers.NFCe;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotCancelarPedidoFaturado : FormBase
    {
        /// <summary>
        /// Stays null until the Shown handler runs, and ValidarCancelamento rejects the form while
        /// it is null.
        /// </summary>
        private GPedidos _pedido = null;

        private System.Collections.Generic.IList<Notas> _listNotas;

        private TextEdit edtUsuario;
        private LabelControl lblUsuario;
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.LabelControl lblMotivo;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.LabelControl lblPedido;
        private DevExpress.XtraEditors.TextEdit edtPedido;
        private DevExpress.XtraEditors.MemoEdit edtMensagem;
        private DevExpress.XtraEditors.CheckEdit chkDeixarPedidoAberto;
        private DevExpress.XtraEditors.DateEdit edtDataHora;
        public ComboBoxEdit lkpMotivo;

        /// <summary>
        /// Read when the form is shown, to load the order and its notes, and again on confirm to
        /// list the order items, so it must be set before Show.
        /// </summary>
        public int _handlePedido { get; set; }

        private System.ComponentModel.IContainer components = null;

        public FormRotCancelarPedidoFaturado()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the data only once the form is on screen, so every later handler works with what
        /// was read here.
        /// </summary>
        private void FormRotCancelarPedidoFaturado_Shown(object sender, EventArgs e)
        {
            _pedido = new PedidoBLL().LoadPedido(this._handlePedido);
            _listNotas = new NotasBLL().ListNotasPorPedido(this._handlePedido);

            edtPedido.EditValue = _handlePedido.ToString();
            edtDataHora.EditValue = DateTimeUtil.GetDataHoraAtual();
            edtUsuario.EditValue = GlobalUsuario.Usuario.Login;

            // For an order tied to a card or a table handle, the leave-open box is locked and
            // skipped by Tab. It keeps the unchecked state the designer gives it, so that
            // cancellation also cancels the items.
            if ((_pedido.FoodsCartaoHandle > 0)
                || (_pedido.FoodsMesaHandle > 0))
            {
                chkDeixarPedidoAberto.Properties.ReadOnly = true;
                chkDeixarPedidoAberto.TabStop = false;
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure. It shows a message, focuses the
        /// offending field where there is one, and returns false. It returns true only when every
        /// check passes.
        /// </summary>
        public bool ValidarCancelamento()
        {
            string msg = "";

            if (_pedido == null)
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("Pedido não encontrado.");
                return false;
            }

            if ((_listNotas == null) || (_listNotas.Count == 0))
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("Não foi encontrada Nota deste Pedido, verifique se realmente o pedido foi baixado.");
                return false;
            }

            if (string.IsNullOrEmpty(edtDataHora.Text))
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Data de Cancelamento"));
                if (edtDataHora.CanFocus) edtDataHora.Focus();
                return false;
            }

            // Validar se a data de lançamento do cancelamento esta dentro do intervalo de periodo permitido.
            if (!Zalneren.Forms.Util.GlobalConfig.getValidarDataPeriodoLancamento(edtDataHora.DateTime, true,
                "Data de Cancelamento"))
            {
                if (edtDataHora.CanFocus) edtDataHora.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(lkpMotivo.Text))
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Motivo"));
                if (lkpMotivo.CanFocus) lkpMotivo.Focus();
                return false;
            }

            // Set when any note has model 65 or 55. The stricter rule for the reason applies only
            // after every note has passed its own checks.
            bool isCancellationNFe = false;

            foreach (var n in _listNotas)
            {
                if (n.ModeloDocto == 65
                 || n.ModeloDocto == 55)
                {
                    isCancellationNFe = true;
                }

                // This call can already remove a note's automatic settlement, after the user
                // confirms, before the length check below rejects the form.
                msg = this.getValidarCancelamentoNota(n.Handle);
                if (!string.IsNullOrEmpty(msg))
                {
                    Zalneren.Forms.Controls.ControlMessage.ShowMessage($"{Properties.ResourceMessage.NaoSeraPermitidoCancelarRegistro}\n\n{msg}");
                    return false;
                }
            }

            // Worked case: the reason "Erro" is four characters after trimming. It is rejected
            // when a model 55 note is present, but accepted when no note has model 65 or 55. The
            // editor's MaxLength of 60 makes the accepted range 15 to 60 characters.
            if (isCancellationNFe
                && lkpMotivo.Text.Trim().Length < 15)
            {

                Zalneren.Forms.Controls.ControlMessage.ShowMessage("O motivo deve possuir pelo menos 15 caracteres.");
                if (lkpMotivo.CanFocus) lkpMotivo.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the first non-empty message from a chain of checks, and an empty string means
        /// the note may be cancelled. Checks that come later run only when the earlier ones
        /// returned "".
        /// </summary>
        private string getValidarCancelamentoNota(int handleNota)
        {
            string msg = "";

            msg = FaturamentoBLL.getValidarCancelamentoNota(handleNota);
            if (msg != "") return msg;

            msg = new NotasBLL().getValidarFinanceiroBaixadoManualmente(handleNota);
            if (msg != "") return msg;

            // Verifica se o Financeiro foi baixado Automaticamente, se foi, pergunta se deseja excluir a baixa automática.
            if (new NotasBLL().getNotaPossuiFinanceiroBaixadoAutomaticamente(handleNota))
            {
                // If the user declines, nothing is removed and the flow goes on to the exclusion
                // check, whose message then decides.
                if (Zalneren.Forms.Controls.ControlMessage.ShowMessageConfirmation("Este pedido possui financeiro baixado automaticante.\nDeseja excluir a baixa automática para prosseguir ?"))
                {
                    new NotasBLL().ExcluirFinanceiroBaixadoAutomaticamente(handleNota, GlobalUsuario.Usuario.Login);
                }
            }

            // msg gets the out value during the call. It is then overwritten by the returned
            // value, so the returned value is what this method gives back.
            msg = FaturamentoBLL.getValidarExclusaoFaturamento(handleNota, out msg, false, "Excluir");

            return msg;
        }

        /// <summary>
        /// Acts only when ValidarCancelamento passes. Any exception is caught below, and the form
        /// then closes with Cancel.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCancelamento())
            {
                try
                {
                    foreach (var n in _listNotas)
                    {
                        // Notes of model 65 or 55 with status "AUTORIZADA" go through their
                        // controllers with the full date and time. Every other note goes to
                        // Cancelar_Faturamento with the date passed through RemoveHoras. The last
                        // argument is the inverse of the leave-open box in each of the three
                        // routes.
                        if (n.ModeloDocto == 65
                            && n.NfeStatus == "AUTORIZADA")
                        {
                            using (var nfcCtrl = new NFCeController())
                            {
                                var ret = nfcCtrl.GetCancelarNFCe("cancelar",
                                                                n.Handle.ToString(),
                                                                lkpMotivo.Text,
                                                                edtDataHora.DateTime,
                                                                edtUsuario.Text,
                                                                !chkDeixarPedidoAberto.Checked);

                                // A failed return throws, which ends the loop. Notes cancelled
                                // earlier in the loop stay cancelled, later notes are not
                                // attempted, and the order items are left untouched.
                                if (!ret.isValid)
                                    throw new Exception(ret.msg);

                            }
                        }
                        else if (n.ModeloDocto == 55
                            && n.NfeStatus == "AUTORIZADA")
                        {
                            using (var nfcCtrl = new Controllers.NFe.NFeController())
                            {
                                var ret = nfcCtrl.GetCancelarNFe("cancelar",
                                                                n.Handle.ToString(),
                                                                lkpMotivo.Text,
                                                                edtDataHora.DateTime,
                                                                edtUsuario.Text,
                                                                !chkDeixarPedidoAberto.Checked);

                                if (!ret.isValid)
                                    throw new Exception(ret.msg);

                            }
                        }
                        else
                        {
                            Zalneren.BLL.FaturamentoBLL.Cancelar_Faturamento(n.Handle
                                                                            , DateTimeUtil.RemoveHoras(edtDataHora.DateTime)
                                                                            , edtUsuario.Text
                                                                            , lkpMotivo.Text
                                                                            , !chkDeixarPedidoAberto.Checked);
                        }
                    }

                    // Skipped when the user chose to leave the order open. The items then stay as
                    // they are, so the order can be edited and invoiced again.
                    if (!chkDeixarPedidoAberto.Checked)
                    {
                        // Reloads the items instead of reusing _pedido, so the quantities reflect
                        // the state after the notes were cancelled.
                        var itensPedido = new PedidoBLL().ListItensPedidoDTO(_handlePedido);   // Consultar no banco.

                        foreach (var i in itensPedido)
                        {
                            // Setting the consumed quantity to the remaining balance makes the
                            // whole outstanding amount of each item the part that gets cancelled.
                            // For example, a balance of 3 gives a consumed quantity of 3.
                            i._QtdConsumida = i.FSaldo;
                            i.CancMotivo = lkpMotivo.Text;
                        }

                        // Gets the chosen date and time as two values, one through RemoveHoras and
                        // one through RemoveData, together with the logged user and the reason.
                        new PedidoBLL().CancelarItensPedido(itensPedido
                                                        , DateTimeUtil.RemoveHoras(edtDataHora.DateTime)
                                                        , DateTimeUtil.RemoveData(edtDataHora.DateTime)
                                                        , GlobalUsuario.Usuario.Login
                                                        , lkpMotivo.Text
                                                        , true);                                             // Setar os itens como cancelados.

                        new PedidoBLL().SetMotivoCancelamento(lkpMotivo.Text
                                                            , DateTimeUtil.RemoveHoras(edtDataHora.DateTime)
                                                            , DateTimeUtil.RemoveData(edtDataHora.DateTime)
                                                            , GlobalUsuario.Usuario.Login
                                                            , _pedido);

                    }

                    // OK is reached only when every note and, if needed, the items were processed
                    // without an exception.
                    this.DialogResult = DialogResult.OK;
                    this.Close();

                }
                catch (Exception ex)
                {
                    Zalneren.Forms.Controls.ControlMessage.ShowMessageError(ex.Message);
                    // The caller sees Cancel here even though notes handled before the failure may
                    // already be cancelled.
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }

        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Reacts only to the Plus button, which the designer also binds to F5. The search result's
        /// "handle" field is written into the text only when a row was chosen and donotlookup is
        /// false.
        /// </summary>
        private void lkpMotivo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var p = new Forms.Pesquisa.FormPesMotivoCancelamento())
                {
                    p.ShowDialog();
                    var value = p.donotlookup ? null : p.GetValueSelectedByFieldName("handle");
                    if (value != null) lkpMotivo.Text = value == null ? string.Empty : value.ToString();
                }
                // Focus goes back to the reason box whether or not a value was picked, so leaving
                // it later triggers the lookup in lkpMotivo_Leave.
                lkpMotivo.Focus();
            }
        }

        /// <summary>
        /// When the box is editable, the typed text is looked up as a code or description and
        /// replaced with the stored description when found. Text with no match is kept as typed, so
        /// a free-form reason is allowed.
        /// </summary>
        private void lkpMotivo_Leave(object sender, EventArgs e)
        {
            if (this.lkpMotivo.Enabled && !this.lkpMotivo.Properties.ReadOnly)
            {
                var motivo = Zalneren.Forms.Util.LookupMotivoCancelamento.LookupMotivoCancelamentoPorCodigoDescricao<Entity.MotivoCancelamento>(this.lkpMotivo, "Descricao", false);
                if (motivo != null) this.lkpMotivo.Text = motivo.Descricao;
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
        /// Builds the layout. The reason box is limited to 60 characters and offers the Plus search
        /// button. The date editor uses the general date-time format "G" for display, editing and
        /// its mask.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lblMotivo = new DevExpress.XtraEditors.LabelControl();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblPedido = new DevExpress.XtraEditors.LabelControl();
            this.edtPedido = new DevExpress.XtraEditors.TextEdit();
            this.edtMensagem = new DevExpress.XtraEditors.MemoEdit();
            this.chkDeixarPedidoAberto = new DevExpress.XtraEditors.CheckEdit();
            this.edtDataHora = new DevExpress.XtraEditors.DateEdit();
            this.lkpMotivo = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMensagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeixarPedidoAberto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataHora.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMotivo.Properties)).BeginInit();
            this.SuspendLayout();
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
            // edtUsuario
            // 
            this.edtUsuario.Location = new System.Drawing.Point(254, 44);
            this.edtUsuario.Name = "edtUsuario";
            this.edtUsuario.Properties.ReadOnly = true;
            this.edtUsuario.Size = new System.Drawing.Size(133, 20);
            this.edtUsuario.StyleController = this.styleController;
            this.edtUsuario.TabIndex = 5;
            this.edtUsuario.TabStop = false;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(206, 48);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(43, 13);
            this.lblUsuario.TabIndex = 4;
            this.lblUsuario.Text = "Usuário :";
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 190);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(405, 36);
            this.panelControlBarra.TabIndex = 50;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(240, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(320, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // lblMotivo
            // 
            this.lblMotivo.Location = new System.Drawing.Point(17, 74);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(39, 13);
            this.lblMotivo.TabIndex = 6;
            this.lblMotivo.Text = "Motivo :";
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(17, 48);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "Data :";
            // 
            // lblPedido
            // 
            this.lblPedido.Location = new System.Drawing.Point(17, 22);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(39, 13);
            this.lblPedido.TabIndex = 0;
            this.lblPedido.Text = "Pedido :";
            // 
            // edtPedido
            // 
            this.edtPedido.Location = new System.Drawing.Point(62, 18);
            this.edtPedido.Name = "edtPedido";
            this.edtPedido.Properties.ReadOnly = true;
            this.edtPedido.Size = new System.Drawing.Size(87, 20);
            this.edtPedido.StyleController = this.styleController;
            this.edtPedido.TabIndex = 1;
            this.edtPedido.TabStop = false;
            // 
            // edtMensagem
            // 
            this.edtMensagem.EditValue = "Atenção !\r\n\r\nEsse processo cancelará o Pedido, Nota, Nota Eletrônica e Financeiro.";
            this.edtMensagem.Location = new System.Drawing.Point(17, 96);
            this.edtMensagem.Name = "edtMensagem";
            this.edtMensagem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtMensagem.Properties.Appearance.Options.UseFont = true;
            this.edtMensagem.Properties.ReadOnly = true;
            this.edtMensagem.Size = new System.Drawing.Size(370, 64);
            this.edtMensagem.StyleController = this.styleController;
            this.edtMensagem.TabIndex = 8;
            // 
            // chkDeixarPedidoAberto
            // 
            this.chkDeixarPedidoAberto.Location = new System.Drawing.Point(17, 165);
            this.chkDeixarPedidoAberto.Name = "chkDeixarPedidoAberto";
            this.chkDeixarPedidoAberto.Properties.Caption = "Deixar o Pedido em Aberto após executar o Cancelamento ?";
            this.chkDeixarPedidoAberto.Size = new System.Drawing.Size(312, 19);
            this.chkDeixarPedidoAberto.StyleController = this.styleController;
            this.chkDeixarPedidoAberto.TabIndex = 10;
            this.chkDeixarPedidoAberto.ToolTip = "Após executar o cancelamento o pedido ficará em aberto, com isto poderá ser editado e faturado novamente.";
            this.chkDeixarPedidoAberto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtDataHora
            // 
            this.edtDataHora.EditValue = null;
            this.edtDataHora.Location = new System.Drawing.Point(62, 44);
            this.edtDataHora.Name = "edtDataHora";
            this.edtDataHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataHora.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataHora.Properties.DisplayFormat.FormatString = "G";
            this.edtDataHora.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDataHora.Properties.EditFormat.FormatString = "G";
            this.edtDataHora.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDataHora.Properties.Mask.EditMask = "G";
            this.edtDataHora.Size = new System.Drawing.Size(131, 20);
            this.edtDataHora.StyleController = this.styleController;
            this.edtDataHora.TabIndex = 3;
            // 
            // lkpMotivo
            // 
            this.lkpMotivo.Location = new System.Drawing.Point(62, 70);
            this.lkpMotivo.Name = "lkpMotivo";
            this.lkpMotivo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpMotivo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkpMotivo.Properties.Appearance.Options.UseBackColor = true;
            this.lkpMotivo.Properties.Appearance.Options.UseFont = true;
            this.lkpMotivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpMotivo.Properties.MaxLength = 60;
            this.lkpMotivo.Size = new System.Drawing.Size(325, 20);
            this.lkpMotivo.StyleController = this.styleController;
            this.lkpMotivo.TabIndex = 7;
            this.lkpMotivo.ToolTip = "Informe ou selecione o motivo";
            this.lkpMotivo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpMotivo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpMotivo_ButtonClick);
            this.lkpMotivo.Leave += new System.EventHandler(this.lkpMotivo_Leave);
            // 
            // FormRotCancelarPedidoFaturado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(405, 226);
            this.Controls.Add(this.lkpMotivo);
            this.Controls.Add(this.edtDataHora);
            this.Controls.Add(this.chkDeixarPedidoAberto);
            this.Controls.Add(this.edtMensagem);
            this.Controls.Add(this.edtPedido);
            this.Controls.Add(this.lblPedido);
            this.Controls.Add(this.edtUsuario);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.panelControlBarra);
            this.Controls.Add(this.lblMotivo);
            this.Controls.Add(this.lblData);
            this.Name = "FormRotCancelarPedidoFaturado";
            this.Text = "Cancelar Pedido Faturado";
            this.Shown += new System.EventHandler(this.FormRotCancelarPedidoFaturado_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMensagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeixarPedidoAberto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataHora.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMotivo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
