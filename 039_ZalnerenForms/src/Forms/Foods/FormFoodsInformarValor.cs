using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Foods
{
    /// <summary>
    /// Asks an amount (edtValor) that the payment screen adds to the payment; OK only with an
    /// amount above zero.
    /// </summary>
    public class FormFoodsInformarValor : FormBase
    {
        public SpinEdit edtValor = new SpinEdit { Dock = DockStyle.Top, EditValue = 0m };
        private readonly SimpleButton btnConfirmar = new SimpleButton { Text = "Confirmar", Dock = DockStyle.Right, Width = 110 };
        private readonly SimpleButton btnSair = new SimpleButton { Text = "Sair", Dock = DockStyle.Right, Width = 90 };

        public FormFoodsInformarValor()
        {
            Text = "Informar Valor";
            ClientSize = new System.Drawing.Size(300, 90);
            StartPosition = FormStartPosition.CenterParent;
            var barra = new PanelControl { Dock = DockStyle.Bottom, Height = 36 };
            barra.Controls.Add(btnConfirmar);
            barra.Controls.Add(btnSair);
            Controls.Add(edtValor);
            Controls.Add(new LabelControl { Text = "Valor", Dock = DockStyle.Top });
            Controls.Add(barra);
            btnConfirmar.Click += (s, e) =>
            {
                if (Convert.ToDecimal(edtValor.EditValue) <= 0)
                {
                    ControlMessage.ShowMessage("Informe o valor.");
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            };
            btnSair.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
        }
    }
}
