/*
 * Lets the user create or edit a table reservation through DevExpress editors bound to an
 * Entity.FoodsReservas held by bsFoodsReservas. The constructor wires the bindings and defaults,
 * and LoadKey or a reservation handed in through _Reserva later swaps the bound entity.
 * ValidateBeforeSave checks the date and each listed table, and decides whether the reservation
 * should be confirmed on saving. Save stamps the audit fields, persists the entity and may then
 * confirm the tables. _ConfirmarReserva, _ForcarConfirmacaoReserva and _HandlePessoa carry state
 * between the event handlers, validation and saving.
 */
using System;
using System.Windows.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Formulario para cadastro de reserva de mesas
    /// </summary>
    public class FormManFoodsReservas : FormMan
    {

        /// <summary>
        /// When set before the form is shown, the Shown handler makes this the bound entity and
        /// switches the form into confirmation mode.
        /// </summary>
        public Entity.FoodsReservas _Reserva;

        /// <summary>
        /// Handle of the person whose contact data lkpPessoa_Leave last copied, or 0. It lets a
        /// later Leave with the same person keep any name, e-mail or phone the user edited.
        /// </summary>
        private int _HandlePessoa = 0;
        
        #region Codigo gerado pelo Diagrama
        
        private DevExpress.XtraEditors.LabelControl lblPesNome;
        private DevExpress.XtraEditors.TextEdit edtPesNome;
        private DevExpress.XtraEditors.LabelControl lblPesEmail;
        private DevExpress.XtraEditors.TextEdit edtPesEmail;
        private System.Windows.Forms.BindingSource bsFoodsReservas;
        private DevExpress.XtraEditors.LabelControl lblPesTelefone;
        private DevExpress.XtraEditors.TextEdit edtPesTelefone;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.CheckEdit chkConfirmada;
        private DevExpress.XtraEditors.LabelControl lblListaHandleMesa;
        private DevExpress.XtraEditors.SpinEdit edtQuantidadePessoas;
        private DevExpress.XtraEditors.LabelControl lblQuantidadePessoas;
        private DevExpress.XtraEditors.LabelControl lblObservacao;
        private DevExpress.XtraEditors.MemoEdit edtObservacao;
        private DevExpress.XtraEditors.CheckEdit chkEmailEnviado;
        private DevExpress.XtraEditors.CheckEdit chkEmailConfirmacaoEnviado;
        private DevExpress.XtraEditors.ButtonEdit edtListaHandleMesa;
		private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Inicializa os componentes do formulario e indicar a origem da interface padrao de manutencao. 
        /// </summary>
        public FormManFoodsReservas()
        {
            InitializeComponent();
            // A fresh entity gives the bindings a target before any record is loaded, and
            // setValoresPadroes fills it with defaults.
            bsFoodsReservas.DataSource = new Entity.FoodsReservas();
            
            edtData.DataBindings.Add("EditValue", bsFoodsReservas, "Data");
            edtQuantidadePessoas.DataBindings.Add("EditValue", bsFoodsReservas, "QuantidadePessoas");
            // DataSourceUpdateMode.Never stops typed search text from being written back.
            // PesHandle is assigned only in lkpPessoa_Leave, and the nested path only displays the
            // chosen person.
            lkpPessoa.DataBindings.Add("EditValue", bsFoodsReservas, "PesHandle.Codigo_Nome_Documento", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            edtPesNome.DataBindings.Add("EditValue", bsFoodsReservas, "PesNome");
            edtPesEmail.DataBindings.Add("EditValue", bsFoodsReservas, "PesEmail");
            edtPesTelefone.DataBindings.Add("EditValue", bsFoodsReservas, "PesTelefone");
            edtObservacao.DataBindings.Add("EditValue", bsFoodsReservas, "Observacao");
            edtListaHandleMesa.DataBindings.Add("EditValue", bsFoodsReservas, "ListaHandleMesa");
            // The three check boxes are read-only in the designer, so these bindings only display
            // the flags.
            chkConfirmada.DataBindings.Add("Checked", bsFoodsReservas, "Confirmada");
            chkEmailEnviado.DataBindings.Add("Checked", bsFoodsReservas, "EmailEnviado");
            chkEmailConfirmacaoEnviado.DataBindings.Add("Checked", bsFoodsReservas, "EmailConfirmacaoEnviado");

            // No rule is set on the person lookup or the table list; tables become mandatory only
            // in confirmation mode, inside ValidateBeforeSave.
            dxValidationProvider.SetValidationRule(edtData, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtQuantidadePessoas, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(edtPesNome, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtPesTelefone, ValidationRuleNotEmpty);

            // Defaults are today's date with the time removed, one person, and all three flags
            // false.
            this.setValoresPadroes();
        }

        /// <summary>
        /// Informar os valores padrões dos controles.
        /// </summary>
        private void setValoresPadroes()
        {
            ((Entity.FoodsReservas)bsFoodsReservas.DataSource).Data = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(DateTime.Now);
            ((Entity.FoodsReservas)bsFoodsReservas.DataSource).QuantidadePessoas = 1;
            ((Entity.FoodsReservas)bsFoodsReservas.DataSource).Confirmada = false;
            ((Entity.FoodsReservas)bsFoodsReservas.DataSource).EmailEnviado = false;
            ((Entity.FoodsReservas)bsFoodsReservas.DataSource).EmailConfirmacaoEnviado = false;
        }

        /// <summary>
        /// Carrega no formulario o objeto da interface padrao atraves do handle.
        /// </summary>
        /// <param name="value"></param>
        protected override void LoadKey(object value)
        {
            // Replaces the bound entity with the stored reservation, discarding the defaulted one.
            // value must be a boxed int, or the cast throws.
            bsFoodsReservas.DataSource = new BLL.EntityManagerBLL().LoadAbortarRegistroNaoExiste<Entity.FoodsReservas>((int)value);
        }

        /// <summary>
        /// Works both ways: set before showing in Insert mode it pre-fills the table list, and Save
        /// copies the final table text back here for the caller.
        /// </summary>
        public string _ListaHandleMesa = "";
        /// <summary>
        /// True only after a reservation arrives through _Reserva. It makes tables mandatory, asks
        /// before confirming a date other than today, and requires every table to be free.
        /// </summary>
        private bool _ConfirmarReserva = false;
        /// <summary>
        /// Set by ValidateBeforeSave and read by Save, so validation must run before Save for the
        /// same-day confirmation to happen. It is reset to false at the start of every
        /// validation.
        /// </summary>
        private bool _ForcarConfirmacaoReserva = false;
        
        /// <summary>
        /// Faz validacoes antes de gravar o objeto da interface padrao.
        /// </summary>
        /// <returns>Retorna true ou false.</returns>
        protected override bool ValidateBeforeSave()
        {
            _ForcarConfirmacaoReserva = false;

            // An empty date skips this check and is left to the NotEmpty rule. A date before the
            // current date is rejected before any table is examined.
            if (!String.IsNullOrEmpty(edtData.Text) && (edtData.DateTime < Zalneren.Component.Infra.Util.DateTimeUtil.GetDataAtual()))
            {
                ControlMessage.ShowMessage("Não será permitido reserva para uma data já passada.");
                if (edtData.CanFocus) edtData.Focus();
                return false;
            }

            if (_ConfirmarReserva)
            {
                if (!String.IsNullOrEmpty(edtListaHandleMesa.Text))
                {
                    // Past dates were rejected above, so in practice this prompt appears for
                    // future dates. Declining stops the save.
                    if (edtData.DateTime != Zalneren.Component.Infra.Util.DateTimeUtil.GetDataAtual())
                    {
                        if (!ControlMessage.ShowMessageConfirmation("Deseja realmente confirmar esta reserva para uma data futura ? "))
                        {
                            if (edtData.CanFocus) edtData.Focus();
                            return false;
                        }
                    }               

                }
                else
                {
                    // In confirmation mode an empty table list blocks saving.
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Mesas"));
                    if (edtListaHandleMesa.CanFocus) edtListaHandleMesa.Focus();
                    return false;
                }
            }

            if (!String.IsNullOrEmpty(edtListaHandleMesa.Text))
            {
                // A same-day reservation with tables, outside confirmation mode, offers immediate
                // confirmation. The answer is kept for Save, and every other case leaves it false.
                if ((edtData.DateTime == Zalneren.Component.Infra.Util.DateTimeUtil.GetDataAtual()) && !_ConfirmarReserva)
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja deixar esta reserva como 'Confirmada' ? "))
                        _ForcarConfirmacaoReserva = true;
                    else
                        _ForcarConfirmacaoReserva = false;
                }
                else
                    _ForcarConfirmacaoReserva = false;

                // Int32.TryParse accepts surrounding spaces, so "3, 5" yields handles 3 and 5.
                // "3,,5" yields an empty entry and fails.
                String[] mesas = edtListaHandleMesa.Text.Split(',');
                foreach (String id in mesas)
                {
                    // An empty entry comes from a doubled, leading or trailing comma. A non-numeric
                    // entry can be typed by hand.
                    int handleMesa;
                    if (!Int32.TryParse(id, out handleMesa))
                    {
                        ControlMessage.ShowMessage("Alguma mesa inválida foi informada na lista de reserva.\nVerifique sem tem vírgulas sobrando no campo.");
                        if (edtListaHandleMesa.CanFocus) edtListaHandleMesa.Focus();
                        return false;
                    }

                    // Tables are fetched one at a time. The first one that is missing, inactive or
                    // not free stops validation, and its id is shown in the message.
                    BLL.FoodsBLL foodsbll = new BLL.FoodsBLL();
                    Entity.FoodsMesas mesa = foodsbll.getMesaPorHandle(handleMesa);
                    if (mesa == null)
                    {
                        ControlMessage.ShowMessage("Operação não permitida porque a mesa " + id + " não foi encontrada.");
                        if (edtListaHandleMesa.CanFocus) edtListaHandleMesa.Focus();
                        return false;
                    }

                    if (!mesa.Ativo)
                    {
                        ControlMessage.ShowMessage("Operação não permitida porque a mesa " + id + " está inativa.");
                        if (edtListaHandleMesa.CanFocus) edtListaHandleMesa.Focus();
                        return false;
                    }

                    //Validar status apenas se estiver confirmando a reserva.
                    if (_ConfirmarReserva || _ForcarConfirmacaoReserva) {
                        // The status must equal "LIVRE" exactly, case-sensitively, and only when
                        // the reservation is being confirmed. A plain reservation may list tables
                        // in any status.
                        if (mesa.Status != "LIVRE")
                        {
                            ControlMessage.ShowMessage("Operação não permitida porque a mesa " + id + " está com status = " + mesa.Status + ".");
                            if (edtListaHandleMesa.CanFocus) edtListaHandleMesa.Focus();
                            return false;
                        }
                    }
                }
            }

            // Reached when the date passed and either no tables are listed or every listed table
            // passed its checks.
            return true;
        }

        /// <summary>
        /// Faz os procedimentos de gravacao na classe de negocios. 
        /// </summary>
        /// <returns>Retorna true ou false.</returns>
        protected override bool Save()
        {
            //Manter as horas em 0 no campo de data ao gravar.
            ((Entity.FoodsReservas)bsFoodsReservas.DataSource).Data     = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(edtData.DateTime);

            // A Handle of 0 marks a reservation never saved, so the insert audit fields are
            // stamped. Otherwise the update audit fields are stamped.
            if (((Entity.FoodsReservas)bsFoodsReservas.DataSource).Handle == 0)
            {
                ((Entity.FoodsReservas)bsFoodsReservas.DataSource).IUsuario = GlobalUsuario.Usuario.Login;
                ((Entity.FoodsReservas)bsFoodsReservas.DataSource).IDataHora = Zalneren.Component.Infra.Util.DateTimeUtil.GetDataHoraAtual();
            }
            else
            {
                ((Entity.FoodsReservas)bsFoodsReservas.DataSource).AUsuario = GlobalUsuario.Usuario.Login;
                ((Entity.FoodsReservas)bsFoodsReservas.DataSource).ADataHora = Zalneren.Component.Infra.Util.DateTimeUtil.GetDataHoraAtual();
            }

            new BLL.EntityManagerBLL().Clear();
            // AfterPersist later reads Handle from this same entity object.
            new BLL.EntityManagerBLL().SaveAutoTransaction(((Entity.FoodsReservas)bsFoodsReservas.DataSource));

            // Only the same-day prompt sets this flag, so in confirmation mode (_ConfirmarReserva)
            // this form saves the entity without calling setConfirmarReservaDeMesas.
            if (_ForcarConfirmacaoReserva)
                new BLL.FoodsBLL().setConfirmarReservaDeMesas(( (Entity.FoodsReservas)bsFoodsReservas.DataSource), GlobalUsuario.Usuario.Login);

            // Exposes the saved table text to the caller through the public field.
            _ListaHandleMesa = edtListaHandleMesa.Text;
            return true;
        }

        /// <summary>
        /// Retorna o handle do objeto da interface padrao apos a gravacao. Abre automaticamente no proximo registro.
        /// </summary>
        /// <returns>Retorna o handle do objeto. </returns>
        protected override object AfterPersist()
        {
            return ((Entity.FoodsReservas)bsFoodsReservas.DataSource).Handle;
        }

        #region Alimentação / Pedidos

        ///<summary>
        ///Abre a pesquisa de pessoas para selecionar o registro.
        ///</summary>
        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Ellipsis button (shortcut F5) opens the search. The Combo button is left to
            // the editor.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                var lookup = new Forms.Pesquisa.FormPesPessoas();

                lookup.tipoPessoa = "";
                using (Forms.Pesquisa.FormPesPessoas f = lookup)
                {
                    // esconde o filtro de inativos
                    f.chkInativos.Visible = false;

                    f.ShowDialog();
                    // donotlookup marks a search closed without a choice; otherwise the "codigo"
                    // column of the selected row is taken.
                    var valorSelecionado = !f.donotlookup ? f.GetValueSelectedByFieldName("codigo") : null;

                    if (valorSelecionado != null)
                    {
                        // Only the code is written here. Resetting _HandlePessoa makes the next
                        // Leave, which resolves the code into a person, copy the contact data even
                        // if the same person was picked again.
                        lkpPessoa.Text = valorSelecionado.ToString();
                        _HandlePessoa = 0;
                    }
                }
                // Focus returns to the lookup so that leaving it later runs lkpPessoa_Leave.
                lkpPessoa.Focus();
            }
        }

        ///<summary>
        ///SAIR do campo preenche os dados se nao existir registro na base de dados.
        ///</summary>
        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            // Nothing happens when the lookup is disabled or read-only, so a locked reservation
            // keeps its person.
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                int _Handle = ((Entity.FoodsReservas)bsFoodsReservas.DataSource).PesHandle != null ? ((Entity.FoodsReservas)bsFoodsReservas.DataSource).PesHandle.Handle : 0;

                Entity.Pessoas _Registro = new Entity.Pessoas();

                // Resolves the typed text into a person. A null result clears PesHandle and the
                // displayed text below.
                _Registro = new Zalneren.Forms.Util.LookupPessoa().LookupPessoasPorCodigoNome<Entity.Pessoas>(this.lkpPessoa, "Codigo_Nome_Documento", "");

                // 0 when no person was found, which also stops the contact fields from being
                // filled.
                int _DataHandle = _Registro != null ? _Registro.Handle : 0;

                // salvar o pessoa handle
                ((Entity.FoodsReservas)bsFoodsReservas.DataSource).PesHandle = _Registro;

                // exibir a pessoa encontrada no campo
                this.lkpPessoa.Text = _Registro != null ? _Registro.Codigo_Nome_Documento : "";

                // faz essa verificacao para não preencher os dados novamente quando o foco volta...
                // apenas quando a pessoa mudar deve preencher novamente

                if (_HandlePessoa != _DataHandle && _Registro != null)
                {
                    ((Entity.FoodsReservas)bsFoodsReservas.DataSource).PesNome = _Registro.Nome;
                    edtPesNome.Text = ((Entity.FoodsReservas)bsFoodsReservas.DataSource).PesNome;

                    ((Entity.FoodsReservas)bsFoodsReservas.DataSource).PesEmail = _Registro.Email1;
                    edtPesEmail.Text = ((Entity.FoodsReservas)bsFoodsReservas.DataSource).PesEmail;

                    ((Entity.FoodsReservas)bsFoodsReservas.DataSource).PesTelefone = new BLL.PessoasBLL().getListaTelefonesPrincipaisDaPessoa(_Registro);
                    // The phone is the list of main phones built by PessoasBLL for the person.
                    // Each value is written to both the entity and its editor.
                    edtPesTelefone.Text = ((Entity.FoodsReservas)bsFoodsReservas.DataSource).PesTelefone;
                }

                // Example: picking person 42 fills the contact fields and stores 42 here. The user
                // then edits the phone and tabs through the lookup again; 42 equals 42, so the
                // edit is kept.
                _HandlePessoa = _DataHandle;
            }
        }
        
        #endregion

        /// <summary>
        /// Atribui a lista de mesas e a reserva se vieram como parametro para o formulario.
        ///  </summary>
        private void FormManFoodsReservas_Shown(object sender, EventArgs e)
        {
            // The table list passed by the caller is applied only when inserting.
            if (Operation == OperationForm.Insert && !String.IsNullOrEmpty(_ListaHandleMesa))
            {
                ((Entity.FoodsReservas)bsFoodsReservas.DataSource).ListaHandleMesa = _ListaHandleMesa;
                edtListaHandleMesa.Text = _ListaHandleMesa;
            }

            if (_Reserva != null)
            {
                // Rebinding to _Reserva makes the controls show its values, replacing any table
                // list applied just above.
                bsFoodsReservas.DataSource = _Reserva;
                _ConfirmarReserva = true;

                // Focus goes to the table list, which is mandatory in confirmation mode.
                edtListaHandleMesa.Focus();
            }
        }

        /// <summary>
        /// Efetua pesquisa das mesas.
        /// </summary>
        private void edtListaHandleMesa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The dialog offers only active tables, shown by "_Handle_Descricao" and returned as
            // handles. The current text pre-selects entries, and only an OK result replaces it.
            using (Zalneren.Forms.Forms.Util.FormUtilCheckSelecao form = new Zalneren.Forms.Forms.Util.FormUtilCheckSelecao())
            {
                BLL.FoodsBLL foodsbll              = new BLL.FoodsBLL();
                System.Collections.Generic.IList<Entity.FoodsMesas> _lista = foodsbll.ListMesasAtivas();

                form.Tipo                       = typeof(Entity.FoodsMesas);
                form._lista                     = _lista;
                form._display                   = "_Handle_Descricao";
                form._value                     = "Handle";

                form._value_Selecionados        = edtListaHandleMesa.Text;

                form.ShowDialog();

                // ao fechar a selecao carrega novamente os campos do formularios para o objeto global
                if (form.DialogResult == DialogResult.OK)
                    edtListaHandleMesa.Text = form._value_Selecionados;
            }
        }

        /// <summary>
        /// Atribuir os valores dos campos nos campos do objeto quando forçado fechamento do campo.
        /// </summary>
        private void edtData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // Only a DateTime value is copied into the entity. A null value from a cleared editor
            // leaves the previous date in place, and Save strips the time anyway.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime) && bsFoodsReservas.DataSource != null)
                ((Entity.FoodsReservas)bsFoodsReservas.DataSource).Data = (DateTime)e.Value;
        }

        /// <summary>
        /// Libera os recursos utilizados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Notable settings: edtData has CausesValidation false, the people spin
        /// is an integer from 1 to 999, the table list and the observation allow 100 characters
        /// each, and the three status check boxes are read-only and skipped by Tab.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblPesNome = new DevExpress.XtraEditors.LabelControl();
            this.edtPesNome = new DevExpress.XtraEditors.TextEdit();
            this.lblPesEmail = new DevExpress.XtraEditors.LabelControl();
            this.edtPesEmail = new DevExpress.XtraEditors.TextEdit();
            this.bsFoodsReservas = new System.Windows.Forms.BindingSource();
            this.lblPesTelefone = new DevExpress.XtraEditors.LabelControl();
            this.edtPesTelefone = new DevExpress.XtraEditors.TextEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.chkConfirmada = new DevExpress.XtraEditors.CheckEdit();
            this.edtListaHandleMesa = new DevExpress.XtraEditors.ButtonEdit();
            this.lblListaHandleMesa = new DevExpress.XtraEditors.LabelControl();
            this.edtQuantidadePessoas = new DevExpress.XtraEditors.SpinEdit();
            this.lblQuantidadePessoas = new DevExpress.XtraEditors.LabelControl();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.chkEmailEnviado = new DevExpress.XtraEditors.CheckEdit();
            this.chkEmailConfirmacaoEnviado = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFoodsReservas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirmada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtListaHandleMesa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadePessoas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailEnviado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailConfirmacaoEnviado.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(305, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(385, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 263);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(470, 2);
            this.panelControlLinhaBottom.TabIndex = 50;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 265);
            this.panelControlBarra.Size = new System.Drawing.Size(470, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(470, 28);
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
            // lblPesNome
            // 
            this.lblPesNome.Location = new System.Drawing.Point(12, 99);
            this.lblPesNome.Name = "lblPesNome";
            this.lblPesNome.Size = new System.Drawing.Size(34, 13);
            this.lblPesNome.TabIndex = 6;
            this.lblPesNome.Text = "Nome :";
            // 
            // edtPesNome
            // 
            this.edtPesNome.Location = new System.Drawing.Point(83, 95);
            this.edtPesNome.Name = "edtPesNome";
            this.edtPesNome.Properties.MaxLength = 60;
            this.edtPesNome.Size = new System.Drawing.Size(370, 20);
            this.edtPesNome.StyleController = this.styleController;
            this.edtPesNome.TabIndex = 7;
            // 
            // lblPesEmail
            // 
            this.lblPesEmail.Location = new System.Drawing.Point(12, 124);
            this.lblPesEmail.Name = "lblPesEmail";
            this.lblPesEmail.Size = new System.Drawing.Size(35, 13);
            this.lblPesEmail.TabIndex = 8;
            this.lblPesEmail.Text = "E-mail :";
            // 
            // edtPesEmail
            // 
            this.edtPesEmail.Location = new System.Drawing.Point(83, 120);
            this.edtPesEmail.Name = "edtPesEmail";
            this.edtPesEmail.Properties.MaxLength = 80;
            this.edtPesEmail.Size = new System.Drawing.Size(370, 20);
            this.edtPesEmail.StyleController = this.styleController;
            this.edtPesEmail.TabIndex = 9;
            this.edtPesEmail.Tag = "email";
            // 
            // lblPesTelefone
            // 
            this.lblPesTelefone.Location = new System.Drawing.Point(12, 149);
            this.lblPesTelefone.Name = "lblPesTelefone";
            this.lblPesTelefone.Size = new System.Drawing.Size(49, 13);
            this.lblPesTelefone.TabIndex = 10;
            this.lblPesTelefone.Text = "Telefone :";
            // 
            // edtPesTelefone
            // 
            this.edtPesTelefone.Location = new System.Drawing.Point(83, 145);
            this.edtPesTelefone.Name = "edtPesTelefone";
            this.edtPesTelefone.Properties.MaxLength = 50;
            this.edtPesTelefone.Size = new System.Drawing.Size(370, 20);
            this.edtPesTelefone.StyleController = this.styleController;
            this.edtPesTelefone.TabIndex = 11;
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(12, 74);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 4;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.EditValue = "";
            this.lkpPessoa.Location = new System.Drawing.Point(83, 70);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(370, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 5;
            this.lkpPessoa.ToolTip = "Busca por Código ou Nome";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(83, 45);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(87, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 1;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(12, 49);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 0;
            this.lblData.Text = "Data :";
            // 
            // chkConfirmada
            // 
            this.chkConfirmada.Location = new System.Drawing.Point(83, 237);
            this.chkConfirmada.Name = "chkConfirmada";
            this.chkConfirmada.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkConfirmada.Properties.Appearance.Options.UseBackColor = true;
            this.chkConfirmada.Properties.Caption = "Confirmada";
            this.chkConfirmada.Properties.ReadOnly = true;
            this.chkConfirmada.Size = new System.Drawing.Size(77, 19);
            this.chkConfirmada.TabIndex = 16;
            this.chkConfirmada.TabStop = false;
            this.chkConfirmada.ToolTip = "Se a reserva está confirmada";
            this.chkConfirmada.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // edtListaHandleMesa
            // 
            this.edtListaHandleMesa.EditValue = "";
            this.edtListaHandleMesa.Location = new System.Drawing.Point(83, 211);
            this.edtListaHandleMesa.Name = "edtListaHandleMesa";
            this.edtListaHandleMesa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.edtListaHandleMesa.Properties.MaxLength = 100;
            this.edtListaHandleMesa.Size = new System.Drawing.Size(370, 20);
            this.edtListaHandleMesa.StyleController = this.styleController;
            this.edtListaHandleMesa.TabIndex = 15;
            this.edtListaHandleMesa.ToolTip = "Lista de handles para agrupamento";
            this.edtListaHandleMesa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtListaHandleMesa_ButtonClick);
            // 
            // lblListaHandleMesa
            // 
            this.lblListaHandleMesa.Location = new System.Drawing.Point(12, 215);
            this.lblListaHandleMesa.Name = "lblListaHandleMesa";
            this.lblListaHandleMesa.Size = new System.Drawing.Size(37, 13);
            this.lblListaHandleMesa.TabIndex = 14;
            this.lblListaHandleMesa.Text = "Mesas :";
            // 
            // edtQuantidadePessoas
            // 
            this.edtQuantidadePessoas.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtQuantidadePessoas.Location = new System.Drawing.Point(248, 45);
            this.edtQuantidadePessoas.Name = "edtQuantidadePessoas";
            this.edtQuantidadePessoas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtQuantidadePessoas.Properties.DisplayFormat.FormatString = "N00";
            this.edtQuantidadePessoas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidadePessoas.Properties.EditFormat.FormatString = "N00";
            this.edtQuantidadePessoas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidadePessoas.Properties.IsFloatValue = false;
            this.edtQuantidadePessoas.Properties.Mask.EditMask = "N00";
            this.edtQuantidadePessoas.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.edtQuantidadePessoas.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtQuantidadePessoas.Size = new System.Drawing.Size(26, 20);
            this.edtQuantidadePessoas.StyleController = this.styleController;
            this.edtQuantidadePessoas.TabIndex = 3;
            this.edtQuantidadePessoas.ToolTip = "Informe a quantidade de pessoas";
            this.edtQuantidadePessoas.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblQuantidadePessoas
            // 
            this.lblQuantidadePessoas.Location = new System.Drawing.Point(176, 49);
            this.lblQuantidadePessoas.Name = "lblQuantidadePessoas";
            this.lblQuantidadePessoas.Size = new System.Drawing.Size(67, 13);
            this.lblQuantidadePessoas.TabIndex = 2;
            this.lblQuantidadePessoas.Text = "Qtd Pessoas :";
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(12, 182);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 12;
            this.lblObservacao.Text = "Observação :";
            // 
            // edtObservacao
            // 
            this.edtObservacao.Location = new System.Drawing.Point(83, 170);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtObservacao.Properties.MaxLength = 100;
            this.edtObservacao.Size = new System.Drawing.Size(370, 36);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 13;
            // 
            // chkEmailEnviado
            // 
            this.chkEmailEnviado.Location = new System.Drawing.Point(164, 237);
            this.chkEmailEnviado.Name = "chkEmailEnviado";
            this.chkEmailEnviado.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkEmailEnviado.Properties.Appearance.Options.UseBackColor = true;
            this.chkEmailEnviado.Properties.Caption = "E-mail Reserva Enviado";
            this.chkEmailEnviado.Properties.ReadOnly = true;
            this.chkEmailEnviado.Size = new System.Drawing.Size(132, 19);
            this.chkEmailEnviado.TabIndex = 17;
            this.chkEmailEnviado.TabStop = false;
            this.chkEmailEnviado.ToolTip = "Se foi enviado email do cadastro da reserva";
            this.chkEmailEnviado.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // chkEmailConfirmacaoEnviado
            // 
            this.chkEmailConfirmacaoEnviado.Location = new System.Drawing.Point(300, 237);
            this.chkEmailConfirmacaoEnviado.Name = "chkEmailConfirmacaoEnviado";
            this.chkEmailConfirmacaoEnviado.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkEmailConfirmacaoEnviado.Properties.Appearance.Options.UseBackColor = true;
            this.chkEmailConfirmacaoEnviado.Properties.Caption = "E-mail Confirmação Enviado";
            this.chkEmailConfirmacaoEnviado.Properties.ReadOnly = true;
            this.chkEmailConfirmacaoEnviado.Size = new System.Drawing.Size(153, 19);
            this.chkEmailConfirmacaoEnviado.TabIndex = 18;
            this.chkEmailConfirmacaoEnviado.TabStop = false;
            this.chkEmailConfirmacaoEnviado.ToolTip = "Se foi enviado email de confirmação da reserva";
            this.chkEmailConfirmacaoEnviado.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // FormManFoodsReservas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(470, 301);
            this.Controls.Add(this.chkEmailConfirmacaoEnviado);
            this.Controls.Add(this.chkEmailEnviado);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.edtObservacao);
            this.Controls.Add(this.lblQuantidadePessoas);
            this.Controls.Add(this.edtQuantidadePessoas);
            this.Controls.Add(this.edtListaHandleMesa);
            this.Controls.Add(this.lblListaHandleMesa);
            this.Controls.Add(this.chkConfirmada);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.lkpPessoa);
            this.Controls.Add(this.edtData);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.edtPesTelefone);
            this.Controls.Add(this.lblPesTelefone);
            this.Controls.Add(this.edtPesEmail);
            this.Controls.Add(this.lblPesEmail);
            this.Controls.Add(this.edtPesNome);
            this.Controls.Add(this.lblPesNome);
            this.Name = "FormManFoodsReservas";
            this.Text = "Reserva de Mesas";
            this.Shown += new System.EventHandler(this.FormManFoodsReservas_Shown);
            this.Controls.SetChildIndex(this.lblPesNome, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtPesNome, 0);
            this.Controls.SetChildIndex(this.lblPesEmail, 0);
            this.Controls.SetChildIndex(this.edtPesEmail, 0);
            this.Controls.SetChildIndex(this.lblPesTelefone, 0);
            this.Controls.SetChildIndex(this.edtPesTelefone, 0);
            this.Controls.SetChildIndex(this.lblData, 0);
            this.Controls.SetChildIndex(this.edtData, 0);
            this.Controls.SetChildIndex(this.lkpPessoa, 0);
            this.Controls.SetChildIndex(this.lblPessoa, 0);
            this.Controls.SetChildIndex(this.chkConfirmada, 0);
            this.Controls.SetChildIndex(this.lblListaHandleMesa, 0);
            this.Controls.SetChildIndex(this.edtListaHandleMesa, 0);
            this.Controls.SetChildIndex(this.edtQuantidadePessoas, 0);
            this.Controls.SetChildIndex(this.lblQuantidadePessoas, 0);
            this.Controls.SetChildIndex(this.edtObservacao, 0);
            this.Controls.SetChildIndex(this.lblObservacao, 0);
            this.Controls.SetChildIndex(this.chkEmailEnviado, 0);
            this.Controls.SetChildIndex(this.chkEmailConfirmacaoEnviado, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFoodsReservas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirmada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtListaHandleMesa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadePessoas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailEnviado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailConfirmacaoEnviado.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
