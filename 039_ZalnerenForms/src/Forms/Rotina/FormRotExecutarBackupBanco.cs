/*
 * Backs up the configured database to a folder and file name the user picks. The constructor reads
 * the saved backup folder from the GERAL/DIRETORIO_BACKUP parameter. On load, that folder and a
 * generated file name fill the editors; if the parameter is empty, a message is shown instead. On
 * confirm, the fields are validated and the full path is joined. The backup then runs behind a
 * wait message, a log entry is saved, the folder parameter is rewritten if the user changed it,
 * and the form closes.
 */
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using Zalneren.Util.Api;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotExecutarBackupBanco : FormBase
    {
        #region Propriedades

        /// <summary>
        /// Read when the instance is created; if it is empty, confirming does nothing and shows no
        /// message.
        /// </summary>
        string _nomeBanco = AppConfig.getBdBanco();

        /// <summary>
        /// Keeps the folder as stored in the parameters, so confirm can tell whether the user
        /// changed it.
        /// </summary>
        string _diretorioBackup;

        string _arquivoBackup;
        DateTime _dataHoraInicioBackup;

        #endregion

        #region Construtores

        public FormRotExecutarBackupBanco()
        {
            InitializeComponent();

            // Runs after InitializeComponent and before Load, which depends on this value already
            // being set.
            _diretorioBackup = new ParametrosBLL().getValorParametro(@"GERAL", @"DIRETORIO_BACKUP");
        }

        #endregion

        #region Eventos
        private void edtArquivo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The designer wires this handler to the folder editor's ellipsis button. A cancelled
            // dialog or an empty selection leaves the folder text unchanged.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                if (!string.IsNullOrEmpty(folderBrowserDialog1.SelectedPath))
                    edtDiretorio.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
                if (!string.IsNullOrEmpty(_nomeBanco))
                {
                    if (ControlMessage.ShowMessageConfirmation("Confirma execução de backup ?"))
                    {
                        _dataHoraInicioBackup = Component.Infra.Util.DateTimeUtil.GetDataHoraAtual();
                        // ValidarCampos has already made sure the folder text is not empty. The
                        // check avoids a doubled separator: "C:\Bkp\" and "C:\Bkp" both join with
                        // "db.bak" into "C:\Bkp\db.bak".
                        if (edtDiretorio.Text.Substring(edtDiretorio.Text.Length - 1) == "\\")
                            _arquivoBackup = edtDiretorio.Text + edtArquivo.Text;
                        else
                            _arquivoBackup = edtDiretorio.Text + "\\" + edtArquivo.Text;

                        ControlMessage.ShowMessageWait("Executando Backup, aguarde...");
                        try
                        {
                            FuncoesBLL.Executar_Backup_Banco(_nomeBanco, _arquivoBackup);
                            // The log is written only after the backup call returns without
                            // throwing.
                            new FuncoesBLL().SaveBackupLog(GlobalUsuario.Usuario.Login, _nomeBanco, _arquivoBackup, edtArquivo.Text);

                            if (_diretorioBackup != edtDiretorio.Text)
                                new ParametrosBLL().setValorParametro(@"GERAL", @"DIRETORIO_BACKUP", edtDiretorio.Text, GlobalUsuario.Usuario.Login);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        finally 
                        { 
                            // Closes the wait message even when the backup throws. The success
                            // message and Close are reached only when no exception occurred.
                            ControlMessage.CloseMessageWait();
                        }
                        ControlMessage.ShowMessage("Backup do banco de dados efetuado com sucesso em " + _arquivoBackup + "\n\nATENÇÃO, não esqueça de salvar seu backup em uma mídia externa, por ex: pendrive, hd externo, nuvem (google drive, one drive, etc)." + "\nPorque pode ocorrer problema em sua máquina e seu backup ser perdido, então é importante salvar em outro local.");
                        Close();
                    }
                }
        }
        private string GerarNomeArquivo(string nomeBanco)
        {
            // For example, "mydb" gives "mydb_" plus a timestamp plus ".bak". An empty name gives
            // an empty file name, which ValidarCampos rejects on confirm.
            if (!string.IsNullOrEmpty(nomeBanco))
                return nomeBanco + "_" + Component.Infra.Util.DateTimeUtil.DateTimeBackupBanco(DateTime.Now) + ".bak";
            else
                return "";
        }

        private bool ValidarCampos()
        {
            if (string.IsNullOrEmpty(edtDiretorio.Text))
            {
                // The folder is checked first, so an empty folder stops validation before the file
                // name is checked.
                ControlMessage.ShowMessage("O preenchimento do campo Diretório é obrigatório.\nInforme um valor para o parâmetro DIRETORIO_BACKUP.");
                return false;
            }

            if (string.IsNullOrEmpty(edtArquivo.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Arquivo"));
                if (edtArquivo.CanFocus)
                    edtArquivo.Focus();
                return false;
            }

            return true;
        }

        private void FormRotExecutarBackupBanco_Load(object sender, EventArgs e)
        {
            // When the parameter is empty, neither editor is filled, so the user has to supply
            // both values.
            if (!string.IsNullOrEmpty(_diretorioBackup))
            {
                edtDiretorio.Text = _diretorioBackup;
                edtArquivo.Text = GerarNomeArquivo(_nomeBanco);
            }
            else
                ControlMessage.ShowMessage("O parâmetro DIRETORIO_BACKUP não foi configurado.\nConfigure antes de processar o backup.");
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
