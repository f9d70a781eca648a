using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Natureza da receita (com o CST) ligada a um NCM, aberta por FormPesNcmNaturezaReceita com o
    /// NCM em clasfiscal.
    /// </summary>
    public class FormManNcmNaturezaReceita : FormMan
    {
        public ClassificacaoFiscal clasfiscal { get; set; }

        private readonly BindingSource bsNcmNaturezaReceita = new BindingSource();
        private readonly LookUpEdit lkpNaturezaReceita = new LookUpEdit { Name = "lkpNaturezaReceita" };
        private readonly TextEdit edtCst = new TextEdit { Name = "edtCst" };

        public FormManNcmNaturezaReceita()
        {
            Text = "Natureza da Receita do NCM";
            ClientSize = new Size(520, 136);
            Campo("Natureza Receita :", lkpNaturezaReceita, 0, 400);
            Campo("CST :", edtCst, 1, 60);
            lkpNaturezaReceita.Left = edtCst.Left = 110;

            bsNcmNaturezaReceita.DataSource = new NcmNaturezaReceita();
            edtCst.Properties.MaxLength = 2;
            edtCst.DataBindings.Add("EditValue", bsNcmNaturezaReceita, "Cst");
            lkpNaturezaReceita.DataBindings.Add("EditValue", bsNcmNaturezaReceita, "NatrecHandle.Handle", true, DataSourceUpdateMode.Never);
            lkpNaturezaReceita.SetDataSource(new EntityManagerBLL().List<NaturezaReceita>(), "Codigo_Descricao", "Handle");
            lkpNaturezaReceita.Validated += (s, e) => (bsNcmNaturezaReceita.DataSource as NcmNaturezaReceita).NatrecHandle = lkpNaturezaReceita.GetSelectedObject<NaturezaReceita>();

            dxValidationProvider.SetValidationRule(lkpNaturezaReceita, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtCst, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsNcmNaturezaReceita.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<NcmNaturezaReceita>((int)value);
        }

        protected override bool Save()
        {
            NcmNaturezaReceita ncmNatureza = bsNcmNaturezaReceita.DataSource as NcmNaturezaReceita;
            if (ncmNatureza.Handle == 0)
            {
                ncmNatureza.NcmHandle = clasfiscal;
                try
                {
                    ncmNatureza.Handle = new HandleBLL().GeraHandle("NCM_NATUREZA_RECEITA", 1);
                    new EntityManagerBLL().InsertAutoTransaction(ncmNatureza);
                }
                catch (Exception)
                {
                    ncmNatureza.Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(ncmNatureza, ncmNatureza.Handle);

            return true;
        }

        protected override object AfterPersist()
        {
            return (bsNcmNaturezaReceita.DataSource as NcmNaturezaReceita).Handle;
        }
    }
}
