using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Parcela do faturamento (notas, pedidos, CT-e, frente de loja, pré-venda): the same installment
    /// editor as FormManParcelas (edits _parcela in place, _alterado when the value changed), with the
    /// "gerar parcela baixada" check box open to the caller as ckbGerarParcelaBaixada.
    /// </summary>
    public class FormManParcelas_Faturamento : FormManParcelas
    {
        public CheckEdit ckbGerarParcelaBaixada
        {
            get { return (CheckEdit)Controls["chkGerarParcelaBaixada"]; }
        }

        public FormManParcelas_Faturamento()
        {
            Name = "FormManParcelas_Faturamento";
        }
    }
}
