using DevExpress.XtraGrid.Columns;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// The readjustments of a fee contract's items (missing from the first commit; written from
    /// FormPesFaturasHono, which opens it for the focused contract with its filter button off).
    /// Its definition is the "PesFathiReajustes" entry of Pesquisas.xml: the contract's items with
    /// the readjustment fields the mapping holds (index, whether it applies, next readjustment, unit
    /// value, last change); the history the product database's readjustment procedure keeps is in
    /// no mapping.
    /// </summary>
    public class FormPesFathiReajustes : Zalneren.Forms.Pesquisa.FormPes
    {
        private int handleContrato;

        public FormPesFathiReajustes()
        {
            Key = "handle";
            Chave = "PesFathiReajustes";
            Text = "Reajustes Realizados";
            gridViewPes.OptionsBehavior.Editable = false;
            gridViewPes.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Controle", FieldName = "handle", VisibleIndex = 0 },
                new GridColumn { Caption = "Item", FieldName = "item", VisibleIndex = 1 },
                new GridColumn { Caption = "Índice", FieldName = "indice", VisibleIndex = 2 },
                new GridColumn { Caption = "Aplicar Reajuste", FieldName = "aplicarreajuste", VisibleIndex = 3 },
                new GridColumn { Caption = "Próx. Reajuste", FieldName = "prox_reajuste", VisibleIndex = 4 },
                new GridColumn { Caption = "Valor Unitário", FieldName = "valorunitario", VisibleIndex = 5 },
                new GridColumn { Caption = "Alterado em", FieldName = "a_data", VisibleIndex = 6 },
                new GridColumn { Caption = "Usuário", FieldName = "a_usu", VisibleIndex = 7 }
            });
        }

        /// <summary>The contract whose items are listed.</summary>
        public int _HandleContrato
        {
            get { return handleContrato; }
            set { handleContrato = value; Filter = "r.fath_handle = " + value; }
        }
    }
}
