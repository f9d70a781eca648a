/*
 * Edits per-account spending limits for one budget record. On load, the budget is read by
 * _HandleOrcamento, and every account of its plan is merged with the limits already saved into a
 * list of row wrappers that is bound to the grid. Users type limits in the spin-editor column, and
 * Confirm walks the wrappers, inserting records for new positive limits on "A" accounts and
 * updating the ones whose limit changed. The consumed-values checkbox queries totals for each "A"
 * account and reveals three extra columns, and leaving the limit editor recomputes that row's
 * percentage and remainder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;

using Zalneren.DAL;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;
using NHibernate.Exceptions;
using DevExpress.XtraPrinting;
using Zalneren.Component.Infra.Util;
using NHibernate.Criterion;
 
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotCadastroOrcamentoContas : FormBase
    {

        /// <summary>
        /// Must be assigned by the caller before the form loads, because the Load handler passes it
        /// straight to getOrcamentoPorHandle.
        /// </summary>
        public int _HandleOrcamento;
        /// <summary>
        /// Set in the Load handler and read afterwards by Shown, synchronization, Confirm and the
        /// consumed-value calculation, so none of those can run before Load.
        /// </summary>
        private Orcamento _orcamento;
        /// <summary>
        /// One grid row per plan account; its property names match the grid columns' FieldName
        /// strings, including the nested contaContabil.NReduzido, so renaming a property breaks
        /// binding silently.
        /// </summary>
        private class AuxOrcamentoConta
        {
            /// <summary>
            /// Null when the account is not type "A" or has no saved limit yet; Confirm uses that
            /// null to choose insert over update.
            /// </summary>
            public OrcamentoConta orcamentoConta { get; set; }
            public int handleConta { get; set; }
            public decimal valorLimite { get; set; }
            /// <summary>
            /// Copy of the limit as loaded, compared by Confirm to decide whether an existing
            /// record needs an update.
            /// </summary>
            public decimal valorLimiteBackup { get; set; }
            public LgPlanoctas contaContabil { get; set; }
            public string cTpConta { get; set; }
            /// <summary>
            /// This and the next two stay at zero until the consumed-values checkbox or the limit
            /// editor's Leave handler fills them.
            /// </summary>
            public decimal valorConsumido { get; set; }
            public decimal percConsumido { get; set; }
            public decimal valorConsumir { get; set; }
        }
        private IList<AuxOrcamentoConta> _auxListContasDoOrcamento { get; set; }

        private IList<OrcamentoConta> _listContasDoOrcamento;
        private IList<LgPlanoctas> _listContasDoPlano;


        /// <summary>
        /// Lists start empty so that binding or synchronizing before data arrives works on empty
        /// collections rather than null.
        /// </summary>
        public FormRotCadastroOrcamentoContas()
        {
            InitializeComponent();

            _auxListContasDoOrcamento = new List<AuxOrcamentoConta>();
            _listContasDoOrcamento = new List<OrcamentoConta>();
            _listContasDoPlano = new List<LgPlanoctas>();
        }


        private void carregarContasDoOrcamento()
        {
            _listContasDoOrcamento = new OrcamentoBLL().ListContasPorOrcamento(this._orcamento);

        }
        /// <summary>
        /// With no plan on the budget, only a message is shown and the previous list is kept, which
        /// is the empty list from the constructor on first load, so the grid shows no rows.
        /// </summary>
        private void carregarContasDoPlano()
        {
            if (this._orcamento.PlnHandle != null)
                this._listContasDoPlano = new LgPlanosBLL().ListContasPorPlano(this._orcamento.PlnHandle.Handle);
            else
                ControlMessage.ShowMessage("Não foi encontrado o Plano no cadastro deste Orçamento.");
        }

        /// <summary>
        /// Builds exactly one wrapper per plan account in plan order, replacing the previous list.
        /// </summary>
        private void sincronizarContas()
        {
            carregarContasDoOrcamento();
            carregarContasDoPlano();

            this._auxListContasDoOrcamento = new List<AuxOrcamentoConta>();


            foreach (LgPlanoctas contaContabil in this._listContasDoPlano)
            {
                OrcamentoConta orcamentoConta = null;

                // Only analytic "A" accounts are matched to a saved limit; other types keep a null
                // record and limit 0, and Confirm never saves them.
                if(contaContabil.CTpConta == "A")
                    orcamentoConta = OrcamentoBLL.getOrcamentoContaPorPlanoConta(this._listContasDoOrcamento, contaContabil);

                AuxOrcamentoConta auxOrcamentoConta = new AuxOrcamentoConta();
                auxOrcamentoConta.handleConta = contaContabil.Handle;
                auxOrcamentoConta.orcamentoConta = orcamentoConta;
                // A saved limit of 1500.00 gives valorLimite and valorLimiteBackup of 1500.00; an
                // account with no saved record gets 0 and 0.
                auxOrcamentoConta.valorLimite = orcamentoConta != null ? orcamentoConta.ValorLimite : 0;
                auxOrcamentoConta.valorLimiteBackup = auxOrcamentoConta.valorLimite;
                auxOrcamentoConta.contaContabil = contaContabil;
                auxOrcamentoConta.cTpConta = contaContabil.CTpConta;

                this._auxListContasDoOrcamento.Add(auxOrcamentoConta);
            }
        }

        /// <summary>
        /// Clearing and re-assigning both data sources forces the grid to re-read the list, since
        /// values changed in place on plain List items raise no change notification.
        /// </summary>
        private void atualizarGridContas()
        {
            this.bsAuxOrcamentoConta.DataSource = null;
            this.bsAuxOrcamentoConta.DataSource = this._auxListContasDoOrcamento;
            this.grdContas.DataSource = null;
            this.grdContas.DataSource = bsAuxOrcamentoConta;
        }



        private void FormRotCadastroOrcamentoContas_Load(object sender, EventArgs e)
        {
            // The budget must exist and have both dates set, because GrgHandle and the .Value
            // reads below are used directly.
            this._orcamento = new OrcamentoBLL().getOrcamentoPorHandle(_HandleOrcamento);

            //Preenche os controles do formulário com as informações do Orçamento
            this.lkpGrupoGerencial.Text = this._orcamento.GrgHandle.Handle_Reduzido;
            this.cbbTipoValidacao.Text = this._orcamento.TipoValidacao;
            this.edtDataInicial.DateTime = this._orcamento.DataInicial.Value;
            this.edtDataFinal.DateTime = this._orcamento.DataFinal.Value;

            // Synchronization has to run before the grid update, which only binds the list it
            // builds.
            sincronizarContas();
            atualizarGridContas();
        }

        /// <summary>
        /// Bolds rows of type "T" and paints rows red whose remaining value is negative; negative
        /// row handles are group or service rows and are left alone.
        /// </summary>
        private void grdvwContas_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle < 0)
                return;

            GridColumn gridColumnCTpConta = view.Columns["cTpConta"];
            if (gridColumnCTpConta != null)
            {
                // The check uses the cell's display text, so "T" must be what the column shows.
                string cTpConta = gridColumnCTpConta != null ? view.GetRowCellDisplayText(e.RowHandle, gridColumnCTpConta) : "";
                if(cTpConta == "T")
                    e.Appearance.Font = new Font("Tahoma", 8, FontStyle.Bold);
            }

            GridColumn gridColumnValorConsumir = view.Columns["valorConsumir"];
            // The red check runs only while the remaining column is visible, that is, after
            // consumed values were calculated.
            if (gridColumnValorConsumir != null && gridColumnValorConsumir.Visible)
            {
                string valorConsumir = view.GetRowCellDisplayText(e.RowHandle, gridColumnValorConsumir);
                // With a limit of 1000 and consumption of 1250, the remaining value is -250, its
                // text contains "-", and the row turns red.
                if (!string.IsNullOrEmpty(valorConsumir) && valorConsumir.Contains("-"))
                    e.Appearance.ForeColor = Color.Red;
            }
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Posting and closing the active editor pushes the value still being typed into its
            // wrapper, otherwise the loop below would read the old limit.
            grdvwContas.PostEditor();
            grdvwContas.CloseEditor();


            if (ControlMessage.ShowMessageConfirmation("Deseja confirmar as alterações ?"))
            {
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeAtualizandoInformacoes);

                try
                {
                    foreach (AuxOrcamentoConta auxOrcamentoConta in this._auxListContasDoOrcamento)
                    {
                        // Only "A" rows are persisted, matching the rows that synchronization
                        // linked to saved records.
                        if (auxOrcamentoConta.cTpConta == "A")
                        {
                            //Insert
                            if (auxOrcamentoConta.orcamentoConta == null && auxOrcamentoConta.valorLimite > 0)
                            {
                                // Reached only for a row with no saved record and a limit above
                                // zero; rows with no record and a zero limit are skipped.
                                OrcamentoConta orcamentoConta = new OrcamentoConta();
                                orcamentoConta.Handle = new HandleBLL().GeraHandle("ORCAMENTO_CONTA", 1);
                                orcamentoConta.OrcHandle = this._orcamento;
                                orcamentoConta.CtaHandle = auxOrcamentoConta.contaContabil;
                                orcamentoConta.ValorLimite = auxOrcamentoConta.valorLimite;
                                orcamentoConta.IUsu = GlobalUsuario.Usuario.Login;
                                orcamentoConta.IData = DateTimeUtil.GetDataAtual();
                                orcamentoConta.IHora = DateTimeUtil.GetHoraAtual();

                                // Each insert runs in its own transaction, so if a later row
                                // throws, earlier rows stay saved and the exception continues
                                // after the finally block.
                                new EntityManagerBLL().InsertAutoTransaction(orcamentoConta);
                            }
                            //Update
                            else if (auxOrcamentoConta.orcamentoConta != null && auxOrcamentoConta.valorLimite != auxOrcamentoConta.valorLimiteBackup)
                            {
                                // Reached when a record exists and the limit differs from the
                                // backup; setting 1500 down to 0 stores 0 on the record.
                                auxOrcamentoConta.orcamentoConta.ValorLimite = auxOrcamentoConta.valorLimite;
                                auxOrcamentoConta.orcamentoConta.AUsu = GlobalUsuario.Usuario.Login;
                                auxOrcamentoConta.orcamentoConta.AData = DateTimeUtil.GetDataAtual();
                                auxOrcamentoConta.orcamentoConta.AHora = DateTimeUtil.GetHoraAtual();

                                new EntityManagerBLL().UpdateAutoTransaction(auxOrcamentoConta.orcamentoConta, auxOrcamentoConta.orcamentoConta.Handle);
                            }
                        }
                    }
                }
                finally
                {

                    // Runs whether or not saving threw, so the wait message is closed and the form
                    // closes either way.
                    ControlMessage.CloseMessageWait();
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Edits live only in the wrappers, so closing after confirmation writes nothing.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation("Deseja descartar as alterações ?"))
            {
                this.Close();
            }
        }

        /// <summary>
        /// Selecting all text on entry and on click lets a typed number replace the current limit
        /// instead of being inserted into it.
        /// </summary>
        private void repositoryItemValorLimite_Enter(object sender, EventArgs e)
        {
            (sender as SpinEdit).SelectAll();
        }

        private void repositoryItemValorLimite_Click(object sender, EventArgs e)
        {
            (sender as SpinEdit).SelectAll();
        }

        private void mniGridContasSalvarLayout_Click(object sender, EventArgs e)
        {
            // Stores the grid layout under the view's name; the Shown handler loads it with the
            // same key.
            base.grid_SaveConfXml(grdvwContas, grdvwContas.Name);
        }

        private void mniGridContasRestaurarLayout_Click(object sender, EventArgs e)
        {
            base.grid_DeleteConfXml(grdvwContas.Name);
        }

        /// <summary>
        /// Sets the captions from the validation type, then loads the saved layout and hides the
        /// three consumed columns afterwards, so a saved layout cannot show them before values are
        /// calculated.
        /// </summary>
        private void FormRotCadastroOrcamentoContas_Shown(object sender, EventArgs e)
        {
            if(this._orcamento.TipoValidacao == "CONTAS A PAGAR")
            {
                this.Text = "Limite de Valores por Contas Financeiras";
                this.grpContas.Text = "Contas Financeiras";
            }
            else
            {
                this.Text = "Limite de Valores por Contas Contábeis";
                this.grpContas.Text = "Contas Contábeis";
            }
            
            base.grid_LoadConfXml(grdvwContas, grdvwContas.Name);

            this.gridColumnValorConsumido.Visible = false;
            this.gridColumnPercConsumido.Visible = false;
            this.gridColumnValorConsumir.Visible = false;

            this.grdContas.Focus();
        }

        private void chkExibirValoresConsumidos_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkExibirValoresConsumidos.Checked)
            {
                if (!ControlMessage.ShowMessageConfirmation("Deseja visualizar os valores já consumidos ?\nEste processo pode demorar um pouco para ser executado."))
                {
                    // Unchecking raises this handler again, which takes the else branch and hides
                    // the columns.
                    this.chkExibirValoresConsumidos.Checked = false;
                }
                else
                {
                    ControlMessage.ShowMessageWait(ResourceMessage.AguardeAtualizandoInformacoes);

                    try
                    {
                        foreach (AuxOrcamentoConta auxOrcamentoConta in this._auxListContasDoOrcamento)
                        {
                            if (auxOrcamentoConta.cTpConta == "A")
                            {
                                // For payables validation, consumption is open payables plus bank
                                // movements, computed even with a zero limit, in which case the
                                // percentage is 0 and the remainder is negative.
                                if (this._orcamento.TipoValidacao == "CONTAS A PAGAR")
                                {
                                    decimal valorFinanceiro = OrcamentoBLL.RetornarTotalFinanceirosAbertos(this._orcamento.GrgHandle.Handle, auxOrcamentoConta.handleConta, this._orcamento.DataInicial.Value, this._orcamento.DataFinal.Value, "Pagar", "Financeira");
                                    decimal valorMovBancaria = OrcamentoBLL.RetornarTotalMovBancarias(this._orcamento.GrgHandle.Handle, auxOrcamentoConta.handleConta, this._orcamento.DataInicial.Value, this._orcamento.DataFinal.Value, "S", "Financeira");

                                    decimal valorConsumido = valorFinanceiro + valorMovBancaria;

                                    auxOrcamentoConta.valorConsumido = valorConsumido;
                                    // A limit of 2000 with 500 consumed gives 25 percent and 1500
                                    // remaining.
                                    auxOrcamentoConta.percConsumido = auxOrcamentoConta.valorLimite > 0 ? (valorConsumido * 100 / auxOrcamentoConta.valorLimite) : 0m;
                                    auxOrcamentoConta.valorConsumir = auxOrcamentoConta.valorLimite - valorConsumido;
                                }
                                else
                                {
                                    // Other validation types query open orders as well, but only
                                    // when a limit exists; otherwise all three values are reset to
                                    // zero.
                                    if (auxOrcamentoConta.valorLimite > 0)
                                    {
                                        decimal valorPedido = OrcamentoBLL.RetornarTotalPedidosAbertos(this._orcamento.GrgHandle.Handle, auxOrcamentoConta.handleConta, this._orcamento.DataInicial.Value, this._orcamento.DataFinal.Value, "E");
                                        decimal valorFinanceiro = OrcamentoBLL.RetornarTotalFinanceirosAbertos(this._orcamento.GrgHandle.Handle, auxOrcamentoConta.handleConta, this._orcamento.DataInicial.Value, this._orcamento.DataFinal.Value, "Pagar", "Contábil");
                                        decimal valorMovBancaria = OrcamentoBLL.RetornarTotalMovBancarias(this._orcamento.GrgHandle.Handle, auxOrcamentoConta.handleConta, this._orcamento.DataInicial.Value, this._orcamento.DataFinal.Value, "S", "Contábil");

                                        decimal valorConsumido = valorPedido + valorFinanceiro + valorMovBancaria;

                                        auxOrcamentoConta.valorConsumido = valorConsumido;
                                        auxOrcamentoConta.percConsumido = (valorConsumido * 100 / auxOrcamentoConta.valorLimite);
                                        auxOrcamentoConta.valorConsumir = auxOrcamentoConta.valorLimite - valorConsumido;
                                    }
                                    else
                                    {
                                        auxOrcamentoConta.valorConsumido = 0;
                                        auxOrcamentoConta.percConsumido = 0;
                                        auxOrcamentoConta.valorConsumir = 0;
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Columns are shown and the grid rebound even if a query threw, so rows
                        // already processed display their values.
                        this.gridColumnValorConsumir.Visible = true;
                        this.gridColumnPercConsumido.Visible = true;
                        this.gridColumnValorConsumido.Visible = true;

                        atualizarGridContas();

                        ControlMessage.CloseMessageWait();
                    }


                }
            }
            else
            {
                this.gridColumnValorConsumir.Visible = false;
                this.gridColumnPercConsumido.Visible = false;
                this.gridColumnValorConsumido.Visible = false;
            }
        }

        /// <summary>
        /// Recomputes percentage and remainder for the current row after its limit is edited, but
        /// only when consumption is above zero; other rows keep their earlier values.
        /// </summary>
        private void repositoryItemValorLimite_Leave(object sender, EventArgs e)
        {
            if (bsAuxOrcamentoConta.Current != null)
            {
                grdvwContas.PostEditor();
                grdvwContas.CloseEditor();

                AuxOrcamentoConta auxOrcamentoConta = bsAuxOrcamentoConta.Current as AuxOrcamentoConta;
                if (auxOrcamentoConta.valorConsumido > 0)
                {
                    // With 300 consumed and the limit changed to 1200, the percentage becomes 25
                    // and the remainder 900; a zero limit gives 0 percent.
                    auxOrcamentoConta.percConsumido = auxOrcamentoConta.valorLimite > 0 ? auxOrcamentoConta.valorConsumido * 100 / auxOrcamentoConta.valorLimite : 0;
                    auxOrcamentoConta.valorConsumir = auxOrcamentoConta.valorLimite - auxOrcamentoConta.valorConsumido;
                }
            }
        }

        private void mniGridContasExportarParaExcel_Click(object sender, EventArgs e)
        {
            // An empty name, as on a cancelled dialog, skips the export.
            string fileName = ControlMessage.ShowSaveFileDialog(" Documento Microsoft Excel", "OrçamentoContas", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(fileName))
            {
                // The case-insensitive ".XLSX" check picks the newer format; any other name is
                // written as a legacy xls file.
                if (fileName.ToUpper().Contains(".XLSX"))
                    grdContas.ExportToXlsx(fileName);
                else
                    grdContas.ExportToXls(fileName);
            }
        }
    }
}
