using DevExpress.XtraGrid.Columns;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search missing from the first commit, written from its caller:
    /// FormManAssinaturasPreVendaItens picks a subscription type by
    /// the selected row's "handle". Its definition is the "pesAssinaturasTipo" entry of Pesquisas.xml.
    /// </summary>
    public class FormPesAssinaturasTipo : Zalneren.Forms.Pesquisa.FormPes
    {
        public FormPesAssinaturasTipo()
        {
            Key = "handle";
            Chave = "pesAssinaturasTipo";
            Text = "Pesquisa de Tipos de Assinatura";
            gridViewPes.OptionsBehavior.Editable = false;
            gridViewPes.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Controle", FieldName = "handle", VisibleIndex = 0 },
                new GridColumn { Caption = "Descrição", FieldName = "descricao", VisibleIndex = 1 }
            });
        }
    }
}
