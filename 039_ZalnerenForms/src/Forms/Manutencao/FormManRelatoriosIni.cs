using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção dos relatórios externos (identificador e caminho do arquivo), aberta pela pesquisa FormPesRelatoriosIni (ausente do primeiro commit).
    /// </summary>
    public class FormManRelatoriosIni : FormMan
    {
        private readonly BindingSource bsRelatoriosIni = new BindingSource();
        private readonly TextEdit edtIdentificador = new TextEdit { Name = "edtIdentificador" };
        private readonly TextEdit edtCaminho = new TextEdit { Name = "edtCaminho" };

        public FormManRelatoriosIni()
        {
            Text = "Relatórios";
            ClientSize = new Size(440, 136);
            Campo("Identificador : ", edtIdentificador, 0, 300);
            Campo("Caminho : ", edtCaminho, 1, 300);

            bsRelatoriosIni.DataSource = new RelatoriosIni();
            edtIdentificador.DataBindings.Add("EditValue", bsRelatoriosIni, "Identificador");
            edtCaminho.DataBindings.Add("EditValue", bsRelatoriosIni, "Caminho");
            dxValidationProvider.SetValidationRule(edtIdentificador, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtCaminho, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsRelatoriosIni.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<RelatoriosIni>((int)value);
        }

        protected override bool Save()
        {
            RelatoriosIni registro = bsRelatoriosIni.DataSource as RelatoriosIni;
            if (registro.Handle == 0)
            {
                // A failed insert puts Handle back to zero, so a retry inserts again.
                try
                {
                    registro.Handle = new HandleBLL().GeraHandle("RelatoriosIni", 1);
                    new EntityManagerBLL().InsertAutoTransaction(registro);
                }
                catch (Exception)
                {
                    registro.Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(registro, registro.Handle);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsRelatoriosIni.DataSource as RelatoriosIni).Handle;
        }
    }
}
