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
    /// Manutenção de cidades, aberta pela pesquisa FormPesCidades: nome, UF (the city takes the
    /// UF's country), CEP, IBGE, DDD and the ordering platforms the city is sent to.
    /// </summary>
    public class FormManCidades : FormMan
    {
        private readonly BindingSource bsCidades = new BindingSource();
        private readonly TextEdit edtNome = new TextEdit { Name = "edtNome" };
        private readonly LookUpEdit lkpUf = new LookUpEdit { Name = "lkpUf" };
        private readonly TextEdit edtCep = new TextEdit { Name = "edtCep" };
        private readonly TextEdit edtIbge = new TextEdit { Name = "edtIbge" };
        private readonly TextEdit edtDdd = new TextEdit { Name = "edtDdd" };
        private readonly ButtonEdit cbbPlataforma = new ButtonEdit { Name = "cbbPlataforma" };

        public FormManCidades()
        {
            Text = "Cidades";
            ClientSize = new Size(440, 240);
            Campo("Nome : ", edtNome, 0, 300);
            Campo("UF : ", lkpUf, 1, 300);
            Campo("CEP : ", edtCep, 2, 100);
            Campo("IBGE : ", edtIbge, 3, 100);
            Campo("DDD : ", edtDdd, 4, 60);
            Campo("Plataforma : ", cbbPlataforma, 5, 300);
            lkpUf.Properties.DataSource = new EntityManagerBLL().ListOrderBy<Uf>("Sigla");
            lkpUf.Properties.ValueMember = "Handle";
            lkpUf.Properties.DisplayMember = "Sigla_Uf";
            cbbPlataforma.ButtonClick += cbbPlataforma_ButtonClick;

            bsCidades.DataSource = new Cidades();
            edtNome.DataBindings.Add("EditValue", bsCidades, "Nome");
            edtCep.DataBindings.Add("EditValue", bsCidades, "Cep");
            edtIbge.DataBindings.Add("EditValue", bsCidades, "Ibge");
            edtDdd.DataBindings.Add("EditValue", bsCidades, "Ddd");
            cbbPlataforma.DataBindings.Add("EditValue", bsCidades, "Plataforma");
            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
            // The UF is sent by its Sigla on sync and shown in every city lookup.
            dxValidationProvider.SetValidationRule(lkpUf, ValidationRuleNotSelected);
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
            Cidades cidade = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Cidades>((int)value);
            bsCidades.DataSource = cidade;
            // The lookup holds the UF's handle and Save takes the UF from its row.
            lkpUf.EditValue = cidade.UfHandle?.Handle;
        }

        protected override bool Save()
        {
            Cidades cidade = bsCidades.DataSource as Cidades;
            cidade.UfHandle = lkpUf.GetSelectedDataRow() as Uf;
            cidade.PaiHandle = cidade.UfHandle.PaiHandle;
            Gravar(cidade, "Cidades", r => r.Handle, (r, h) => r.Handle = h);

            // The city is saved by now; a failed sync is only reported, as on delete.
            if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
            {
                RetornoDto retorno = new SyncCidade().Executar(cidade);
                if (!retorno.IsValid)
                    ControlMessage.ShowMessage(retorno.Message);
            }
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsCidades.DataSource as Cidades).Handle;
        }
    }
}
