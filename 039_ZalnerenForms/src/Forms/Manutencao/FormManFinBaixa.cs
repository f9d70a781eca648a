/*
 * Edits one Baixas record (a settlement against a parent financial document) through the binding
 * source bsBaixas. The constructor binds the controls to a placeholder Baixas; LoadKey then swaps
 * in the stored record and keeps its RPHandle in _financeiro, which the Shown handler, the
 * historic lookup and ValidateBeforeSave all read, so LoadKey must run before the form is shown.
 * Leaving any amount field recomputes the total, and leaving the historic combo rebuilds the
 * complement text. ValidateBeforeSave checks the fields in order, and Save then inserts or updates
 * the record.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Forms.Util;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Controls;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFinBaixa : FormMan
    {
        private Recpag _financeiro;
        /// <summary>
        /// Set to false on load and to true only after a successful update in Save; the insert path
        /// leaves it unchanged.
        /// </summary>
        public bool _alterado { get; set; }
        private bool _estorno { get; set; }
        /// <summary>
        /// Handle of the historic last applied to the record, or 0 when there is none.
        /// lkpHistorico_Leave uses it to skip rebuilding the complement when the choice has not
        /// changed.
        /// </summary>
        private int _handleHistorico { get; set; }
        /// <summary>
        /// Set in the Shown handler from configuration and prepended, followed by a space, to the
        /// generated complement text.
        /// </summary>
        private string _prefixo = string.Empty;

        public FormManFinBaixa()
        {
            InitializeComponent();

            // A placeholder entity lets the bindings below resolve their property paths before
            // LoadKey replaces the data source.
            bsBaixas.DataSource = new Baixas();

            // Bindings with DataSourceUpdateMode.Never only display values; the amount and
            // complement bindings further down use the default mode and write edits back to the
            // entity.
            edtTipo.DataBindings.Add("EditValue", bsBaixas, "ChRec", true, DataSourceUpdateMode.Never);
            edtHandle.DataBindings.Add("EditValue", bsBaixas, "Handle", true, DataSourceUpdateMode.Never);
            edtBanco.DataBindings.Add("EditValue", bsBaixas, "Banco", true, DataSourceUpdateMode.Never);

            edtRpltHandle.DataBindings.Add("EditValue", bsBaixas, "RpltHandle.Handle", true, DataSourceUpdateMode.Never);
            edtRpHandle.DataBindings.Add("EditValue", bsBaixas, "RPHandle.Handle");
            edtRpTpdoc.DataBindings.Add("EditValue", bsBaixas, "RPHandle.TpdocHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpRpFilial.DataBindings.Add("EditValue", bsBaixas, "RPHandle.FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            edtRpDataLanc.DataBindings.Add("EditValue", bsBaixas, "RPHandle.DataLanc", true, DataSourceUpdateMode.Never);
            edtRpDtVenc.DataBindings.Add("EditValue", bsBaixas, "RPHandle.DtVenc", true, DataSourceUpdateMode.Never);
            edtRpData.DataBindings.Add("EditValue", bsBaixas, "RPHandle.Data", true, DataSourceUpdateMode.Never);
            edtRpSaldo.DataBindings.Add("EditValue", bsBaixas, "RPHandle.Saldo", true, DataSourceUpdateMode.Never);
            lkpPessoa.DataBindings.Add("EditValue", bsBaixas, "RPHandle.PesHandle.Codigo_Nome", true, DataSourceUpdateMode.Never);


            edtVlrBaixa.DataBindings.Add("EditValue", bsBaixas, "Valor");
            edtVlrJuros.DataBindings.Add("EditValue", bsBaixas, "VlrJuro");
            edtVlrMulta.DataBindings.Add("EditValue", bsBaixas, "VlrMulta");
            edtVlrDesconto.DataBindings.Add("EditValue", bsBaixas, "VlrDesc");
            // The historic binding is display-only, so the chosen historic reaches the entity only
            // through lkpHistorico_Leave assigning HisHandle.
            lkpHistorico.DataBindings.Add("EditValue", bsBaixas, "HisHandle.Historico_Descricao", true, DataSourceUpdateMode.Never);
            edtHisComplemento.DataBindings.Add("EditValue", bsBaixas, "HisComplemento");
        }

        /// <summary>
        /// Reads the controls' current values rather than the entity, so it is correct even before
        /// bindings push edits back. It also stores the result in the entity's Total so the saved
        /// record matches the display. For example, baixa 100, juros 5, multa 2 and desconto 10
        /// give 97.
        /// </summary>
        private decimal CalculoTotalBaixa()
        {
            decimal ret = edtVlrBaixa.Value + edtVlrJuros.Value + edtVlrMulta.Value - edtVlrDesconto.Value;

            ((Baixas)bsBaixas.DataSource).Total = ret;

            return ret;
        }

        protected override void LoadKey(object value)
        {
            // The incoming key is cast to int, so callers must pass an integer handle.
            Baixas entity = new Zalneren.BLL.EntityManagerBLL().LoadAbortarRegistroNaoExiste<Zalneren.Entity.Baixas>((int)value);

            _handleHistorico = entity.HisHandle != null ? entity.HisHandle.Handle : 0;

            bsBaixas.DataSource = entity;

            // The parent document feeds the history prefix, the complement fields and the balance
            // checks in ValidateBeforeSave.
            _financeiro = entity.RPHandle;

            _alterado = false;
        }

        protected override bool Save()
        {
            // A Handle of 0 marks a new record: a handle is generated, insertion user, date and
            // time are stamped, and the record is inserted.
            if (((Baixas)bsBaixas.DataSource).Handle == 0)
            {
                try
                {
                    ((Baixas)bsBaixas.DataSource).Handle = new Zalneren.BLL.HandleBLL().GeraHandle("BAIXAS", 1);
                    ((Baixas)bsBaixas.DataSource).IUsu = GlobalUsuario.Usuario.Login;
                    ((Baixas)bsBaixas.DataSource).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    ((Baixas)bsBaixas.DataSource).IHora = DateTimeUtil.RemoveData(DateTime.Now);

                    new EntityManagerBLL().InsertAutoTransaction((Baixas)bsBaixas.DataSource);
                }
                catch (Exception)
                {
                    ((Baixas)bsBaixas.DataSource).Handle = 0;
                    throw;
                }
            }
            else
            {
                ((Baixas)bsBaixas.DataSource).AUsu = GlobalUsuario.Usuario.Login;
                ((Baixas)bsBaixas.DataSource).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                ((Baixas)bsBaixas.DataSource).AHora = DateTimeUtil.RemoveData(DateTime.Now);

                new Zalneren.BLL.EntityManagerBLL().Clear();
                new EntityManagerBLL().UpdateAutoTransaction((Baixas)bsBaixas.DataSource, ((Baixas)bsBaixas.DataSource).Handle);
                _alterado = true;
            }

            return true;
        }

        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            // Runs only when the combo is editable, so a read-only form never alters the historic
            // or its complement.
            if (lkpHistorico.Enabled == true && lkpHistorico.Properties.ReadOnly == false)
            {
                string conhis = string.Empty;
                string fornecliente = string.Empty;

                // Uses Apelido when the person's Tipo is "F" and Fantasia otherwise; it is empty
                // when the document has no person.
                fornecliente = (_financeiro.PesHandle == null ? "" : _financeiro.PesHandle.Tipo == "F" ? _financeiro.PesHandle.Apelido : _financeiro.PesHandle.Fantasia);
                // Substring(3) drops the first three characters of the short date, which with a
                // day-first format such as dd/MM/yyyy leaves month and year.
                conhis = (_financeiro.Data != null ? _financeiro.Data.Value.ToShortDateString().Substring(3) : "");

                LookupHistoricos _lookupHistoricos = new LookupHistoricos();
                Historicos _entity = _lookupHistoricos.LookupHistoricoCodigoDescricao<Zalneren.Entity.Historicos>(lkpHistorico, "Historico_Descricao");

                // The complement is rebuilt only when a historic was found and differs from the
                // last one applied, so leaving the field unchanged keeps any text the user typed
                // by hand.
                if (_entity != null
                    && _entity.Handle != _handleHistorico)
                {
                    lkpHistorico.Text = _entity.Handle_Descricao;
                    Baixas financeiro = (Baixas)bsBaixas.DataSource;
                    financeiro.HisHandle = _entity;
                    // The combo finally shows Historico_Descricao, the same property its binding
                    // displays.
                    lkpHistorico.Text = _entity.Historico_Descricao;
                    edtHisComplemento.Text = _prefixo + " " + ControlComplementoHistorico.ComplementarHistorico(_entity.CdescHistorico,
                                            _financeiro.PesHandle != null ? _financeiro.PesHandle.Nome : "",
                                            fornecliente,
                                            _financeiro.NotaNumero,
                                            "",
                                            _financeiro.TpdocHandle != null ? _financeiro.TpdocHandle.Descricao : "",
                                            "",
                                            _financeiro.Documento,
                                            Convert.ToInt16(_financeiro.Docparc).ToString(),
                                            _financeiro.QuantParc.ToString(),
                                            conhis,
                                            _financeiro.BanHandle != null ? _financeiro.BanHandle.Nome: "",
                                            "",
                                            "");
                    // Trim removes the leading space left when the prefix is empty.
                    edtHisComplemento.Text = edtHisComplemento.Text.Trim();
                    _handleHistorico = _entity.Handle;
                }
            }
        }

        private void FormManFinBaixa_Shown(object sender, EventArgs e)
        {
            if (Operation == OperationForm.Update)
                edtVlrBaixa.Focus();

            // A Conta of "Receber" selects the R prefix; any other value selects the P prefix.
            _prefixo = _financeiro.Conta == "Receber" ? GlobalConfig.Config.PrefixoHistoricoR : GlobalConfig.Config.PrefixoHistoricoP;

            edtTotalBaixa.EditValue = CalculoTotalBaixa();
        }

        private void edtVlrBaixa_Leave(object sender, EventArgs e)
        {
            edtTotalBaixa.EditValue = CalculoTotalBaixa();
        }

        private void edtVlrJuros_Leave(object sender, EventArgs e)
        {
            edtTotalBaixa.EditValue = CalculoTotalBaixa();
        }

        private void edtVlrMulta_Leave(object sender, EventArgs e)
        {
            edtTotalBaixa.EditValue = CalculoTotalBaixa();
        }

        private void edtVlrDesconto_Leave(object sender, EventArgs e)
        {
            edtTotalBaixa.EditValue = CalculoTotalBaixa();
        }


        private void lkpHistorico_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesHistorico formPesHistorico = new FormPesHistorico())
                {
                    formPesHistorico.ShowDialog();

                    // When donotlookup is set, value stays null and the combo text is left as it
                    // was.
                    object value = !formPesHistorico.donotlookup ? formPesHistorico.GetValueSelectedByFieldName("ncdhistorico") : null;

                    if (value != null)
                        lkpHistorico.Text = value != null ? value.ToString() : "";
                }

                // Returning focus to the combo means that leaving it again fires
                // lkpHistorico_Leave, which resolves the typed code into a historic entity.
                lkpHistorico.Focus();
            }
        }

        protected override bool ValidateBeforeSave()
        {
            // The checks run in order; the first failing one shows its message where it has one,
            // focuses the offending control if possible and returns false. Zero and negative
            // amounts are rejected here.
            if (Convert.ToDecimal(edtVlrBaixa.EditValue) <= 0) 
            {
                ControlMessage.ShowMessage("O valor do documento deve ser maior que 0 (zero) ");

                if (edtVlrBaixa.CanFocus)
                    edtVlrBaixa.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(lkpHistorico.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Histórico"));

                if (lkpHistorico.CanFocus)
                    lkpHistorico.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(edtRpData.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Data"));

                if (edtRpData.CanFocus)
                    edtRpData.Focus();
                return false;
            }
            else if (GlobalConfig.getValidarDataPeriodoLancamento(edtRpData.DateTime, Operation == OperationForm.Update ? true : false, "") == false)
            {
                if (edtRpData.CanFocus)
                    edtRpData.Focus();
                return false;
            }
            else if (!_estorno && edtVlrBaixa.Value > _financeiro._SaldoBaixar)
            {
                ControlMessage.ShowMessage("Valor da baixa é maior que o saldo do documento!");

                if (edtVlrBaixa.CanFocus)
                    edtVlrBaixa.Focus();
                return false;
            }
            else if (_estorno && edtVlrBaixa.Value > _financeiro.Valor - _financeiro.Saldo)
            {
                ControlMessage.ShowMessage("Valor da baixa é maior que o saldo baixado!");

                if (edtVlrBaixa.CanFocus)
                    edtVlrBaixa.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
