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
            if (marca.Handle == 0)
            {
                // A failed insert puts Handle back to zero, so a retry inserts again.
                try
                {
                    marca.Handle = new HandleBLL().GeraHandle("Marcas", 1);
                    new EntityManagerBLL().InsertAutoTransaction(marca);
                }
                catch (Exception)
                {
                    marca.Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(marca, marca.Handle);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsMarcas.DataSource as Marcas).Handle;
        }
    }
}
