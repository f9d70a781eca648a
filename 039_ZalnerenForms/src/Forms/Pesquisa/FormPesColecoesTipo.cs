using DevExpress.XtraGrid.Columns;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search missing from the first commit, written from its caller:
    /// FormManColecoes picks a collection type from it by
    /// the selected row's "descricao". Its definition is the "pesColecoesTipo" entry of Pesquisas.xml.
    /// </summary>
    public class FormPesColecoesTipo : Zalneren.Forms.Pesquisa.FormPes
    {
        public FormPesColecoesTipo()
        {
            Key = "handle";
            Chave = "pesColecoesTipo";
            ClassForm = typeof(Manutencao.FormManColecoesTipo);
            Text = "Pesquisa de Tipos de Coleção";
            gridViewPes.OptionsBehavior.Editable = false;
            gridViewPes.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Controle", FieldName = "handle", VisibleIndex = 0 },
                new GridColumn { Caption = "Descrição", FieldName = "descricao", VisibleIndex = 1 },
                new GridColumn { Caption = "Desc. Reduzida", FieldName = "desc_reduzida", VisibleIndex = 2 }
            });
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.ColecoesTipo>((int)value);
        }
    }
}
