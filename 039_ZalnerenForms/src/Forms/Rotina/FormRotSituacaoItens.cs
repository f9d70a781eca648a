using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Entity.Functions;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// Discount check of an order, note or service order (missing from the first commit): lists the
    /// items over their discount limit with the caller's message. Situation "G" lets a manager
    /// authorise the discount through FormUtilLoginAdmin; "B" blocks it, so autorizado stays false.
    /// </summary>
    public class FormRotSituacaoItens : FormUtil
    {
        public IList<fFAT_ValidarLimiteDescontoItens> _statusItemPedido { get; set; }
        public IList<fOS_ValidarLimiteDescontoItens> _statusItem { get; set; }
        public string _situacao { get; set; }
        public bool autorizado { get; private set; }
        /// <summary>
        /// Login of the manager who authorised the discount.
        /// </summary>
        public string autorizador { get; private set; }

        public MemoEdit edtMensagem;
        private GridControl gridItens;
        private GridView gridViewItens;
        private SimpleButton btnAutorizar;

        public FormRotSituacaoItens()
        {
            Text = "Situação dos Itens";
            panelControlPrincipal.TabIndex = 0;
            edtMensagem = new MemoEdit { Dock = DockStyle.Top, Height = 48, TabIndex = 0 };
            edtMensagem.Properties.ReadOnly = true;
            gridViewItens = new GridView();
            gridItens = new GridControl { Dock = DockStyle.Fill, MainView = gridViewItens, TabIndex = 1 };
            gridItens.ViewCollection.Add(gridViewItens);
            gridViewItens.GridControl = gridItens;
            gridViewItens.OptionsBehavior.Editable = false;
            panelControlPrincipal.Controls.Add(gridItens);
            panelControlPrincipal.Controls.Add(edtMensagem);
            btnAutorizar = new SimpleButton { Text = "Autorizar", Size = new Size(90, 25), Dock = DockStyle.Right };
            btnAutorizar.Click += btnAutorizar_Click;
            panelControlBarra.Controls.Add(btnAutorizar);
            Load += FormRotSituacaoItens_Load;
        }

        private void FormRotSituacaoItens_Load(object sender, EventArgs e)
        {
            gridItens.DataSource = _statusItemPedido != null ? (object)_statusItemPedido : _statusItem;
            btnAutorizar.Enabled = _situacao == "G";
        }

        private void btnAutorizar_Click(object sender, EventArgs e)
        {
            using (FormUtilLoginAdmin frm = new FormUtilLoginAdmin())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                autorizado = true;
                autorizador = frm.Usuario.Login;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
