using DevExpress.XtraGrid.Columns;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search missing from the first commit, written from its callers: FormManReferencias and
    /// FormRotCadastroItensPorReferencia pick a collection from it by the selected row's "handle".
    /// Its definition is the "PesColecoes" entry of Pesquisas.xml.
    /// </summary>
    public class FormPesColecoes : Zalneren.Forms.Pesquisa.FormPes
    {
        public FormPesColecoes()
        {
            Key = "handle";
            Chave = "PesColecoes";
            ClassForm = typeof(Manutencao.FormManColecoes);
            Text = "Pesquisa de Coleções";
            gridViewPes.OptionsBehavior.Editable = false;
            gridViewPes.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Controle", FieldName = "handle", VisibleIndex = 0 },
                new GridColumn { Caption = "Código", FieldName = "codigo", VisibleIndex = 1 },
                new GridColumn { Caption = "Descrição", FieldName = "descricao", VisibleIndex = 2 },
                new GridColumn { Caption = "Ano", FieldName = "anocolecao", VisibleIndex = 3 }
            });
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.Colecoes>((int)value);
        }
    }
}
