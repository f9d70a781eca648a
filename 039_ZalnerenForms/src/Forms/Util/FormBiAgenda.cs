using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Util
{
    /// <summary>
    /// Agenda dashboard of the BI (type 3, missing from the first commit): the receivables and
    /// payables with an open balance that fall due on the chosen day, with the day's totals.
    /// </summary>
    public class FormBiAgenda : Zalneren.Forms.Util.FormUtil
    {
        private DateEdit edtData;
        private LabelControl lblTotais;
        private GridControl gridAgenda;
        private GridView gridViewAgenda;

        public FormBiAgenda()
        {
            Text = "Agenda";
            Size = new Size(820, 480);
            panelControlPrincipal.TabIndex = 0;
            var pnlData = new PanelControl { Dock = DockStyle.Top, Height = 34, TabIndex = 0 };
            pnlData.Controls.Add(new LabelControl { Text = "Vencimento :", Location = new Point(10, 10) });
            edtData = new DateEdit { Location = new Point(90, 6), Size = new Size(120, 20) };
            lblTotais = new LabelControl { Location = new Point(230, 10) };
            pnlData.Controls.Add(edtData);
            pnlData.Controls.Add(lblTotais);
            gridViewAgenda = new GridView();
            gridAgenda = new GridControl { Dock = DockStyle.Fill, MainView = gridViewAgenda, TabIndex = 1 };
            gridAgenda.ViewCollection.Add(gridViewAgenda);
            gridViewAgenda.GridControl = gridAgenda;
            gridViewAgenda.OptionsBehavior.Editable = false;
            gridViewAgenda.Columns.AddVisible("Conta", "Conta");
            gridViewAgenda.Columns.AddVisible("Docparc", "Documento");
            gridViewAgenda.Columns.AddVisible("PesHandle.Nome", "Pessoa");
            gridViewAgenda.Columns.AddVisible("FilHandle.Nome", "Filial");
            gridViewAgenda.Columns.AddVisible("DtVenc", "Vencimento");
            gridViewAgenda.Columns.AddVisible("Valor", "Valor");
            gridViewAgenda.Columns.AddVisible("Saldo", "Saldo");
            panelControlPrincipal.Controls.Add(gridAgenda);
            panelControlPrincipal.Controls.Add(pnlData);
            edtData.EditValueChanged += (s, e) => CarregarAgenda();
            Load += (s, e) => edtData.EditValue = DateTime.Today;
        }

        private void CarregarAgenda()
        {
            if (edtData.EditValue == null)
                return;
            DateTime data = edtData.DateTime.Date;
            try
            {
                var documentos = new EntityManagerBLL().Consultar<Recpag>(x => x.DtVenc == data && x.Saldo > 0)
                    .ToList().OrderBy(x => x.Conta).ThenBy(x => x.Docparc).ToList();
                gridAgenda.DataSource = documentos;
                lblTotais.Text = string.Format("A Receber: {0:N2}    A Pagar: {1:N2}",
                    documentos.Where(x => x.Conta == "Receber").Sum(x => x.Saldo),
                    documentos.Where(x => x.Conta == "Pagar").Sum(x => x.Saldo));
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.Message);
            }
        }
    }
}
