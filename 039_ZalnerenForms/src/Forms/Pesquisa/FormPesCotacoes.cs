/*
 * Search grid of quotations with toolbar actions: list the items, open the quotation spreadsheet,
 * print the quotation map, and email a supplier's budget request. Each action reads the quotation
 * handle from the grid. The email action is the exception: it relies on handleCotacao and
 * fornecedorSelecionado, which gridViewPes_MouseUp sets from the last cell clicked. A supplier
 * column must therefore be clicked before the email button. Deletion is first checked by
 * ValidarManutencao, which blocks quotations that produced a purchase order, and then carried out
 * by Delete.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Zalneren.Forms.Pesquisa;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Rotina;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesCotacoes : FormPes
    {
        public FormPesCotacoes()
        {
            InitializeComponent();
            // Key is the grid field "handle", the same field every handler here reads to identify
            // the quotation; ClassForm names the maintenance form type for this search.
            this.Key = "handle";
            this.Chave = "pescotacoes";
            this.ClassForm = typeof(Zalneren.Forms.Forms.Manutencao.FormManCotacoes);
        }

        private void btnItensCotacao_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();
            // A null focused row means nothing is selected, so the user gets the standard
            // selection message instead of a failed cast.
            if (row != null)
            {
                int handleCotacao = (int)gridViewPes.GetFocusedRowCellValue("handle");
                EntityManagerBLL entitymanager = new EntityManagerBLL();
                // The entity is loaded again from the database by handle, so the items form gets a
                // full Cotacoes object rather than the grid row.
                Cotacoes cotacoes = entitymanager.Load<Cotacoes>(handleCotacao);
                if (cotacoes != null)
                {
                    FormPesItensCotacao form = new FormPesItensCotacao();
                    // isLookup false opens the items form for browsing, not for picking a value to
                    // return.
                    form.isLookup = false;
                    form.cotacao = cotacoes;
                    form.ShowDialog();
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void btnCotacoes_Click(object sender, EventArgs e)
        {
            object valorHandle = gridViewPes.GetFocusedRowCellValue("handle");
            // GetFocusedRowCellValue gives null when no row is focused; the handler returns after
            // the message, before the int cast.
            if (valorHandle == null)
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                return;
            }
            int handleCotacao = (int)valorHandle;
            // When no path is configured under MAPA_COTACAO (null or empty), the relative default
            // .rpt path is used instead.
            string caminho = RelatorioBLL.getCaminhoRelatorio("MAPA_COTACAO");
            new SistemasExternos().ExecutarRelatorio(
                GlobalUsuario.Usuario.Login,
                GlobalConfig.Config.Empresa,
                "Trade",
                (!string.IsNullOrEmpty(caminho) ? caminho : ".\\Relatorios\\Faturamento\\Cotacoes.rpt"),
                handleCotacao.ToString()
            );
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                int handleCotacao = (int)gridViewPes.GetFocusedRowCellValue("handle");
                EntityManagerBLL entitymanager = new EntityManagerBLL();
                Cotacoes cotacoes = entitymanager.Load<Cotacoes>(handleCotacao);
                if (cotacoes != null)
                {
                    FormRotPlanilhaCotacao form = new FormRotPlanilhaCotacao();
                    form.cotacao = cotacoes;
                    form.ShowDialog();
                    // ShowDialog blocks, so LoadData runs only after the spreadsheet form has
                    // closed, with the same quotation handle.
                    LoadData(handleCotacao);
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        protected override void Delete(object value)
        {
            // The success message appears only when ExcluirCotacoes returns true; a false result
            // stays silent.
            if (new CotacoesBLL().ExcluirCotacoes((int)value))
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);            
        }

        protected override bool ValidarManutencao(OperationForm op)
        {
            // Only Delete is checked; every other operation passes validation unchanged.
            if (op == OperationForm.Delete)
            {
                int handleCotacao = (int)gridViewPes.GetFocusedRowCellValue("handle");
                // A quotation that has produced a purchase order cannot be deleted; returning
                // false stops the operation.
                if (new CotacoesBLL().getCotacaoGerouPedido(handleCotacao))
                {
                    ControlMessage.ShowMessage("Esta Cotação gerou algum Pedido de Compra.\nExclusão não será permitida.");
                    return false;
                }                
            }
            return true;
        }

        private void btnEnviarCotacaoEmail_Click(object sender, EventArgs e)
        {
            // handleCotacao is the field set by the last cell click in the grid, not read from the
            // focused row here; 0 means no row has been clicked yet.
            if (handleCotacao != 0)
            {
                // fornecedorSelecionado is 1 to 6 only after a click on a supplier column; any
                // other column resets it to 0.
                if (this.fornecedorSelecionado != 0)
                {
                    //Gerar o arquivo em PDF da Cotação
                    string nomeArquivo = "PedidoOrcamento" + "-" + handleCotacao.ToString() + "-" + this.fornecedorSelecionado.ToString() + ".PDF";
                    // For quotation 42 and supplier 3 this gives
                    // "[CTO_HANDLE=42|NUM_FORNECEDOR=3]", and the file name above becomes
                    // "PedidoOrcamento-42-3.PDF".
                    string parametros = string.Format("[CTO_HANDLE={0}|NUM_FORNECEDOR={1}]", handleCotacao.ToString(), this.fornecedorSelecionado.ToString());
                    string path = new SistemasExternos().VisualizarRelatorioPath(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa.Trim(), "Trade", RelatorioBLL.getCaminhoRelatorio("SOLICITACAO_ORCAMENTO_COMPRA"), parametros, nomeArquivo);

                    //Buscar configurações de E-mail da Filial para Preencher na Tela FormRotEnviarEmail;
                    int filial = 0;
                    // Unlike handleCotacao, the branch is read from the currently focused row; the
                    // cast needs a non-null int in handle_filial.
                    filial = (int)gridViewPes.GetFocusedRowCellValue("handle_filial");

                    //Preencher informações no Formulário de envio de E-mail
                    FormRotEnviarEmail formEnviarEmail = new FormRotEnviarEmail();
                    // With a branch of 0 or less, none of the ConfigFil properties are set on the
                    // email form.
                    if (filial > 0)
                    {
                        //Buscar as informações da Filial cadastrada na Cotação
                        SigFiliais sigFiliais = new FiliaisBLL().GetFilialPorHandle(filial);
                        // The branch's SMTP host, user, password, port, timeout and SSL flag are
                        // copied so the email form sends through that branch's account.
                        formEnviarEmail.ConfigFilNome = sigFiliais.Nome;
                        formEnviarEmail.ConfigFilHost = sigFiliais.ConfigEmailHost;
                        formEnviarEmail.ConfigFilUsuario = sigFiliais.ConfigEmailUsuario;
                        formEnviarEmail.ConfigFilSenha = sigFiliais.ConfigEmailSenha;
                        formEnviarEmail.ConfigFilPorta = sigFiliais.ConfigEmailPorta;
                        formEnviarEmail.ConfigFilTimeout = sigFiliais.ConfigEmailTimeout;
                        formEnviarEmail.ConfigFilAtivarSsl = sigFiliais.ConfigEmailAtivarSsl;
                    }
                    // The generated PDF is attached whether or not branch settings were found.
                    formEnviarEmail.PathAnexos.Add(path);

                    //Buscar o e-mail do fornecedor selecionado                        
                    string email = string.Empty;
                    EntityManagerBLL enty = new EntityManagerBLL();
                    Cotacoes cotacoes = enty.Load<Cotacoes>(handleCotacao);
                    if (cotacoes != null)
                    {
                        // The number maps straight to a slot: 2 reads Fornecedor02.Email1. If the
                        // slot or the quotation is null, the recipient stays an empty string.
                        if (this.fornecedorSelecionado == 1 && cotacoes.Fornecedor01 != null)
                            email = cotacoes.Fornecedor01.Email1;
                        if (this.fornecedorSelecionado == 2 && cotacoes.Fornecedor02 != null)
                            email = cotacoes.Fornecedor02.Email1;
                        if (this.fornecedorSelecionado == 3 && cotacoes.Fornecedor03 != null)
                            email = cotacoes.Fornecedor03.Email1;
                        if (this.fornecedorSelecionado == 4 && cotacoes.Fornecedor04 != null)
                            email = cotacoes.Fornecedor04.Email1;
                        if (this.fornecedorSelecionado == 5 && cotacoes.Fornecedor05 != null)
                            email = cotacoes.Fornecedor05.Email1;
                        if (this.fornecedorSelecionado == 6 && cotacoes.Fornecedor06 != null)
                            email = cotacoes.Fornecedor06.Email1;
                    }
                    formEnviarEmail.EmailDestinatario = email;

                    // Abrir Formulário com os dados Preenchidos para ser enviado o e-mail
                    formEnviarEmail.ShowDialog();
                    // The send time is recorded only when the email form reports success, and it
                    // is stored per quotation and supplier number.
                    if (formEnviarEmail.sucesso)
                        new CotacoesBLL().SetarDataHoraEnvioEmail(handleCotacao, this.fornecedorSelecionado);
                }
                else
                {
                    ControlMessage.ShowMessage("Selecione o Fornecedor da cotação!");
                }
            }
            else
            {
                ControlMessage.ShowMessage("Selecione uma Cotação!");
            }
        }

        private void gridViewPes_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = gridViewPes.CalcHitInfo(e.Location);
            // Clicks on headers, empty space or the filter panel fail InRowCell, so they leave
            // both selection fields unchanged.
            if (hitInfo.InRowCell)
            {
                int rowHandle = hitInfo.RowHandle;
                column = hitInfo.Column;
                if (column != null)
                {
                    string nameGrid = column.ToString();
                    // The column text is compared with the captions the designer gives the six
                    // supplier columns.
                    if (nameGrid == "Fornecedor 01")
                        this.fornecedorSelecionado = 1;
                    else if (nameGrid == "Fornecedor 02")
                        this.fornecedorSelecionado = 2;
                    else if (nameGrid == "Fornecedor 03")
                        this.fornecedorSelecionado = 3;
                    else if (nameGrid == "Fornecedor 04")
                        this.fornecedorSelecionado = 4;
                    else if (nameGrid == "Fornecedor 05")
                        this.fornecedorSelecionado = 5;
                    else if (nameGrid == "Fornecedor 06")
                        this.fornecedorSelecionado = 6;
                    else
                        this.fornecedorSelecionado = 0;                    
                }

                DataRow row = gridViewPes.GetFocusedDataRow();
                if (row != null)
                {
                    // A click inside a row also focuses it, so this stores the clicked row's
                    // handle for the email button.
                    this.handleCotacao = (int)gridViewPes.GetFocusedRowCellValue("handle");
                }


            }
        }
    }
}
