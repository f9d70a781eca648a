/*
 * Edits the link between a person and one account of the financial chart of accounts. The
 * constructor binds an empty PessoasLgPctaFin, and LoadKey swaps in a stored record when an
 * existing link is opened. Shown fills the read-only person box from _HandlePessoa. The account is
 * picked through a search dialog or typed text, and Leave resolves it into the bound record. Save
 * inserts when Handle is 0 and updates otherwise.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPessoasLgPlanosCtasFin : FormMan
    {
        public string _HandlePessoa { get; set; }

        public FormManPessoasLgPlanosCtasFin()
        {
            InitializeComponent();

            bsPessoasLgPctaFin.DataSource = new PessoasLgPctaFin();
            // The binding never writes the editor value back to the record, so the account must be
            // assigned to LgPctaHandle by the event handlers.
            this.lkpCtaFin.DataBindings.Add("EditValue", bsPessoasLgPctaFin, "LgPctaHandle.Reduzido_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);

            this.dxValidationProvider.SetValidationRule(lkpCtaFin, this.ValidationRuleNotSelected);
        }

        #region "--> Metodos <--"
        protected override void LoadKey(object value)
        {
            var CtaFin = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PessoasLgPctaFin>((Int32)value);
            // Here the person text comes from the loaded record, not from _HandlePessoa.
            edtPessoa.EditValue = CtaFin.PesHandle.Codigo_Nome;
            bsPessoasLgPctaFin.DataSource = CtaFin;
        }

        protected override bool Save()
        {
            // A Handle of 0 marks a record not yet stored. Only this path sets the person, taken
            // from _HandlePessoa.
            if ((bsPessoasLgPctaFin.DataSource as PessoasLgPctaFin).Handle == 0)
            {
                try
                {
                    (bsPessoasLgPctaFin.DataSource as PessoasLgPctaFin).Handle = new HandleBLL().GeraHandle("Pessoas_Lg_Pcta_Fin", 1);
                    (bsPessoasLgPctaFin.DataSource as PessoasLgPctaFin).PesHandle = PessoasBLL.GetPessoasPorHandle(_HandlePessoa);
                    new EntityManagerBLL().InsertAutoTransaction(bsPessoasLgPctaFin.DataSource as PessoasLgPctaFin);
                }
                catch (Exception)
                {
                    (bsPessoasLgPctaFin.DataSource as PessoasLgPctaFin).Handle = 0;
                    // Resetting Handle to 0 keeps a retried Save on the insert path rather than
                    // updating a row that was never written.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsPessoasLgPctaFin.DataSource as PessoasLgPctaFin, (bsPessoasLgPctaFin.DataSource as PessoasLgPctaFin).Handle);

            return true;
        }
        #endregion

        #region "--> Eventos <--"
        private void FormManPessoaLlgPlanosCtasFin_Shown(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_HandlePessoa))
            {
                var cliente = PessoasBLL.GetPessoasPorHandle(_HandlePessoa);
                edtPessoa.EditValue = cliente != null ? cliente.Codigo_Nome : "";
            }
        }

        private void lkpCtaFin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpCtaFin.EditValue = null;
                (bsPessoasLgPctaFin.DataSource as PessoasLgPctaFin).LgPctaHandle = null;
                lkpCtaFin.Focus();
                return;
            }

            using (FormPesLgPlanoContas frm = new FormPesLgPlanoContas())
            {
                frm.handlePlano = GlobalConfig.Config.PlnHandleFin;
                frm.ShowDialog();

                // This only sets the text when the dialog's donotlookup flag is false. The account
                // object is resolved later, in the Leave handler.
                var nReduzido = !frm.donotlookup ? frm.GetValueSelectedByFieldName("nreduzido") : null;
                if (nReduzido != null)
                    lkpCtaFin.Text = nReduzido.ToString();
            }

            lkpCtaFin.Focus();
        }

        private void lkpCtaFin_Leave(object sender, EventArgs e)
        {
            LgPlanoctas lgPlanoCtasFin = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFin, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);
            // When the lookup finds no account, the record keeps whatever account it had before.
            if (lgPlanoCtasFin != null)
            {
                lkpCtaFin.Text = lgPlanoCtasFin.Reduzido_Descricao;
                PessoasLgPctaFin pessoasLgPctaFin = (PessoasLgPctaFin)bsPessoasLgPctaFin.DataSource;
                pessoasLgPctaFin.LgPctaHandle = lgPlanoCtasFin;
            }
        }
        #endregion
    }
}
