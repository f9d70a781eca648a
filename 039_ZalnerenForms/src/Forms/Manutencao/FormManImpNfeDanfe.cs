/*
 * Edits one ImpnfeDanfe record held in bsImpNfeDanfe, with the controls bound to its properties.
 * The user picks a branch (filial) and types the 44-character key. Leaving the key field splits it
 * into the entity's fields and looks up the issuer's name. Save sets the document type and
 * entry/exit flag, rejects a duplicate key on a new record, stamps the user, date and time, and
 * persists. AfterPersist hands back the record's Handle. The Shown handler makes the key read-only
 * when an existing record has ManifestoDestinatario or DownloadReceita equal to 1.
 */
using DevExpress.XtraEditors;
using log4net;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Linq;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManImpNfeDanfe : FormMan
    {
        /// <summary>
        /// A blank ImpnfeDanfe is bound so a new record has an object to fill; LoadKey replaces it.
        /// The branch binding uses DataSourceUpdateMode.Never, so typing never writes FilHandle;
        /// lkpFilial_Leave assigns it. Only the branch and key get the not-empty rule.
        /// </summary>
        public FormManImpNfeDanfe()
        {
            InitializeComponent();

            bsImpNfeDanfe.DataSource = new ImpnfeDanfe();

            lkpFilial.DataBindings.Add("EditValue", bsImpNfeDanfe, "FilHandle.HandleNome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            edtChave.DataBindings.Add("EditValue", bsImpNfeDanfe, "Chave");
            edtNumero.DataBindings.Add("EditValue", bsImpNfeDanfe, "Numero");
            edtSerie.DataBindings.Add("EditValue", bsImpNfeDanfe, "Serie");
            edtCnpjEmitente.DataBindings.Add("EditValue", bsImpNfeDanfe, "CnpjEmitente");

            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtChave, ValidationRuleNotEmpty);
        }

        #region Métodos herdados da FormMan

        /// <summary>
        /// value is cast to int as the record key, and the loaded entity becomes the data source,
        /// so every bound control shows it.
        /// </summary>
        protected override void LoadKey(object value)
        {
            bsImpNfeDanfe.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ImpnfeDanfe>((int)value);
        }

        /// <summary>
        /// EntSai is "S" when CnpjEmitente equals the branch's CgcCpf with non-digits stripped, for
        /// example "12.345.678/0001-90" becomes "12345678000190", and "E" otherwise. FilHandle must
        /// already be set by lkpFilial_Leave before this runs.
        /// </summary>
        protected override bool Save()
        {
            (bsImpNfeDanfe.DataSource as ImpnfeDanfe).TipoDocumento = "NFe";
            (bsImpNfeDanfe.DataSource as ImpnfeDanfe).EntSai = (bsImpNfeDanfe.DataSource as ImpnfeDanfe).CnpjEmitente == StringExtension.RemoverNaoNumericos((bsImpNfeDanfe.DataSource as ImpnfeDanfe).FilHandle.CgcCpf, "") ? "S" : "E";

            // Handle 0 marks a record not yet stored. Only then is the key checked for duplicates
            // and the I* insert stamps set; otherwise the A* change stamps are set.
            if ((bsImpNfeDanfe.DataSource as ImpnfeDanfe).Handle == 0)
            {
                // The duplicate check uses the text in edtChave, not the bound Chave property.
                ImpnfeDanfe edtImpNfeDanfe = managerBll.Consultar<ImpnfeDanfe>(c => c.Chave == edtChave.Text).FirstOrDefault();
                if (edtImpNfeDanfe != null)
                {
                    TratarExcecao.Executar(new Exception("Chave duplicada no banco de dados, verifique!"));
                    return false;
                }

                (bsImpNfeDanfe.DataSource as ImpnfeDanfe).IUsu = GlobalUsuario.Usuario.Login;
                (bsImpNfeDanfe.DataSource as ImpnfeDanfe).IData = DateTimeUtil.GetDataAtual();
                (bsImpNfeDanfe.DataSource as ImpnfeDanfe).IHora = DateTimeUtil.GetHoraAtual();
            }
            else
            {
                (bsImpNfeDanfe.DataSource as ImpnfeDanfe).AUsu = GlobalUsuario.Usuario.Login;
                (bsImpNfeDanfe.DataSource as ImpnfeDanfe).AData = DateTimeUtil.GetDataAtual();
                (bsImpNfeDanfe.DataSource as ImpnfeDanfe).AHora = DateTimeUtil.GetHoraAtual();
            }

            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction(bsImpNfeDanfe.DataSource);
            
            // false is returned only for a duplicate key, after the exception is passed to
            // TratarExcecao.
            return true;
        }

        protected override object AfterPersist()
        {
            // Returns the Handle of whatever entity is bound at this point.
            return (bsImpNfeDanfe.DataSource as ImpnfeDanfe).Handle;
        }

        #endregion

        #region Eventos

        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Ellipsis button, bound to F5 in the designer, opens the branch search; the
            // Combo button is left to the editor.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var frmPesFiliais = new FormPesFiliais())
                {
                    frmPesFiliais.ShowDialog();

                    // When donotlookup is true no value is taken and the combo text is unchanged.
                    Object valorSelecionado = frmPesFiliais.donotlookup == false ? frmPesFiliais.GetValueSelectedByFieldName("handle") : null;

                    if (valorSelecionado != null)
                        lkpFilial.Text = valorSelecionado.ToString();
                }

                lkpFilial.Focus();
            }
        }

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            // Skipped when the combo is disabled or read-only, so FilHandle then keeps its loaded
            // value.
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                // The typed text is resolved to a SigFiliais; a null result clears both FilHandle
                // and the combo text.
                SigFiliais filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                (bsImpNfeDanfe.DataSource as ImpnfeDanfe).FilHandle = filial;
                lkpFilial.Text = filial != null ? filial.HandleNome : "";
            }
        }

        private void edtChave_Leave(object sender, EventArgs e)
        {
            // A read-only key, set by the Shown handler, leaves the parsed fields as loaded.
            if (edtChave.Properties.ReadOnly)
                return;

            // The length is checked and the state and period spans must be digits before
            // Convert.ToInt32 is called. Offsets: 0–1 state, 2–5 period (for example "2403" becomes
            // 2403), 6–19 issuer CNPJ, 20–21 model, 22–24 series, 25–33 number.
            if (!string.IsNullOrEmpty(edtChave.Text) && edtChave.Text.Length == 44 && edtChave.Text.Substring(0, 6).All(char.IsDigit))
            {
                (bsImpNfeDanfe.DataSource as ImpnfeDanfe).CodigoUf = Convert.ToInt32(edtChave.Text.Substring(0, 2));
                (bsImpNfeDanfe.DataSource as ImpnfeDanfe).AnoMes = Convert.ToInt32(edtChave.Text.Substring(2, 4));
                (bsImpNfeDanfe.DataSource as ImpnfeDanfe).CnpjEmitente = edtChave.Text.Substring(6, 14);
                (bsImpNfeDanfe.DataSource as ImpnfeDanfe).Modelo = edtChave.Text.Substring(20, 2);
                (bsImpNfeDanfe.DataSource as ImpnfeDanfe).Serie = edtChave.Text.Substring(22, 3);
                (bsImpNfeDanfe.DataSource as ImpnfeDanfe).Numero = edtChave.Text.Substring(25, 9);
               
                // The person is looked up by the formatted CNPJ. When nobody matches, NomeEmitente
                // is cleared.
                string strCnpjEmitente = Validacao.FormatarCNPJ((bsImpNfeDanfe.DataSource as ImpnfeDanfe).CnpjEmitente);

                PessoasBLL pessoasBLL = new PessoasBLL();
                // The lookup receives the CNPJ in its formatted form, not the 14 raw digits.
                Pessoas pessoaEmitente = pessoasBLL.getPessoaPorDocumento(strCnpjEmitente);

                if(pessoaEmitente != null)
                    (bsImpNfeDanfe.DataSource as ImpnfeDanfe).NomeEmitente = pessoaEmitente.Nome;
                else
                    (bsImpNfeDanfe.DataSource as ImpnfeDanfe).NomeEmitente = null;
                                    
                // The read-only edits are also set directly, so they show the parsed values at
                // once.
                edtCnpjEmitente.Text = (bsImpNfeDanfe.DataSource as ImpnfeDanfe).CnpjEmitente;
                edtSerie.Text = (bsImpNfeDanfe.DataSource as ImpnfeDanfe).Serie;
                edtNumero.Text = (bsImpNfeDanfe.DataSource as ImpnfeDanfe).Numero;
            }
            else
            {
                // Any other length, or a non-digit in the first six characters, shows a message
                // and returns focus to the key with no entity field changed.
                ControlMessage.ShowMessage(ResourceMessage.ChaveNFeIncompleta);
                edtChave.Focus();
            }
        }

        private void FormManImpNfeDanfe_Shown(object sender, EventArgs e)
        {
            // Runs after loading, so it reads the stored flags. The key is locked only in Update
            // mode, and only when either flag is exactly 1.
            if (Operation == OperationForm.Update && ((bsImpNfeDanfe.DataSource as ImpnfeDanfe).ManifestoDestinatario == 1 || (bsImpNfeDanfe.DataSource as ImpnfeDanfe).DownloadReceita == 1))
            {
                edtChave.Properties.ReadOnly = true;
                edtChave.TabStop = false;
            }
        }
        #endregion
    }
}
