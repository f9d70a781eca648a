using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// Ledger entries of one financial document (missing from the first commit): the rows that
    /// f_Contabilizacao (FinanceiroBLL.ExecutaContabilizacao) gives for the document's branch and
    /// the period its movements cover.
    /// </summary>
    public class FormRotFinContabilizacao : FormUtil
    {
        /// <summary>
        /// The document whose entries are shown; set by the caller before showing.
        /// </summary>
        public Recpag financeiro;

        private LabelControl lblDocumento;
        private GridControl gridContabilizacao;
        private GridView gridViewContabilizacao;

        public FormRotFinContabilizacao()
        {
            Text = "Contabilização do Documento";
            Size = new System.Drawing.Size(760, 400);
            lblDocumento = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(5) };
            gridViewContabilizacao = new GridView();
            gridContabilizacao = new GridControl { Dock = DockStyle.Fill, MainView = gridViewContabilizacao };
            gridContabilizacao.ViewCollection.Add(gridViewContabilizacao);
            gridViewContabilizacao.GridControl = gridContabilizacao;
            gridViewContabilizacao.OptionsBehavior.Editable = false;
            panelControlPrincipal.Controls.Add(gridContabilizacao);
            panelControlPrincipal.Controls.Add(lblDocumento);
            Load += FormRotFinContabilizacao_Load;
        }

        private void FormRotFinContabilizacao_Load(object sender, EventArgs e)
        {
            lblDocumento.Text = string.Format("Documento: {0}   Pessoa: {1}   Valor: {2:N2}", financeiro.Docparc,
                financeiro.PesHandle != null ? financeiro.PesHandle.Nome : "", financeiro.Valor);
            try
            {
                var datas = (new FinanceiroBLL().ListMovimentosPorFinanceiro(financeiro) ?? new Movimentos[0]).Select(m => m.Data).ToList();
                DateTime emissao = financeiro.DataEmissao ?? DateTime.Today;
                DateTime dataInicial = datas.Count > 0 ? datas.Min() : emissao;
                DateTime dataFinal = datas.Count > 0 ? datas.Max() : emissao;
                gridContabilizacao.DataSource = FinanceiroBLL.ExecutaContabilizacao(financeiro.FilHandle.Handle, dataInicial.Date, dataFinal.Date,
                    "Financeiro", financeiro.Handle, GlobalUsuario.Usuario.Login);
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.Message);
            }
        }
    }
}
