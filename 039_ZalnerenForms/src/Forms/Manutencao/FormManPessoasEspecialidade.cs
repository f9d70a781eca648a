using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Especialidade da pessoa, aberta pela aba de especialidades de FormManPessoas.
    /// </summary>
    public class FormManPessoasEspecialidade : FormMan
    {
        public Pessoas pessoa { get; set; }

        private readonly BindingSource bsPessoasEspecialidades = new BindingSource();
        private readonly LookUpEdit lkpEspecialidade = new LookUpEdit { Name = "lkpEspecialidade" };

        public FormManPessoasEspecialidade()
        {
            Text = "Especialidade da Pessoa";
            ClientSize = new Size(440, 110);
            Campo("Especialidade :", lkpEspecialidade, 0, 320);

            bsPessoasEspecialidades.DataSource = new PessoasEspecialidades();
            lkpEspecialidade.DataBindings.Add("EditValue", bsPessoasEspecialidades, "EspHandle.Handle", true, DataSourceUpdateMode.Never);
            lkpEspecialidade.SetDataSource(new EntityManagerBLL().ListOrderBy<Especialidades>("Descricao"), "Descricao", "Handle");
            lkpEspecialidade.Validated += (s, e) => (bsPessoasEspecialidades.DataSource as PessoasEspecialidades).EspHandle = lkpEspecialidade.GetSelectedObject<Especialidades>();
            dxValidationProvider.SetValidationRule(lkpEspecialidade, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsPessoasEspecialidades.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PessoasEspecialidades>((int)value);
        }

        protected override bool Save()
        {
            PessoasEspecialidades especialidade = bsPessoasEspecialidades.DataSource as PessoasEspecialidades;
            if (new PessoasBLL().PossuiEspecialidade(pessoa, especialidade.EspHandle, especialidade.Handle))
            {
                ControlMessage.ShowMessage("A pessoa já possui essa especialidade cadastrada.");
                return false;
            }

            especialidade.PesHandle = pessoa;
            new EntityManagerBLL().SaveAutoTransaction(especialidade);
            return true;
        }
    }
}
