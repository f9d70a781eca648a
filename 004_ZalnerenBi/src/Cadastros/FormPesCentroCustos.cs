using System.Linq;
using DevExpress.XtraGrid.Columns;
using Zalneren.Bi.Base;
using Zalneren.Bi.Business;

namespace Zalneren.Bi.Cadastros
{
    /// <summary>
    /// Pesquisa de Centros de Custos: lists the records for the dashboards' lookups (isLookup) and hands back the chosen one.
    /// </summary>
    public class FormPesCentroCustos : FormPesquisa
    {
        private readonly LayerCentroCustos layer = new LayerCentroCustos();

        public FormPesCentroCustos()
        {
            Key = "Handle";
            Name = "FormPesCentroCustos";
            Text = "Pesquisa de Centros de Custos";
            gridViewPes.Columns.AddRange(new GridColumn[] {
                new GridColumn { Caption = "Controle", FieldName = "Handle", Name = "colHandle", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Código", FieldName = "Codigo", Name = "colCodigo", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Descrição", FieldName = "Descricao", Name = "colDescricao", Visible = true, VisibleIndex = 2 },
            });
        }

        public override void CarregarGrid()
        {
            gridControlPes.DataSource = layer.Consultar().OrderBy(o => o.Handle).ToList();
        }
    }
}
