/*
 * A Windows Forms screen for SQL Server update scripts, ad-hoc SQL and maintenance procedures.
 * btnConectar saves the connection settings, and testarConexao creates the shared _conexao that
 * every database call uses. atualizarLayout enables the database buttons and context menus only
 * while the status box reads CONECTADO, so connecting must come first. mniIncluirArquivos reads a
 * folder of .sql files into _listaScripts, and atualizarScritpsExecutados marks each one by
 * looking it up in ATUALIZACOES. All SQL text, from files or the editor, is split into batches on
 * GO lines by executarScript and sent to executarSql. executarSql keeps any SELECT result in
 * _dtResultado for the result grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Diagnostics;
using Zalneren.Atualizador.Classes;
using Microsoft.Win32;
using System.Text;
using Zalneren.DAL;
using System.Data.Common;

namespace Zalneren.Atualizador.Telas
{
    public partial class FormAtualizadorScripts : Form
    {
        /// <summary>
        /// Data access object shared by every query on the form. It is first assigned in
        /// testarConexao, so handlers that use it depend on the buttons staying disabled until a
        /// connection succeeds.
        /// </summary>
        private EntityManagerNHibernate _conexao;
        /// <summary>
        /// Raw connection taken from _conexao when scripts run, so one transaction can span every
        /// script.
        /// </summary>
        private DbConnection _dbConexao;
        /// <summary>
        /// Result of the last SELECT batch, shown by atualizarGridResultado. Null gives an empty
        /// result grid.
        /// </summary>
        private DataTable _dtResultado = null;
        /// <summary>
        /// Scripts found in the chosen folder. The script grid is bound to this list through
        /// bsScripts, so rows shown and rows run are the same objects.
        /// </summary>
        private List<ScriptAtualizacao> _listaScripts;
        /// <summary>
        /// XML file beside the executable that holds the saved script-grid layout. It is read on
        /// load, written by Salvar layout and deleted by Restaurar layout.
        /// </summary>
        private string _nomeConfigGridScript = "";

        public FormAtualizadorScripts()
        {
            InitializeComponent();
            _listaScripts = new List<ScriptAtualizacao>();
            _nomeConfigGridScript = AppDomain.CurrentDomain.BaseDirectory + "gridScripts.xml";
        }

        private void FormAtualizadorScripts_Load(object sender, EventArgs e)
        {
            // The layout is restored only when an earlier save exists; otherwise the designer
            // layout stays.
            if (File.Exists(_nomeConfigGridScript))
                grdvwScripts.RestoreLayoutFromXml(_nomeConfigGridScript, DevExpress.Utils.OptionsLayoutBase.FullLayout);

            edtServidor.Text = AppConfig.getBdServidor();
            edtBanco.Text = AppConfig.getBdBanco();
            // For a LocalDB server the third box holds the database file path, later used as
            // AttachDbFilename; for any other server it holds the login name.
            edtUsuario_Caminho.Text =
                AppConfig.getBdIsLocalDB(edtServidor.Text) ?
                AppConfig.getBdCaminho() : AppConfig.getBdUsuario();
            edtSenha.Text = AppConfig.getBdSenha();
            // Runs while the status box still shows the designer value DESCONECTADO, so every
            // database button starts disabled.
            atualizarLayout();

            // Hides the navigator's append and edit buttons because the script grid is read-only;
            // BeginUpdate/EndUpdate batch the four changes into one repaint.
            var nav = grdScripts.EmbeddedNavigator;
            nav.Buttons.BeginUpdate();
            try
            {
                nav.Buttons.Append.Visible = false;
                nav.Buttons.Edit.Visible = false;
                nav.Buttons.CancelEdit.Visible = false;
                nav.Buttons.EndEdit.Visible = false;
            }
            finally
            {
                nav.Buttons.EndUpdate();
            }
        }

        private void edtServidor_Leave(object sender, EventArgs e)
        {
            // Leaving the server box re-checks whether it names a LocalDB instance, so the third
            // label switches between path and user.
            atualizarLayout();
        }

        private void btnConectar_Click(object sender, EventArgs e)
        {
            // Builds one of two connection strings. Example: server SRV, database BASE, user sa
            // and password p give Data Source=SRV;Initial Catalog=BASE;User
            // Id=sa;Password=p;Connect Timeout=10. A LocalDB server instead gets integrated
            // security plus the file path.
            var connectionString = "";
            if (AppConfig.getBdIsLocalDB(edtServidor.Text))
                connectionString = string.Format("Data Source={0};Initial Catalog={1};AttachDbFilename={2};Integrated Security=True",
                    edtServidor.Text,
                    edtBanco.Text,
                    edtUsuario_Caminho.Text);
            else
                connectionString = string.Format("Data Source={0};Initial Catalog={1};User Id={2};Password={3};Connect Timeout=10", 
                    edtServidor.Text,
                    edtBanco.Text,
                    edtUsuario_Caminho.Text,
                    edtSenha.Text);

            // The connection string is stored encrypted in the config file and in the database
            // setting that NHibernateSessionManager reads; the open connection is closed before
            // testarConexao creates a new EntityManagerNHibernate. After a failed attempt there is
            // none to close, and opening one from the new setting may fail here; testarConexao
            // then shows that error.
            AppConfig.setValorChave("/configuration/appSettings", "string_conexao", Crypto._Encrypt(connectionString, true));
            Zalneren.Util.AppConfig.setValorChave("/configuration/appSettings", "connection_string_native", Zalneren.Component.Infra.Util.Crypto._Encrypt(connectionString, true));
            try { NHibernateSessionManager.Instance.CloseConection(); } catch (Exception) { }
            testarConexao();
        }

        private void btnExecutarScripts_Click(object sender, EventArgs e)
        {
            // The progress maximum is the full list count, executed scripts included. Each loop
            // pass steps once whether or not it runs a script. Example: 5 listed with 2 executed
            // runs 3 files and still fills the bar in 5 steps.
            ControlMessage.ShowMessageWait("Executando scripts, aguarde...");
            progressBarControl1.Visible = true;
            progressBarControl1.Properties.Maximum = _listaScripts.Count;
            progressBarControl1.Properties.Step = 1;
            progressBarControl1.Position = 0;            
            try
            {
                // The transaction begins on this connection and is passed down to every batch of
                // every script.
                _dbConexao = _conexao.Connection();
                // All pending scripts share this one transaction. Nothing is committed until every
                // script has run, and a database error in any of them rolls back the whole set.
                // Other exception types are not caught here, but the finally block still runs.
                DbTransaction transacao = _dbConexao.BeginTransaction();
                string pathScript = "";
                try
                {
                    // Scripts run in list order, which is the sorted path order set in
                    // mniIncluirArquivos. Entries already marked executed, or whose file no longer
                    // exists, are skipped.
                    foreach (ScriptAtualizacao script in _listaScripts)
                    {
                        if (!script.Executado && File.Exists(script.PathCompleto))
                        {
                            // The path is recorded before running, so the error message and the
                            // file opened on failure name the script that failed.
                            pathScript = script.PathCompleto;
                            var linhasSql = getScriptAsUtf8(script.PathCompleto);
                            executarScript(new List<string>(linhasSql), transacao);
                        }
                        progressBarControl1.PerformStep();
                        progressBarControl1.Update();
                    }

                    // Scripts parsed by mniIncluirArquivos carry their own INSERT INTO
                    // ATUALIZACOES, so committing also records them as executed.
                    transacao.Commit();
                    ControlMessage.ShowMessageInformation("Script(s) executado(s) com sucesso.");
                }
                catch (DbException ex)
                {
                    transacao.Rollback();
                    ControlMessage.ShowMessageError("Nenhum dos scripts será executado porque ocorreu erro no scrip abaixo: \n" + pathScript + "\n" + ex.Message);
                    // Opens the failing .sql file with the program the shell associates with it,
                    // so the user can inspect it.
                    Process.Start(pathScript);
                }
            }
            finally
            {
                ControlMessage.CloseMessageWait();
                // Executed flags are read from ATUALIZACOES again after both commit and rollback,
                // so the grid matches the database.
                atualizarScritpsExecutados();
                // Resets and hides the bar so the next run starts from zero.
                progressBarControl1.Properties.Maximum = 0;
                progressBarControl1.Position = 0;
                progressBarControl1.Visible = false;
            }
        }

        private void btnExecutarSQL_Click(object sender, EventArgs e)
        {
            ControlMessage.ShowMessageWait("Aguarde execução do SQL");
            try
            {
                // Clearing the result first means a run with no SELECT batch leaves the grid empty
                // rather than showing the previous result.
                _conexao.Clear();
                _dtResultado = null;

                // Selected text takes priority, so part of the editor can be run alone; with no
                // selection the whole text runs.
                var comandoSql =
                    (edtSQL.SelectedText.Length > 0 ? edtSQL.SelectedText : edtSQL.Text).Trim();

                // Splits on CRLF, the separator the memo editor uses. No transaction is passed, so
                // each batch goes through NativeQuery on its own. When several batches start with
                // SELECT, only the last result is kept.
                var linhasSql = comandoSql.Split(new[] { "\r\n" }, StringSplitOptions.None).ToList();
                executarScript(linhasSql, null);
                atualizarGridResultado();
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }        
        }

        private void btnLimparSQL_Click(object sender, EventArgs e)
        {
            // Clears both the editor and the result grid; bound to Ctrl+N on the SQL tab.
            edtSQL.Text = "";
            _dtResultado = null;
            atualizarGridResultado();
        }

        private void btnAbrirSQL_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Arquivos sql|*.sql";

            var result = openFileDialog.ShowDialog();
            // Any result other than Cancel is accepted, and the file is loaded only if it still
            // exists.
            if (result != DialogResult.Cancel)
            {
                string selectedFileName = openFileDialog.FileName;
                if (File.Exists(selectedFileName))
                {
                    edtSQL.Text = "";
                    // Loaded through getScriptAsUtf8 so files in the system code page display the
                    // same as UTF-8 ones.
                    edtSQL.Lines = getScriptAsUtf8(selectedFileName);
                }
            }
        }


        private void btnAtualizacoes_Click(object sender, EventArgs e)
        {
            // Lists the ATUALIZACOES history from a fixed SQL_DATA onward, newest first. It starts
            // with SELECT, so executarSql keeps the rows for the grid.
            string[] linhasSql = {
                                 "SELECT "
                                 ,"   * " 
                                 ,"FROM ATUALIZACOES "
                                 ,"WHERE "
                                 ,"   SQL_DATA >= '2016-01-01' "
                                 ,"ORDER BY "
                                 ,"   SQL_DATA DESC"
                                 ,"   ,SQL_NUM DESC"
                            };
            edtSQL.Lines = linhasSql;
            // Replaces the editor text and runs it through the normal execute path; that handler
            // ignores its sender and args, so nulls are accepted.
            btnExecutarSQL_Click(null, null);
        }

        private void btnUsuarios_Click(object sender, EventArgs e)
        {
            // Counts sessions per login, host, program and database by joining
            // master.dbo.sysprocesses to sysdatabases; whatever was in the editor is replaced.
            string[] linhasSql = {
                                 "SELECT "
                                 ,"   RTRIM(master.dbo.sysprocesses.loginame) AS Nome "
                                 ,"   ,RTRIM(master.dbo.sysprocesses.hostname)AS Maquina "
                                 ,"   ,RTRIM(master.dbo.sysprocesses.program_name) AS Aplicação "
                                 ,"   ,RTRIM(master.dbo.sysdatabases.[name]) AS Base "
                                 ,"   ,COUNT(*) AS Conexao "
                                 ,"FROM master.dbo.sysprocesses "
                                 ,"INNER JOIN master.dbo.sysdatabases ON master.dbo.sysprocesses.dbid = master.dbo.sysdatabases.dbid "
                                 ,"WHERE "
                                 ,"   spid >= 0 "
                                 ,"   AND spid <= 32767 "
                                 ,"GROUP BY"
                                 ,"   RTRIM(master.dbo.sysprocesses.loginame)"
                                 ,"   ,RTRIM(master.dbo.sysprocesses.hostname) "
                                 ,"   ,program_name "
                                 ,"   ,RTRIM(master.dbo.sysdatabases.[name])"
                            };
            edtSQL.Lines = linhasSql;
            btnExecutarSQL_Click(null, null);
        }

        private void mniSalvarLayout_Click(object sender, EventArgs e)
        {
            // Saves every layout option (columns, widths, order) to the file that
            // FormAtualizadorScripts_Load restores.
            grdvwScripts.SaveLayoutToXml(_nomeConfigGridScript, DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void mniRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Deleting the file only affects the next start; the grid keeps its current layout
            // until the form is opened again.
            if (ControlMessage.ShowMessageConfirmation("Deseja restaurar a configuração padrão do grid ?"))
            {
                if (File.Exists(_nomeConfigGridScript))
                    File.Delete(_nomeConfigGridScript);
            }
        }

        private void mniExpGridPesExcel_Click(object sender, EventArgs e)
        {
            // The same pattern is used by all four exports: an empty or null path from the dialog
            // skips the export, and the result view writes the file in the chosen format.
            var path = ControlMessage.ShowSaveFileDialog("Documento Excel", "Resultado", "Arquivos Excel|*.xls");
            if (!string.IsNullOrEmpty(path))
                grdvwResultado.ExportToXls(path);
        }

        private void mniExpGridPesTXT_Click(object sender, EventArgs e)
        {
            var path = ControlMessage.ShowSaveFileDialog("Documento Texto", "Resultado", "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(path))
                grdvwResultado.ExportToText(path);
        }

        private void mniExpGridPesPDF_Click(object sender, EventArgs e)
        {
            var path = ControlMessage.ShowSaveFileDialog("Documento PDF", "Resultado", "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(path))
                grdvwResultado.ExportToPdf(path);
        }

        private void mniExpGridPesHTML_Click(object sender, EventArgs e)
        {
            var path = ControlMessage.ShowSaveFileDialog("Documento HTML", "Resultado", "Arquivos HTML|*.html");
            if (!string.IsNullOrEmpty(path))
                grdvwResultado.ExportToHtml(path);
        }

        private void mniIncluirArquivos_Click(object sender, EventArgs e)
        {
            // A new dialog is created here; the designer's folderBrowserDialog1 field is used by
            // the backup directory picker instead.
            FolderBrowserDialog folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();

            // Starts at the folder saved after the last successful selection, or at the
            // application's startup folder when none is stored.
            var ultimoDiretorio = AppConfig.getValorChave("/configuration/appSettings", "ultimo_diretorio");
            folderBrowserDialog1.SelectedPath = !string.IsNullOrEmpty(ultimoDiretorio) ? ultimoDiretorio : Application.StartupPath;            
            var result = folderBrowserDialog1.ShowDialog();
            if (result != DialogResult.Cancel)
            {
                // A new selection replaces the list rather than adding to it.
                _listaScripts.Clear();
                DirectoryInfo dir = new DirectoryInfo(folderBrowserDialog1.SelectedPath);
                // Searches subfolders too, so scripts from the whole tree are merged into one
                // list.
                var files = dir.GetFiles("*.sql", SearchOption.AllDirectories);
                // In name order, as Windows lists a folder (Mono gives the file system's order).
                Array.Sort(files, (a, b) => string.Compare(a.FullName, b.FullName, StringComparison.OrdinalIgnoreCase));
                
                foreach (var file in files)
                {
                    string pathCompleto = file.FullName;
                    if (File.Exists(pathCompleto))
                    {
                        // Each file is read whole; a file adds one entry per marker line and none
                        // if it has no marker.
                        var listaLinhasSql = getScriptAsUtf8(pathCompleto);

                        var i = 0;
                        foreach (var linhaSql in listaLinhasSql)
                        {
                            // The marker must match exactly, case and spacing included. The next
                            // line is split on commas and read by index: 1 number, 2 date, 3
                            // table, 5 version, 6 batch. Example: SELECT MAX(HANDLE) +
                            // 1,'15',<date>,'PEDIDOS',GETDATE(),'3.1','L7' gives Num 15, Tabela
                            // PEDIDOS, Versao 3.1 and Lote L7. Only quotes are stripped, so spaces
                            // after a comma stay in the value.
                            if (linhaSql == "INSERT INTO ATUALIZACOES")
                            {
                                var insert = listaLinhasSql[i + 1].Split(',');

                                ScriptAtualizacao script = new ScriptAtualizacao();
                                script.Executado = false;
                                script.PathCompleto = file.FullName;
                                script.Diretorio = Path.GetDirectoryName(file.FullName);
                                script.Nome = Path.GetFileName(file.FullName);
                                script.Num = insert[1].Replace("'", "");
                                script.Tabela = insert[3].Replace("'", "");
                                // Convert.ToDateTime parses with the current culture, and a value
                                // it cannot parse throws out of the handler.
                                script.SqlData = Convert.ToDateTime(insert[2].Replace("'", ""));
                                script.Versao = insert[5].Replace("'", "");
                                script.Lote = insert[6].Replace("'", "");
                                // LoteData takes the same field 6 as Lote, matching what
                                // mniMarcarScriptsSelecionados writes to LOTE_DATA.
                                script.LoteData = insert[6].Replace("'", "");
                                script.Responsavel = "";
                                script.Usuario = "";
                                script.DataAtualizacao = null;
                                _listaScripts.Add(script);
                            }
                            // Keeps i equal to the index of the current line, so i + 1 addresses
                            // the line after the marker.
                            i++;
                        }
                    }
                }
                // Looks up every new entry in ATUALIZACOES and rebinds the grid; the folder is
                // saved to config only after this succeeds.
                atualizarScritpsExecutados();
                AppConfig.setValorChave("/configuration/appSettings", "ultimo_diretorio", folderBrowserDialog1.SelectedPath);
            }
        }

        private void mniMarcarScriptsSelecionados_Click(object sender, EventArgs e)
        {
            // Records each selected, not-yet-executed script in ATUALIZACOES without running its
            // file.
            foreach (var row in grdvwScripts.GetSelectedRows())
            {
                // Focusing each selected row lets GetFocusedRowCellValue read that row's values.
                grdvwScripts.FocusedRowHandle = row;
                if (!(bool)grdvwScripts.GetFocusedRowCellValue("Executado"))
                {
                    // HANDLE is computed as MAX(HANDLE) + 1 inside the statement itself. Text
                    // values pass through escaparSql, so a number O'X is written as 'O''X'. The
                    // date is formatted yyyy-MM-dd whatever the culture.
                    string[] linhasSql = {
                                 "INSERT INTO ATUALIZACOES"
                                 ,"    (HANDLE"
                                 ,"    ,SQL_NUM"
                                 ,"    ,SQL_DATA"
                                 ,"    ,TABELA"
                                 ,"    ,DATA"
                                 ,"    ,VERSAO"
                                 ,"    ,LOTE"
                                 ,"    ,LOTE_DATA"
                                 ,"    ,RESPONSAVEL"
                                 ,"    ,USUARIO) "
                                 ,"SELECT MAX(HANDLE) + 1"
                                 ,"    ,'" + escaparSql(grdvwScripts.GetFocusedRowCellValue("Num")) + "'"
                                 ,"    ,'" + Convert.ToDateTime(grdvwScripts.GetFocusedRowCellValue("SqlData")).ToString("yyyy-MM-dd") + "'"
                                 ,"    ,'" + escaparSql(grdvwScripts.GetFocusedRowCellValue("Tabela")) + "'"
                                 ,"    ,GETDATE()"
                                 ,"    ,'" + escaparSql(grdvwScripts.GetFocusedRowCellValue("Versao")) + "'"
                                 ,"    ,'" + escaparSql(grdvwScripts.GetFocusedRowCellValue("Lote")) + "'"
                                 ,"    ,'" + escaparSql(grdvwScripts.GetFocusedRowCellValue("Lote")) + "'"
                                 ,"    ,'ZALNEREN'"
                                 ,"    ,'ZALNEREN'"
                                 ,"FROM ATUALIZACOES"
                            };
                    // Runs without a transaction; the first line is not SELECT, so no result is
                    // kept.
                    executarSql(new List<string>(linhasSql), null);

                }
            }
            atualizarScritpsExecutados();
        }

        private void mniDesmarcarScriptsSelecionados_Click(object sender, EventArgs e)
        {
            // Removes every ATUALIZACOES row with the row's LOTE and SQL_NUM, the same pair
            // getScriptExecutado looks for, so the script shows as pending again.
            foreach (var row in grdvwScripts.GetSelectedRows())
            {
                grdvwScripts.FocusedRowHandle = row;
                if ((bool)grdvwScripts.GetFocusedRowCellValue("Executado"))
                {
                    string[] linhasSql = {
                                 "DELETE FROM ATUALIZACOES"
                                 ,"WHERE"
                                 ,"    LOTE = '" + escaparSql(grdvwScripts.GetFocusedRowCellValue("Lote")) + "'"
                                 ,"    AND SQL_NUM = '" + escaparSql(grdvwScripts.GetFocusedRowCellValue("Num")) + "'"
                            };
                    executarSql(new List<string>(linhasSql), null);
                }
            }
            atualizarScritpsExecutados();
        }

        private void mniExibirScript_Click(object sender, EventArgs e)
        {
            // The focused row is the bound ScriptAtualizacao object, so the cast works; the count
            // check covers an empty grid.
            if (_listaScripts.Count > 0 && grdvwScripts.GetFocusedRow() != null)
            {
                ScriptAtualizacao script = (ScriptAtualizacao)grdvwScripts.GetFocusedRow();
                if (File.Exists(script.PathCompleto))
                    Process.Start(script.PathCompleto);
            }
        }

        /// <summary>
        /// Groups lines into batches closed by a line starting with GO, in any case. Blank lines
        /// are dropped until a batch has content and kept after that. Example: "", UPDATE T SET
        /// A=1, GO, "", SELECT * FROM T gives the batches [UPDATE T SET A=1] and [SELECT * FROM T].
        /// The last batch's rows become the result. The method returns true whenever it finishes,
        /// and errors surface as exceptions from executarSql.
        /// </summary>
        private bool executarScript(List<string> linhasSql, DbTransaction transacao)
        {
            if (linhasSql.Count > 0)
            {
                List<string> linhaSql = new List<string>();

                // The length check keeps Substring(0, 2) from throwing on empty or one-character
                // lines. A line with leading spaces before GO is not a separator.
                foreach (var linha in linhasSql)
                {
                    //Caso seja GO confirmo a execução dos comandos
                    if (linha.Length > 1 && linha.Substring(0, 2).ToUpper() == "GO")
                    {
                        executarSql(linhaSql, transacao);
                        linhaSql.Clear();
                    }
                    else if (!string.IsNullOrEmpty(linha) || linhaSql.Count > 0)
                        linhaSql.Add(linha);
                }

                //No caso de não ter o GO no final do script executa aqui
                executarSql(linhaSql, transacao);
            }
            return true;
        }

        /// <summary>
        /// Joins the batch with Environment.NewLine and chooses between the transactional and plain
        /// query calls. Only a batch whose first line starts with SELECT, in any case, stores its
        /// rows. An empty batch, such as the one after a final GO, sends nothing and returns false.
        /// </summary>
        private bool executarSql(List<string> comandoSql, DbTransaction transacao)
        {
            if (comandoSql.Count > 0)
            {
                string sql = String.Join(Environment.NewLine, comandoSql.ToArray());
                if (comandoSql[0].Length >= 6 && comandoSql[0].Substring(0, 6).ToUpper() == "SELECT")
                {
                    if (transacao != null)
                        _dtResultado = _conexao.NativeQueryComTransacao(sql, transacao);
                    else
                        _dtResultado = _conexao.NativeQuery(sql);
                }
                else
                {
                    if (transacao != null)
                        _conexao.NativeQueryComTransacao(sql, transacao);
                    else
                        _conexao.NativeQuery(sql);
                }
                return true;
            }
            return false;
        }

        private static string escaparSql(object valor)
        {
            // Doubles single quotes so the value fits inside a quoted SQL literal;
            // Convert.ToString turns null into an empty string.
            return Convert.ToString(valor).Replace("'", "''");
        }

        private void atualizarGridScripts()
        {
            // Setting null before re-assigning forces a rebind, so the grid shows changed
            // Executado flags even though the same list instance is assigned again.
            bsScripts.DataSource = null;
            bsScripts.DataSource = _listaScripts;
            grdScripts.DataSource = null;
            grdScripts.DataSource = bsScripts;
            grdScripts.Focus();
        }

        private void atualizarGridResultado()
        { 
            // Clearing columns stops columns from an earlier result from staying when the new
            // table has a different shape; BestFitColumns then sizes each column to its content.
            grdvwResultado.Columns.Clear();
            bsResultado.DataSource = null;
            bsResultado.DataSource = _dtResultado;
            grdResultado.DataSource = null;
            grdResultado.DataSource = bsResultado;
            grdvwResultado.BestFitColumns(true);
            edtSQL.Focus();
        }

        private bool getScriptExecutado(string lote, string sqlNum)
        {
            // One query per script, so listing n scripts costs n round trips. Example: lote L7 and
            // number 15 query WHERE LOTE = 'L7' AND SQL_NUM = '15', and any row with HANDLE above
            // 0 counts as executed.
            var dtLoteExecutado = _conexao.NativeQuery(
                "SELECT "+
                "   HANDLE "+
                "FROM ATUALIZACOES "+
                "WHERE "+
                "   LOTE = '" + escaparSql(lote) + "' "+
                "   AND SQL_NUM = '" + escaparSql(sqlNum) + "'");
            return dtLoteExecutado.Rows.Count > 0 && Convert.ToInt32(dtLoteExecutado.Rows[0]["HANDLE"]) > 0;
        }

        private void grdvwScripts_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative handles belong to non-data rows such as group rows, so only real scripts
            // are colored.
            if (e.RowHandle >= 0)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = gridColumnExecutado;
                var valorCelula = column != null ? view.GetRowCellDisplayText(e.RowHandle, column) : "";
                // Compares the check editor's display text rather than the bool; a set box matches
                // only when its text is one of these two strings.
                if (valorCelula == "Checked" || valorCelula == "Verificado")
                    e.Appearance.BackColor = System.Drawing.Color.LightGreen;
            }
        }

        private void atualizarLayout()
        {
            // The label follows the same LocalDB test as the connection string, naming the box a
            // file path or a user.
            lblUsuario_Caminho.Text =
                AppConfig.getBdIsLocalDB(edtServidor.Text) ?
                "Caminho :" : "Usuário :";

            // The status text is the only connection flag. Removing the context menus when
            // disconnected also blocks the right-click actions, which need _conexao.
            if (edtStatus.Text == "CONECTADO")
            {
                btnExecutarScripts.Enabled = true;
                btnExecutarSQL.Enabled = true;
                btnAtualizacoes.Enabled = true;
                btnUsuarios.Enabled = true;
                btnExecutarBackup.Enabled = true;
                btnAtualizarHandle.Enabled = true;
                btnExecutarManutencoes.Enabled = true;
                grdScripts.ContextMenuStrip = cmsGridScripts;
                grdResultado.ContextMenuStrip = cmsGridResultado;
            }
            else
            {
                btnExecutarScripts.Enabled = false;
                btnExecutarSQL.Enabled = false;
                btnAtualizacoes.Enabled = false;
                btnUsuarios.Enabled = false;
                btnExecutarBackup.Enabled = false;
                btnAtualizarHandle.Enabled = false;
                btnExecutarManutencoes.Enabled = false;
                grdScripts.ContextMenuStrip = null;
                grdResultado.ContextMenuStrip = null;
            }

        }

        private void atualizarScritpsExecutados()
        { 
            foreach (var script in _listaScripts)
            {
                // Needs a live connection; each script's flag is replaced by what ATUALIZACOES
                // holds right now.
                script.Executado = getScriptExecutado(script.Lote, script.Num);
            }
            atualizarGridScripts();
        }

        private void testarConexao()
        {
            // Reset first, so a failed attempt leaves the form disconnected even if an earlier
            // connection had succeeded.
            edtStatus.Text = "DESCONECTADO";
            edtStatus.BackColor = System.Drawing.Color.Red;
            try
            {
                _conexao = new EntityManagerNHibernate();
                // Any exception from creating the manager or running this count query counts as
                // failure; the returned rows only prove the query ran.
                _dtResultado = _conexao.NativeQuery(
                        "SELECT COUNT(*) AS Conexao " +
                        "   FROM master.dbo.sysprocesses " +
                        "   INNER JOIN master.dbo.sysdatabases ON master.dbo.sysprocesses.dbid = master.dbo.sysdatabases.dbid " +
                        "WHERE " +
                        "   spid >= 0 " +
                        "   AND spid <= 32767");

                edtStatus.Text = "CONECTADO";
                edtStatus.BackColor = System.Drawing.Color.Green;
            }
            catch (Exception ex)
            {
                // On failure the status stays DESCONECTADO, so atualizarLayout in finally disables
                // the database buttons.
                ControlMessage.ShowMessageError("Ocorreu um erro ao conectar o banco de dados.\n" + ex.Message);
            }
            finally
            {
                // The layout is refreshed whether the test succeeded or not. Only on success are
                // the executed flags read again, and the view switches to the SQL tab and loads the
                // update history, which overwrites _dtResultado from the test query.
                atualizarLayout();
                if (edtStatus.Text == "CONECTADO")
                {
                    atualizarScritpsExecutados();
                    tabControlPrincipal.SelectedTabPage = tabSQL;
                    btnAtualizacoes_Click(null, null);
                }
            }
        }

        private void grdScripts_KeyDown(object sender, KeyEventArgs e)
        {
            // Deleting rows removes them from the bound _listaScripts through bsScripts, so
            // Executar no longer runs them.
            if (e.KeyCode == Keys.Delete)
                grdvwScripts.DeleteSelectedRows();
        }

        private void FormAtualizadorScripts_KeyDown(object sender, KeyEventArgs e)
        {
            // The form's KeyPreview is on, so these shortcuts work while the editor has focus.
            // They apply only on the SQL tab, and F5 is ignored while execution is disabled.
            if (tabControlPrincipal.SelectedTabPage == tabSQL)
            {
                if (e.Modifiers == Keys.Control && e.KeyCode == Keys.N)
                    btnLimparSQL_Click(sender, e);
                if (e.Modifiers == Keys.Control && e.KeyCode == Keys.O)
                    btnAbrirSQL_Click(sender, e);
                if (e.KeyCode == Keys.F5 && btnExecutarSQL.Enabled)
                    btnExecutarSQL_Click(sender, e);
            }
        }

        private void FormAtualizadorScripts_Resize(object sender, EventArgs e)
        {
            // Keeps the result panel at half the form height; its width follows the bottom
            // docking. Example: a form 800 pixels high gives a 400-pixel panel.
            grpResultado.Size = new System.Drawing.Size(grpResultado.Size.Width, Math.Abs(Height / 2));
        }

        public static string[] getScriptAsUtf8(string pathArquivoSql)
        {
            // Returns the file's lines in UTF-8, converting from the system code page when the
            // file is not UTF-8.
            var encode = Encoding.Default;
            string fileContent = String.Empty;
            // This StreamReader constructor also detects a byte-order mark, so CurrentEncoding
            // reports the encoding actually used to decode the file.
            using (StreamReader reader = new StreamReader(pathArquivoSql, Encoding.Default))
            {
                fileContent = reader.ReadToEnd();
                encode = reader.CurrentEncoding;
                reader.Close();
            }

            // Content read as UTF-8 (the system's code page on Mono) is returned one element per line too.
            if (encode == Encoding.UTF8)
                return File.ReadAllLines(pathArquivoSql, Encoding.UTF8);
            else
            {
                // The round trip through UTF-8 bytes gives back the same text, so writing and
                // rereading serves to split it into lines. ScriptUtf8.txt is a relative path in
                // the current directory and is overwritten on each call.
                var bytesInit = encode.GetBytes(fileContent);
                var bytesUTF8 = Encoding.Convert(encode, Encoding.UTF8, bytesInit);
                File.WriteAllLines("ScriptUtf8.txt", new string[] { Encoding.UTF8.GetString(bytesUTF8) });
                return File.ReadAllLines("ScriptUtf8.txt");
            }
        }

        private void edtBackupDiretorio_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Uses the designer's dialog field; the text is changed only when the user confirms
            // with OK.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                edtBackupDiretorio.Text = string.Format("{0}{1}", folderBrowserDialog1.SelectedPath, edtBackupDiretorio.Text);
        }

        private bool ValidarCamposBackup()
        {
            // Checks the directory before the file name and stops at the first empty field; focus
            // moves only when the editor can take it.
            if (string.IsNullOrEmpty(edtBackupDiretorio.Text))
            {
                ControlMessage.ShowMessage("O preenchimento do campo Diretório é obrigatório.");
                if(edtBackupDiretorio.CanFocus)
                    edtBackupDiretorio.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtBackupArquivo.Text))
            {
                ControlMessage.ShowMessage("O preenchimento do campo Arquivo é obrigatório.");
                if (edtBackupArquivo.CanFocus)
                    edtBackupArquivo.Focus();
                return false;
            }
            return true;
        }

        private void btnBackupExecutar_Click(object sender, EventArgs e)
        {
            if (ValidarCamposBackup())
            {
                string arquivoBackup = "";
                // Adds a backslash only when the directory lacks one. Example: D:\Bkp and
                // base.bak, or D:\Bkp\ and base.bak, both give D:\Bkp\base.bak.
                if (edtBackupDiretorio.Text.Substring(edtBackupDiretorio.Text.Length - 1) == "\\")
                    arquivoBackup = string.Format("{0}{1}", edtBackupDiretorio.Text, edtBackupArquivo.Text);
                else
                     arquivoBackup = string.Format("{0}\\{1}", edtBackupDiretorio.Text, edtBackupArquivo.Text);

                ControlMessage.ShowMessageWait("Executando Backup do Banco, aguarde...");
                try
                {
                    // The database name and file path are quote-escaped and passed to the backup
                    // procedure; NativeQuerySemTimeout is used because a backup can run for a long
                    // time.
                    var query = "EXEC p_Executar_Backup_Banco '" + escaparSql(edtBanco.Text) + "', '" + escaparSql(arquivoBackup) + "'";
                    _conexao.NativeQuerySemTimeout(query);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // The wait box closes and the end message appears after both success and
                    // failure.
                    ControlMessage.CloseMessageWait();
                    ControlMessage.ShowMessage("Fim do processo.");
                } 
            }
        }

        private void btnAtualizarHandle_Click(object sender, EventArgs e)
        {
            ControlMessage.ShowMessageWait("Atualizando Handle das Tabelas, aguarde...");
            try
            {
                // Calls the procedure with fixed arguments; the read-only spin editor beside the
                // button shows 1.
                var query = "EXEC p_AtualizarHandles 1, ''";
                _conexao.NativeQuerySemTimeout(query);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ControlMessage.CloseMessageWait();
                ControlMessage.ShowMessage("Fim do processo.");
            }
        }

        private void btnExecutarManutencoes_Click(object sender, EventArgs e)
        {
            ControlMessage.ShowMessageWait("Executando Manutenções no Banco, aguarde...");
            try
            {
                // Runs the maintenance procedure without a timeout, since the memo beside the
                // button warns it can take many minutes; the end message follows in finally either
                // way.
                var query = "EXEC p_Executar_Manutencao_Banco";
                _conexao.NativeQuerySemTimeout(query);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ControlMessage.CloseMessageWait();
                ControlMessage.ShowMessage("Fim do processo.");
            }
        }
    }

    

}
