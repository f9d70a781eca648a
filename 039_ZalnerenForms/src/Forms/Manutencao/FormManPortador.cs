using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção de portadores (de títulos), aberta pela pesquisa FormPesPortador.
    /// </summary>
    public class FormManPortador : FormMan
    {
        private readonly BindingSource bsPortadores = new BindingSource();
        private readonly TextEdit edtNome = new TextEdit { Name = "edtNome" };

        public FormManPortador()
        {
            Text = "Portador";
            ClientSize = new Size(440, 110);
            Campo("Nome : ", edtNome, 0, 300);

            bsPortadores.DataSource = new Portadores();
            edtNome.DataBindings.Add("EditValue", bsPortadores, "Nome");
            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsPortadores.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Portadores>((int)value);
        }

        protected override bool Save()
        {
            Portadores registro = bsPortadores.DataSource as Portadores;
            Gravar(registro, "Portadores", r => r.Handle, (r, h) => r.Handle = h);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsPortadores.DataSource as Portadores).Handle;
        }
    }
}
