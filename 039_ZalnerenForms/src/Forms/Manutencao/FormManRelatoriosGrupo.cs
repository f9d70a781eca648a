using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção dos grupos de relatórios, aberta pelo cadastro de relatórios
    /// (FormRotCadastroDeRelatorio) para incluir e alterar um grupo.
    /// </summary>
    public class FormManRelatoriosGrupo : FormMan
    {
        private readonly BindingSource bsGrupo = new BindingSource();
        private readonly TextEdit edtNome = new TextEdit { Name = "edtNome" };

        public FormManRelatoriosGrupo()
        {
            Text = "Grupos de Relatórios";
            ClientSize = new Size(440, 110);
            Campo("Nome : ", edtNome, 0, 300);

            bsGrupo.DataSource = new RelatoriosGrupos();
            edtNome.DataBindings.Add("EditValue", bsGrupo, "Nome");
            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsGrupo.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<RelatoriosGrupos>((int)value);
        }

        protected override bool Save()
        {
            RelatoriosGrupos grupo = bsGrupo.DataSource as RelatoriosGrupos;
            Gravar(grupo, "RelatoriosGrupos", r => r.Handle, (r, h) => r.Handle = h);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsGrupo.DataSource as RelatoriosGrupos).Handle;
        }
    }
}
