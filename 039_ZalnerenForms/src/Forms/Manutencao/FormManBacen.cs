using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção de códigos BACEN de países (código e nome), aberta pela pesquisa FormPesBacen.
    /// </summary>
    public class FormManBacen : FormMan
    {
        private readonly BindingSource bsBacen = new BindingSource();
        private readonly TextEdit edtCodigo = new TextEdit { Name = "edtCodigo" };
        private readonly TextEdit edtNome = new TextEdit { Name = "edtNome" };

        public FormManBacen()
        {
            Text = "BACEN";
            ClientSize = new Size(440, 136);
            Campo("Código : ", edtCodigo, 0, 100);
            Campo("Nome : ", edtNome, 1, 300);

            bsBacen.DataSource = new Bacen();
            edtCodigo.DataBindings.Add("EditValue", bsBacen, "Codigo");
            edtNome.DataBindings.Add("EditValue", bsBacen, "Nome");
            // FormManPais takes the country's IBGE code from this code as a number.
            dxValidationProvider.SetValidationRule(edtCodigo, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsBacen.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Bacen>((int)value);
        }

        protected override bool Save()
        {
            Bacen registro = bsBacen.DataSource as Bacen;
            Gravar(registro, "Bacen", r => r.Handle, (r, h) => r.Handle = h);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsBacen.DataSource as Bacen).Handle;
        }
    }
}
