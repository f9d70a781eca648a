/*
 * Lets a user release a blocked payable entry. When the form is shown, it loads the temporary
 * financial record named by _handleTempFinanceiro, fills the read-only block fields and records
 * the current date, time and login as the release data. Confirm requires a justification, calls
 * FinanceiroBLL.GerarFinanceiro, then loads the generated Recpag, copies the block and release
 * details onto it and saves it. The caller sets _handleTempFinanceiro before showing the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;

using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Entity.Procedures;
using Zalneren.Component.Infra.Util;

using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotFinLiberarContaPagar : FormBase
    {

        /// <summary>
        /// Loaded in the Shown handler only when the handle is positive; the confirm handler reads
        /// its block user, date and hour.
        /// </summary>
        private TempFinanceiro _tempFinanceiro;
        /// <summary>
        /// Captured once in the Shown handler, so the saved release date and hour equal the
        /// displayed ones rather than the moment Confirm is clicked.
        /// </summary>
        private DateTime _dataHoraLiberacao;

        public int _handleTempFinanceiro { get; set; }

        public FormRotFinLiberarContaPagar()
        {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                try
                {
                    #region Atualiza Informações do Lançamento do Financeiro

                    List<p_Gerar_Financeiro> ListaGerarFinanceiro = new List<p_Gerar_Financeiro>();
                    ListaGerarFinanceiro = FinanceiroBLL.GerarFinanceiro(_handleTempFinanceiro, GlobalUsuario.Usuario.Login, true, true);

                    // Only the first element's RPG_HANDLE is checked; a positive value means an
                    // entry was generated and can be loaded.
                    if (ListaGerarFinanceiro != null && ListaGerarFinanceiro[0].RPG_HANDLE > 0)
                    {
                        Recpag recpag = new FinanceiroBLL().LoadFinanceiro(ListaGerarFinanceiro[0].RPG_HANDLE);

                        recpag.IUsu = _tempFinanceiro.BloqueioUsuario;
                        recpag.IData = _tempFinanceiro.BloqueioData;
                        recpag.IHora = _tempFinanceiro.BloqueioHora;
                        // Both parts come from the single instant stored in _dataHoraLiberacao.
                        recpag.LiberacaoData = DateTimeUtil.RemoveHoras(_dataHoraLiberacao);
                        recpag.LiberacaoHora = DateTimeUtil.RemoveData(_dataHoraLiberacao);
                        recpag.LiberacaoUsuario = GlobalUsuario.Usuario.Login;
                        recpag.LiberacaoJustificativa = edtLiberacaoJustificativa.Text;

                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().UpdateAutoTransaction(recpag, recpag.Handle);
                    }

                    #endregion

                    // If no entry handle came back, the result is still OK, but nothing is
                    // updated.
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    // Any exception from generation, loading or update shows its message and ends
                    // the dialog with Cancel.
                    ControlMessage.ShowMessageError(ex.Message);
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
        }

        /// <summary>
        /// Only null or empty text is rejected, so whitespace-only text passes.
        /// </summary>
        private bool ValidarCampos()
        {
            // Justificativa é obrigatória
            if (string.IsNullOrEmpty(edtLiberacaoJustificativa.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Justificativa"));
                if (edtLiberacaoJustificativa.CanFocus) edtLiberacaoJustificativa.Focus();
                return false;
            }
            else
                return true;
        }

        private void FormRotBloquearFinanceiro_Shown(object sender, EventArgs e)
        {
            if (_handleTempFinanceiro > 0)
            {
                _tempFinanceiro = new FinanceiroBLL().getTempFinanceiroPorHandle(_handleTempFinanceiro);

                edtBloqueioData.Text = _tempFinanceiro.BloqueioData.Value.ToString("dd/MM/yyyy");
                edtBloqueioHora.Text = _tempFinanceiro.BloqueioHora.Value.ToString("HH:mm:ss");
                edtBloqueioUsuario.Text = _tempFinanceiro.BloqueioUsuario.ToString();

                // The stored motive uses '|' as a line separator, so "a|b" appears as two lines.
                string[] lines = _tempFinanceiro.BloqueioMotivo.Split('|');
                edtBloqueioMotivo.Lines = lines;
            }

            // Runs even when no handle was set, so the release fields are always filled.
            _dataHoraLiberacao = DateTimeUtil.GetDataHoraAtual();

            edtLiberacaoData.Text = DateTimeUtil.RemoveHoras(_dataHoraLiberacao).ToString("dd/MM/yyyy");
            edtLiberacaoHora.Text = DateTimeUtil.RemoveData(_dataHoraLiberacao).ToString("HH:mm:ss");
            edtLiberacaoUsuario.Text = GlobalUsuario.Usuario.Login;

            edtLiberacaoJustificativa.Focus();
        }

    }

}
