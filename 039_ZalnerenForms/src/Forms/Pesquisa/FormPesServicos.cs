using System.Drawing;
using DevExpress.XtraEditors;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Servicos (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesServicos").
    /// </summary>
    public class FormPesServicos : FormPes
    {
        /// <summary>
        /// Unchecked, inactive services are left out.
        /// </summary>
        public CheckEdit chkInativos;

        public FormPesServicos()
        {
            Key = "handle";
            Chave = "pesServicos";
            chkInativos = new CheckEdit { Name = "chkInativos", Location = new Point(690, 23), Size = new Size(72, 21), ToolTip = "Carregar os registros Inativos" };
            chkInativos.Properties.Caption = "Inativos ?";
            panelControlFiltro.Controls.Add(chkInativos);
        }

        public override void BeforeLoadData()
        {
            Filter = chkInativos.Checked ? "" : "COALESCE(inativo,0) = 0";
        }
    }
}
