namespace Zalneren.Forms.Forms.Foods
{
    partial class FormFoodsLancamentoDeliveryBalcao
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl lblSenhaBalcao;
        private DevExpress.XtraEditors.CheckEdit chkRetirarNoBalcao;
        private DevExpress.XtraEditors.SpinEdit edtPrevisaoTempo;
        private DevExpress.XtraEditors.CheckEdit chkPedidoParaViagem;
    }
}
