using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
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
    /// Manutenção de tabelas de preço, aberta pela pesquisa FormPesTabelas: descrição, fórmula,
    /// os três preços e as plataformas de pedido a que a tabela é enviada.
    /// </summary>
    public class FormManTabelas : FormMan
    {
        private readonly BindingSource bsTabelas = new BindingSource();
        private readonly TextEdit edtDescricao = new TextEdit { Name = "edtDescricao" };
        private readonly LookUpEdit lkpFormula = new LookUpEdit { Name = "lkpFormula" };
        private readonly SpinEdit edtPreco1 = new SpinEdit { Name = "edtPreco1" };
        private readonly SpinEdit edtPreco2 = new SpinEdit { Name = "edtPreco2" };
        private readonly SpinEdit edtPreco3 = new SpinEdit { Name = "edtPreco3" };
        private readonly ButtonEdit cbbPlataforma = new ButtonEdit { Name = "cbbPlataforma" };

        public FormManTabelas()
        {
            Text = "Tabelas";
            ClientSize = new Size(440, 240);
            Campo("Descrição : ", edtDescricao, 0, 300);
            Campo("Fórmula : ", lkpFormula, 1, 300);
            Campo("Preço 1 : ", edtPreco1, 2, 100);
            Campo("Preço 2 : ", edtPreco2, 3, 100);
            Campo("Preço 3 : ", edtPreco3, 4, 100);
            Campo("Plataforma : ", cbbPlataforma, 5, 300);
            lkpFormula.Properties.DataSource = new EntityManagerBLL().ListOrderBy<Formulas>("Descricao");
            lkpFormula.Properties.ValueMember = "Handle";
            lkpFormula.Properties.DisplayMember = "Handle_Descricao";
            cbbPlataforma.ButtonClick += cbbPlataforma_ButtonClick;

            bsTabelas.DataSource = new Tabelas();
            edtDescricao.DataBindings.Add("EditValue", bsTabelas, "Descricao");
            edtPreco1.DataBindings.Add("EditValue", bsTabelas, "Preco1");
            edtPreco2.DataBindings.Add("EditValue", bsTabelas, "Preco2");
            edtPreco3.DataBindings.Add("EditValue", bsTabelas, "Preco3");
            cbbPlataforma.DataBindings.Add("EditValue", bsTabelas, "Plataforma");
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        private void cbbPlataforma_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao form = new FormUtilCheckSelecao())
            {
                form.Tipo = typeof(PlataformaDTO);
                form._lista = new ListaPlataforma().GetPlataformas();
                form._display = "Nome";
                form._value = "Reduzido";
                form._value_Selecionados = cbbPlataforma.Text;
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                    cbbPlataforma.Text = form._value_Selecionados;
            }
        }

        protected override void LoadKey(object value)
        {
            Tabelas tabela = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Tabelas>((int)value);
            bsTabelas.DataSource = tabela;
            // The lookup holds the formula's handle and Save takes the formula from its row.
            lkpFormula.EditValue = tabela.FmlHandle?.Handle;
        }

        protected override bool Save()
        {
            Tabelas tabela = bsTabelas.DataSource as Tabelas;
            tabela.FmlHandle = lkpFormula.GetSelectedDataRow() as Formulas;
            Gravar(tabela, "Tabelas", r => r.Handle, (r, h) => r.Handle = h);

            // The table is saved by now; a failed sync is only reported, as on delete.
            if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
            {
                RetornoDto retorno = new SyncTabela().Executar(tabela);
                if (!retorno.IsValid)
                    ControlMessage.ShowMessage(retorno.Message);
            }
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsTabelas.DataSource as Tabelas).Handle;
        }
    }
}
