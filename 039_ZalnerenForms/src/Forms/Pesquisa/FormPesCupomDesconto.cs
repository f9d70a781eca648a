using DevExpress.XtraGrid.Columns;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search missing from the first commit, written from its caller:
    /// FormManFaturasHonoItens picks a discount coupon from it by
    /// the selected row's "codigo". Its definition is the "pesCupomDesconto" entry of Pesquisas.xml.
    /// </summary>
    public class FormPesCupomDesconto : Zalneren.Forms.Pesquisa.FormPes
    {
        public FormPesCupomDesconto()
        {
            Key = "handle";
            Chave = "pesCupomDesconto";
            Text = "Pesquisa de Cupons de Desconto";
            gridViewPes.OptionsBehavior.Editable = false;
            gridViewPes.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Controle", FieldName = "handle", VisibleIndex = 0 },
                new GridColumn { Caption = "Código", FieldName = "codigo", VisibleIndex = 1 },
                new GridColumn { Caption = "Descrição", FieldName = "descricao", VisibleIndex = 2 },
                new GridColumn { Caption = "Valor", FieldName = "valor", VisibleIndex = 3 }
            });
        }
    }
}
