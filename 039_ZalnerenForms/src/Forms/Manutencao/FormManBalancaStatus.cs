using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção dos status de pesagem da balança, aberta pela pesquisa FormPesBalancaStatus (ausente do primeiro commit).
    /// </summary>
    public class FormManBalancaStatus : FormMan
    {
        private readonly BindingSource bsBalancaStatus = new BindingSource();
        private readonly TextEdit edtDescricao = new TextEdit { Name = "edtDescricao" };

        public FormManBalancaStatus()
        {
            Text = "Status da Balança";
            ClientSize = new Size(440, 110);
            Campo("Descrição : ", edtDescricao, 0, 300);

            bsBalancaStatus.DataSource = new BalancaStatus();
            edtDescricao.DataBindings.Add("EditValue", bsBalancaStatus, "Descricao");
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsBalancaStatus.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<BalancaStatus>((int)value);
        }

        protected override bool Save()
        {
            BalancaStatus registro = bsBalancaStatus.DataSource as BalancaStatus;
            Gravar(registro, "BalancaStatus", r => r.Handle, (r, h) => r.Handle = h);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsBalancaStatus.DataSource as BalancaStatus).Handle;
        }
    }
}
