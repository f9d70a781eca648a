/*
 * Runs the search grid for service orders (OS) and the actions offered on the focused row:
 * editing, deleting, billing, cancelling, reversing billing, finishing, duplicating, changing
 * status, printing reports, NF-e and NFS-e operations, boletos, e-mail, a web sync and a financial
 * lookup. Almost every handler follows the same path: it reads the "handle" cell of the focused
 * grid row, reloads the OS through OsBLL, checks its status handle or a parameter, runs a dialog
 * or BLL call, and then calls LoadData with that handle so the grid refreshes with the same row in
 * focus. The constructor reads four "OS" parameters once and upper-cases them, and later code
 * compares them against "SIM" or a layout name. BeforeLoadData builds the SQL Filter string from a
 * saved XML filter file and from the user's seller-visibility flags. The Shown event must run
 * before the e-mail button is used, because it creates the ParametrosBLL instance that handler
 * reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.Bravavan;
using Zalneren.Forms.Util.GerenciadorBoleto;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesOS : FormPes
    {
        #region Atributos

        /// <summary>
        /// Upper-cased value of OS/HABILITAR_DUPLICAR; AtualizarLayout keeps the Duplicate button
        /// enabled only when it equals "SIM".
        /// </summary>
        string _paramHabilitarDuplicar;
        /// <summary>
        /// Upper-cased value of OS/PERMISSAO_GERENTE_EXCLUIR_OS; when it is "SIM",
        /// ValidarManutencao runs the manager authorization before a delete.
        /// </summary>
        string _paramValidarExclusao;
        /// <summary>
        /// Upper-cased value of OS/FATURAR_SOMENTE_CONCLUIDO; "SIM" restricts billing to status
        /// handle 3, the status that btnConcluirOS_Click writes.
        /// </summary>
        string _paramFaturarSomenteConcluido;
        /// <summary>
        /// Upper-cased value of OS/MODELO_LAYOUT; "VEICULOS_PLACAS" makes the plate filter match
        /// the three plate columns on the OS row instead of the joined vehicle table.
        /// </summary>
        string _paramModeloLayout;
        /// <summary>
        /// Created only in FormPesOS_Shown and read only by btnEnviarOSEmail_Click.
        /// </summary>
        ParametrosBLL parametrosBLL;
        /// <summary>
        /// Holds the result of the latest OsBLL.GerarNotaOS call; it is overwritten between the
        /// product and the service invoice calls, so only its first element is read each time.
        /// </summary>
        List<pOS_Gerar_Faturamento> _listaHandleNotas { get; set; }
        /// <summary>
        /// Holds the result of OsBLL.DuplicarOS; only the first element's HANDLE_OS_DUPLICADA is
        /// read.
        /// </summary>
        List<pOS_DuplicarOS> _listaduplicada { get; set; }
        #endregion

        #region Construtores
        /// <summary>
        /// Key names the grid column whose value identifies a row ("handle", which Alterar reads as
        /// row[Key]), and ClassForm is the maintenance form type the base class opens for this
        /// grid.
        /// </summary>
        public FormPesOS()
        {
            InitializeComponent();
            Key = "handle";
            Chave = "PesOs";
            ClassForm = typeof(FormManOS);

            //pega o parametro que traz a validacao se vai habilitar ou nao o botão duplicar 08/09/2017
            _paramHabilitarDuplicar = new ParametrosBLL().getValorParametro("OS", "HABILITAR_DUPLICAR").ToUpper();
            _paramValidarExclusao = new ParametrosBLL().getValorParametro("OS", "PERMISSAO_GERENTE_EXCLUIR_OS").ToUpper();
            _paramFaturarSomenteConcluido = new ParametrosBLL().getValorParametro("OS", "FATURAR_SOMENTE_CONCLUIDO").ToUpper();
            _paramModeloLayout = new ParametrosBLL().getValorParametro("OS","MODELO_LAYOUT").ToUpper();
        }
        #endregion

        #region Metodos da Classe FormPesOS

        /// <summary>
        /// Deletion runs three checks in order: Validar_Exclusao_OS returns a message that must be
        /// empty, the OS must not be flagged EmAlteracao, and only then the entity is deleted; any
        /// refusal is raised as an exception for the base form to surface.
        /// </summary>
        protected override void Delete(object value)
        {
            string mensagemRetorno;
            // The returned message is what blocks the deletion; mensagemRetorno is received but
            // not used in this method.
            string message = new OsBLL().Validar_Exclusao_OS((int)value,out mensagemRetorno, true);

            Os entityOs = new EntityManagerBLL().Load<Os>(value);
            // EmAlteracao is the flag Alterar sets while another edit of the same OS is open, so a
            // record being edited cannot be deleted.
            if(entityOs.EmAlteracao) { throw new Exception("Não é possível excluir uma Ordem de Serviço que está sendo alterada."); }
            else {

                if (message == string.Empty)
                {
                    try
                    {
                        // Clear runs on a fresh EntityManagerBLL before DeleteAutoTransaction so
                        // that the delete, also on a fresh instance, starts from an empty entity
                        // state instead of one holding the OS just loaded.
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction<Os>((int)value);
                    }
                    catch (Exception ex)
                    {
                        // The inner exception, when present, is rethrown in place of the wrapper,
                        // so the caller receives the underlying database or validation error text.
                        if (ex.InnerException != null)
                            throw ex.InnerException;

                        throw ex;
                    }
                }
                else
                    throw new Exception(string.Format(ResourceMessage.NaoFoiPossivelExcluirRegistro + "\n\n{0}", message));
            }
            
        }

        /// <summary>
        /// Edits go through a lock flag on the OS: it is set to true with the current login before
        /// base.Alterar opens the maintenance form and set back to false afterwards. If the flag is
        /// already set, only the user who set it or an administrator may continue, after a
        /// confirmation; anyone else just gets the warning.
        /// </summary>
        protected override void Alterar()
        {
            DataRow row = gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                // The OS is reloaded from the database rather than taken from the grid row, so the
                // EmAlteracao flag reflects edits opened by other users since the grid was loaded.
                var entityOs = new OsBLL().LoadOs((int)row[Key]);
                //Valida 26/01/2018
                if (!entityOs.EmAlteracao)
                {
                    new OsBLL().MarcarAlteracao(entityOs.Handle, true, GlobalUsuario.Usuario.Login);
                    base.Alterar();
                    // The flag is cleared only after base.Alterar returns, so it stays set for as
                    // long as the edit is open.
                    new OsBLL().MarcarAlteracao(entityOs.Handle, false, GlobalUsuario.Usuario.Login);
                }
                else
                {
                    // EmAlteracaoUsu holds the login that set the flag; comparing it with the
                    // current login lets a user reopen an OS whose flag was left set by their own
                    // earlier session.
                    if (GlobalUsuario.Usuario.Login == entityOs.EmAlteracaoUsu || GlobalUsuario.Usuario.Administrador == true)
                    {
                        if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ValidaAlteracaoOS + "\nDeseja continuar ?"))
                        {
                            new OsBLL().MarcarAlteracao(entityOs.Handle, true, GlobalUsuario.Usuario.Login);
                            base.Alterar();
                            new OsBLL().MarcarAlteracao(entityOs.Handle, false, GlobalUsuario.Usuario.Login);
                        }
                    }
                    else
                    {
                        ControlMessage.ShowMessage(ResourceMessage.ValidaAlteracaoOS);
                    }
                }
            }
        }


        /// <summary>
        /// Faturar a Ordem de Serviço
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFaturarOS_Click(object sender, EventArgs e)
        {
            

            // Billing asks for confirmation first, then checks the status rule, then opens
            // FormRotFaturarOS with the OS and, when that dialog returns OK, generates a product
            // invoice and a service invoice inside one transaction.
            if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaFaturamentoRegistro))
            {
                bool validaFaturar = false;
                string pHandleNota = string.Empty;
                Int32 pHandleOS = 0;

                // With an empty grid the handle is 0 and entityOs becomes null; the row null check
                // below is what stops the handler before entityOs is used.
                pHandleOS = gridViewPes.RowCount > 0 ? (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
               
                Os entityOs = new Os();
                entityOs = pHandleOS > 0 ? new OsBLL().LoadOs(pHandleOS) : null;

                DataRow row = gridViewPes.GetFocusedDataRow();

                if (row!= null)
                {
                    // With the parameter at "SIM", only status handle 3 may be billed; otherwise
                    // any status except 6 and 4 may be billed. For example, status 2 can be billed
                    // when the parameter is "NAO", but not when it is "SIM".
                    validaFaturar = _paramFaturarSomenteConcluido == "SIM" ? entityOs.HandleOsStatus.Handle == 3 : (entityOs.HandleOsStatus.Handle != 6 && entityOs.HandleOsStatus.Handle != 4);

                    if (validaFaturar)
                    {
                        using (FormRotFaturarOS formFaturar = new FormRotFaturarOS())
                        {


                            // The dialog receives the OS through its _listaOs list and, on OK,
                            // supplies the invoice numbers it collected in numeroNotaProduto and
                            // numeroNotaServico.
                            formFaturar._listaOs.Add(entityOs);
                            formFaturar.ShowDialog();

                            if (formFaturar.DialogResult == System.Windows.Forms.DialogResult.OK)
                            {
                                EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
                                if (formFaturar._listaOs != null)
                                {
                                    try
                                    {
                                        entityManagerBLL.BeginTransaction();

                                        // The "Produto" and "Serviço" calls each return a list
                                        // whose first HANDLE_NOTAS is "0" when no invoice was
                                        // generated for that kind of item.
                                        _listaHandleNotas = OsBLL.GerarNotaOS(formFaturar._listaOs[0].Handle, "Produto", GlobalUsuario.Usuario.Login, formFaturar.numeroNotaProduto);
                                        if (_listaHandleNotas[0].HANDLE_NOTAS.ToString() != "0")
                                            pHandleNota = _listaHandleNotas[0].HANDLE_NOTAS.ToString();

                                        _listaHandleNotas = OsBLL.GerarNotaOS(formFaturar._listaOs[0].Handle, "Serviço", GlobalUsuario.Usuario.Login, formFaturar.numeroNotaServico);
                                        // The handles are joined for the success message: a
                                        // product invoice 120 and a service invoice 121 give "120,
                                        // 121"; if only the service invoice exists the text is
                                        // just "121".
                                        if (_listaHandleNotas[0].HANDLE_NOTAS.ToString() != "0")
                                            pHandleNota = !string.IsNullOrEmpty(pHandleNota)
                                                ? string.Format("{0}, {1}", pHandleNota,
                                                    _listaHandleNotas[0].HANDLE_NOTAS)
                                                : _listaHandleNotas[0].HANDLE_NOTAS.ToString();

                                        entityManagerBLL.CommitTransaction();
                                    }
                                    catch (SqlException sqlEx)
                                    {
                                        // Clearing pHandleNota after a database error prevents the
                                        // success message and the reload below, since both
                                        // invoices were rolled back.
                                        pHandleNota = string.Empty;
                                        entityManagerBLL.RollBackTransaction();
                                        ControlMessage.ShowMessageError(sqlEx.Message);
                                    }
                                    catch
                                    {
                                        // Any other exception is rolled back and rethrown
                                        // unchanged, leaving it to the caller.
                                        entityManagerBLL.RollBackTransaction();
                                        throw;
                                    }

                                    // An empty pHandleNota means either neither call generated an
                                    // invoice or the transaction failed; in both cases nothing is
                                    // reported and the grid is not reloaded.
                                    if (pHandleNota != string.Empty)
                                    {
                                        ControlMessage.ShowMessageInformation(
                                            string.Format(
                                                ResourceMessage.ProcessoExecutadoComSucesso +
                                                "\nNota(s) gerada(s) -> ({0})", pHandleNota));
                                        LoadData(pHandleOS);
                                    }
                                }
                            }
                             
                        }
                    }
                    else
                        ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoFaturarRegistro);
                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
            
        }


        /// <summary>
        /// Valida a manutenção
        /// </summary>
        /// <param name="op"></param>
        /// <returns></returns>
        protected override bool ValidarManutencao(OperationForm op)
        {
            // Called by the base form before a maintenance operation; the OS is loaded from the
            // focused row's handle, and the operation is refused when its status does not allow
            // maintenance.
            var pHandleOS = (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle");

            Os entityOs = new Os();
            entityOs = new OsBLL().LoadOs(pHandleOS);

            if (!entityOs.HandleOsStatus.PermiteManutencao)
            {
                // The status description is formatted into the message so the user sees which
                // status blocked the action.
                ControlMessage.ShowMessage(string.Format(ResourceMessage.ManutencaoNaoPermitidaRegistroComStatus,entityOs.HandleOsStatus.Descricao));
                return false;
            }

            // The manager authorization only applies to deletes, and only when the parameter is
            // "SIM".
            if (op == OperationForm.Delete && _paramValidarExclusao == "SIM")
            {
                if (!ExecutarValidacaoExclusao())
                    return false;
            }

            return true;
        }


        /// <summary>
        /// Cancela a Ordem de Serviço
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
       
            // Cancellation takes one of three paths by status handle: 4 is reported as already
            // cancelled; 6 must pass Validar_Exclusao_OS and then the FormRotCancelamentoOS
            // dialog; any other status is set straight to 4 with the note "Cancelamento da OS".
            if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaCancelamentoRegistro))
            {
                int pHandleOS = (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle");
                
                Os entityOs = new Os();
                entityOs = new OsBLL().LoadOs(pHandleOS);


                if (entityOs.HandleOsStatus.Handle == 4)
                    ControlMessage.ShowMessage(ResourceMessage.RegistroJaFoiCancelado);
                else
                {

                    if (entityOs.HandleOsStatus.Handle == 6)
                    {
                        

                        string mensagemRetorno;
                        // For status 6 the same check used before deleting must return an empty
                        // message before the cancellation dialog is offered.
                        String message = new OsBLL().Validar_Exclusao_OS(pHandleOS,out mensagemRetorno, true);

                        if (message == string.Empty)
                        {
                           
                            // atualizar o status da OS = 4
                            using (FormRotCancelamentoOS formCanc = new FormRotCancelamentoOS()
                            {
                                _handleOS = pHandleOS
                            })
                            {
                                // The dialog gets the OS handle and performs the cancellation
                                // itself; this handler only reports success and reloads on OK.
                                if (formCanc.ShowDialog() == DialogResult.OK)
                                {
                                    // The success text reminds the user that any electronic
                                    // invoice still has to be cancelled in the emission module,
                                    // because this path does not cancel it.
                                    ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso + "\n\nCaso o registro possua nota eletrônica confirme o cancelamento no módulo de emissão.");
                                    LoadData(pHandleOS);
                                }
                            }
                        }
                        else
                            ControlMessage.ShowMessage(string.Format("{0}\n\n{1}", ResourceMessage.NaoSeraPermitidoCancelarRegistro, message ));

                    }
                    else
                    { 
                        // Statuses other than 4 and 6 need no dialog or validation: setarStatus
                        // writes 4 with the current login and a fixed reason.
                        new OsBLL().setarStatus(pHandleOS, 4, GlobalUsuario.Usuario.Login, "Cancelamento da OS");
                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                        LoadData(pHandleOS);
                    }
                }
            }
        }


        /// <summary>
        /// Reversing billing is restricted to administrators and to OS records with status handle
        /// 6; after confirmation and an empty Validar_Exclusao_OS result,
        /// FaturamentoBLL.Excluir_Faturamento_OS runs inside a transaction with the current login.
        /// </summary>
        private void btnEstornarFaturamento_Click(object sender, EventArgs e)
        {

            // The null check on GlobalUsuario.Usuario comes first, so a missing user takes the
            // "not allowed" branch instead of reading Administrador.
            if (GlobalUsuario.Usuario!=null && GlobalUsuario.Usuario.Administrador)
            {
                    int pHandleOS = (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle");
                    Os entityOs = new Os();
                    entityOs = new OsBLL().LoadOs(pHandleOS);

                    if (entityOs.HandleOsStatus.Handle == 6)
                    {
                        if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaEstornoRegistro))
                        {

                            string mensagemRetorno;
                            String message = new OsBLL().Validar_Exclusao_OS(pHandleOS,out mensagemRetorno,true);
                            // String.IsNullOrEmpty is used here, so a null message also counts as
                            // passing validation.
                            if (String.IsNullOrEmpty(message))
                            {
                                EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
                                // The transaction starts before the try block, and only
                                // SqlException is caught, rolled back and shown; a successful call
                                // commits, reports success and reloads the grid at the same OS.
                                entityManagerBLL.BeginTransaction();

                                try
                                {
                                    FaturamentoBLL.Excluir_Faturamento_OS(entityOs, GlobalUsuario.Usuario.Login);

                                    entityManagerBLL.CommitTransaction();
                                    ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                                    LoadData(pHandleOS);
                                }
                                catch (SqlException sqlEx)
                                {
                                    entityManagerBLL.RollBackTransaction();
                                    ControlMessage.ShowMessageError(sqlEx.Message);
                                }



                            }
                            else
                                ControlMessage.ShowMessage(string.Format("{0}\n\n{1}", ResourceMessage.NaoFoiPossivelEstornarRegistro, message));
                        }
                    }
                    else
                        ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoEstornarRegistro);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.UsuarioNaoPodeExecutarAcao);
        }

        /// <summary>
        /// Opens the OS filter dialog; only an OK result reloads the grid and returns true, while
        /// cancelling leaves the grid as it was and returns false.
        /// </summary>
        protected override bool ExecutarFiltro()
        {
            using (FormFiltroPesquisaOS formFiltro = new FormFiltroPesquisaOS()
            {
            })
            {
                formFiltro.ShowDialog();
                if (formFiltro.DialogResult == DialogResult.OK)
                {
                    LoadData();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the Filter clause from up to five saved XML values (client, start date, end date,
        /// status list, plate) and then from the user's seller-visibility flags, joining each part
        /// with " AND " once Filter is non-empty. For example, client "15 | Name" and start date
        /// 01/02 give " OS.HandlePessoas = 88 AND  OS.Data &gt;= '...'", where 88 is the handle
        /// looked up for code 15.
        /// </summary>
        public override void BeforeLoadData()
        {
            // The saved filter is read from FormFiltroPesquisaOS.xml in the user's config folder.
            // When the file is absent, Filter starts empty.
            Filter = string.Empty;
            string filterExterno = string.Format("{0}FormFiltroPesquisaOS.xml", GlobalUsuario.PathConfig);
            if (System.IO.File.Exists(filterExterno))
            {
                System.Xml.XmlDocument rootFilter = new System.Xml.XmlDocument();
                rootFilter.Load(filterExterno);

                System.Xml.XmlNodeList nodeList = rootFilter.SelectNodes("Root/Filter/DataInicial");
                // Each node is read only when present; a missing element leaves that part of the
                // filter empty and it is skipped below.
                string dataInicial = (nodeList.Count > 0) ? (nodeList.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                nodeList = rootFilter.SelectNodes("Root/Filter/DataFinal");
                string dataFinal = (nodeList.Count > 0) ? (nodeList.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                nodeList = rootFilter.SelectNodes("Root/Filter/StatusOrdem");
                string statusOrdem = (nodeList.Count > 0) ? (nodeList.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                nodeList = rootFilter.SelectNodes("Root/Filter/Cliente");
                string cliente = (nodeList.Count > 0) ? (nodeList.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                nodeList = rootFilter.SelectNodes("Root/Filter/PlacaVeiculo");
                string placa = (nodeList.Count > 0) ? (nodeList.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                Filter = string.Empty;
                if (!string.IsNullOrEmpty(cliente))
                {
                    // The saved client value is split on '|', and only the trimmed first piece is
                    // parsed as the client code; GetHandlePessoaPorCodigo turns that code into the
                    // pessoa handle used in the SQL.
                    string[] codigoCliente = cliente.Split('|');
                    string hanldePessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(codigoCliente[0].Trim()));
                    Filter = string.Format(" OS.HandlePessoas = {0}", hanldePessoa);
                }

                if (!string.IsNullOrEmpty(dataInicial))
                {
                    // Dates are parsed with Convert.ToDateTime under the current culture and
                    // formatted for SQL with DateTimeUtil.DateTimeSQL before being quoted.
                    DateTime dtInicial = Convert.ToDateTime(dataInicial);
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";
                    Filter = string.Format("{0} OS.Data >= '{1}'", Filter, Zalneren.Component.Infra.Util.DateTimeUtil.DateTimeSQL(dtInicial));
                }

                if (!string.IsNullOrEmpty(dataFinal))
                {
                    DateTime dtFinal = Convert.ToDateTime(dataFinal);
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";
                    Filter = string.Format("{0} OS.Data <= '{1}'", Filter, Zalneren.Component.Infra.Util.DateTimeUtil.DateTimeSQL(dtFinal));
                }

                if (!string.IsNullOrEmpty(statusOrdem))
                {
                    // The status list is comma-separated; each item is quoted with apostrophes
                    // doubled and the trailing comma is removed, so "ABERTA,EM ANDAMENTO" becomes
                    // 'ABERTA','EM ANDAMENTO' inside IN (...).
                    string[] colunaFiltro = statusOrdem.Split(',');

                    //Converte
                    string valoresFiltro = colunaFiltro.Aggregate("", (current, s) => current + ("'" + s.Replace("'", "''") + "',"));
                    if (valoresFiltro != string.Empty)
                        valoresFiltro = valoresFiltro.Remove(valoresFiltro.Length - 1);

                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";

                    Filter = string.Format("{0} OST.Descricao IN ({1})", Filter, valoresFiltro);
                }

                if (!string.IsNullOrEmpty(placa))
                {
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";

                    // Doubling apostrophes keeps a plate containing ' from ending the SQL string
                    // literal.
                    placa = placa.Replace("'", "''");

                    if (_paramModeloLayout == "VEICULOS_PLACAS")//se o parametro do layout estiver configurado como VEICULOS_PLACAS nao buscara pela tabela dos veiculos
                        Filter = string.Format("{0} '{1}' IN (OS.VeiculoPlaca1, OS.VeiculoPlaca2, OS.VeiculoPlaca3)", Filter, placa);
                    else
                    Filter = string.Format("{0} VEI.Placa = '{1}'", Filter, placa);
                }
            }
			
			// The seller restriction is added only when at least one of the two visibility flags
			// is false; a user with both flags true sees all records.
			if (GlobalUsuario.Usuario.VisualizarTodosVendedores == false || GlobalUsuario.Usuario.VisualizarMovimentosSemVendedor == false)
            {
                if (!String.IsNullOrEmpty(Filter))
                    Filter += " AND ";

                // With all sellers visible but records without a seller hidden, only OS rows with
                // a HandleVendedor above 0 remain; COALESCE turns a null seller into 0 so it is
                // excluded.
                if (GlobalUsuario.Usuario.VisualizarTodosVendedores == true && GlobalUsuario.Usuario.VisualizarMovimentosSemVendedor == false)
                    Filter = String.Format("{0} COALESCE(OS.HandleVendedor,0) > 0", Filter);

                else if (GlobalUsuario.Usuario.VisualizarTodosVendedores == false && GlobalUsuario.Usuario.VisualizarMovimentosSemVendedor == true)
                    Filter = String.Format("{0} OS.HANDLE IN (SELECT HANDLE FROM OS WHERE HandleVendedor IN (SELECT VEN_HANDLE FROM USUARIO_VENDEDORES WHERE USU_HANDLE = {1}) OR COALESCE(HandleVendedor,0) = 0) ", Filter, GlobalUsuario.Usuario.Handle);

                else if (GlobalUsuario.Usuario.VisualizarTodosVendedores == false && GlobalUsuario.Usuario.VisualizarMovimentosSemVendedor == false)
                    Filter = String.Format("{0} OS.HANDLE IN (SELECT HANDLE FROM OS WHERE HandleVendedor IN (SELECT VEN_HANDLE FROM USUARIO_VENDEDORES WHERE USU_HANDLE = {1}))", Filter, GlobalUsuario.Usuario.Handle);
            }


            // The label says "Com Filtro" whenever Filter is non-empty, which includes the case
            // where only the seller restriction was added.
            lblStatusFiltro.Visible = true;
            lblStatusFiltro.Text = !string.IsNullOrEmpty(Filter) ? "Com Filtro" : "Sem Filtro";
        }

        /// <summary>
        /// Concluir a Ordem de Serviço
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConcluirOS_Click(object sender, EventArgs e)
        {
            // Finishing is allowed unless the status handle is 6, 4 or 3, and 3 is also the value
            // passed to concluirOS; errors from concluirOS are shown to the user rather than
            // propagated.
            int pHandleOS = gridViewPes.RowCount > 0 ? (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
            Os entityOs = new Os();
            entityOs = pHandleOS > 0 ? new OsBLL().LoadOs(pHandleOS) : null;
            
            DataRow row = gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                if ((entityOs.HandleOsStatus.Handle != 6 && entityOs.HandleOsStatus.Handle != 4 && entityOs.HandleOsStatus.Handle != 3))
                {
                    if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaAtualizaStatus))
                    {
                        try
                        {
                        new OsBLL().concluirOS(pHandleOS, 3, GlobalUsuario.Usuario.Login);
                        LoadData(pHandleOS);
                    }
                        catch(Exception ex)
					{
							ControlMessage.ShowMessageError(ex.Message);
					}
                    }
                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoConcluirOS);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void barButtonItemRelNotaPromissoria_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The full parameter list is loaded and then searched for "NOTA_PROMISSORIA"; the
            // report runs only when that parameter is found with a non-empty value, which is
            // passed to ExecutarRelatorio as the report name with the OS handle as argument.
            IList<Parametros> listaParametros = new ParametrosBLL().listaParametros();
            Parametros parametroNota = new ParametrosBLL().getParametro(listaParametros, "NOTA_PROMISSORIA");

            if (parametroNota.Descricao == "NOTA_PROMISSORIA" && parametroNota.Valor != string.Empty)
            {
                try
                {
                    int pHandleOS = (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle");

                    SistemasExternos sisExterno = new SistemasExternos();
                    sisExterno.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", parametroNota.Valor ?? "", pHandleOS.ToString());
                }
                catch (Exception ex)
                {
                    // Rethrowing the inner exception when there is one surfaces the external
                    // system's own error instead of the wrapper.
                    throw ex.InnerException ?? ex;
                }
            }
            else
                ControlMessage.ShowMessage(string.Format(ResourceMessage.ParametroRelatorio, "NOTA_PROMISSORIA"));
        }

        /// <summary>
        /// The report name comes from the IMPRESSAO_OS parameter but is replaced by the row's
        /// relatorioos column when that is filled. For example, a parameter value "OS_PADRAO" and a
        /// row value "OS_OFICINA" print "OS_OFICINA"; an empty row value keeps "OS_PADRAO".
        /// </summary>
        private void barButtonItemRelOS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string pModeloOS = "";
            IList<Parametros> listaParametros = new ParametrosBLL().listaParametros();
            Parametros parametroOS = new ParametrosBLL().getParametro(listaParametros, "IMPRESSAO_OS");

            if (parametroOS.Descricao == "IMPRESSAO_OS" && parametroOS.Valor != string.Empty)
                pModeloOS = parametroOS.Valor;

            //pega o nomrelatorioos da OS 
            string nomrelatorioos = gridViewPes.RowCount > 0 ? (string)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("relatorioos") : "";
            if (!string.IsNullOrEmpty(nomrelatorioos)) pModeloOS = nomrelatorioos;

            // When neither source gives a name, the user is told the IMPRESSAO_OS parameter is
            // missing instead of running an empty report.
            if (!string.IsNullOrEmpty(pModeloOS))
            {
                try
                {
                    int pHandleOS = (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle");

                    SistemasExternos sisExterno = new SistemasExternos();
                    sisExterno.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", pModeloOS ?? "", pHandleOS.ToString());
                }
                catch (Exception ex)
                {
                    throw ex.InnerException ?? ex;
                }
            }
            else
                ControlMessage.ShowMessage(string.Format(ResourceMessage.ParametroRelatorio, "IMPRESSAO_OS"));
        }

        /// <summary>
        /// Duplicar a Ordem de Serviço
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            // Duplication asks for confirmation, calls OsBLL.DuplicarOS, and treats a first
            // HANDLE_OS_DUPLICADA of "0" as no copy made; otherwise it passes the new handle to
            // Update as a Duplicated operation.
            int pHandleOS = gridViewPes.RowCount > 0 ? (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
            Os entityOs = new Os();
            entityOs = pHandleOS > 0 ? new OsBLL().LoadOs(pHandleOS) : null;

            int pHandleOSNova = 0;

            DataRow row = gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
                {
                    try
                    {
                        _listaduplicada = OsBLL.DuplicarOS(entityOs);
                        if (_listaduplicada[0].HANDLE_OS_DUPLICADA.ToString() != "0")
                        {
                            pHandleOSNova = _listaduplicada[0].HANDLE_OS_DUPLICADA;
                            // Only when Update returns true is the grid reloaded and moved to the
                            // last key value, so the new copy is focused; errors are shown and
                            // leave the grid unchanged.
                            if (Update(pHandleOSNova, OperationForm.Duplicated))
                            {
                                LoadData();
                                PositionLastKeyValue();
                            }
                        }
                        
                    }
                    catch (Exception ex)
                    {
                        pHandleOSNova = 0;
                        ControlMessage.ShowMessageError(ex.Message);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }




        /// <summary>
        /// Alterar o Status da Ordem de Serviço
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAlterarStatus_Click(object sender, EventArgs e)
        {
            // The status change dialog opens only for a status that allows maintenance, and
            // receives the OS handle and the current status description; on OK the grid reloads at
            // the same OS.
            int pHandleOS = gridViewPes.RowCount > 0 ? (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
            Os entityOs = new Os();
            entityOs = pHandleOS > 0 ? new OsBLL().LoadOs(pHandleOS) : null;
            DataRow row = gridViewPes.GetFocusedDataRow();

            if (row != null)
            {
                if (entityOs.HandleOsStatus.PermiteManutencao)
                {
                    using (FormRotAlterarStatusOs formAlterarStatus = new FormRotAlterarStatusOs()
                    {
                        _handleOS = pHandleOS,
                        _StatusAtual = entityOs.HandleOsStatus.Descricao.ToString()
                    })
                    {
                        if (formAlterarStatus.ShowDialog() == DialogResult.OK)
                        {
                            ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                            LoadData(pHandleOS);
                        }
                    }
                }
                else
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.ManutencaoNaoPermitidaRegistroComStatus, entityOs.HandleOsStatus.Descricao));
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);   
        }


        
        /// <summary>
        /// Sends the focused OS handle to the external label printing call with the fixed values
        /// "IMPRESSAO_ETIQUETA" and "2"; exceptions are rethrown as their inner exception when
        /// there is one.
        /// </summary>
        private void barButtonItemEtiqueta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)        
        {
            try
            {                
                int pHandleOS = (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle");
                
                SistemasExternos sisExterno = new SistemasExternos();
                sisExterno.ExecutarWEtiqueta(GlobalUsuario.Usuario.Login, "IMPRESSAO_ETIQUETA", "2",pHandleOS.ToString());
            }
            catch (Exception ex)
            {

                throw ex.InnerException ?? ex;
            }
        }

        /// <summary>
        /// Returns true at once when OsBLL.SolicitarSenhaLiberacao says this login needs no
        /// release. Otherwise the user must confirm and then pass FormUtilLoginAdmin: OK returns
        /// true, and any other result, or declining the confirmation, returns false.
        /// </summary>
        private bool ExecutarValidacaoExclusao()
        {
            bool SolicitaSenhaLiberacao = OsBLL.SolicitarSenhaLiberacao(GlobalUsuario.Usuario.Login);
            bool execLiberado = true;

            if (SolicitaSenhaLiberacao)
            {
                execLiberado = false;
                if (!ControlMessage.ShowMessageConfirmation(
                        "Para concluir a exclusão, será necessário a autorização de um usuário Gerente.\n\nDeseja continuar o processo ?"))
                    return false;

                // Both branches inside the loop return, so the login dialog is shown once per
                // call; a failed manager login ends the delete rather than asking again.
                while (execLiberado == false)
                {
                    using (FormUtilLoginAdmin frm = new FormUtilLoginAdmin())
                    {
                        if (frm.ShowDialog() == DialogResult.OK) //autorizado
                        {
                            execLiberado = true;
                            return true;
                        }
                        return false;
                    }
                }
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Runs AtualizarLayout once the base form has set up its buttons, and creates the
        /// ParametrosBLL instance btnEnviarOSEmail_Click relies on.
        /// </summary>
        private void FormPesOS_Shown(object sender, EventArgs e)
        {
            AtualizarLayout();
            parametrosBLL = new ParametrosBLL();
        }

        /// <summary>
        /// Each NF-e handler loads the OS, gets its product invoice through getNotaProdutoPorOS,
        /// and runs the option only if NotasUtil.PermitirExecutarOperacaoNFe accepts that invoice.
        /// After "ENVIAR" the grid is reloaded and the information handler is called, so the user
        /// sees the new invoice state at once.
        /// </summary>
        private void bbtnNFeEnviar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Int32 pHandleOs = gridViewPes.RowCount > 0 ? (Int32)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
            if (pHandleOs > 0)
            {
                Os entityOs = new OsBLL().LoadOs(pHandleOs);
                Notas entityNota = new OsBLL().getNotaProdutoPorOS(entityOs);

                if (NotasUtil.PermitirExecutarOperacaoNFe(entityNota))
                {
                    NotasUtil.NFe_ExecutarOpcao("ENVIAR", entityNota,GlobalUsuario.Usuario.Login);
                    LoadData(pHandleOs);
                    bbtnNFeInformacao_ItemClick(sender, e);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Shows the NF-e information for the product invoice; it is also called at the end of the
        /// send handler.
        /// </summary>
        private void bbtnNFeInformacao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Int32 pHandleOs = gridViewPes.RowCount > 0 ? (Int32)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
            if (pHandleOs > 0)
            {
                Os entityOs = new OsBLL().LoadOs(pHandleOs);
                Notas entityNota = new OsBLL().getNotaProdutoPorOS(entityOs);

                if (NotasUtil.PermitirExecutarOperacaoNFe(entityNota))
                    NotasUtil.NFe_ExecutarOpcao("INFORMAÇÃO", entityNota,GlobalUsuario.Usuario.Login);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Uses the same focused-row, OS and product invoice lookup with the "VISUALIZAR" option;
        /// whether the invoice qualifies is left to PermitirExecutarOperacaoNFe.
        /// </summary>
        private void bbtnNFeVisualizarDanfe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Int32 pHandleOs = gridViewPes.RowCount > 0 ? (Int32)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
            if (pHandleOs > 0)
            {
                Os entityOs = new OsBLL().LoadOs(pHandleOs);
                Notas entityNota = new OsBLL().getNotaProdutoPorOS(entityOs);

                if (NotasUtil.PermitirExecutarOperacaoNFe(entityNota))
                    NotasUtil.NFe_ExecutarOpcao("VISUALIZAR", entityNota, GlobalUsuario.Usuario.Login);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Uses the same lookup with the "ENVIAR_EMAIL" option, leaving the choice of recipients to
        /// NotasUtil.
        /// </summary>
        private void bbtnNFeEnviarEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Int32 pHandleOs = gridViewPes.RowCount > 0 ? (Int32)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
            if (pHandleOs > 0)
            {
                Os entityOs = new OsBLL().LoadOs(pHandleOs);
                Notas entityNota = new OsBLL().getNotaProdutoPorOS(entityOs);

                if (NotasUtil.PermitirExecutarOperacaoNFe(entityNota))
                    NotasUtil.NFe_ExecutarOpcao("ENVIAR_EMAIL", entityNota, GlobalUsuario.Usuario.Login);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// After "SINCRONIZAR" the grid is reloaded and the information is shown for the invoice
        /// entity loaded before the sync, not for a newly read one.
        /// </summary>
        private void bbtnNFeSincronizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Int32 pHandleOs = gridViewPes.RowCount > 0 ? (Int32)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
            if (pHandleOs > 0)
            {
                Os entityOs = new OsBLL().LoadOs(pHandleOs);
                Notas entityNota = new OsBLL().getNotaProdutoPorOS(entityOs);

                if (NotasUtil.PermitirExecutarOperacaoNFe(entityNota))
                {
                    NotasUtil.NFe_ExecutarOpcao("SINCRONIZAR", entityNota,GlobalUsuario.Usuario.Login);
                    LoadData(pHandleOs);
                    NotasUtil.NFe_ExecutarOpcao("INFORMAÇÃO", entityNota, GlobalUsuario.Usuario.Login);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Uses the same lookup with the "IMPRIMIR" option.
        /// </summary>
        private void bbtnNFeImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Int32 pHandleOs = gridViewPes.RowCount > 0 ? (Int32)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
            if (pHandleOs > 0)
            {
                Os entityOs = new OsBLL().LoadOs(pHandleOs);

                Notas entityNota = new OsBLL().getNotaProdutoPorOS(entityOs);

                if (NotasUtil.PermitirExecutarOperacaoNFe(entityNota))
                    NotasUtil.NFe_ExecutarOpcao("IMPRIMIR", entityNota,GlobalUsuario.Usuario.Login);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// The boleto flow refuses a cancelled OS (status 4) and, when a product invoice of model
        /// 55 or 65 exists, refuses it unless NfeStatus is "AUTORIZADA". Past those checks, OS
        /// records that GerenciadorBoletoOS marks as using CobreBem go to the external charge call
        /// "BOLETO_POR_OS"; all others open FormUtilGerenciadorBoleto for the OS.
        /// </summary>
        private void btnBoleto_Click(object sender, EventArgs e)
        {
            int pHandleOs = gridViewPes.RowCount > 0 ? (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
            if (pHandleOs > 0)
            {
                Os entityOs = new OsBLL().LoadOs(pHandleOs);
                Notas entityNota = new OsBLL().getNotaProdutoPorOS(entityOs);

                if (entityOs.HandleOsStatus.Handle == 4)
                    ControlMessage.ShowMessage(ResourceMessage.RegistroJaFoiCancelado);
                else if (entityNota != null && (entityNota.ModeloDocto == 55 || entityNota.ModeloDocto == 65) && entityNota.NfeStatus != "AUTORIZADA")
                    ControlMessage.ShowMessage(ResourceMessage.NotaNaoEstaAutorizada);
                else
                {
                    GerenciadorBoletoOS gerenciBoletoOs = new GerenciadorBoletoOS();
                    if (gerenciBoletoOs.UtilizaCobreBem(entityOs.Handle.ToString()))
                    {
                        SistemasExternos sisExternos = new SistemasExternos();
                        sisExternos.ExecutarTradeCobranca("BOLETO_POR_OS", entityOs.Handle.ToString(), GlobalUsuario.Usuario.Login);
                    }
                    else
                    {
                        var formGerenciador = new FormUtilGerenciadorBoleto(OrigemTelaBoletoEnum.OrdemServico, entityOs.Handle.ToString());
                        formGerenciador.ShowDialog();
                        formGerenciador.Dispose();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Recupera a configuracoes da NFS-e para a filial informada 
        /// </summary>
        /// <param name="filial">Filial</param>
        /// <returns>Configuracao da NFS-e para a filial informada</returns>
        private ConfigNfse getConfigNFSe(SigFiliais filial)
        {
            // Returns null after showing a message naming the branch handle when no NFS-e
            // configuration exists; every NFS-e handler stops on that null.
            ConfigNfse configNFSe = new NFSeBLL().getConfiguracoesPorFilial(filial);
            if (configNFSe is null)
            {
                ControlMessage.ShowMessage("A filial (" + filial.Handle + ") não possui configurações para NFS-e.");
                return null;
            }

            return configNFSe;
        }

        /// <summary>
        /// Each NFS-e handler reads the service invoice through getNotaServicoPorOs, gates it with
        /// PermitirExecutarOperacaoNFSe, then gets the configuration for the invoice's branch.
        /// Sending is followed by a reload and by the information view for the same invoice.
        /// </summary>
        private void bbtnNFSeEnviar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Int32 pHandleOs = gridViewPes.RowCount > 0 ? (Int32)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
            if (pHandleOs > 0)
            {
                Os entityOs = new OsBLL().LoadOs(pHandleOs);
                Notas entityNota = new OsBLL().getNotaServicoPorOs(entityOs);

                if(NotasUtil.PermitirExecutarOperacaoNFSe(entityNota))
                {
                    ConfigNfse configurations = getConfigNFSe(entityNota.FilHandle);

                    if (configurations == null)
                        return;
                    new NFSeUtil().EnviarNFSe(entityNota.Handle, configurations);
                    LoadData(pHandleOs);
                    new NFSeUtil().ExibirInformacoes(entityNota);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Opens the DANFSE for the service invoice with its branch configuration; a missing
        /// configuration ends the handler after getConfigNFSe's message.
        /// </summary>
        private void bbtnNFSeVisualizarDanfe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Int32 pHandleOs = gridViewPes.RowCount > 0 ? (Int32)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
            if (pHandleOs > 0)
            {
                Os entityOs = new OsBLL().LoadOs(pHandleOs);
                Notas entityNota = new OsBLL().getNotaServicoPorOs(entityOs);

                if (NotasUtil.PermitirExecutarOperacaoNFSe(entityNota))
                {
                    ConfigNfse configurations = getConfigNFSe(entityNota.FilHandle);

                    if (configurations == null)
                        return;
                    new NFSeUtil().Visualizar(entityNota.Handle, configurations);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// The recipient is the Email1 of the invoice's PesHandle person, passed to
        /// EnviarEmailDestinatario with the branch configuration.
        /// </summary>
        private void bbtnNFSeEnviarEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int pHandleOs = gridViewPes.RowCount > 0 ? (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
            if (pHandleOs > 0)
            {
                Os entityOs = new OsBLL().LoadOs(pHandleOs);
                Notas entityNota = new OsBLL().getNotaServicoPorOs(entityOs);

                if (NotasUtil.PermitirExecutarOperacaoNFSe(entityNota))
                {
                    ConfigNfse configurations = getConfigNFSe(entityNota.FilHandle);

                    if (configurations == null)
                        return;
                    new NFSeUtil().EnviarEmailDestinatario(entityNota.Handle, configurations, entityNota.PesHandle.Email1);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Needs no branch configuration, so only the permission check gates the information view.
        /// </summary>
        private void bbtnNFSeInformacao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int pHandleOs = gridViewPes.RowCount > 0 ? (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
            if(pHandleOs > 0)
            {
                Os entityOs = new OsBLL().LoadOs(pHandleOs);
                Notas entityNota = new OsBLL().getNotaServicoPorOs(entityOs);

                if (NotasUtil.PermitirExecutarOperacaoNFSe(entityNota))
                    new NFSeUtil().ExibirInformacoes(entityNota);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Each button is only ever switched off here: it is tested only while enabled, so one
        /// already disabled elsewhere stays disabled. Billing and both send actions are disabled
        /// when the licence has expired, and Duplicate also needs HABILITAR_DUPLICAR to be "SIM".
        /// </summary>
        private void AtualizarLayout()
        {
            if (btnDuplicar.Enabled)
                btnDuplicar.Enabled = _paramHabilitarDuplicar == "SIM" && !LicencaBLL.LicencaEstaExpirada(Zalneren.Forms.Util.GlobalConfig.ConfigLicenca);

            if (bbtnNFeEnviar.Enabled)
                bbtnNFeEnviar.Enabled = !LicencaBLL.LicencaEstaExpirada(Zalneren.Forms.Util.GlobalConfig.ConfigLicenca);

            if (bbtnNFSeEnviar.Enabled)
                bbtnNFSeEnviar.Enabled = !LicencaBLL.LicencaEstaExpirada(Zalneren.Forms.Util.GlobalConfig.ConfigLicenca);

            if (btnFaturarOS.Enabled)
                btnFaturarOS.Enabled = !LicencaBLL.LicencaEstaExpirada(Zalneren.Forms.Util.GlobalConfig.ConfigLicenca);
        }

        /// <summary>
        /// Clicking the main part of a drop-down button also opens its menu, so the report options
        /// appear whether the user clicks the button or its arrow.
        /// </summary>
        private void btnVisualizarRel_Click(object sender, EventArgs e)
        {
            btnVisualizarRel.ShowDropDown();
        }

        private void btnNFe_Click(object sender, EventArgs e)
        {
            btnNFe.ShowDropDown();
        }

        private void btnNFSe_Click(object sender, EventArgs e)
        {
            btnNFSe.ShowDropDown();
        }

        /// <summary>
        /// Colours each data row from its corstatusos (background) and corfontestatusos (text)
        /// cells, both read as "R;G;B". For example, "255;200;0" gives Color.FromArgb(255, 200, 0);
        /// an empty cell leaves the default look.
        /// </summary>
        private void gridViewPes_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // A negative RowHandle is a group or other non-data row, and the column check skips
            // colouring when the status colour column is absent.
            if (e.RowHandle >= 0 && view.Columns["corstatusos"] != null)
            {
                //cor linha
                string colorCodigo = System.Convert.ToString(view.GetRowCellDisplayText(e.RowHandle, view.Columns["corstatusos"]));
                if (!string.IsNullOrEmpty(colorCodigo))
                {
                    string[] rgbArray = colorCodigo.Split(';');
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(rgbArray[0]), System.Convert.ToInt32(rgbArray[1]), System.Convert.ToInt32(rgbArray[2]));
                }

                //cor fonte
                string colorCodigoFonte = System.Convert.ToString(view.GetRowCellDisplayText(e.RowHandle, view.Columns["corfontestatusos"]));
                if (!string.IsNullOrEmpty(colorCodigoFonte))
                {
                    string[] rgbArray = colorCodigoFonte.Split(';');
                    e.Appearance.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(rgbArray[0]), System.Convert.ToInt32(rgbArray[1]), System.Convert.ToInt32(rgbArray[2]));
                }
            }
        }

        /// <summary>
        /// RowStyle colours do not reach the focused row, so on each focus change the view's
        /// FocusedRow appearance is set to the new row's colours, or reset to Color.Empty when the
        /// cell is empty. The change applies to the whole view and is overwritten on the next focus
        /// change.
        /// </summary>
        private void gridViewPes_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.FocusedRowHandle >= 0 && view.Columns["corstatusos"] != null)
            {
                //cor linha
                string colorFonte = System.Convert.ToString(view.GetRowCellDisplayText(e.FocusedRowHandle, view.Columns["corstatusos"]));
                if (!string.IsNullOrEmpty(colorFonte))
                {
                    string[] rgbArray = colorFonte.Split(';');
                    gridViewPes.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(rgbArray[0]), System.Convert.ToInt32(rgbArray[1]), System.Convert.ToInt32(rgbArray[2]));
                    gridViewPes.Appearance.FocusedRow.Options.UseBackColor = true;
                }
                else
                {
                    gridViewPes.Appearance.FocusedRow.BackColor = System.Drawing.Color.Empty;
                    gridViewPes.Appearance.FocusedRow.Options.UseBackColor = false;
                }

                //cor fonte
                string colorCodigoFonte = System.Convert.ToString(view.GetRowCellDisplayText(e.FocusedRowHandle, view.Columns["corfontestatusos"]));
                if (!string.IsNullOrEmpty(colorCodigoFonte))
                {
                    string[] rgbArray = colorCodigoFonte.Split(';');
                    gridViewPes.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(rgbArray[0]), System.Convert.ToInt32(rgbArray[1]), System.Convert.ToInt32(rgbArray[2]));
                    gridViewPes.Appearance.FocusedRow.Options.UseForeColor = true;
                }
                else
                {
                    gridViewPes.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Empty;
                    gridViewPes.Appearance.FocusedRow.Options.UseForeColor = true;
                }
            }
        }

        /// <summary>
        /// Builds an e-mail with the OS report attached as a PDF. The report name comes from the
        /// RELATORIO/IMPRESSAO_OS parameter, replaced by the row's relatorioos when filled, and an
        /// error is thrown when neither exists. For OS 57 the file is "OrdemServico_57.PDF",
        /// produced by VisualizarRelatorioPath.
        /// </summary>
        private void btnEnviarOSEmail_Click(object sender, EventArgs e)
        {
            int handleOS = gridViewPes.RowCount > 0 ? (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
            if (handleOS > 0)
            {
                //pega o nomrelatorioos da OS 
                string nomrelatorioos = gridViewPes.RowCount > 0 ? (string)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("relatorioos") : "";

                string pModeloOS = parametrosBLL.getValorParametro("RELATORIO", "IMPRESSAO_OS");
                if (!string.IsNullOrEmpty(nomrelatorioos)) pModeloOS = nomrelatorioos;

                if (string.IsNullOrEmpty(pModeloOS))
                    throw new Exception("Não foi encontrado o relatório da Ordem de Serviço.");

                string nomeArquivo = "OrdemServico_" + handleOS + ".PDF";

                string caminhoRel = new SistemasExternos().VisualizarRelatorioPath(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa.Trim(), "Trade", pModeloOS, handleOS.ToString(), nomeArquivo);
                FormRotEnviarEmail formEnviarEmail = new FormRotEnviarEmail();

                int filHandle = 0;
                // When fil_handle is above 0, the branch is read fresh from the database and its
                // SMTP settings are copied to the e-mail form; with 0 the form keeps its own
                // defaults.
                filHandle = (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("fil_handle");

                if (filHandle > 0)
                {
                    //Obtém a Filial mais atual
                    var filial = new FiliaisBLL().GetFilialPorHandle(filHandle);

                    formEnviarEmail.ConfigFilNome = filial.Nome;
                    formEnviarEmail.ConfigFilHost = filial.ConfigEmailHost;
                    formEnviarEmail.ConfigFilUsuario = filial.ConfigEmailUsuario;
                    formEnviarEmail.ConfigFilSenha = filial.ConfigEmailSenha;
                    formEnviarEmail.ConfigFilPorta = filial.ConfigEmailPorta;
                    formEnviarEmail.ConfigFilTimeout = filial.ConfigEmailTimeout;
                    formEnviarEmail.ConfigFilAtivarSsl = filial.ConfigEmailAtivarSsl;
                }

                formEnviarEmail.PathAnexos.Add(caminhoRel);

                int pHandlePessoa = 0;
                // The recipient is the Email1 of the client in the row's handle_cliente column,
                // loaded through PessoasBLL.
                pHandlePessoa = (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle_cliente");

                Entity.Pessoas dadosPessoa = new Zalneren.BLL.PessoasBLL().getDadosPessoa(pHandlePessoa);
                formEnviarEmail.EmailDestinatario = dadosPessoa.Email1;

                // Show, not ShowDialog, leaves the e-mail form open alongside the search grid.
                formEnviarEmail.Show();
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Does nothing unless an Integracoes record with TipoIntegracao "JDyC" exists, and nothing
        /// when no row is focused. Otherwise it sends the OS through JDyCIntegracao and shows the
        /// returned message as information when IsValid is true and as an error otherwise.
        /// </summary>
        private void btnEnviarDadosOSJDyC_Click(object sender, EventArgs e)
        {
            Entity.Integracoes integracao = managerBll.Consultar<Entity.Integracoes>(c => c.TipoIntegracao == "JDyC").FirstOrDefault();
            if (integracao == null) return;

            int pHandleOS = gridViewPes.RowCount > 0 ? (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
            if (pHandleOS > 0)
            {
                JDyCIntegracao jDyCIntegracao = new JDyCIntegracao();
                Entity.DTO.Bravavan.RetornoApi retorno = jDyCIntegracao.EnviarDados(pHandleOS);

                if (retorno.IsValid)
                    ControlMessage.ShowMessage(retorno.Message);
                else
                    ControlMessage.ShowMessageError(retorno.Message);
            }
        }

        /// <summary>
        /// Opens the financial search filtered to this OS by passing the origin pair ("Os", handle)
        /// and isLookup false, and disposes it once the modal dialog closes.
        /// </summary>
        private void btnConsultarFinanceiro_Click(object sender, EventArgs e)
        {
            int pHandleOS = gridViewPes.RowCount > 0 ? (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;

            if (pHandleOS > 0)
            {
                var formBuscaFinanceiro = new FormPesFinanceiro();
                formBuscaFinanceiro._origemFinanceiro = new Tuple<string, int>("Os", pHandleOS);
                formBuscaFinanceiro.isLookup = false;
                formBuscaFinanceiro.ShowDialog();
                formBuscaFinanceiro.Dispose();
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void dropDownBoleto_Click(object sender, EventArgs e)
        {
            dropDownBoleto.ShowDropDown();
        }

        /// <summary>
        /// This is the handler wired to the boleto menu items, and it follows the same
        /// cancelled-status check, invoice authorization check and CobreBem choice as
        /// btnBoleto_Click.
        /// </summary>
        private void btnVisualizarBoleto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int pHandleOs = gridViewPes.RowCount > 0 ? (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
            if (pHandleOs > 0)
            {
                Os entityOs = new OsBLL().LoadOs(pHandleOs);
                Notas entityNota = new OsBLL().getNotaProdutoPorOS(entityOs);

                if (entityOs.HandleOsStatus.Handle == 4)
                    ControlMessage.ShowMessage(ResourceMessage.RegistroJaFoiCancelado);
                else if (entityNota != null && (entityNota.ModeloDocto == 55 || entityNota.ModeloDocto == 65) && entityNota.NfeStatus != "AUTORIZADA")
                    ControlMessage.ShowMessage(ResourceMessage.NotaNaoEstaAutorizada);
                else
                {
                    GerenciadorBoletoOS gerenciBoletoOs = new GerenciadorBoletoOS();
                    if (gerenciBoletoOs.UtilizaCobreBem(entityOs.Handle.ToString()))
                    {
                        SistemasExternos sisExternos = new SistemasExternos();
                        sisExternos.ExecutarTradeCobranca("BOLETO_POR_OS", entityOs.Handle.ToString(), GlobalUsuario.Usuario.Login);
                    }
                    else
                    {
                        var formGerenciador = new FormUtilGerenciadorBoleto(OrigemTelaBoletoEnum.OrdemServico, entityOs.Handle.ToString());
                        formGerenciador.ShowDialog();
                        formGerenciador.Dispose();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Removes the OS boletos only when PossuiBoletoOrdemServico finds some and the user
        /// accepts a confirmation whose default answer is No. The clean-up gets the current login
        /// and the user's config folder; with no focused row the handler does nothing and shows no
        /// message.
        /// </summary>
        private void btnExcluirBoleto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int pHandleOs = gridViewPes.RowCount > 0 ? (int)((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewPes).GetFocusedRowCellValue("handle") : 0;
            if (pHandleOs > 0)
            {
                LimpezaBoleto limpezaBoleto = new LimpezaBoleto();
                var existeBoleto = limpezaBoleto.PossuiBoletoOrdemServico(pHandleOs);
                if (existeBoleto)
                {
                    // The warning states that printed boletos become invalid and that ones already
                    // sent to the bank must be removed at the bank, because this call only clears
                    // them locally.
                    if (ControlMessage.ShowMessageConfirmationDefaultNo(@"- Após a exclusão, os boletos referentes a este documento que já foram impressos estarão inválidos;" +
                                                                         "\n- Os boletos que foram enviados para o banco deverão ser excluídos no banco através do aplicativo ou site do mesmo;" +
                                                                         "\n- Caso deseje manter a cobrança como boleto, os mesmos deverão ser emitidos e registrados novamente;" +
                                                                         "\n\nConfirma a exclusão dos Boletos ? "))
                    {
                        var usuario = GlobalUsuario.Usuario.Login;
                        var pasta = GlobalUsuario.PathConfig;
                        limpezaBoleto.LimpBoletoOrdemServico(pHandleOs, usuario, pasta);              
                    }
                }
                else
                {
                    ControlMessage.ShowMessage("A Nota não porssui boleto.");
                }
            }
        }
    }
}
