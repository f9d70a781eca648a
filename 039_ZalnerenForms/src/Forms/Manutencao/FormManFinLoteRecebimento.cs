/*
 * Edits one lot receipt record held in a BindingSource as a RecpagLote: the constructor binds the
 * editors, LoadKey swaps in a stored record, and Save inserts or updates it. The person, date,
 * bank and history bindings never write back, so Save copies the date itself and the two Leave
 * handlers turn the typed text into bank and history entities on the record. The ellipsis buttons
 * open search dialogs that only fill in the text, and the next Leave does the lookup.
 * ValidateBeforeSave stops an inactive bank or a date that the posting-period check rejects.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Component.Infra.Util;
using DevExpress.XtraEditors.Controls;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFinLoteRecebimento : Zalneren.Forms.FormMan
    {
        /// <summary>
        /// Handle of the history last applied to the complement memo, or 0 when there is none. The
        /// history Leave handler compares against it, so the memo is rebuilt only when a different
        /// history is chosen.
        /// </summary>
        private int handleHistorico { get; set; }

        public FormManFinLoteRecebimento()
        {
            InitializeComponent();
            // Save treats a record whose Handle is 0 as new and inserts it.
            bsRecpagLote.DataSource = new RecpagLote();

            // Bindings with DataSourceUpdateMode.Never only display values. Data reaches the
            // record in Save, and BanHandle and HisHandle in the Leave handlers. The unqualified
            // bindings write back as usual.
            edtPessoaRecebimento.DataBindings.Add("EditValue", bsRecpagLote, "PesHandle.Codigo_Nome", true, DataSourceUpdateMode.Never);
            edtData.DataBindings.Add("EditValue", bsRecpagLote, "Data", true, DataSourceUpdateMode.Never);
            lkpBancoRecebimento.DataBindings.Add("EditValue", bsRecpagLote, "BanHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            edtNumeroDaConta.DataBindings.Add("EditValue", bsRecpagLote, "Conta");
            edtValorDespCobranca.DataBindings.Add("EditValue", bsRecpagLote, "ValorDespCobranca");
            edtValor.DataBindings.Add("EditValue", bsRecpagLote, "Valor");
            rdgSituacao.DataBindings.Add("EditValue", bsRecpagLote, "Situacao");
            edtNumero.DataBindings.Add("EditValue", bsRecpagLote, "ReciboNumero");
            edtAno.DataBindings.Add("EditValue", bsRecpagLote, "ReciboAno");
            lkpHistoricoRecebimento.DataBindings.Add("EditValue", bsRecpagLote, "HisHandle.Historico_Descricao", true,  DataSourceUpdateMode.Never);
            edtHistoricoComplemento.DataBindings.Add("EditValue", bsRecpagLote, "HisComplemento");
            edtNome.DataBindings.Add("EditValue", bsRecpagLote, "Nome");
        }

        protected override void LoadKey(object value)
        {
            RecpagLote entity = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<RecpagLote>((int)value);

            // Seeding handleHistorico with the loaded history keeps the first Leave on the history
            // box from overwriting the saved complement.
            handleHistorico = entity.HisHandle != null ? entity.HisHandle.Handle : 0;

            bsRecpagLote.DataSource = entity;
        }

        protected override Boolean Save()
        {
            if ((bsRecpagLote.DataSource as RecpagLote).Handle == 0)
            {
                // Because the date binding never writes back, the text is copied here: an empty
                // box gives null, otherwise the time part is removed. A new handle is generated
                // before the insert.
                try
                {
                    (bsRecpagLote.DataSource as RecpagLote).Data = edtData.Text == "" ? (DateTime?)null : DateTimeUtil.RemoveHoras(edtData.DateTime);
                    (bsRecpagLote.DataSource as RecpagLote).Handle = new HandleBLL().GeraHandle("RECPAG_LOTE", 1);
                    new EntityManagerBLL().InsertAutoTransaction(bsRecpagLote.DataSource as RecpagLote);
                }
                catch (Exception)
                {
                    (bsRecpagLote.DataSource as RecpagLote).Handle = 0;
                    // Putting Handle back to 0 keeps the record in insert mode, so a later Save
                    // after a failure generates a new handle instead of attempting an update.
                    throw;
                }
            }
            else
            {
                (bsRecpagLote.DataSource as RecpagLote).Data = edtData.Text == "" ? (DateTime?)null : DateTimeUtil.RemoveHoras(edtData.DateTime);
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().UpdateAutoTransaction((bsRecpagLote.DataSource as RecpagLote), (bsRecpagLote.DataSource as RecpagLote).Handle);
            }

            return true;
        }

        private void lkpBancoRecebimento_Leave(object sender, EventArgs e)
        {
            // The lookup runs only while the box is editable. When the text matches no bank,
            // nothing is assigned.
            if (lkpBancoRecebimento.Enabled && !lkpBancoRecebimento.Properties.ReadOnly)
            {
                Bancos entity = new Zalneren.Forms.Util.LookupBancos().LookupBancosHandleNome<Bancos>(lkpBancoRecebimento, "Handle_Nome");
                if (entity != null)
                {
                    // The box is rewritten as Handle_Nome, the same property its binding displays.
                    lkpBancoRecebimento.Text = entity.Handle_Nome;

                    var recpagLote = (RecpagLote)this.bsRecpagLote.DataSource;
                    recpagLote.BanHandle = entity;
                }
            }
        }

        private void lkpBancoRecebimento_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the ellipsis button (F5) opens the search. The combo button does nothing here.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesBancos frm = new FormPesBancos())
                {
                    frm.ShowDialog();
                    // A cancelled dialog (donotlookup) gives null and leaves the text as it was. A
                    // chosen name goes into the box and becomes an entity only when focus next
                    // leaves it.
                    Object valor = !frm.donotlookup ? frm.GetValueSelectedByFieldName("nome") : null;
                    if (valor != null)
                        lkpBancoRecebimento.Text = valor != null ? valor.ToString() : "";
                }
                // Focus goes back to the box so that leaving it runs the lookup.
                lkpBancoRecebimento.Focus();
            }
        }

        private void lkpHistoricoRecebimento_Leave(object sender, EventArgs e)
        {
            if (lkpHistoricoRecebimento.Enabled && !lkpHistoricoRecebimento.Properties.ReadOnly)
            {
                Historicos entity = new Zalneren.Forms.Util.LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(lkpHistoricoRecebimento, "Historico_Descricao");
                if (entity != null)
                {
                    // When the history is unchanged, this branch is skipped, so leaving the box
                    // again keeps any edits made to the complement memo.
                    if (entity.Handle != handleHistorico)
                    {
                        lkpHistoricoRecebimento.Text = entity.Historico_Descricao;

                        var recpagLote = (RecpagLote)this.bsRecpagLote.DataSource;
                        recpagLote.HisHandle = entity;

                        string banco = string.Empty;
                        if (!string.IsNullOrEmpty(lkpBancoRecebimento.Text))
                        {
                            // The bank text is split at '|' and its second part is used:
                            // "12|Central" gives "Central". Text without '|' gives an empty bank.
                            string[] array = lkpBancoRecebimento.Text.Split('|');
                            banco = array.Length > 1 ? array[1] : "";
                        }
                        else
                            banco = "";

                        lkpHistoricoRecebimento.Text = entity.Historico_Descricao;
                        // The complement is filled from the history's template with the person,
                        // the date text from index 3 on ("05/03/2024" gives "03/2024"), and the
                        // bank. A date text shorter than 3 characters passes an empty string.
                        edtHistoricoComplemento.Text = ControlComplementoHistorico.ComplementarHistorico(
                            entity.CdescHistorico, edtPessoaRecebimento.Text, "", "", "", "", "", "", "", "", edtData.Text.Length >= 3 ? edtData.Text.Substring(3) : "", banco, "", "");

                        handleHistorico = entity.Handle;
                    }
                }
            }
        }

        private void lkpHistoricoRecebimento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesHistorico pesHistorico = new FormPesHistorico())
                {
                    pesHistorico.ShowDialog();
                    // Works like the bank search, except that the ncdhistorico field is copied in
                    // for the Leave lookup to resolve.
                    Object valor = !pesHistorico.donotlookup ? pesHistorico.GetValueSelectedByFieldName("ncdhistorico") : null;
                    if (valor != null)
                        lkpHistoricoRecebimento.Text = valor != null ? valor.ToString() : "";
                }
                lkpHistoricoRecebimento.Focus();
            }
        }

        protected override bool ValidateBeforeSave()
        {
            // Only a bank set by the Leave lookup is checked; text that matched no bank leaves
            // BanHandle null.
            if (!string.IsNullOrEmpty(lkpBancoRecebimento.Text) && (bsRecpagLote.DataSource as RecpagLote).BanHandle != null && (bsRecpagLote.DataSource as RecpagLote).BanHandle.Inativo)
            {
                // An inactive bank stops the save with a message, and focus moves to the bank box.
                ControlMessage.ShowMessage(ResourceMessage.BancoInativo);
                if (this.lkpBancoRecebimento.CanFocus)
                    this.lkpBancoRecebimento.Focus();
                return false;
            }

            // An empty date skips the period check. The second argument tells the check whether an
            // existing record is being updated. If the check rejects the date, focus moves to the
            // date box and the save stops.
            if (!string.IsNullOrEmpty(edtData.Text) && !GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, this.Operation == OperationForm.Update, ""))
            {
                if (this.edtData.CanFocus)
                    this.edtData.Focus();
                return false;
            }

            return true;
        }
    }

}
