using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção de marcas (de veículos), aberta pela pesquisa FormPesMarcas.
    /// </summary>
    public class FormManMarcas : FormMan
    {
        private readonly BindingSource bsMarcas = new BindingSource();
        private readonly TextEdit edtDescricao = new TextEdit { Name = "edtDescricao" };

        public FormManMarcas()
        {
            Text = "Marcas";
            ClientSize = new Size(440, 110);
            Campo("Descrição : ", edtDescricao, 0, 300);

            bsMarcas.DataSource = new Marcas();
            edtDescricao.DataBindings.Add("EditValue", bsMarcas, "Descricao");
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsMarcas.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Marcas>((int)value);
        }

        protected override bool Save()
        {
            Marcas marca = bsMarcas.DataSource as Marcas;
            Gravar(marca, "Marcas", r => r.Handle, (r, h) => r.Handle = h);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsMarcas.DataSource as Marcas).Handle;
        }
    }
}
