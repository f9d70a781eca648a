using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Vigência (data inicial e final) de um critério de rateio, aberta por FormPesLgCrtVig com o
    /// critério em criterio.
    /// </summary>
    public class FormManLgCritVig : FormMan
    {
        public LgCritrat criterio { get; set; }

        private readonly BindingSource bsLgCrtVig = new BindingSource();
        private readonly DateEdit edtDataIni = new DateEdit { TabIndex = 0 };
        private readonly DateEdit edtDataFim = new DateEdit { TabIndex = 1 };

        public FormManLgCritVig()
        {
            Text = "Vigência do Critério de Rateio";
            ClientSize = new Size(420, 100);
            Campo("Data Inicial :", edtDataIni, "edtDataIni", 90);
            Campo("Data Final :", edtDataFim, "edtDataFim", 290);

            bsLgCrtVig.DataSource = new LgCrtvig();
            edtDataIni.DataBindings.Add("EditValue", bsLgCrtVig, "DdtIni");
            edtDataFim.DataBindings.Add("EditValue", bsLgCrtVig, "DdtFim");
            dxValidationProvider.SetValidationRule(edtDataIni, ValidationRuleDate);
            dxValidationProvider.SetValidationRule(edtDataFim, ValidationRuleDate);
        }

        private void Campo(string texto, BaseEdit editor, string nome, int x)
        {
            editor.Name = nome;
            editor.Location = new Point(x, 40);
            editor.Size = new Size(110, 20);
            editor.StyleController = styleController;
            Controls.Add(new LabelControl { Text = texto, Location = new Point(x - 78, 43) });
            Controls.Add(editor);
        }

        protected override void LoadKey(object value)
        {
            bsLgCrtVig.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<LgCrtvig>((int)value);
        }

        protected override bool Save()
        {
            LgCrtvig vigencia = bsLgCrtVig.DataSource as LgCrtvig;
            if (vigencia.Handle == 0)
            {
                vigencia.CrtHandle = criterio;
                try
                {
                    vigencia.Handle = new HandleBLL().GeraHandle("Lg_CrtVig", 1);
                    new EntityManagerBLL().InsertAutoTransaction(vigencia);
                }
                catch (Exception)
                {
                    vigencia.Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(vigencia, vigencia.Handle);

            return true;
        }

        protected override object AfterPersist()
        {
            return (bsLgCrtVig.DataSource as LgCrtvig).Handle;
        }
    }
}
