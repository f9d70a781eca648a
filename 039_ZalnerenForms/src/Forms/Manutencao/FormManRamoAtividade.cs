using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção de ramos de atividade (das pessoas), aberta pela pesquisa FormPesRamoAtividade.
    /// </summary>
    public class FormManRamoAtividade : FormMan
    {
        private readonly BindingSource bsRamoAtividade = new BindingSource();
        private readonly TextEdit edtDescricao = new TextEdit { Name = "edtDescricao" };

        public FormManRamoAtividade()
        {
            Text = "Ramo de Atividade";
            ClientSize = new Size(440, 110);
            Campo("Descrição : ", edtDescricao, 0, 300);

            bsRamoAtividade.DataSource = new RamoAtividade();
            edtDescricao.DataBindings.Add("EditValue", bsRamoAtividade, "Descricao");
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsRamoAtividade.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<RamoAtividade>((int)value);
        }

        protected override bool Save()
        {
            RamoAtividade registro = bsRamoAtividade.DataSource as RamoAtividade;
            Gravar(registro, "RamoAtividade", r => r.Handle, (r, h) => r.Handle = h);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsRamoAtividade.DataSource as RamoAtividade).Handle;
        }
    }
}
