/*
 * Edits one FastCliente record through a tab control whose pages are the three record kinds: Fast
 * Implantação, Fast Treinamento and Característica. The constructor binds the editors on all three
 * pages to the same properties of one FastCliente held in bsFastCliente, so a value typed on one
 * page shows up on the others. Only one kind page is made visible at a time, by the three button
 * handlers or by LoadKey, and that visibility is what Validar and Save read to decide the record's
 * Tipo. Dates, hours and the module list are not bound; LoadKey, the module lookups and Save copy
 * them between editors and entity by hand. SetarNomeCnpj fills the client name and CNPJ/CPF from
 * the user's default branch when the visible page's client field is still empty.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using System;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFastCliente : FormMan
    {
        /// <summary>
        /// Creates an empty FastCliente and binds its shared fields to each page's editors.
        /// </summary>
        public FormManFastCliente()
        {
            InitializeComponent();
            // The data source must be set before any DataBindings.Add call below, because each
            // binding resolves its property name against the object the BindingSource holds.
            this.bsFastCliente.DataSource = new FastCliente();

            // Implantação page bindings. The Detalhe page below binds only name, technician and
            // RegistroCaracteristica, so it has no CNPJ, number, pendências or presencial field.
            this.edtClienteImplantacao.DataBindings.Add("Text", this.bsFastCliente, "NomeCliente");
            this.edtCnpjImplantacao.DataBindings.Add("Text", this.bsFastCliente, "CnpjCpfCliente");
            this.edtPendenciasImplantacao.DataBindings.Add("Text", this.bsFastCliente, "Pendencias");
            this.edtImplantadorImplantacao.DataBindings.Add("Text", this.bsFastCliente, "TecnicoZalneren");
            this.edtNumeroImplantacao.DataBindings.Add("Text", this.bsFastCliente, "SolicitacaoNumero");
            // Binds a CheckEdit's Checked to PresencialRemoto, so the entity property is expected
            // to be a bool.
            this.ckPresencialImplantacao.DataBindings.Add("Checked", this.bsFastCliente, "PresencialRemoto");


            // Same six properties bound again for the Treinamento editors; both pages edit the
            // same entity values.
            this.edtClienteTreinamento.DataBindings.Add("Text", this.bsFastCliente, "NomeCliente");
            this.edtCnpjTreinamento.DataBindings.Add("Text", this.bsFastCliente, "CnpjCpfCliente");
            this.edtPendenciasTreinamento.DataBindings.Add("Text", this.bsFastCliente, "Pendencias");
            this.edtImplantadorTreinamento.DataBindings.Add("Text", this.bsFastCliente, "TecnicoZalneren");
            this.edtNumeroTreinamento.DataBindings.Add("Text", this.bsFastCliente, "SolicitacaoNumero");
            this.ckPresencialTreinamento.DataBindings.Add("Checked", this.bsFastCliente, "PresencialRemoto");

            this.edtClienteDetalhe.DataBindings.Add("Text", this.bsFastCliente, "NomeCliente");
            this.edtImplantadorDetalhe.DataBindings.Add("Text", this.bsFastCliente, "TecnicoZalneren");
            // RegistroCaracteristica is only bound here, so only the Característica page edits it.
            this.edtRegistroCaracteristica.DataBindings.Add("Text", this.bsFastCliente, "RegistroCaracteristica");


        }

        /// <summary>
        /// Loads an existing record by key, shows the page matching its Tipo and copies the unbound
        /// date, hour and module values into that page's editors.
        /// </summary>
        protected override void LoadKey(object value)
        {
            // The key arrives as object and is unboxed to int, so callers must pass a boxed int.
            FastCliente fastCliente = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<FastCliente>((int)value);
            // Replacing the DataSource rebinds every editor wired in the constructor to the loaded
            // record.
            this.bsFastCliente.DataSource = fastCliente;

            // Tipo is compared with the exact strings Save writes, so both methods must keep the
            // same three literals; any other value shows no kind page and leaves TabNovo as it
            // was.
            if (fastCliente.Tipo == "Fast Implantação")
            {
                // Reuses the button handler with null arguments to switch pages; it also runs
                // SetarNomeCnpj, which only changes the client fields when the bound name is still
                // empty.
                this.btnAtivaImplantacao_Click(null, null);
                this.edtDataInicioImplantacao.EditValue = (this.bsFastCliente.DataSource as FastCliente).DataInicio;
                this.edtDataTerminoImplantacao.EditValue = (this.bsFastCliente.DataSource as FastCliente).DataTermino;
                // Hours are stored as DateTime and shown as "HH:mm" text in the TimeSpanEdit, so a
                // stored 14:30 on any day loads as 14:30.
                this.edtHoraInicioImplantacao.EditValue = (this.bsFastCliente.DataSource as FastCliente).HoraInicio.Value.ToString("HH:mm");
                this.edtHoraTerminoImplantacao.EditValue = (this.bsFastCliente.DataSource as FastCliente).HoraTermino.Value.ToString("HH:mm");
                // The same ListaModulos string fills both the lookup and the read-only memo,
                // matching what the lookup handler writes after a selection.
                this.lkpModulosImplantacao.Text = (this.bsFastCliente.DataSource as FastCliente).ListaModulos;
                this.edtModulosTexto.Text = (this.bsFastCliente.DataSource as FastCliente).ListaModulos;
            }
            else if (fastCliente.Tipo == "Fast Treinamento")
            {
                // Same flow as the Implantação branch, but targeting the Treinamento editors.
                this.btnAtivaTreinamento_Click(null, null);
                this.edtDataInicioTreinamento.EditValue = (this.bsFastCliente.DataSource as FastCliente).DataInicio;
                this.edtDataTerminoTreinamento.EditValue = (this.bsFastCliente.DataSource as FastCliente).DataTermino;
                this.edtHoraInicioTreinamento.EditValue = (this.bsFastCliente.DataSource as FastCliente).HoraInicio.Value.ToString("HH:mm");
                this.edtHoraTerminoTreinamento.EditValue = (this.bsFastCliente.DataSource as FastCliente).HoraTermino.Value.ToString("HH:mm");
                this.lkpModulosTreinamento.Text = (this.bsFastCliente.DataSource as FastCliente).ListaModulos;
                this.edtModulosTextoTreinamento.Text = (this.bsFastCliente.DataSource as FastCliente).ListaModulos;
            }
            else if (fastCliente.Tipo == "Característica")
            {
                // Característica records use DataInicio and HoraInicio only; DataTermino and
                // HoraTermino are not shown on this page.
                this.btnAtivaCaracteristica_Click(null, null);
                this.edtDataDetalhe.EditValue = (this.bsFastCliente.DataSource as FastCliente).DataInicio;
                this.edtHoraDetalhe.EditValue = (this.bsFastCliente.DataSource as FastCliente).HoraInicio.Value.ToString("HH:mm");
            }
        }

        /// <summary>
        /// Checks the required fields of the visible kind page in screen order, shows a message and
        /// focuses the first empty one, and returns false at the first failure.
        /// </summary>
        private bool Validar()
        {
            // Treinamento is tested first, then Implantação; when neither page is visible, for
            // example while only TabNovo shows, the choice falls to Característica.
            string escolha = TabTreinamento.PageVisible ? "Fast Treinamento" : TabImplantacao.PageVisible ? "Fast Implantação" : "Característica";
            if (escolha == "Fast Implantação")
            {
                if (String.IsNullOrEmpty(this.edtClienteImplantacao.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe o Cliente.");
                    // CanFocus guards the Focus call so a hidden or disabled editor does not take
                    // focus.
                    if (this.edtClienteImplantacao.CanFocus) { this.edtClienteImplantacao.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.edtCnpjImplantacao.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe o CNPJ.");
                    if (this.edtCnpjImplantacao.CanFocus) { this.edtCnpjImplantacao.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.edtNumeroImplantacao.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe o Número.");
                    if (this.edtNumeroImplantacao.CanFocus) { this.edtNumeroImplantacao.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.edtImplantadorImplantacao.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe o Implantador.");
                    if (this.edtImplantadorImplantacao.CanFocus) { this.edtImplantadorImplantacao.Focus(); }
                    return false;
                }
                // Editors are tested through their Text, so a value counts as present as soon as
                // the control shows any text.
                if (String.IsNullOrEmpty(this.edtDataInicioImplantacao.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe uma Data de Início válida.");
                    if (this.edtDataInicioImplantacao.CanFocus) { this.edtDataInicioImplantacao.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.edtHoraInicioImplantacao.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe uma Hora de Início válida.");
                    if (this.edtHoraInicioImplantacao.CanFocus) { this.edtHoraInicioImplantacao.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.edtDataTerminoImplantacao.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe uma Data de Término válida.");
                    if (this.edtDataTerminoImplantacao.CanFocus) { this.edtDataTerminoImplantacao.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.edtHoraTerminoImplantacao.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe uma Hora de Término válida.");
                    if (this.edtHoraTerminoImplantacao.CanFocus) { this.edtHoraTerminoImplantacao.Focus(); }
                    return false;
                }
                // The message says Tarefa while the control is the module lookup; both refer to
                // the ListaModulos value.
                if (String.IsNullOrEmpty(this.lkpModulosImplantacao.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe a Tarefa.");
                    if (this.lkpModulosImplantacao.CanFocus) { this.lkpModulosImplantacao.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.edtPendenciasImplantacao.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe a Pendência.");
                    if (this.edtPendenciasImplantacao.CanFocus) { this.edtPendenciasImplantacao.Focus(); }
                    return false;
                }
            }
            else if (escolha == "Fast Treinamento")
            {
                if (String.IsNullOrEmpty(this.edtClienteTreinamento.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe o Cliente.");
                    if (this.edtClienteTreinamento.CanFocus) { this.edtClienteTreinamento.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.edtCnpjTreinamento.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe o CNPJ.");
                    if (this.edtCnpjTreinamento.CanFocus) { this.edtCnpjTreinamento.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.edtNumeroTreinamento.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe o Número.");
                    if (this.edtNumeroTreinamento.CanFocus) { this.edtNumeroTreinamento.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.edtImplantadorTreinamento.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe o Implantador.");
                    if (this.edtImplantadorTreinamento.CanFocus) { this.edtImplantadorTreinamento.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.edtDataInicioTreinamento.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe uma Data de Início válida.");
                    if (this.edtDataInicioTreinamento.CanFocus) { this.edtDataInicioTreinamento.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.edtHoraInicioTreinamento.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe uma Hora de Início válida.");
                    if (this.edtHoraInicioTreinamento.CanFocus) { this.edtHoraInicioTreinamento.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.edtDataTerminoTreinamento.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe uma Data de Término válida.");
                    if (this.edtDataTerminoTreinamento.CanFocus) { this.edtDataTerminoTreinamento.Focus(); }
                    return false;
                }
                // On the Treinamento page the end hour is parsed with TimeSpan.TryParse, so text
                // such as "25:00" or "ab" fails here even though it is not empty.
                if (!TimeSpan.TryParse(this.edtHoraTerminoTreinamento.Text, out TimeSpan aux))
                {
                    ControlMessage.ShowMessage("Por favor, informe uma Hora de Término válida.");
                    if (this.edtHoraTerminoTreinamento.CanFocus) { this.edtHoraTerminoTreinamento.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.lkpModulosTreinamento.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe a Tarefa.");
                    if (this.lkpModulosTreinamento.CanFocus) { this.lkpModulosTreinamento.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.edtPendenciasTreinamento.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe a Pendência.");
                    if (this.edtPendenciasTreinamento.CanFocus) { this.edtPendenciasTreinamento.Focus(); }
                    return false;
                }
                // The Treinamento branch returns inside its block; the other two branches reach
                // the final return true.
                return true;
            }
            else if (escolha == "Característica")
            {
                if (String.IsNullOrEmpty(this.edtClienteDetalhe.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe o Cliente.");
                    if (this.edtClienteDetalhe.CanFocus) { this.edtClienteDetalhe.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.edtImplantadorDetalhe.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe o Implantador.");
                    if (this.edtImplantadorDetalhe.CanFocus) { this.edtImplantadorDetalhe.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.edtDataDetalhe.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe uma Data válida.");
                    if (this.edtDataDetalhe.CanFocus) { this.edtDataDetalhe.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.edtHoraDetalhe.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe uma Hora válida.");
                    if (this.edtHoraDetalhe.CanFocus) { this.edtHoraDetalhe.Focus(); }
                    return false;
                }
                if (String.IsNullOrEmpty(this.edtRegistroCaracteristica.Text))
                {
                    ControlMessage.ShowMessage("Por favor, informe o Registro.");
                    if (this.edtRegistroCaracteristica.CanFocus) { this.edtRegistroCaracteristica.Focus(); }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validates, stamps the record with the kind of the visible page, copies the unbound date
        /// and hour editors into it and then inserts or updates it.
        /// </summary>
        protected override bool Save()
        {
            // A false return stops before the entity is touched, so a failed validation leaves
            // Tipo and the dates unchanged.
            if (!Validar()) { return false; }
            // Uses the same visibility rule as Validar, so the Tipo written below always matches
            // the page that was validated.
            string escolha = TabTreinamento.PageVisible ? "Fast Treinamento" : TabImplantacao.PageVisible ? "Fast Implantação" : "Característica";
            (this.bsFastCliente.DataSource as FastCliente).Tipo = escolha;
            // Each assignment in these branches writes the property twice, once inside the
            // conditional and once outside, to the same value. A null EditValue stores null. Hours
            // combine today's date with the edited TimeSpan, so 09:15 saved on any day becomes
            // today at 09:15, independent of DataInicio.
            if (escolha == "Fast Implantação")
            {
                (this.bsFastCliente.DataSource as FastCliente).DataInicio = this.edtDataInicioImplantacao.EditValue != null ? (this.bsFastCliente.DataSource as FastCliente).DataInicio = (DateTime?)edtDataInicioImplantacao.DateTime : (DateTime?)null;
                (this.bsFastCliente.DataSource as FastCliente).DataTermino = this.edtDataTerminoImplantacao.EditValue != null ? (this.bsFastCliente.DataSource as FastCliente).DataTermino = (DateTime?)edtDataTerminoImplantacao.DateTime : (DateTime?)null;
                (this.bsFastCliente.DataSource as FastCliente).HoraInicio = this.edtHoraInicioImplantacao.EditValue != null ? (this.bsFastCliente.DataSource as FastCliente).HoraInicio = (DateTime?)DateTime.Now.Date.Add(edtHoraInicioImplantacao.TimeSpan) : (DateTime?)null;
                (this.bsFastCliente.DataSource as FastCliente).HoraTermino = this.edtHoraTerminoImplantacao.EditValue != null ? (this.bsFastCliente.DataSource as FastCliente).HoraTermino = (DateTime?)DateTime.Now.Date.Add(edtHoraTerminoImplantacao.TimeSpan) : (DateTime?)null;
            }
            else if (escolha == "Fast Treinamento")
            {
                (this.bsFastCliente.DataSource as FastCliente).DataInicio = this.edtDataInicioTreinamento.EditValue != null ? (this.bsFastCliente.DataSource as FastCliente).DataInicio = (DateTime?)edtDataInicioTreinamento.DateTime : (DateTime?)null;
                (this.bsFastCliente.DataSource as FastCliente).DataTermino = this.edtDataTerminoTreinamento.EditValue != null ? (this.bsFastCliente.DataSource as FastCliente).DataTermino = (DateTime?)edtDataTerminoTreinamento.DateTime : (DateTime?)null;
                (this.bsFastCliente.DataSource as FastCliente).HoraInicio = this.edtHoraInicioTreinamento.EditValue != null ? (this.bsFastCliente.DataSource as FastCliente).HoraInicio = (DateTime?)DateTime.Now.Date.Add(edtHoraInicioTreinamento.TimeSpan) : (DateTime?)null;
                (this.bsFastCliente.DataSource as FastCliente).HoraTermino = this.edtHoraTerminoTreinamento.EditValue != null ? (this.bsFastCliente.DataSource as FastCliente).HoraTermino = (DateTime?)DateTime.Now.Date.Add(edtHoraTerminoTreinamento.TimeSpan) : (DateTime?)null;
            }
            else if (escolha == "Característica")
            {
                (this.bsFastCliente.DataSource as FastCliente).DataInicio = this.edtDataDetalhe.EditValue != null ? (this.bsFastCliente.DataSource as FastCliente).DataInicio = (DateTime?)edtDataDetalhe.DateTime : (DateTime?)null;
                (this.bsFastCliente.DataSource as FastCliente).HoraInicio = this.edtHoraDetalhe.EditValue != null ? (this.bsFastCliente.DataSource as FastCliente).HoraInicio = (DateTime?)DateTime.Now.Date.Add(edtHoraDetalhe.TimeSpan) : (DateTime?)null;
            }

            // A Handle of zero selects insert; any other value updates the row with that handle.
            if ((this.bsFastCliente.DataSource as FastCliente).Handle == 0)
            {
                try
                {
                    // The insert runs inside its own transaction through InsertAutoTransaction.
                    new EntityManagerBLL().InsertAutoTransaction((this.bsFastCliente.DataSource as FastCliente));
                }
                catch (Exception)
                {
                    (this.bsFastCliente.DataSource as FastCliente).Handle = 0;
                    // Before rethrowing, Handle is reset to zero so that a retry of Save takes the
                    // insert path again rather than updating a row that was never committed.
                    throw;
                }
            }
            else
            {
                // The entity's own Handle is passed as the key of the row to update.
                new EntityManagerBLL().UpdateAutoTransaction((this.bsFastCliente.DataSource as FastCliente), (this.bsFastCliente.DataSource as FastCliente).Handle);
            }

            return true;
        }
        /// <summary>
        /// Returns the bound record's Handle after persistence. This is the same int key that
        /// LoadKey expects.
        /// </summary>
        protected override object AfterPersist()
        {
            return (this.bsFastCliente.DataSource as FastCliente).Handle;
        }
        /// <summary>
        /// Runs once when the form is first shown and replaces the designer's blank "___/___/___"
        /// declaration text on the Implantação and Treinamento pages with today's long date.
        /// </summary>
        private void FormManBairros_Shown(object sender, EventArgs e)
        {
            // The "\n" breaks the sentence onto a second line so the long date fits beneath it.
            this.lblDeclaracao.Text = "Declaro que todos os procedimentos acima marcados foram realizados e finalizados na \ndata de hoje " + DateTime.Now.Date.ToLongDateString() + "!";
            this.lblDeclaracaoTreinamento.Text = "Declaro que todos os procedimentos acima marcados foram realizados e finalizados na \ndata de hoje " + DateTime.Now.Date.ToLongDateString() + "!";
        }

        /// <summary>
        /// Shows only the Implantação page and hides the other three, TabNovo included. Validar and
        /// Save take their kind from this visibility.
        /// </summary>
        private void btnAtivaImplantacao_Click(object sender, EventArgs e)
        {
            this.TabImplantacao.PageVisible = true;
            this.TabTreinamento.PageVisible = false;
            this.TabNovo.PageVisible = false;
            this.TabDetalhes.PageVisible = false;
            this.SetarNomeCnpj();
        }
        /// <summary>
        /// Shows only the Treinamento page, then fills the client fields from the branch if they
        /// are still empty.
        /// </summary>
        private void btnAtivaTreinamento_Click(object sender, EventArgs e)
        {
            this.TabImplantacao.PageVisible = false;
            this.TabTreinamento.PageVisible = true;
            this.TabNovo.PageVisible = false;
            this.TabDetalhes.PageVisible = false;
            this.SetarNomeCnpj();
        }
        /// <summary>
        /// Shows only the Característica page. With both Implantação and Treinamento hidden,
        /// Validar and Save treat the record as Característica.
        /// </summary>
        private void btnAtivaCaracteristica_Click(object sender, EventArgs e)
        {
            this.TabImplantacao.PageVisible = false;
            this.TabTreinamento.PageVisible = false;
            this.TabNovo.PageVisible = false;
            this.TabDetalhes.PageVisible = true;
            this.SetarNomeCnpj();
        }

        /// <summary>
        /// Opens the checklist dialog over the FastModulos list and, when the user confirms, writes
        /// the selection into the lookup, the read-only memo and the entity.
        /// </summary>
        private void lkpModulosImplantacao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao frmSelecao = new FormUtilCheckSelecao())
            {
                // NomeModulo serves as both display and value, so the selection string is made of
                // module names.
                frmSelecao.Tipo = typeof(FastModulos);
                frmSelecao._lista = new MenuItemBLL().getListaFastModulos();
                frmSelecao._display = "NomeModulo";
                frmSelecao._value = "NomeModulo";
                // The current lookup text is passed in as the previous selection. Opening and
                // confirming again therefore works from the earlier choice.
                frmSelecao._value_Selecionados = this.lkpModulosImplantacao.Text;
                frmSelecao.ShowDialog();

                // Cancelling leaves the editors and ListaModulos unchanged. The dialog is disposed
                // by the using block either way.
                if (frmSelecao.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    this.lkpModulosImplantacao.Text = frmSelecao._value_Selecionados;
                    this.edtModulosTexto.Text = frmSelecao._value_Selecionados;
                    (this.bsFastCliente.DataSource as FastCliente).ListaModulos = frmSelecao._value_Selecionados;
                }
            }
        }
        /// <summary>
        /// Treinamento twin of the handler above. Both write the same ListaModulos property, so the
        /// last confirmed selection on either page is what gets saved.
        /// </summary>
        private void lkpModulosTreinamento_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao frmSelecao = new FormUtilCheckSelecao())
            {
                frmSelecao.Tipo = typeof(FastModulos);
                frmSelecao._lista = new MenuItemBLL().getListaFastModulos();
                frmSelecao._display = "NomeModulo";
                frmSelecao._value = "NomeModulo";
                frmSelecao._value_Selecionados = this.lkpModulosTreinamento.Text;
                frmSelecao.ShowDialog();

                if (frmSelecao.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    this.lkpModulosTreinamento.Text = frmSelecao._value_Selecionados;
                    this.edtModulosTextoTreinamento.Text = frmSelecao._value_Selecionados;
                    (this.bsFastCliente.DataSource as FastCliente).ListaModulos = frmSelecao._value_Selecionados;
                }
            }
        }

        /// <summary>
        /// Prefills client name and CNPJ/CPF on the visible page from the current user's default
        /// branch, leaving any name already present untouched.
        /// </summary>
        private void SetarNomeCnpj()
        {
            // Looks up the branch whose Handle matches the user's default branch and takes the
            // first match. This query runs on every page switch, even when no field ends up being
            // filled.
            SigFiliais filial = managerBll.Consultar<SigFiliais>(c => c.Handle == GlobalUsuario.FilialPadraoUsuario.Handle).FirstOrDefault();

            // An empty client name triggers the fill; a loaded or typed name is kept.
            if ((this.TabImplantacao.PageVisible && edtClienteImplantacao.Text == ""))
            {
                // Both the editor and the entity are set. That way the value is on the record even
                // before the binding pushes editor text back.
                edtClienteImplantacao.Text = filial.Nome;
                this.edtCnpjImplantacao.Text = filial.CgcCpf;

                (this.bsFastCliente.DataSource as FastCliente).NomeCliente = filial.Nome;
                (this.bsFastCliente.DataSource as FastCliente).CnpjCpfCliente = filial.CgcCpf;
            }
            else if (this.TabTreinamento.PageVisible && edtClienteTreinamento.Text == "")
            {
                // Same fill for the Treinamento editors; since both pages share bindings, either
                // branch fills the same entity fields.
                edtClienteTreinamento.Text = filial.Nome;
                this.edtCnpjTreinamento.Text = filial.CgcCpf;

                (this.bsFastCliente.DataSource as FastCliente).NomeCliente = filial.Nome;
                (this.bsFastCliente.DataSource as FastCliente).CnpjCpfCliente = filial.CgcCpf;
            }
            else if (this.TabDetalhes.PageVisible && edtClienteDetalhe.Text == "")
            {
                // The Característica page has no CNPJ editor, so only the name is copied and
                // CnpjCpfCliente is left as it was.
                this.edtClienteDetalhe.Text = filial.Nome;

                (this.bsFastCliente.DataSource as FastCliente).NomeCliente = filial.Nome;
            }
        }
    }
}
