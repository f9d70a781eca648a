/*
 * Edits one RecpagLote record through a single BindingSource whose DataSource is the entity
 * itself, so editors and handlers all read and write the same object. The constructor binds a
 * blank entity, and LoadKey swaps in a stored one. The bank, person and history combos never write
 * back through binding, so their Leave handlers resolve the typed text with the lookup classes and
 * assign the entity references themselves. Save either assigns a new handle and insert audit
 * fields, or sets update audit fields, before persisting. handleHistorico makes the history
 * complement regenerate only when the chosen history actually changes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFinLoteCheque : FormMan
    {
        /// <summary>
        /// Handle of the history whose complement was last generated, with 0 meaning none;
        /// lkpHistorico_Leave compares against it so a user-edited complement survives leaving the
        /// combo with the same history.
        /// </summary>
        private int handleHistorico { get; set; }

        public FormManFinLoteCheque()
            : base()
        {
            this.InitializeComponent();
            // A blank entity gives the bindings a target before any LoadKey call, which replaces
            // this DataSource.
            this.bsRecpagLote.DataSource = new RecpagLote();
            // With DataSourceUpdateMode.Never, typing in this combo (and in the person and history
            // combos below) only displays; BanHandle, PesHandle and HisHandle change solely in the
            // Leave handlers.
            this.lkpBanco.DataBindings.Add("EditValue", this.bsRecpagLote, "BanHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            this.edtConta.DataBindings.Add("EditValue", this.bsRecpagLote, "Conta");
            this.edtNumero.DataBindings.Add("EditValue", this.bsRecpagLote, "Numero");
            this.edtValor.DataBindings.Add("EditValue", this.bsRecpagLote, "Valor");
            this.edtDataImpressaoCheque.DataBindings.Add("EditValue", this.bsRecpagLote, "DataImpressaoCheque");
            this.edtData.DataBindings.Add("EditValue", this.bsRecpagLote, "Data");
            this.lkpPessoa.DataBindings.Add("EditValue", this.bsRecpagLote, "PesHandle.Codigo_Nome", true, DataSourceUpdateMode.Never);
            this.lkpHistorico.DataBindings.Add("EditValue", this.bsRecpagLote, "HisHandle.Historico_Descricao", true, DataSourceUpdateMode.Never);
            this.edtHisComplemento.DataBindings.Add("EditValue", this.bsRecpagLote, "HisComplemento");
        }

        /// <summary>
        /// Pushes a parsed DateTime straight onto the entity; a null or non-DateTime value, such as
        /// cleared text, is ignored and the previous date stays on the record.
        /// </summary>
        private void edtChImpData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if(e.Value != null)
            {
                if(e.Value.GetType() == typeof(DateTime))
                {
                    (this.bsRecpagLote.DataSource as RecpagLote).DataImpressaoCheque = (DateTime?)e.Value;
                }
            }
        }

        /// <summary>
        /// Same rule as edtChImpData_ParseEditValue, applied to Data.
        /// </summary>
        private void edtData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null)
            {
                if (e.Value.GetType() == typeof(DateTime))
                {
                    (this.bsRecpagLote.DataSource as RecpagLote).Data = (DateTime?)e.Value;
                }
            }
        }

        /// <summary>
        /// value must be an int handle, since the cast throws otherwise; seeding handleHistorico
        /// from the loaded history keeps the stored complement when the history combo is left
        /// unchanged.
        /// </summary>
        protected override void LoadKey(object value)
        {
            RecpagLote recpagLote = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<RecpagLote>((int)value);
            this.handleHistorico = recpagLote.HisHandle != null ? recpagLote.HisHandle.Handle : 0;
            this.bsRecpagLote.DataSource = recpagLote;
        }

        protected override bool Save()
        {
            // Handle 0 marks a record that has not been inserted yet.
            if ((this.bsRecpagLote.DataSource as RecpagLote).Handle == 0)
            {
                try
                {
                    (this.bsRecpagLote.DataSource as RecpagLote).Handle = new HandleBLL().GeraHandle("RECPAG_LOTE", 1);
                    (this.bsRecpagLote.DataSource as RecpagLote).IUsu = GlobalUsuario.Usuario.Login;
                    (this.bsRecpagLote.DataSource as RecpagLote).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    (this.bsRecpagLote.DataSource as RecpagLote).IHora = DateTimeUtil.RemoveData(DateTime.Now);
                    new EntityManagerBLL().InsertAutoTransaction((this.bsRecpagLote.DataSource as RecpagLote));
                }
                catch (Exception)
                {
                    (this.bsRecpagLote.DataSource as RecpagLote).Handle = 0;
                    // Resetting Handle to 0 before rethrowing means a retry takes the insert path
                    // again and generates a fresh handle instead of updating a row that was never
                    // written.
                    throw;
                }
            }
            else
            {
                (this.bsRecpagLote.DataSource as RecpagLote).AUsu = GlobalUsuario.Usuario.Login;
                (this.bsRecpagLote.DataSource as RecpagLote).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (this.bsRecpagLote.DataSource as RecpagLote).AHora = DateTimeUtil.RemoveData(DateTime.Now);
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().UpdateAutoTransaction((this.bsRecpagLote.DataSource as RecpagLote), (this.bsRecpagLote.DataSource as RecpagLote).Handle);
            }

            // Failures arrive as exceptions from the BLL calls, so reaching here means the record
            // was persisted.
            return true;
        }

        /// <summary>
        /// Runs only while editable; a match stores the person entity and its Nome and rewrites the
        /// text to Codigo_Nome, while no match clears person, name and text alike.
        /// </summary>
        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            if (this.lkpPessoa.Enabled && !this.lkpPessoa.Properties.ReadOnly)
            {
                Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(this.lkpPessoa, "Codigo_Nome", "");
                (this.bsRecpagLote.DataSource as RecpagLote).PesHandle = pessoa;
                (this.bsRecpagLote.DataSource as RecpagLote).Nome = pessoa != null ? pessoa.Nome : "";
                this.lkpPessoa.Text = pessoa != null ? pessoa.Codigo_Nome : "";
            }
        }

        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            if (this.lkpHistorico.Enabled && !this.lkpHistorico.Properties.ReadOnly)
            {
                Historicos historico = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(this.lkpHistorico, "Historico_Descricao");


                // No match, or the same history as last applied, leaves the record and the
                // complement untouched.
                if (historico != null  && historico.Handle != this.handleHistorico)
                {
                    this.lkpHistorico.Text = historico.Historico_Descricao;

                    RecpagLote recpagLote = (RecpagLote)this.bsRecpagLote.DataSource;
                    recpagLote.HisHandle = historico;

                    string banco = string.Empty;
                    string pessoa = string.Empty;                    

                    // The bank part is the second "|"-separated piece of the combo text: "A|B"
                    // yields "B", and text without '|' yields "".
                    if (!string.IsNullOrEmpty(this.lkpBanco.Text)) {
                        string [] arb = this.lkpBanco.Text.Split(char.Parse("|"));
                        banco = arb.Length > 1 ? arb[1] : "";
                    }
                    else
                    {
                        banco = "";
                    }

                    // The person part is likewise the second "|"-separated piece of the person
                    // combo text.
                    if (!string.IsNullOrEmpty(this.lkpPessoa.Text)) {
                        string[] arp = this.lkpPessoa.Text.Split(char.Parse("|"));
                        pessoa = arp[1];
                    }
                    else {
                        pessoa = "";
                    }

                    this.lkpHistorico.Text = historico.Historico_Descricao;
                    // The date argument is edtData.Text from its fourth character on, so
                    // "dd/mm/yyyy" becomes "mm/yyyy"; text of three or fewer characters passes "".
                    this.edtHisComplemento.Text = ControlComplementoHistorico.ComplementarHistorico(historico.CdescHistorico, pessoa, "", "", "", "", "", "", "", "", this.edtData.Text.Length > 3 ? this.edtData.Text.Substring(3) : "", banco, "", "");

                    this.handleHistorico = historico.Handle;
                }
            }
        }

        /// <summary>
        /// Passes the currency names and flag through to FinanceiroBLL.ValorExtenso and returns the
        /// Extenso of the first result, or "" when the call returns null.
        /// </summary>
        private string setValorExtenso(decimal valor, string moeda, string moedas, string masc_fem) 
        {
            var temp = FinanceiroBLL.ValorExtenso(valor, moeda, moedas, masc_fem);
            return temp != null ? temp[0].Extenso : "";
        }

        private void FormManFinLoteCheque_Load(object sender, EventArgs e)
        {
            // Computed once at Load from the bound Valor, and Convert.ToDecimal turns a null
            // EditValue into 0; edtValor is read-only, so nothing here recomputes it afterwards.
            this.edtValorExtenso.Text = this.setValorExtenso(Convert.ToDecimal(this.edtValor.EditValue), "Real", "Reais", "m");
        }

        /// <summary>
        /// Only the glyph (F5) button opens the search, not the dropdown; a selected "nome" is
        /// written as text unless donotlookup is set, and refocusing lets lkpPessoa_Leave resolve
        /// that text when focus moves on.
        /// </summary>
        private void lkpPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                using (Forms.Pesquisa.FormPesPessoas frm = new Forms.Pesquisa.FormPesPessoas() { tipoPessoa = "" })
                {
                    frm.chkInativos.Visible = false;
                    frm.ShowDialog();
                    object value = !frm.donotlookup ? frm.GetValueSelectedByFieldName("nome") : null;
                    if (value != null)
                    {
                        this.lkpPessoa.Text = value.ToString();
                    }
                }
                this.lkpPessoa.Focus();
            }
        }

        /// <summary>
        /// Same pattern as lkpPessoa_ButtonClick, filling the text from the "ncdhistorico" field of
        /// the selection.
        /// </summary>
        private void lkpHistorico_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                using (Forms.Pesquisa.FormPesHistorico frm = new Forms.Pesquisa.FormPesHistorico())
                {
                    frm.ShowDialog();
                    object value = !frm.donotlookup ? frm.GetValueSelectedByFieldName("ncdhistorico") : null;
                    if (value != null) this.lkpHistorico.Text = value != null ? value.ToString() : "";
                }
                this.lkpHistorico.Focus();
            }
        }

        /// <summary>
        /// Unlike the person lookup, no match here leaves both the text and BanHandle as they were.
        /// </summary>
        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            if (this.lkpBanco.Enabled && !this.lkpBanco.Properties.ReadOnly)
            {
                Bancos bancos = new LookupBancos().LookupBancosHandleNome<Bancos>(this.lkpBanco, "Handle_Nome");
                if (bancos != null)
                {
                    this.lkpBanco.Text = bancos.Handle_Nome;

                    RecpagLote recpagLote = (RecpagLote)this.bsRecpagLote.DataSource;
                    recpagLote.BanHandle = bancos;
                }
            }
        }

        private void lkpBanco_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                using (FormPesBancos frm = new FormPesBancos())
                {
                    frm.ShowDialog();
                    object value = !frm.donotlookup ? frm.GetValueSelectedByFieldName("nome") : null;
                    if (value != null) this.lkpBanco.Text = value != null ? value.ToString() : "";
                }
                this.lkpBanco.Focus();
            }
        }

        /// <summary>
        /// Blocks saving when the bank combo has text and the bound bank is flagged Inativo,
        /// showing the message and returning focus to the combo.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (!string.IsNullOrEmpty(this.lkpBanco.Text) && (this.bsRecpagLote.DataSource as RecpagLote).BanHandle != null && (this.bsRecpagLote.DataSource as RecpagLote).BanHandle.Inativo)
            {
                ControlMessage.ShowMessage(ResourceMessage.BancoInativo);
                if (this.lkpBanco.CanFocus) this.lkpBanco.Focus();
                return false;
            }
            return true;
        }
    }
}
