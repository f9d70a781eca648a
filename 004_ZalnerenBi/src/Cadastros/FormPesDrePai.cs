using System.Linq;
using DevExpress.XtraGrid.Columns;
using Zalneren.Bi.Base;
using Zalneren.Bi.Business;

namespace Zalneren.Bi.Cadastros
{
    /// <summary>
    /// Pesquisa de DRE: lists the records for the dashboards' lookups (isLookup) and hands back the chosen one.
    /// </summary>
    public class FormPesDrePai : FormPesquisa
    {
        private readonly LayerDrePai layer = new LayerDrePai();

        public FormPesDrePai()
        {
            Key = "Handle";
            Name = "FormPesDrePai";
            Text = "Pesquisa de DRE";
            gridViewPes.Columns.AddRange(new GridColumn[] {
                new GridColumn { Caption = "Controle", FieldName = "Handle", Name = "colHandle", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Descrição", FieldName = "Descricao", Name = "colDescricao", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Ordem", FieldName = "Ordem", Name = "colOrdem", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "Tipo", FieldName = "Tipo", Name = "colTipo", Visible = true, VisibleIndex = 3 },
            });
        }

        public override void CarregarGrid()
        {
            gridControlPes.DataSource = layer.Consultar().OrderBy(o => o.Handle).ToList();
        }
    }
}
