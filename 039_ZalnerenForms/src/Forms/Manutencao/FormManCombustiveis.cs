using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção de combustíveis (de veículos), aberta pela pesquisa FormPesCombustiveis.
    /// </summary>
    public class FormManCombustiveis : FormMan
    {
        private readonly BindingSource bsCombustiveis = new BindingSource();
        private readonly TextEdit edtDescricao = new TextEdit { Name = "edtDescricao" };

        public FormManCombustiveis()
        {
            Text = "Combustíveis";
            ClientSize = new Size(440, 110);
            Campo("Descrição : ", edtDescricao, 0, 300);

            bsCombustiveis.DataSource = new Combustiveis();
            edtDescricao.DataBindings.Add("EditValue", bsCombustiveis, "Descricao");
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsCombustiveis.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Combustiveis>((int)value);
        }

        protected override bool Save()
        {
            Combustiveis registro = bsCombustiveis.DataSource as Combustiveis;
            if (registro.Handle == 0)
            {
                // A failed insert puts Handle back to zero, so a retry inserts again.
                try
                {
                    registro.Handle = new HandleBLL().GeraHandle("Combustiveis", 1);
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
            return (bsCombustiveis.DataSource as Combustiveis).Handle;
        }
    }
}
