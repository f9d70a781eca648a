using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Entity;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Foods
{
    /// <summary>
    /// Loyalty redemption: the customer's redeemable items with their points; the quantity typed
    /// on each row (Quantidade) is what the order screen adds. OK only while the points chosen fit
    /// the available balance.
    /// </summary>
    public class FormFidelidadeItensResgate : FormBase
    {
        private readonly IList<FidelidadeSaldoDto> _itens;
        private readonly decimal _saldo;
        private readonly GridControl grdItens = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView grdvwItens = new GridView();

        public FormFidelidadeItensResgate(IList<FidelidadeSaldoDto> itens, decimal saldo)
        {
            _itens = itens;
            _saldo = saldo;
            Text = string.Format("Resgate Fidelidade - saldo {0:N2}", saldo);
            ClientSize = new System.Drawing.Size(520, 320);
            StartPosition = FormStartPosition.CenterParent;
            grdItens.MainView = grdvwItens;
            grdvwItens.GridControl = grdItens;
            grdvwItens.Columns.AddVisible("HandleItem", "Item").OptionsColumn.AllowEdit = false;
            grdvwItens.Columns.AddVisible("Pontuacao", "Pontos").OptionsColumn.AllowEdit = false;
            grdvwItens.Columns.AddVisible("Quantidade", "Quantidade");
            grdItens.DataSource = _itens;
            var btnConfirmar = new SimpleButton { Text = "Confirmar", Dock = DockStyle.Bottom };
            Controls.Add(grdItens);
            Controls.Add(btnConfirmar);
            btnConfirmar.Click += (s, e) =>
            {
                decimal pontos = _itens.Sum(i => i.Quantidade * i.Pontuacao);
                if (pontos > _saldo)
                {
                    ControlMessage.ShowMessage(string.Format("Pontos selecionados ({0:N2}) acima do saldo ({1:N2}).", pontos, _saldo));
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            };
        }
    }
}
