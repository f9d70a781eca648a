/*
 * Windows form that permanently removes inactive people. The user picks a default person and a
 * number of inactivity days, then must type a confirmation word. When both fields are filled, the
 * database is backed up first and then PessoasBLL.LimparPessoas runs with the day count and the
 * chosen person's Handle. The combo box text is turned into the _pessoa entity only when focus
 * leaves lkpPessoa, so the cleanup depends on that Leave handler having run.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using Zalneren.Component.Infra.Util;
using Zalneren.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotLimpaPessoasInativas : FormBase
    {
        /// <summary>
        /// Person resolved from lkpPessoa by lkpPessoa_Leave; its Handle is passed to the cleanup,
        /// and it stays null until a lookup succeeds.
        /// </summary>
        Pessoas _pessoa;

        public FormRotLimpaPessoasInativas()
        {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnLimpaPessoa_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the log lines to a fixed file under GlobalUsuario.PathConfig, deleting any
        /// earlier file first, then opens it in Notepad; an empty list does nothing.
        /// </summary>
        private void ExibirLogExecucao(List<string> _logExecucao)
        {
            if (_logExecucao.Count > 0)
            {
                string _arq = GlobalUsuario.PathConfig + "LogRotinaExclusaoPedidos.txt";
                if (File.Exists(_arq))
                    File.Delete(_arq);

                System.IO.File.WriteAllLines(_arq, _logExecucao);
                if (File.Exists(_arq))
                {
                    Process.Start("notepad.exe", _arq);
                }
            }
        }

        private void ExecutarBackup()
        {
            ControlMessage.ShowMessageWait("Executando Backup, aguarde...");
            DateTime _agora = DateTimeUtil.GetDataHoraAtual();
            string _diretorio = new ParametrosBLL().getValorParametro("GERAL", "DIRETORIO_BACKUP");
            String _dtBank = AppConfig.getBdBanco();
            // Month, day, hour and minute are not zero-padded, so a time of 9:07 adds "_9_7" to
            // the database name followed by "Backup" and the year.
            String _filename = _dtBank + "Backup" + _agora.Year.ToString() + "_" + _agora.Month.ToString() +
                "_" + _agora.Day.ToString() + "_" + _agora.Hour.ToString() + "_" + _agora.Minute.ToString();

            String _filterLocale;
            // Adds a backslash separator only when the configured directory lacks one; an empty
            // directory value makes Substring throw ArgumentOutOfRangeException.
            if (_diretorio.Substring(_diretorio.Length - 1) == @"\")
                _filterLocale = String.Format("{0}{1}", _diretorio, _filename);
            else
                _filterLocale = String.Format(@"{0}\{1}", _diretorio, _filename);

            // The exception is rethrown, so on failure the success message and Close are skipped
            // and the caller never reaches LimparPessoas; finally always hides the wait message.
            try
            {
                FuncoesBLL.Executar_Backup_Banco(_dtBank, _filterLocale);
                FuncoesBLL _funcoesBll = new FuncoesBLL();
                _funcoesBll.SaveBackupLog(GlobalUsuario.Usuario.Login, _dtBank, _filterLocale, _filename);
            }
            catch (Exception _ex)
            {
                throw _ex;
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }

            ControlMessage.ShowMessage("Backup do banco de dados efetuado com sucesso em " + _diretorio + "\n\nATENÇÃO, não esqueça de salvar seu backup em uma mídia externa, por ex: pendrive, hd externo, nuvem (google drive, one drive, etc).\nPorque pode ocorrer problema em sua máquina e seu backup ser perdido, então é importante salvar em outro local.");
            // The form is closed here, before control returns to btnLimpaPessoa_Click_1, which
            // then runs the cleanup and shows its result.
            this.Close();
        }

        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            // Lookup runs only while the combo is enabled and editable; a failed lookup sets
            // _pessoa to null and blanks the text.
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                _pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome", "");
                lkpPessoa.Text = _pessoa != null ? _pessoa.Codigo_Nome : "";
            }
        }

        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Insert
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesPessoas _frmCampo = new FormPesPessoas())
                {
                    _frmCampo.ShowDialog();
                    // When the dialog's donotlookup flag is set, no value is read and the combo
                    // text stays as it was.
                    object _value = !_frmCampo.donotlookup ? _frmCampo.GetValueSelectedByFieldName("codigo") : null;
                    if (_value != null)
                        lkpPessoa.Text = (_value != null ? _value.ToString() : "");
                }
                // Only the code is written into the text; refocusing lets the later Leave turn it
                // into _pessoa.
                lkpPessoa.Focus();
            }

            // Delete
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Clears the combo value only; _pessoa is refreshed on the next Leave.
                lkpPessoa.EditValue = null;
            }
        }

        private void btnLimpaPessoa_Click_1(object sender, EventArgs e)
        {
            System.Text.StringBuilder _texto = new System.Text.StringBuilder();
            _texto.Append("Excluir permanentemente os pedidos?");
            _texto.Append(" Confirme digitando \"Excluir\"!");

            string _inputPassword = ControlMessage.InputBox("Atenção!", _texto.ToString(), "Field", "");
            // Exact, case-sensitive match; any other reply shows the error message and nothing is
            // deleted.
            if (_inputPassword == "Excluir")
            {
                // Checks run in order and only the first missing field is reported; a period of
                // "0" counts as missing.
                if (lkpPessoa.Text == "")
                {
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Pessoa Padrão"));
                    if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                }
                else if (String.IsNullOrEmpty(edtDiasPeriodoInatividade.Text) || edtDiasPeriodoInatividade.Text == "0")
                {
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Período de Inatividade"));
                    if (edtDiasPeriodoInatividade.CanFocus) edtDiasPeriodoInatividade.Focus();
                }
                else
                {
                    this.ExecutarBackup();
                    
                    // Uses _pessoa from the last Leave lookup, not the current combo text,
                    // together with the day count converted from EditValue.
                    if (new PessoasBLL().LimparPessoas(Convert.ToInt32(edtDiasPeriodoInatividade.EditValue), _pessoa.Handle))
                    {
                        ControlMessage.ShowMessage("Limpeza executada com sucesso!");
                    }
                    else
                    {
                        ControlMessage.ShowMessage("Não foi possível realizar a limpeza, verifique!");
                        if (edtDiasPeriodoInatividade.CanFocus) edtDiasPeriodoInatividade.Focus();
                    }
                }
            }
            else
            {
                ControlMessage.ShowMessage("Informações digitadas erradas, verifique!");
            }
        }
    }
}
