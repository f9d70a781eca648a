using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção de componentes (das ordens de serviço), aberta pela pesquisa FormPesComponente.
    /// </summary>
    public class FormManComponente : FormMan
    {
        private readonly BindingSource bsComponente = new BindingSource();
        private readonly TextEdit edtDescricao = new TextEdit { Name = "edtDescricao" };

        public FormManComponente()
        {
            Text = "Componente";
            ClientSize = new Size(440, 110);
            Campo("Descrição : ", edtDescricao, 0, 300);

            bsComponente.DataSource = new Componente();
            edtDescricao.DataBindings.Add("EditValue", bsComponente, "DescricaoComponente");
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsComponente.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Componente>((int)value);
        }

        protected override bool Save()
        {
            Componente registro = bsComponente.DataSource as Componente;
            Gravar(registro, "Componente", r => r.Handle, (r, h) => r.Handle = h);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsComponente.DataSource as Componente).Handle;
        }
    }
}
