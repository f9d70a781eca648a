using System.Linq;
using DevExpress.XtraGrid.Columns;
using Zalneren.Bi.Base;
using Zalneren.Bi.Business;

namespace Zalneren.Bi.Cadastros
{
    /// <summary>
    /// Pesquisa de Grupos Gerenciais: lists the records for the dashboards' lookups (isLookup) and hands back the chosen one.
    /// </summary>
    public class FormPesGrupoGerencial : FormPesquisa
    {
        private readonly LayerGrupoGerencial layer = new LayerGrupoGerencial();

        public FormPesGrupoGerencial()
        {
            Key = "Handle";
            Name = "FormPesGrupoGerencial";
            Text = "Pesquisa de Grupos Gerenciais";
            gridViewPes.Columns.AddRange(new GridColumn[] {
                new GridColumn { Caption = "Controle", FieldName = "Handle", Name = "colHandle", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Descrição", FieldName = "Descricao", Name = "colDescricao", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Reduzido", FieldName = "Reduzido", Name = "colReduzido", Visible = true, VisibleIndex = 2 },
            });
        }

        public override void CarregarGrid()
        {
            gridControlPes.DataSource = layer.Consultar().OrderBy(o => o.Handle).ToList();
        }
    }
}
