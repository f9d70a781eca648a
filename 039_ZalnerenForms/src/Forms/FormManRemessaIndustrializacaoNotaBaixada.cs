using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Nucleo.Forms.Util;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms
{
    /// <summary>
    /// Edits one incoming invoice line written off against a raw material of an industrialisation
    /// shipment (missing from the first commit; written from FormManRemessaIndustrializacaoMatPrima,
    /// which opens it). The lines offered are those FerramentaRemessaIndustrializacao maps from: the
    /// material's items on the supplier's third-party incoming invoices that are not cancelled; the
    /// unit price comes from the chosen line, as the mapping takes it. Stored when confirmed.
    /// </summary>
    public class FormManRemessaIndustrializacaoNotaBaixada : FormMan
    {
        public BindingSource bsRemessaIndustrializacaoNotaBaixada = new BindingSource();
        public RemessaIndustrializacaoMatPrima remessaIndustrializacaoMatPrima { get; set; }
        /// <summary>The raw material as its screen shows it.</summary>
        public string MatPrima { get; set; }

        private readonly TextEdit edtMatPrima = new TextEdit { Name = "edtMatPrima" };
        private readonly ComboBoxEdit lkpItemNotaEntrada = new ComboBoxEdit { Name = "lkpItemNotaEntrada" };
        private readonly SpinEdit edtQuantidade = new SpinEdit { Name = "edtQuantidade" };
        private readonly SpinEdit edtValorUnitario = new SpinEdit { Name = "edtValorUnitario" };

        public FormManRemessaIndustrializacaoNotaBaixada()
        {
            Text = "Nota de Entrada Baixada";
            edtMatPrima.Properties.ReadOnly = true;
            lkpItemNotaEntrada.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            Campo("Mat. Prima : ", edtMatPrima, 0, 400);
            Campo("Nota Origem : ", lkpItemNotaEntrada, 1, 400);
            Campo("Quantidade : ", edtQuantidade, 2, 120);
            Campo("Valor Unitário : ", edtValorUnitario, 3, 120);

            bsRemessaIndustrializacaoNotaBaixada.DataSource = new RemessaIndustrializacaoNotaBaixada();
            edtQuantidade.DataBindings.Add("EditValue", bsRemessaIndustrializacaoNotaBaixada, "Quantidade");
            edtValorUnitario.DataBindings.Add("EditValue", bsRemessaIndustrializacaoNotaBaixada, "ValorUnitario");
            lkpItemNotaEntrada.SelectedIndexChanged += lkpItemNotaEntrada_SelectedIndexChanged;

            dxValidationProvider.SetValidationRule(lkpItemNotaEntrada, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtQuantidade, ValidationRuleNotSelected);
        }

        private RemessaIndustrializacaoNotaBaixada Baixa { get { return bsRemessaIndustrializacaoNotaBaixada.DataSource as RemessaIndustrializacaoNotaBaixada; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            edtMatPrima.Text = MatPrima;
            RemessaIndustrializacao remessa = remessaIndustrializacaoMatPrima.RemessaIndustrializacao;
            if (remessa == null || remessa.Fornecedor == null || remessaIndustrializacaoMatPrima.MatPrima == null) return;
            int fornecedor = remessa.Fornecedor.Handle, material = remessaIndustrializacaoMatPrima.MatPrima.Handle;
            foreach (ItensNota item in managerBll.Consultar<ItensNota>(c => c.NtaHandle.EntSai == "E" && c.NtaHandle.NfOrigem == "T" && c.NtaHandle.CancData == null
                && c.NtaHandle.PesHandle.Handle == fornecedor && c.IteHandle.Handle == material).ToList().OrderBy(c => c.NtaHandle.Data).ThenBy(c => c.Handle))
            {
                var valor = new ItemLookUpValue { Item = item, Display = string.Format("NF {0} de {1:dd/MM/yyyy} | qtde. {2:N4}", item.NtaHandle.Numero, item.NtaHandle.Data, item.Quantidade) };
                lkpItemNotaEntrada.Properties.Items.Add(valor);
                if (Baixa.ItemNotaEntrada != null && Baixa.ItemNotaEntrada.Handle == item.Handle) lkpItemNotaEntrada.SelectedItem = valor;
            }
        }

        protected override void LoadKey(object value)
        {
            bsRemessaIndustrializacaoNotaBaixada.DataSource = managerBll.LoadAbortarRegistroNaoExiste<RemessaIndustrializacaoNotaBaixada>((int)value);
        }

        private void lkpItemNotaEntrada_SelectedIndexChanged(object sender, EventArgs e)
        {
            ItensNota item = (lkpItemNotaEntrada.SelectedItem as ItemLookUpValue)?.Item as ItensNota;
            if (item == null || (Baixa.ItemNotaEntrada != null && Baixa.ItemNotaEntrada.Handle == item.Handle)) return;
            Baixa.ItemNotaEntrada = item;
            edtValorUnitario.EditValue = Baixa.ValorUnitario = item.Valor;
        }

        protected override bool Save()
        {
            if (Baixa.Handle == 0)
            {
                try
                {
                    Baixa.RemessaIndustrializacaoMatPrima = remessaIndustrializacaoMatPrima;
                    Baixa.InclusaoDataHora = DateTimeUtil.GetDataHoraAtual();
                    Baixa.InclusaoUsuario = GlobalUsuario.Usuario.Login;
                    managerBll.InsertAutoTransaction(Baixa);
                }
                catch (Exception)
                {
                    Baixa.Handle = 0;
                    throw;
                }
            }
            else
                managerBll.UpdateAutoTransaction(Baixa, Baixa.Handle);
            return true;
        }

        protected override object AfterPersist()
        {
            return Baixa.Handle;
        }
    }
}
