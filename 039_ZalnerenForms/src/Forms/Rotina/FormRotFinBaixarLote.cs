/*
 * A dialog that runs a batch write-off of financial records through FinanceiroBLL. When shown, it
 * reads the caller-set _recpagLote and _listRecpagLote to pre-check the record kinds and to fill
 * the sequence range. The person and bank editors open search dialogs from their buttons and
 * resolve typed text when focus leaves them, and leaving the first field of a pair copies its
 * value into the second. Confirm sends the kind checkboxes, the sequence and person ranges and the
 * cheque choice to ListaDoctosPreparadosBaixa, applies the terminal cash checks, then calls
 * BaixarRecpagLote and lists the processed lots.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotFinBaixarLote : FormBase
    {
        #region Propriedades
        /// <summary>
        /// Set by the caller before the form is shown. Its first and last elements give the initial
        /// sequence range, and it is passed unchanged to ListaDoctosPreparadosBaixa on confirm.
        /// </summary>
        public IList<RecpagLote> _listRecpagLote { get; set; }
        /// <summary>
        /// Set by the caller. Its Tipo decides which kind checkboxes start checked; when null, the
        /// checkboxes keep their designer defaults.
        /// </summary>
        public RecpagLote _recpagLote { get; set; }
        public IList<Baixas> _listBaixas = new List<Baixas>();
        #endregion
        #region Construtores
        public FormRotFinBaixarLote()
        {
            InitializeComponent();
        }

        #endregion
        #region Métodos

        #region Eventos

        /// <summary>
        /// Runs on Shown, after InitializeComponent, so the properties must be assigned before Show
        /// or ShowDialog for any prefill to happen.
        /// </summary>
        private void FormRotBaixarLote_Shown(object sender, EventArgs e)
        {
            if (_recpagLote != null)
            {
                // Each check is an exact string match, so a Tipo that matches none of these
                // literals leaves all four boxes unchecked.
                chkRecebimento.Checked = _recpagLote.Tipo == "Recebimento";
                // A batch of type "Pagamento" or "Cheque" checks Pagamento. This fires
                // chkPagamento_CheckStateChanged when the state actually changes.
                chkPagamento.Checked = _recpagLote.Tipo == "Pagamento" || _recpagLote.Tipo == "Cheque";
                chkEstorno.Checked = _recpagLote.Tipo == "Est.Recbto";
                chkDeposito.Checked = _recpagLote.Tipo == "Deposito";

                // Set directly here because the CheckStateChanged handler runs only when the state
                // actually changes; without this line the radio group could keep a stale enabled
                // state.
                rdgCheques.Properties.Enabled = chkPagamento.Checked;
                if (rdgCheques.Properties.Enabled)
                {
                    if (rdgCheques.SelectedIndex == -1)
                        rdgCheques.SelectedIndex = 2;
                }

            }

            if (_listRecpagLote != null && _listRecpagLote.Any())
            {
                // The range follows list order, not minimum and maximum: Handles 10, 11, 15 give
                // 10 and 15, but 15, 11, 10 give 15 and 10.
                RecpagLote primeiraSequenciaLote = _listRecpagLote.FirstOrDefault();
                RecpagLote ultimaSequenciaLote = _listRecpagLote.LastOrDefault();

                // Falls back to 0 only when the element itself is null.
                edtSequencia1.EditValue = primeiraSequenciaLote != null ? primeiraSequenciaLote.Handle : 0;
                edtSequencia2.EditValue = ultimaSequenciaLote != null ? ultimaSequenciaLote.Handle : 0;
            }
        }

        //Campos lkpBanco1 
        private void lkpBanco1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Plus button (F5) opens the search; clicks on the Combo button fall through
            // and do nothing.
            if ((e.Button.Kind == ButtonPredefines.Plus))
            {
                using (FormPesBancos Form = new FormPesBancos())
                {
                    Form.ShowDialog();
                    // When donotlookup is true, nothing was picked and the text is left alone.
                    // Otherwise the "nome" column becomes the text, and the Leave lookup later
                    // turns it into a Handle.
                    object ID = (Form.donotlookup == false ? Form.GetValueSelectedByFieldName("nome") : null);
                    if (ID != null)
                        lkpBanco1.Text = (ID != null ? ID.ToString() : "");
                }
                lkpBanco1.Focus();
            }
        }

        private void lkpBanco1_Leave(object sender, EventArgs e)
        {
            // The lookup is skipped when the editor is disabled or read-only, but the copy into
            // lkpBanco2 below still happens.
            if (lkpBanco1.Enabled && !lkpBanco1.Properties.ReadOnly)
            {
                //busca os bancos
                Bancos banco = new Zalneren.Forms.Util.LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco1, "Handle");
                if (banco != null)
                    lkpBanco1.EditValue = banco.Handle;
            }
            // Copies Text, not EditValue, so the second bank starts equal to the first and a
            // single bank becomes both ends of the filter.
            lkpBanco2.EditValue = lkpBanco1.Text;
        }

        //Campos lkpBanco2
        private void lkpBanco2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // This editor reacts to the Combo button, which the designer gives the F5 shortcut. It
            // reads the "Handle" column instead of "nome".
            if ((e.Button.Kind == ButtonPredefines.Combo))
            {
                using (FormPesBancos Form = new FormPesBancos())
                {
                    Form.ShowDialog();
                    object ID = (Form.donotlookup == false ? Form.GetValueSelectedByFieldName("Handle") : null);
                    if (ID != null)
                        lkpBanco2.Text = (ID != null ? ID.ToString() : "");
                }
                lkpBanco2.Focus();
            }
        }

        private void lkpBanco2_Leave(object sender, EventArgs e)
        {
            if (lkpBanco2.Enabled && !lkpBanco2.Properties.ReadOnly)
            {
                //busca os bancos
                Bancos banco = new Zalneren.Forms.Util.LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco2, "Handle");
                if (banco != null)
                    lkpBanco2.EditValue = banco.Handle;
            }
        }
        //Campos lkpPessoa1
        private void lkpPessoa1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if ((e.Button.Kind == ButtonPredefines.Plus))
            {
                using (FormPesPessoas Form = new FormPesPessoas())
                {
                    // Hides the search form's inactive-records checkbox before it is shown
                    // modally.
                    Form.chkInativos.Visible = false;
                    Form.ShowDialog();
                    object ID = (Form.donotlookup == false ? Form.GetValueSelectedByFieldName("codigo") : null);
                    if (ID != null)
                        lkpPessoa1.Text = ID.ToString();
                }
                lkpPessoa1.Focus();
            }
        }

        private void lkpPessoa1_Leave(object sender, EventArgs e)
        {

            if (lkpPessoa1.Enabled && !lkpPessoa1.Properties.ReadOnly )
            {
                //busca a pessoa
                Pessoas pessoa = new Zalneren.Forms.Util.LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa1, "Codigo", "");
                if (pessoa != null)
                {
                    lkpPessoa1.EditValue = pessoa.Codigo;
                    // The blocked and inactive checks are independent, so a person who is both
                    // produces two messages. In either case the code stays in the field and focus
                    // returns to it.
                    if (pessoa.Bloqueado)
                    {
                        Zalneren.Forms.Controls.ControlMessage.ShowMessage(Properties.ResourceMessage.PessoaBloqueada);
                        if (lkpPessoa1.CanFocus)
                            lkpPessoa1.Focus();
                    }
                    if (!pessoa.Ativo)
                    {
                        Zalneren.Forms.Controls.ControlMessage.ShowMessage(Properties.ResourceMessage.PessoaInativa);
                        if (lkpPessoa1.CanFocus)
                            lkpPessoa1.Focus();
                    }
                }
            }
            // Runs even when the lookup was skipped or found nothing, so after leaving lkpPessoa1
            // the second field always mirrors it until the user widens the range.
            lkpPessoa2.EditValue = lkpPessoa1.EditValue;
        }

        //Campos lkpPessoa2
        private void lkpPessoa2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if ((e.Button.Kind == ButtonPredefines.Plus))
            {
                using (FormPesPessoas Form = new FormPesPessoas { tipoPessoa = "" })
                {
                    Form.chkInativos.Visible = false;
                    Form.ShowDialog();
                    object ID = (Form.donotlookup == false ? Form.GetValueSelectedByFieldName("codigo") : null);
                    if (ID != null)
                        lkpPessoa2.Text = (ID != null ? ID.ToString() : "");
                }
                lkpPessoa2.Focus();
            }
        }

        private void lkpPessoa2_Leave(object sender, EventArgs e)
        {
            if (lkpPessoa2.Enabled && !lkpPessoa2.Properties.ReadOnly)
            {
                //busca a pessoa
                Pessoas pessoa = new Zalneren.Forms.Util.LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa2, "Codigo", "");
                if (pessoa != null)
                {
                    lkpPessoa2.EditValue = pessoa.Codigo;
                    if (pessoa.Bloqueado)
                    {
                        Zalneren.Forms.Controls.ControlMessage.ShowMessage(Properties.ResourceMessage.PessoaBloqueada);
                        if (lkpPessoa2.CanFocus)
                            lkpPessoa2.Focus();
                    }
                    if (!pessoa.Ativo)
                    {
                        Zalneren.Forms.Controls.ControlMessage.ShowMessage(Properties.ResourceMessage.PessoaInativa);
                        if (lkpPessoa2.CanFocus)
                            lkpPessoa2.Focus();
                    }
                }
            }

        }

        private void chkPagamento_CheckStateChanged(object sender, EventArgs e)
        {
            rdgCheques.Properties.Enabled = chkPagamento.Checked;
            if (!rdgCheques.Properties.Enabled)
                rdgCheques.SelectedIndex = -1;
            else
                rdgCheques.SelectedIndex = 2;

        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// DialogResult becomes OK whichever branch ExecutarBaixa took, including the message-only
        /// branches; only an exception skips it.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            ExecutarBaixa(_listRecpagLote);
            DialogResult = DialogResult.OK;
            Close();
        }
        private void ExecutarBaixa(IList<RecpagLote> lista)
        {
            // An empty text maps to 0, while non-numeric text makes Convert.ToInt32 throw
            // FormatException. The person fields pass Text, which holds the code once the Leave
            // lookup has run.
            IList<RecpagLote> BaixasLote =
                FinanceiroBLL.ListaDoctosPreparadosBaixa(lista,
                                                        chkRecebimento.Checked,
                                                        chkPagamento.Checked,
                                                        chkEstorno.Checked,
                                                        chkDeposito.Checked,
                                                        !string.IsNullOrEmpty(edtSequencia1.Text) ? Convert.ToInt32(edtSequencia1.Text) : 0,
                                                        !string.IsNullOrEmpty(edtSequencia2.Text) ? Convert.ToInt32(edtSequencia2.Text) : 0,
                                                        !string.IsNullOrEmpty(lkpPessoa1.Text) ? Convert.ToInt32(lkpPessoa1.Text) : 0,
                                                        !string.IsNullOrEmpty(lkpPessoa2.Text) ? Convert.ToInt32(lkpPessoa2.Text) : 0,
                                                        rdgCheques.Text
                                                                    );

            if (BaixasLote != null && BaixasLote.Any())
            {
                // If any prepared record whose bank Tipo equals "3" is of kind Pagamento, Deposito
                // or Cheque, the whole batch is refused and nothing is written.
                bool exiteCaixaTerminal = BaixasLote.Where(w => w.BanHandle.Tipo.Equals("3") && (w.Tipo == "Pagamento" || w.Tipo == "Deposito" || w.Tipo == "Cheque")).Any();

                if (exiteCaixaTerminal)
                {
                    Zalneren.Forms.Controls.ControlMessage.ShowMessage("Não pode efetuar pagamentos informando um caixa terminal");
                }
                else
                {
                    // Records with bank Tipo "3" that pass the check above still need
                    // ValidarCaixaTerminal.Executar to return true. A false result returns without
                    // any message.
                    if (BaixasLote.Where(w => w.BanHandle.Tipo.Equals("3")).Any() && !Forms.CaixasTerminal.ValidarCaixaTerminal.Executar())
                        return;

                    // Used when no conferência date is typed. 01/01/1900 reads the same whether
                    // the culture puts day or month first.
                    DateTime dataConferencia = Convert.ToDateTime("01/01/1900");
                    if (!string.IsNullOrEmpty(edtDataConferencia.Text))
                        dataConferencia = edtDataConferencia.DateTime;

                    //efetua baixa retornando os documentos
                    IList<int> DoctosProcessados = new FinanceiroBLL().BaixarRecpagLote(BaixasLote, dataConferencia, GlobalUsuario.Usuario.Login);

                    // An empty result shows no message at all.
                    if (DoctosProcessados.Any())
                    {
                        // Each lot adds a line like "Lote = 123 baixado com sucesso \n ", about 33
                        // characters, so roughly 30 lots fit before the text is cut at 1000
                        // characters and " ..." is appended.
                        string DoctosFormatados = DoctosProcessados.Aggregate(string.Empty, (current, docto) => current + string.Format("Lote = {0} baixado com sucesso \n ", docto));
                        Zalneren.Forms.Controls.ControlMessage.ShowMessageInformation(DoctosFormatados.Length < 1000 ? DoctosFormatados : DoctosFormatados.Substring(0, 1000) + " ...");
                    }

                }
            }
            else
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(Properties.ResourceMessage.NaoExistemRegistrosParaProcessar);
        }
        #endregion

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets FormBase release
        /// its own resources.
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
        /// Builds the layout and wires the event handlers; the Shown, ButtonClick, Leave and
        /// CheckStateChanged handlers above run only because of the subscriptions made here.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.grpBaixar = new DevExpress.XtraEditors.GroupControl();
            this.lkpBanco1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpBanco2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpPessoa2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpPessoa1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtSequencia2 = new DevExpress.XtraEditors.TextEdit();
            this.edtSequencia1 = new DevExpress.XtraEditors.TextEdit();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lblSequencia = new DevExpress.XtraEditors.LabelControl();
            this.chkDeposito = new DevExpress.XtraEditors.CheckEdit();
            this.chkEstorno = new DevExpress.XtraEditors.CheckEdit();
            this.chkPagamento = new DevExpress.XtraEditors.CheckEdit();
            this.chkRecebimento = new DevExpress.XtraEditors.CheckEdit();
            this.grpCheques = new DevExpress.XtraEditors.GroupControl();
            this.rdgCheques = new DevExpress.XtraEditors.RadioGroup();
            this.lblDataConferencia = new DevExpress.XtraEditors.LabelControl();
            this.edtDataConferencia = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpBaixar)).BeginInit();
            this.grpBaixar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSequencia2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSequencia1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeposito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstorno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPagamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecebimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCheques)).BeginInit();
            this.grpCheques.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgCheques.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataConferencia.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataConferencia.Properties)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 246);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(557, 36);
            this.panelControlBarra.TabIndex = 27;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(392, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(472, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // grpBaixar
            // 
            this.grpBaixar.Controls.Add(this.lkpBanco1);
            this.grpBaixar.Controls.Add(this.lkpBanco2);
            this.grpBaixar.Controls.Add(this.lkpPessoa2);
            this.grpBaixar.Controls.Add(this.lkpPessoa1);
            this.grpBaixar.Controls.Add(this.edtSequencia2);
            this.grpBaixar.Controls.Add(this.edtSequencia1);
            this.grpBaixar.Controls.Add(this.lblBanco);
            this.grpBaixar.Controls.Add(this.lblPessoa);
            this.grpBaixar.Controls.Add(this.lblSequencia);
            this.grpBaixar.Controls.Add(this.chkDeposito);
            this.grpBaixar.Controls.Add(this.chkEstorno);
            this.grpBaixar.Controls.Add(this.chkPagamento);
            this.grpBaixar.Controls.Add(this.chkRecebimento);
            this.grpBaixar.Location = new System.Drawing.Point(12, 12);
            this.grpBaixar.Name = "grpBaixar";
            this.grpBaixar.Size = new System.Drawing.Size(534, 132);
            this.grpBaixar.TabIndex = 28;
            this.grpBaixar.Text = "Baixar";
            // 
            // lkpBanco1
            // 
            this.lkpBanco1.Location = new System.Drawing.Point(76, 102);
            this.lkpBanco1.Name = "lkpBanco1";
            this.lkpBanco1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpBanco1.Size = new System.Drawing.Size(219, 20);
            this.lkpBanco1.StyleController = this.styleController;
            this.lkpBanco1.TabIndex = 11;
            this.lkpBanco1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco1_ButtonClick);
            this.lkpBanco1.Leave += new System.EventHandler(this.lkpBanco1_Leave);
            // 
            // lkpBanco2
            // 
            this.lkpBanco2.Location = new System.Drawing.Point(304, 102);
            this.lkpBanco2.Name = "lkpBanco2";
            this.lkpBanco2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpBanco2.Size = new System.Drawing.Size(219, 20);
            this.lkpBanco2.StyleController = this.styleController;
            this.lkpBanco2.TabIndex = 12;
            this.lkpBanco2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco2_ButtonClick);
            this.lkpBanco2.Leave += new System.EventHandler(this.lkpBanco2_Leave);
            // 
            // lkpPessoa2
            // 
            this.lkpPessoa2.Location = new System.Drawing.Point(304, 76);
            this.lkpPessoa2.Name = "lkpPessoa2";
            this.lkpPessoa2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpPessoa2.Size = new System.Drawing.Size(219, 20);
            this.lkpPessoa2.StyleController = this.styleController;
            this.lkpPessoa2.TabIndex = 10;
            this.lkpPessoa2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa2_ButtonClick);
            this.lkpPessoa2.Leave += new System.EventHandler(this.lkpPessoa2_Leave);
            // 
            // lkpPessoa1
            // 
            this.lkpPessoa1.Location = new System.Drawing.Point(76, 76);
            this.lkpPessoa1.Name = "lkpPessoa1";
            this.lkpPessoa1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpPessoa1.Size = new System.Drawing.Size(219, 20);
            this.lkpPessoa1.StyleController = this.styleController;
            this.lkpPessoa1.TabIndex = 9;
            this.lkpPessoa1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa1_ButtonClick);
            this.lkpPessoa1.Leave += new System.EventHandler(this.lkpPessoa1_Leave);
            // 
            // edtSequencia2
            // 
            this.edtSequencia2.Location = new System.Drawing.Point(304, 50);
            this.edtSequencia2.Name = "edtSequencia2";
            this.edtSequencia2.Size = new System.Drawing.Size(100, 20);
            this.edtSequencia2.StyleController = this.styleController;
            this.edtSequencia2.TabIndex = 8;
            // 
            // edtSequencia1
            // 
            this.edtSequencia1.Location = new System.Drawing.Point(76, 50);
            this.edtSequencia1.Name = "edtSequencia1";
            this.edtSequencia1.Size = new System.Drawing.Size(100, 20);
            this.edtSequencia1.StyleController = this.styleController;
            this.edtSequencia1.TabIndex = 7;
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(14, 106);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(36, 13);
            this.lblBanco.TabIndex = 6;
            this.lblBanco.Text = "Banco :";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(14, 80);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 5;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lblSequencia
            // 
            this.lblSequencia.Location = new System.Drawing.Point(14, 54);
            this.lblSequencia.Name = "lblSequencia";
            this.lblSequencia.Size = new System.Drawing.Size(56, 13);
            this.lblSequencia.TabIndex = 4;
            this.lblSequencia.Text = "Sequência :";
            // 
            // chkDeposito
            // 
            this.chkDeposito.Location = new System.Drawing.Point(422, 25);
            this.chkDeposito.Name = "chkDeposito";
            this.chkDeposito.Properties.Caption = "Depósito";
            this.chkDeposito.Size = new System.Drawing.Size(105, 19);
            this.chkDeposito.TabIndex = 3;
            // 
            // chkEstorno
            // 
            this.chkEstorno.Location = new System.Drawing.Point(283, 25);
            this.chkEstorno.Name = "chkEstorno";
            this.chkEstorno.Properties.Caption = "Estorno";
            this.chkEstorno.Size = new System.Drawing.Size(105, 19);
            this.chkEstorno.TabIndex = 2;
            // 
            // chkPagamento
            // 
            this.chkPagamento.Location = new System.Drawing.Point(144, 25);
            this.chkPagamento.Name = "chkPagamento";
            this.chkPagamento.Properties.Caption = "Pagamento";
            this.chkPagamento.Size = new System.Drawing.Size(105, 19);
            this.chkPagamento.TabIndex = 1;
            this.chkPagamento.CheckStateChanged += new System.EventHandler(this.chkPagamento_CheckStateChanged);
            // 
            // chkRecebimento
            // 
            this.chkRecebimento.Location = new System.Drawing.Point(12, 25);
            this.chkRecebimento.Name = "chkRecebimento";
            this.chkRecebimento.Properties.Caption = "Recebimento";
            this.chkRecebimento.Size = new System.Drawing.Size(105, 19);
            this.chkRecebimento.TabIndex = 0;
            // 
            // grpCheques
            // 
            this.grpCheques.Controls.Add(this.rdgCheques);
            this.grpCheques.Location = new System.Drawing.Point(12, 150);
            this.grpCheques.Name = "grpCheques";
            this.grpCheques.Size = new System.Drawing.Size(534, 57);
            this.grpCheques.TabIndex = 29;
            this.grpCheques.Text = "Cheques";
            // 
            // rdgCheques
            // 
            this.rdgCheques.Location = new System.Drawing.Point(7, 25);
            this.rdgCheques.Name = "rdgCheques";
            this.rdgCheques.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Não Impressos", "Não Impressos"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Impressos", "Impressos"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Todos", "Todos")});
            this.rdgCheques.Size = new System.Drawing.Size(517, 27);
            this.rdgCheques.TabIndex = 30;
            // 
            // lblDataConferencia
            // 
            this.lblDataConferencia.Location = new System.Drawing.Point(19, 222);
            this.lblDataConferencia.Name = "lblDataConferencia";
            this.lblDataConferencia.Size = new System.Drawing.Size(106, 13);
            this.lblDataConferencia.TabIndex = 30;
            this.lblDataConferencia.Text = "Data da Conferência :";
            // 
            // edtDataConferencia
            // 
            this.edtDataConferencia.EditValue = null;
            this.edtDataConferencia.Location = new System.Drawing.Point(130, 218);
            this.edtDataConferencia.Name = "edtDataConferencia";
            this.edtDataConferencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataConferencia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataConferencia.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataConferencia.Size = new System.Drawing.Size(100, 20);
            this.edtDataConferencia.StyleController = this.styleController;
            this.edtDataConferencia.TabIndex = 31;
            // 
            // FormRotFinBaixarLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(557, 282);
            this.Controls.Add(this.edtDataConferencia);
            this.Controls.Add(this.lblDataConferencia);
            this.Controls.Add(this.grpCheques);
            this.Controls.Add(this.grpBaixar);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotFinBaixarLote";
            this.nameForm = "FormBase";
            this.Text = "Baixar em Lote";
            this.Shown += new System.EventHandler(this.FormRotBaixarLote_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpBaixar)).EndInit();
            this.grpBaixar.ResumeLayout(false);
            this.grpBaixar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSequencia2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSequencia1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeposito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstorno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPagamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecebimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCheques)).EndInit();
            this.grpCheques.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgCheques.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataConferencia.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataConferencia.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.GroupControl grpBaixar;
        private DevExpress.XtraEditors.GroupControl grpCheques;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco1;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco2;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa2;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa1;
        private DevExpress.XtraEditors.TextEdit edtSequencia2;
        private DevExpress.XtraEditors.TextEdit edtSequencia1;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.LabelControl lblSequencia;
        private DevExpress.XtraEditors.CheckEdit chkDeposito;
        private DevExpress.XtraEditors.CheckEdit chkEstorno;
        private DevExpress.XtraEditors.CheckEdit chkPagamento;
        private DevExpress.XtraEditors.CheckEdit chkRecebimento;
        private DevExpress.XtraEditors.RadioGroup rdgCheques;
        private DevExpress.XtraEditors.LabelControl lblDataConferencia;
        private DevExpress.XtraEditors.DateEdit edtDataConferencia;

        #endregion
    }
}
