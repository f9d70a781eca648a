/*
 * Shows a note's header fields read-only and lets the user edit its tracking code. The caller must
 * set _nota before showing the form, because the Shown handler reads it to fill the fields and
 * keep the original code. On confirm, a changed code is saved with the current user, date and time
 * and may also be queued as a web record; a browser dialog then opens for any non-empty code. Any
 * exception shows its message and closes the form with Cancel.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System;
using System.Linq;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotNotaRastrearEntrega : FormBase
    {
        /// <summary>
        /// Updated in place on confirm, so the caller sees the new code and audit fields.
        /// </summary>
        public Notas _nota;

        /// <summary>
        /// Code as loaded in Shown; confirm compares against it so that an unchanged code writes
        /// nothing.
        /// </summary>
        private string _bkpCodRastreamento;

        public FormRotNotaRastrearEntrega()
        {
            InitializeComponent();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                // Null and empty count as equal, so leaving an empty code empty is not a change.
                if ((edtCodigoRastreamento.Text ?? string.Empty) != (_bkpCodRastreamento ?? string.Empty))
                {
                    _nota.CodigoRastreamento = edtCodigoRastreamento.Text;
                    _nota.AUsu = GlobalUsuario.Usuario.Login;
                    _nota.AData = DateTimeUtil.GetDataAtual();
                    _nota.AHora = DateTimeUtil.GetHoraAtual();

                    new EntityManagerBLL().UpdateAutoTransaction(_nota, _nota.Handle);

                    // Lowercased first, so the match below ignores the stored parameter's case.
                    var modulo = new ParametrosBLL().getValorParametro("GERAL", "UTILIZA_MODULO_MOBILE").ToLower();
                    if (modulo == "magento")
                    {
                        // Takes the order handle of the note's first item; a note with no items
                        // gives null, stored as GpeHandle 0.
                        var pedido = new EntityManagerBLL().Consultar<ItensNota>(c => c.NtaHandle.Handle == _nota.Handle).Select(s => new { HandlePedido = s.GipHandle.GpeHandle.Handle }).ToList().FirstOrDefault();
                        var webnota = new WebNota() { NtaHandle = _nota.Handle, FilCnpj = _nota.FilHandle.CgcCpf, FilHandle = _nota.FilHandle.Handle, GpeHandle = pedido == null ? 0 : pedido.HandlePedido };

                        new EntityManagerBLL().InsertAutoTransaction(webnota);
                    }
                }

                // Runs whether or not the code changed, so confirming an unchanged non-empty code
                // still opens the browser.
                if (!string.IsNullOrEmpty(edtCodigoRastreamento.Text))
                {
                    FormUtilWebBrowser browser = new FormUtilWebBrowser();
                    browser.parametro = String.Format("http://websro.correios.com.br/sro_bin/txect01$.Inexistente?P_COD_LIS={0}&P_LINGUA=001&P_TIPO=002", edtCodigoRastreamento.Text);
                    browser.ShowDialog();
                }

                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            catch (Exception xError)
            {
                ControlMessage.ShowMessageError(xError.Message);
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }


        private void FormRotNotaRastrearEntrega_Shown(object sender, EventArgs e)
        {
            edtFilial.Text = _nota.FilHandle.Handle.ToString();
            edtNumero.Text = _nota.Numero;
            edtSerie.Text = _nota.Serie;
            // Shown as day/month/year.
            edtData.Text = _nota.Data.Value.ToString("dd/MM/yyyy");
            edtEntSai.Text = _nota.EntSai;

            edtPessoa.Text = _nota.PesHandle.Codigo_Nome;
            edtPesCidade.Text = _nota.PessoaCidade;
            edtPesUF.Text = _nota.PessoaUf;

            edtCodigoRastreamento.Text = _nota.CodigoRastreamento;
            _bkpCodRastreamento = _nota.CodigoRastreamento;
            edtCodigoRastreamento.Focus();
        }
    }
}
