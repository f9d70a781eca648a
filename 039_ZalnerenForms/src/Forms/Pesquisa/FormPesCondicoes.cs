/*
 * Lists conditions in a grid bound through bsCondicoes, with search, edit and report behaviour
 * inherited from FormPes. Before each load, BeforeLoadData builds the Filter text: inactive rows
 * are hidden unless chkInativos is ticked, and a classification clause chosen by modelo is added
 * when the FILTRA_CONDICOES_POR_TIPO_NOTA parameter is "SIM". Deleting reads the record first,
 * removes it and, when the PedidosWhatsAppLiberado license flag is on, passes the read copy to
 * SyncCondicao. Duplicating runs a procedure that returns the new handle, opens that record for
 * editing and reloads the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesCondicoes : FormPes
    {
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        public DevExpress.XtraEditors.CheckEdit chkInativos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        public SimpleButton btnDuplicar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private BindingSource bsCondicoes;
        public int modelo { get; set; }

        public FormPesCondicoes()
        {
            InitializeComponent();
            this.Key = "handle";
            this.Chave = "pescondicoes";
            this.ClassForm = typeof(FormManCondicoes);
        }

        protected override void Delete(object value)
        {
            try
            {
                // Read before ExcluirCondicoes so the record's data is still at hand for the sync
                // after it is removed.
                Condicoes condicoes = managerBll.Consultar<Condicoes>(e => e.Handle == (int)value).FirstOrDefault();
                condicoes.Plataforma = "Nenhuma";
                new CondicoesBLL().ExcluirCondicoes((int)value);
                if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                {
                    SyncCondicao syncCondicao = new SyncCondicao();
                    var resultado = syncCondicao.Executar(condicoes);
                    if (!resultado.IsValid)
                        ControlMessage.ShowMessage(resultado.Message);
                }
            }
            catch (Exception f)
            {
                // Any failure, including one from the sync, is shown as the full exception text
                // and not rethrown.
                ControlMessage.ShowMessage(f.ToString());
            }
        }

        public override void BeforeLoadData()
        {
            // Reset on every load so the previous checkbox state does not carry over; a null
            // inativo counts as active.
            Filter = "";
            if (!chkInativos.Checked) Filter = "COALESCE(c.inativo,0) = 0";

            //Caso o parâmetro filtrar condições por tipo de notas esteja ativado, filtra as condições
            string filtroAdicional;
            string filtraCondicoesPorTipoNota = new ParametrosBLL().getValorParametro("GERAL", "FILTRA_CONDICOES_POR_TIPO_NOTA");
            // ToUpper makes the parameter check case-insensitive, so "sim" also enables the
            // filter.
            if (filtraCondicoesPorTipoNota.ToUpper() == "SIM")
            {
                //Compra
                if (modelo > 0 && modelo < 50)
                {
                    filtroAdicional = "(COALESCE(c.classificacao,'') = 'Compra' OR COALESCE(c.classificacao,'') = 'Ambas')";
                }
                //Venda
                else
                {
                    filtroAdicional = "(COALESCE(c.classificacao,'') = 'Venda' OR COALESCE(c.classificacao,'') = 'Ambas')";
                }

                if (String.IsNullOrEmpty(Filter))
                {
                    Filter = filtroAdicional;
                }
                else
                {
                    // With inactives hidden this gives "COALESCE(c.inativo,0) = 0 AND (...)".
                    Filter = Filter + " AND " + filtroAdicional;
                }
            }
        }

        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            int handle;
            DataRow row = gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                handle = Convert.ToInt32(gridViewPes.GetFocusedRowCellValue("handle"));
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro)) 
                {
                    IList<p_DuplicarCondicoes> nCondicoes = new List<p_DuplicarCondicoes>();
                    nCondicoes = CondicoesBLL.DuplicarCondicao(handle);
                    // The procedure's first row carries the handle of the new copy.
                    editarCondicao(nCondicoes[0].HANDLE_CONDICOES);
                }
            }
            else if (row == null)
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void editarCondicao(int condicao)
        {
            // A handle of zero or less leaves the form unchanged.
            if (condicao > 0)
            {
                this.LoadData(condicao);
                // Only a true result from the edit reloads the grid and calls
                // PositionLastKeyValue.
                if (this.Update(condicao, OperationForm.Update))
                {
                    LoadData();
                    PositionLastKeyValue();
                }
            }
        }
    }
}
