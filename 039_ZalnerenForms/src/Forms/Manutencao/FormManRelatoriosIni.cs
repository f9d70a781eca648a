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
            Gravar(registro, "RelatoriosIni", r => r.Handle, (r, h) => r.Handle = h);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsRelatoriosIni.DataSource as RelatoriosIni).Handle;
        }
    }
}
