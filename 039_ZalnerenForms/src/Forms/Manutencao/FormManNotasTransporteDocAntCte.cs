using System;
using System.Drawing;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Documento anterior eletrônico (chave do CT-e) de um documento anterior do CT-e, aberto por
    /// FormManNotasTransporteDocAnt; grava o registro e devolve OK para o chamador recarregar a lista.
    /// </summary>
    public class FormManNotasTransporteDocAntCte : FormMan
    {
        public NotaTransporteDocAnt notaTransporteDocAnt { get; set; }

        private readonly System.Windows.Forms.BindingSource bsNotaTransporteDocAntCte = new System.Windows.Forms.BindingSource();
        private readonly TextEdit edtChave = new TextEdit();

        public FormManNotasTransporteDocAntCte()
        {
            Text = "Documento Anterior Eletrônico";
            ClientSize = new Size(460, 100);
            edtChave.Name = "edtChave";
            edtChave.Location = new Point(110, 40);
            edtChave.Size = new Size(330, 20);
            edtChave.TabIndex = 0;
            edtChave.StyleController = styleController;
            edtChave.Properties.MaxLength = 44;
            Controls.Add(new LabelControl { Text = "Chave de Acesso :", Location = new Point(12, 43) });
            Controls.Add(edtChave);

            bsNotaTransporteDocAntCte.DataSource = new NotaTransporteDocAntCte();
            edtChave.DataBindings.Add("EditValue", bsNotaTransporteDocAntCte, "Chave");
            dxValidationProvider.SetValidationRule(edtChave, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsNotaTransporteDocAntCte.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<NotaTransporteDocAntCte>((int)value);
        }

        protected override bool Save()
        {
            NotaTransporteDocAntCte docAntCte = bsNotaTransporteDocAntCte.DataSource as NotaTransporteDocAntCte;
            if (docAntCte.Handle == 0)
            {
                try
                {
                    docAntCte.Handle = new HandleBLL().GeraHandle("NOTA_TRANSPORTE_DOCANT_CTE", 1);
                    docAntCte.NtdHandle = notaTransporteDocAnt;
                    new EntityManagerBLL().InsertAutoTransaction(docAntCte);
                }
                catch (Exception)
                {
                    docAntCte.Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(docAntCte, docAntCte.Handle);

            return true;
        }
    }
}
