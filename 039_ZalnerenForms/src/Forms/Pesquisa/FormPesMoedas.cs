using DevExpress.XtraGrid.Columns;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search missing from the first commit, written from its caller:
    /// FormManConfig picks the default currency from it by
    /// the selected row's "handle". Its definition is the "pesMoedas" entry of Pesquisas.xml.
    /// </summary>
    public class FormPesMoedas : Zalneren.Forms.Pesquisa.FormPes
    {
        public FormPesMoedas()
        {
            Key = "handle";
            Chave = "pesMoedas";
            Text = "Pesquisa de Moedas";
            gridViewPes.OptionsBehavior.Editable = false;
            gridViewPes.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Controle", FieldName = "handle", VisibleIndex = 0 },
                new GridColumn { Caption = "Descrição", FieldName = "cdescmoeda", VisibleIndex = 1 },
                new GridColumn { Caption = "Símbolo", FieldName = "csimbolo", VisibleIndex = 2 }
            });
        }
    }
}
