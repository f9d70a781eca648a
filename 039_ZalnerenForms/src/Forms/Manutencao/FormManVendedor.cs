using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção de vendedores, aberta pela pesquisa FormPesVendedor: nome, apelido (the login
    /// the ordering service gets), senha, filial, comissão and the inactive flag.
    /// </summary>
    public class FormManVendedor : FormMan
    {
        private readonly BindingSource bsVendedores = new BindingSource();
        private readonly TextEdit edtNome = new TextEdit { Name = "edtNome" };
        private readonly TextEdit edtApelido = new TextEdit { Name = "edtApelido" };
        private readonly TextEdit edtSenha = new TextEdit { Name = "edtSenha", Tag = "senha" };
        private readonly LookUpEdit lkpFilial = new LookUpEdit { Name = "lkpFilial" };
        private readonly SpinEdit edtComissao = new SpinEdit { Name = "edtComissao" };
        private readonly CheckEdit chkUltimoCusto = new CheckEdit { Name = "chkUltimoCusto" };
        private readonly CheckEdit chkInativo = new CheckEdit { Name = "chkInativo" };

        public FormManVendedor()
        {
            Text = "Vendedor";
            ClientSize = new Size(440, 266);
            Campo("Nome : ", edtNome, 0, 300);
            Campo("Apelido : ", edtApelido, 1, 150);
            Campo("Senha : ", edtSenha, 2, 150);
            Campo("Filial : ", lkpFilial, 3, 300);
            Campo("Comissão : ", edtComissao, 4, 100);
            Campo("", chkUltimoCusto, 5, 300);
            Campo("", chkInativo, 6, 150);
            // The Tag keeps the password out of FormMan's upper-casing.
            edtSenha.Properties.PasswordChar = '*';
            lkpFilial.Properties.DataSource = new EntityManagerBLL().ListOrderBy<SigFiliais>("Nome");
            lkpFilial.Properties.ValueMember = "Handle";
            lkpFilial.Properties.DisplayMember = "HandleNome";
            chkUltimoCusto.Properties.Caption = "Permite visualizar último custo";
            chkInativo.Properties.Caption = "Inativo";
            // Inativo is stored as 0/1.
            chkInativo.Properties.ValueChecked = 1;
            chkInativo.Properties.ValueUnchecked = 0;

            bsVendedores.DataSource = new Vendedores();
            // A new salesperson starts in the user's default branch.
            lkpFilial.EditValue = GlobalUsuario.FilialPadraoUsuario?.Handle;
            edtNome.DataBindings.Add("EditValue", bsVendedores, "Nome");
            edtApelido.DataBindings.Add("EditValue", bsVendedores, "Apelido");
            edtSenha.DataBindings.Add("EditValue", bsVendedores, "SenhaPlugSales");
            edtComissao.DataBindings.Add("EditValue", bsVendedores, "Comissao1");
            chkUltimoCusto.DataBindings.Add("EditValue", bsVendedores, "PermiteVisualizarUltimoCusto");
            chkInativo.DataBindings.Add("EditValue", bsVendedores, "Inativo");
            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            Vendedores vendedor = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Vendedores>((int)value);
            bsVendedores.DataSource = vendedor;
            // The lookup holds the branch's handle and Save takes the branch from its row.
            lkpFilial.EditValue = vendedor.FilHandle?.Handle;
        }

        protected override bool Save()
        {
            Vendedores vendedor = bsVendedores.DataSource as Vendedores;
            vendedor.FilHandle = lkpFilial.GetSelectedDataRow() as SigFiliais;
            Gravar(vendedor, "Vendedores", r => r.Handle, (r, h) => r.Handle = h);

            // The salesperson is saved by now; a failed sync is only reported, as on delete.
            if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
            {
                RetornoDto retorno = new SyncVendedores().Executar(vendedor);
                if (!retorno.IsValid)
                    ControlMessage.ShowMessage(retorno.Message);
            }
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsVendedores.DataSource as Vendedores).Handle;
        }
    }
}
