using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção das linhas de materiais, aberta pela pesquisa FormPesLinhasMateriais (ausente do primeiro commit).
    /// </summary>
    public class FormManLinhasMateriais : FormMan
    {
        private readonly BindingSource bsLinhasMateriais = new BindingSource();
        private readonly TextEdit edtDescricao = new TextEdit { Name = "edtDescricao" };

        public FormManLinhasMateriais()
        {
            Text = "Linhas de Materiais";
            ClientSize = new Size(440, 110);
            Campo("Descrição : ", edtDescricao, 0, 300);

            bsLinhasMateriais.DataSource = new LinhasMateriais();
            edtDescricao.DataBindings.Add("EditValue", bsLinhasMateriais, "Descricao");
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsLinhasMateriais.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<LinhasMateriais>((int)value);
        }

        protected override bool Save()
        {
            LinhasMateriais registro = bsLinhasMateriais.DataSource as LinhasMateriais;
            Gravar(registro, "LinhasMateriais", r => r.Handle, (r, h) => r.Handle = h);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsLinhasMateriais.DataSource as LinhasMateriais).Handle;
        }
    }
}
