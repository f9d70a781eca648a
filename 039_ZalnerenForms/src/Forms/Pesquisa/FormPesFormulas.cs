using DevExpress.XtraGrid.Columns;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search missing from the first commit, written from its caller:
    /// FormManGr3TabFor picks a price formula from it by
    /// the selected row's "handle". Its definition is the "pesFormulas" entry of Pesquisas.xml.
    /// </summary>
    public class FormPesFormulas : Zalneren.Forms.Pesquisa.FormPes
    {
        public FormPesFormulas()
        {
            Key = "handle";
            Chave = "pesFormulas";
            Text = "Pesquisa de Fórmulas";
            gridViewPes.OptionsBehavior.Editable = false;
            gridViewPes.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Controle", FieldName = "handle", VisibleIndex = 0 },
                new GridColumn { Caption = "Descrição", FieldName = "descricao", VisibleIndex = 1 }
            });
        }
    }
}
