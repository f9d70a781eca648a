using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Auxiliares;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.WhatsApp;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Exceção lançada automaticamente com o item (exceção, quantidade, plataformas), aberta por
    /// FormPesItensExcecoesAuto com o item em _item.
    /// </summary>
    public class FormManItensExcecoesAuto : FormMan
    {
        public Itens _item { get; set; }

        private readonly BindingSource bsItensExcecoesAuto = new BindingSource();
        private readonly LookUpEdit lkpExcecao = new LookUpEdit { Name = "lkpExcecao" };
        private readonly SpinEdit edtQuantidade = new SpinEdit { Name = "edtQuantidade" };
        private readonly ButtonEdit cbbPlataforma = new ButtonEdit { Name = "cbbPlataforma" };

        public FormManItensExcecoesAuto()
        {
            Text = "Exceção Automática do Item";
            ClientSize = new Size(460, 162);
            Campo("Exceção :", lkpExcecao, 0, 330);
            Campo("Quantidade :", edtQuantidade, 1, 80);
            Campo("Plataforma :", cbbPlataforma, 2, 150);
            cbbPlataforma.Click += cbbPlataforma_Click;

            bsItensExcecoesAuto.DataSource = new ItensExcecoesAuto();
            lkpExcecao.DataBindings.Add("EditValue", bsItensExcecoesAuto, "ExcHandle.Handle", true, DataSourceUpdateMode.Never);
            edtQuantidade.DataBindings.Add("EditValue", bsItensExcecoesAuto, "Quantidade");
            cbbPlataforma.DataBindings.Add("EditValue", bsItensExcecoesAuto, "Plataforma");
            lkpExcecao.SetDataSource(new EntityManagerBLL().ListOrderBy<Grupos2Excecoes>("Excecao").Where(x => x.Ativa).ToList(), "Excecao", "Handle");
            lkpExcecao.Validated += (s, e) => (bsItensExcecoesAuto.DataSource as ItensExcecoesAuto).ExcHandle = lkpExcecao.GetSelectedObject<Grupos2Excecoes>();

            dxValidationProvider.SetValidationRule(lkpExcecao, ValidationRuleNotEmpty);
        }

        private void cbbPlataforma_Click(object sender, EventArgs e)
        {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(PlataformaDTO);
                frm._lista = new ListaPlataforma().GetPlataformas();
                frm._display = "Nome";
                frm._value = "Reduzido";
                frm._value_Selecionados = cbbPlataforma.Text;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                    cbbPlataforma.Text = frm._value_Selecionados;
            }
        }

        protected override void LoadKey(object value)
        {
            bsItensExcecoesAuto.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ItensExcecoesAuto>((int)value);
        }

        protected override bool Save()
        {
            ItensExcecoesAuto excecaoAuto = bsItensExcecoesAuto.DataSource as ItensExcecoesAuto;
            if (excecaoAuto.Handle == 0)
                excecaoAuto.IteHandle = _item;
            managerBll.SaveAutoTransaction(excecaoAuto);

            if (!GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                return true;

            RetornoDto retorno = new SyncItemExcecaoAuto().Executar(excecaoAuto);
            if (!retorno.IsValid)
                ControlMessage.ShowMessage(retorno.Message);

            return true;
        }

        protected override object AfterPersist()
        {
            return (bsItensExcecoesAuto.DataSource as ItensExcecoesAuto).Handle;
        }
    }
}
