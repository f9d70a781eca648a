/*
 * Search form for parameter records, with FormManParametros as its maintenance form. Before each
 * load it hides inactive rows unless chkInativos is checked. An extra button opens
 * FormPesParametrosFilial for the focused parameter.
 */
using System;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Relatorio;
using Zalneren.Forms.Pesquisa;
using Zalneren.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Forms.Manutencao;
using DevExpress.XtraReports.UI;

namespace Zalneren.Forms.Forms.Pesquisa {
    public partial class FormPesParametros : FormPes {
        public FormPesParametros() {
            InitializeComponent();
            this.Key = "handle";
            this.Chave = "PesParametros";
            ClassForm = typeof(FormManParametros);
        }

        public override void BeforeLoadData() {
            // Clearing Filter first lets a checked box drop an earlier condition. When unchecked,
            // COALESCE counts a NULL INATIVO as 0, so those rows still appear.
            Filter = "";
            if (!chkInativos.Checked)
                Filter = "COALESCE(INATIVO,0) = 0";
        }

        private void btnParametroPorFilial_Click(object sender, EventArgs e) {
            // An empty grid gives 0, which leads to the select-a-record message instead of reading
            // a row that is not there.
            var handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0) {
                var parametro = new ParametrosBLL().getParametroPorHandle(handle);
                if (parametro.PorFilial) {

                    var parametrosFilial = new FormPesParametrosFilial();
                    parametrosFilial.isLookup = false;
                    parametrosFilial._Parametro = parametro;
                    parametrosFilial.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here.
                    parametrosFilial.Dispose();
                }
                else ControlMessage.ShowMessage("Este Parâmetro não é por Filial.");
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
    }
}
