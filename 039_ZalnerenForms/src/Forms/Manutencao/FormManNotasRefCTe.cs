using System.Drawing;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// CT-e referenciado pela nota (tipo "CTE", chave de acesso), aberto por FormManNotas; grava a
    /// referência e devolve OK para o chamador recarregar a lista.
    /// </summary>
    public class FormManNotasRefCTe : FormMan
    {
        public Notas nota { get; set; }

        private readonly System.Windows.Forms.BindingSource bsNotaReferenciada = new System.Windows.Forms.BindingSource();
        private readonly TextEdit edtRefCTe_chave = new TextEdit();

        public FormManNotasRefCTe()
        {
            Text = "CT-e Referenciado";
            ClientSize = new Size(460, 100);
            edtRefCTe_chave.Name = "edtRefCTe_chave";
            edtRefCTe_chave.Location = new Point(110, 40);
            edtRefCTe_chave.Size = new Size(330, 20);
            edtRefCTe_chave.TabIndex = 0;
            edtRefCTe_chave.StyleController = styleController;
            edtRefCTe_chave.Properties.MaxLength = 44;
            Controls.Add(new LabelControl { Text = "Chave de Acesso :", Location = new Point(12, 43) });
            Controls.Add(edtRefCTe_chave);

            bsNotaReferenciada.DataSource = new NotaReferenciada();
            edtRefCTe_chave.DataBindings.Add("EditValue", bsNotaReferenciada, "refCTe_chave");
            dxValidationProvider.SetValidationRule(edtRefCTe_chave, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // An insert comes with the new record's key 0, which has nothing to load.
            if ((int)value > 0)
                bsNotaReferenciada.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<NotaReferenciada>((int)value);
        }

        protected override bool Save()
        {
            (bsNotaReferenciada.DataSource as NotaReferenciada).Tipo = "CTE";
            (bsNotaReferenciada.DataSource as NotaReferenciada).NtaHandle = nota;
            new EntityManagerBLL().SaveAutoTransaction(bsNotaReferenciada.DataSource as NotaReferenciada);
            return true;
        }
    }
}
