using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of the commissions of one financial document (missing from the first commit),
    /// in the form of the other search screens: grid, filters and columns come from its search
    /// definition (Pesquisa, key "pesComissao"). Opened from the financial search with
    /// handlefinanceiro; each commission is maintained in FormManRecpagComissao for that document.
    /// </summary>
    public class FormPesComissao : FormPes
    {
        public int handlefinanceiro = 0;

        public FormPesComissao()
        {
            Key = "handle";
            Chave = "pesComissao";
            ClassForm = typeof(FormManRecpagComissao);
        }

        public override void BeforeLoadData()
        {
            Filter = handlefinanceiro > 0 ? "R_P_HANDLE = " + handlefinanceiro.ToString() : "";
        }

        protected override bool Insert()
        {
            return ChamarManutencao(null, OperationForm.Insert);
        }

        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            handleManutencao = value;
            return ChamarManutencao(value, op);
        }

        private bool ChamarManutencao(object value, OperationForm op)
        {
            try
            {
                using (FormManRecpagComissao frm = new FormManRecpagComissao { recpag = new EntityManagerBLL().Load<Recpag>(handlefinanceiro) })
                {
                    if (value != null)
                        frm.KeyValue = value;
                    frm.Source = this;
                    frm.Operation = op;

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.KeyValue != null)
                            handleManutencao = frm.KeyValue;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                TratarExcecao.Executar(ex);
            }
            return false;
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.RpComVend>((int)value);
        }
    }
}
