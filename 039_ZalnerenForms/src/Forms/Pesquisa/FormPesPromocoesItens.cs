using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search missing from the first commit, written from its caller: FormPesPromocoes lists the
    /// items of the promotion it hands in (_handlePromocao) and opens FormManPromocoesItens on them.
    /// Its definition is the "PesPromocoesItens" entry of Pesquisas.xml.
    /// </summary>
    public class FormPesPromocoesItens : Zalneren.Forms.Pesquisa.FormPes
    {
        public int _handlePromocao { get; set; }

        public FormPesPromocoesItens()
        {
            Key = "handle";
            Chave = "PesPromocoesItens";
            ClassForm = typeof(FormManPromocoesItens);
            Text = "Itens da Promoção";
            gridViewPes.OptionsBehavior.Editable = false;
            gridViewPes.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Controle", FieldName = "handle", VisibleIndex = 0 },
                new GridColumn { Caption = "Código", FieldName = "ite_codigo", VisibleIndex = 1 },
                new GridColumn { Caption = "Item", FieldName = "ite_descricao", VisibleIndex = 2 },
                new GridColumn { Caption = "Valor Promocional", FieldName = "valorpromocional", VisibleIndex = 3 },
                new GridColumn { Caption = "% Desconto", FieldName = "percentualdescontofixo", VisibleIndex = 4 }
            });
        }

        public override void BeforeLoadData()
        {
            Filter = "";
            if (_handlePromocao > 0)
                Filter = "PMI.PMOHANDLE = " + _handlePromocao.ToString();
        }

        /// <summary>
        /// A new item opens on the promotion of this list, which FormManPromocoesItens copies when shown.
        /// </summary>
        protected override bool Insert()
        {
            try
            {
                var form = new FormManPromocoesItens();
                if (_handlePromocao > 0)
                    form._Promocao = new EntityManagerBLL().Load<Promocoes>(_handlePromocao);
                form.Source = this;
                form.Operation = OperationForm.Insert;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (form.KeyValue != null)
                        handleManutencao = form.KeyValue;
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                TratarExcecao.Executar(ex);
            }
            return false;
        }

        protected override void Delete(object value)
        {
            new EntityManagerBLL().DeleteAutoTransaction<PromocoesItens>((int)value);
        }
    }
}
