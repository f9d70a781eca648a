using System;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of PedidoItem (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesPedidoItem").
    /// The callers narrow it to one order, order model and person, to open orders or to output orders.
    /// </summary>
    public class FormPesPedidoItem : FormPes
    {
        public int handlePedido = 0;
        public int handleModelo = 0;
        public int handlePessoa = 0;
        public bool filtrarSomentePedAbertos = false;
        public bool filtrarSomentePedSaida = false;
        public bool cancelarDoubleClick = false;
        /// <summary>Order item of the focused row when the screen is confirmed.</summary>
        public int ItePedselecionado = 0;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;

        public FormPesPedidoItem()
        {
            Key = "handle";
            Chave = "pesPedidoItem";
            ClassForm = typeof(FormManPedidoItem);

            btnConfirmar = new DevExpress.XtraEditors.SimpleButton() { Text = "Confirmar", Visible = false, Dock = System.Windows.Forms.DockStyle.Right };
            btnConfirmar.Click += btnConfirmar_Click;
            panelControlBarra.Controls.Add(btnConfirmar);
            Load += FormPesPedidoItem_Load;
        }

        public override void BeforeLoadData()
        {
            Filter = "";
            if (handlePedido > 0)
                Filter = AddFiltro(Filter, "GIP.GPE_HANDLE = " + handlePedido.ToString());
            if (handleModelo > 0)
                Filter = AddFiltro(Filter, "GPE.MODELO = " + handleModelo.ToString());
            if (handlePessoa > 0)
                Filter = AddFiltro(Filter, "GPE.PES_HANDLE = " + handlePessoa.ToString());
            if (filtrarSomentePedAbertos)
                Filter = AddFiltro(Filter, "GPE.FSITUACAO IN ('Pendente', 'Baixa Parcial')");
            // Output models are the handles 51-99 and 151-199 (Modelos._EntSai).
            if (filtrarSomentePedSaida)
                Filter = AddFiltro(Filter, "(GPE.MODELO BETWEEN 51 AND 99 OR GPE.MODELO BETWEEN 151 AND 199)");
        }

        private static string AddFiltro(string filtro, string condicao)
        {
            return string.IsNullOrEmpty(filtro) ? condicao : filtro + " AND " + condicao;
        }

        private void FormPesPedidoItem_Load(object sender, EventArgs e)
        {
            // With cancelarDoubleClick a double click does not open the item maintenance; the
            // caller takes the row through btnConfirmar.
            if (cancelarDoubleClick)
                gridViewPes.DoubleClick -= new EventHandler(gridViewPes_DoubleClick);
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            object item = GetValueSelectedByFieldName("gip_handle");
            ItePedselecionado = item != null && item != DBNull.Value ? Convert.ToInt32(item) : 0;
            // UserClosing marks the close as a selection, as a double click on a lookup does.
            UserClosing = true;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>The focused line (the key is its order's handle) is deleted as the order screen deletes one.</summary>
        protected override void Delete(object value)
        {
            new Zalneren.BLL.PedidoBLL().ExcluirItemPedido(Convert.ToInt32(GetValueSelectedByFieldName("gip_handle")), GlobalUsuario.Usuario.Login);
        }
    }
}
