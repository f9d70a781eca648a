/*
 * Edits one OrdemFracionamentoItem held as the DataSource of bsOrdemFracionamentoItem, with every
 * editor bound to one of its properties. The constructor binds to a fresh entity, and LoadKey
 * swaps in a stored one for editing. On Shown, the form applies the configured masks, then either
 * fills default dates (insert) or locks the item field (edit). Leaving the item field resolves the
 * typed text to an Itens, through a barcode search or an ordinary lookup, and stores it in _item
 * and IteHandle; it then resets quantity, value and total, and pulls the standard quantity from
 * the parent's technical sheet. Save fills handle, parent, sequence and audit fields on insert, or
 * only audit fields on update.
 */
using System;
using System.ComponentModel;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using Zalneren.Forms.Forms.Manutencao;
using System.Windows.Forms;
using Zalneren.Forms.Forms.Pesquisa;


namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManOrdemFracionamentoItem : FormMan
    {
        /// <summary>
        /// Parent order supplied by the caller; it provides the default dates, the FtoHandle and
        /// sequence on insert, and the item and quantity used for the technical-sheet lookup.
        /// </summary>
        public OrdemFracionamento _ordemFracionamento { get; set; }

        /// <summary>
        /// Item currently resolved for this row; set by LoadKey and lkpItem_Leave, cleared by
        /// limparCamposItem, and checked by ValidateBeforeSave.
        /// </summary>
        Itens _item = null;

        /// <summary>
        /// Quantidade de Digitos que serão utilizados para buscar o produto utilizando a Barra
        /// </summary>
        int _paramDigitosBuscaCodigoBarras;

        public FormManOrdemFracionamentoItem()
        {
            InitializeComponent();
            this.bsOrdemFracionamentoItem.DataSource = new OrdemFracionamentoItem();

            // Never mode stops the display string from being written back; IteHandle is assigned
            // in code by lkpItem_Leave instead.
            this.lkpItem.DataBindings.Add("EditValue", this.bsOrdemFracionamentoItem, "IteHandle.Codigo_Descricao_Complemento", true, DataSourceUpdateMode.Never);
            this.edtQuantidadePadrao.DataBindings.Add("EditValue", this.bsOrdemFracionamentoItem, "QuantidadePadrao");
            this.edtData.DataBindings.Add("EditValue", this.bsOrdemFracionamentoItem, "Data");
            this.edtDataValidade.DataBindings.Add("EditValue", this.bsOrdemFracionamentoItem, "DataValidade");
            this.edtQuantidadeInformada.DataBindings.Add("EditValue", this.bsOrdemFracionamentoItem, "QuantidadeInformada");
            this.edtValor.DataBindings.Add("EditValue", this.bsOrdemFracionamentoItem, "Valor");
            this.edtTotal.DataBindings.Add("EditValue", this.bsOrdemFracionamentoItem, "Total");
            this.edtObservacao.DataBindings.Add("EditValue", this.bsOrdemFracionamentoItem, "Observacao");

            this.dxValidationProvider.SetValidationRule(this.lkpItem, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.edtData, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.edtQuantidadeInformada, ValidationRuleGreaterZero);

            // A null or empty parameter yields 0, which turns off the barcode search branch in
            // lkpItem_Leave; a non-numeric value makes Convert.ToInt32 throw here.
            string qtdDigitosBarraProduto = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "DIGITOS_BUSCA_CODIGO_BARRA");
            _paramDigitosBuscaCodigoBarras = !string.IsNullOrEmpty(qtdDigitosBarraProduto) ? Convert.ToInt32(qtdDigitosBarraProduto) : 0;
        }

        /// <summary>
        /// Each date is written to both the editor and the entity, so the entity holds it without
        /// waiting for the binding to push the editor value. Validity is copied only when the
        /// parent has one; without a parent, only Data is set, to today.
        /// </summary>
        private void setValoresPadroes()
        {
            if (_ordemFracionamento != null)
            {
                edtData.DateTime = _ordemFracionamento.Data;
                (bsOrdemFracionamentoItem.DataSource as OrdemFracionamentoItem).Data = edtData.DateTime;

                if (_ordemFracionamento.DataValidade != null)
                {
                    edtDataValidade.DateTime = (DateTime)_ordemFracionamento.DataValidade;
                    (bsOrdemFracionamentoItem.DataSource as OrdemFracionamentoItem).DataValidade = edtDataValidade.DateTime;
                }
            }
            else
            {
                edtData.DateTime = DateTimeUtil.GetDataAtual();
                (bsOrdemFracionamentoItem.DataSource as OrdemFracionamentoItem).Data = edtData.DateTime;
            }
        }

        /// <summary>
        /// Edit path: the key is cast to int; if nothing loads, the fresh entity from the
        /// constructor stays bound and _item stays null.
        /// </summary>
        protected override void LoadKey(object value)
        {
            var orf = new EntityManagerBLL().Load<OrdemFracionamentoItem>((int)value);
            if (orf != null)
            {
                this.bsOrdemFracionamentoItem.DataSource = orf;
                this._item = orf.IteHandle;
            }
        }

        /// <summary>
        /// A Handle of 0 marks a new row: it gets a generated handle, the parent order, the next
        /// item sequence and insert audit fields. Otherwise only the change audit fields are set
        /// before the update.
        /// </summary>
        protected override bool Save()
        {
            new EntityManagerBLL().Clear();

            if (((OrdemFracionamentoItem)this.bsOrdemFracionamentoItem.DataSource).Handle == 0)
            {
                try
                {
                    ((OrdemFracionamentoItem)this.bsOrdemFracionamentoItem.DataSource).Handle = new HandleBLL().GeraHandle("ORDEM_FRACIONAMENTO_ITEM", 1);
                    ((OrdemFracionamentoItem)this.bsOrdemFracionamentoItem.DataSource).FtoHandle = _ordemFracionamento;
                    ((OrdemFracionamentoItem)this.bsOrdemFracionamentoItem.DataSource).Seq = new OrdemFracionamentoBLL().getProximaSequenciaItemFracionamento(_ordemFracionamento);
                    ((OrdemFracionamentoItem)this.bsOrdemFracionamentoItem.DataSource).IUsu = GlobalUsuario.Usuario.Login;
                    ((OrdemFracionamentoItem)this.bsOrdemFracionamentoItem.DataSource).IData = DateTimeUtil.GetDataAtual();
                    ((OrdemFracionamentoItem)this.bsOrdemFracionamentoItem.DataSource).IHora = DateTimeUtil.GetHoraAtual();

                    new EntityManagerBLL().InsertAutoTransaction(((OrdemFracionamentoItem)this.bsOrdemFracionamentoItem.DataSource));
                }
                catch (Exception)
                {
                    ((OrdemFracionamentoItem)this.bsOrdemFracionamentoItem.DataSource).Handle = 0;
                    // Handle is reset to 0 before rethrowing so a second attempt takes the insert
                    // branch again instead of updating a row that was never written.
                    throw;
                }
            }
            else
            {
                ((OrdemFracionamentoItem)this.bsOrdemFracionamentoItem.DataSource).AUsu = GlobalUsuario.Usuario.Login;
                ((OrdemFracionamentoItem)this.bsOrdemFracionamentoItem.DataSource).AData = DateTimeUtil.GetDataAtual();
                ((OrdemFracionamentoItem)this.bsOrdemFracionamentoItem.DataSource).AHora = DateTimeUtil.GetHoraAtual();
                new EntityManagerBLL().UpdateAutoTransaction(((OrdemFracionamentoItem)this.bsOrdemFracionamentoItem.DataSource), ((OrdemFracionamentoItem)this.bsOrdemFracionamentoItem.DataSource).Handle);
            }

            // Setting DialogResult tells the caller the row was saved.
            this.DialogResult = DialogResult.OK;

            return true;
        }

        /// <summary>
        /// Runs only checks on a resolved item, with inactivity tested before a missing fiscal
        /// classification; an empty item field is left to the not-empty validation rule.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (_item != null)
            {
                if (_item.Inativo == 1)
                {
                    ControlMessage.ShowMessage(ResourceMessage.ItemInativo);
                    lkpItem.Focus();
                    return false;
                }
                else if (string.IsNullOrEmpty(_item.ClasFiscal))
                {
                    ControlMessage.ShowMessage(ResourceMessage.ItemSemNcm);
                    lkpItem.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Each format is "N0" followed by the configured decimals, e.g. a quantity mask of 3 gives
        /// "N03", replacing the fixed formats set in the designer.
        /// </summary>
        private void setAplicarMascaraQtdVlrItem()
        {
            edtQuantidadePadrao.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtQuantidadePadrao.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtQuantidadePadrao.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

            edtQuantidadeInformada.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtQuantidadeInformada.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtQuantidadeInformada.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

            edtValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            edtValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
        }


        private void FormManOrdemFracionamentoItem_Shown(object sender, EventArgs e)
        {
            setAplicarMascaraQtdVlrItem();
            if (this.Operation == OperationForm.Insert)
                setValoresPadroes();
            else
            {
                // Buttons[0] is the combo button and Buttons[1] the F5 ellipsis search, so in edit
                // mode the item can neither be changed nor searched.
                lkpItem.Properties.Buttons[0].Enabled = false;
                lkpItem.Properties.Buttons[1].Enabled = false;
                lkpItem.Properties.ReadOnly = true;
                lkpItem.TabStop = false;
            }

            if (lkpItem.TabStop)
                lkpItem.Focus();
            else
                edtData.Focus();
        }

        /// <summary>
        /// Only the ellipsis opens the search. The chosen code is placed in the text, and
        /// lkpItem_Leave resolves it when focus leaves the field again.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesItens f = new FormPesItens())
                {
                    f._filtrarProduto = true;
                    f.ShowDialog();

                    // Obter e atribuir o valor selecionado
                    object valueSelected = f.donotlookup ? null : f.GetValueSelectedByFieldName("codigo");
                    if (valueSelected != null)
                        lkpItem.Text = valueSelected != null ? valueSelected.ToString() : string.Empty;
                }
                lkpItem.Focus();
            }
        }

        private void lkpItem_Leave(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                if (string.IsNullOrEmpty(lkpItem.Text))
                    limparCamposItem();
                else
                {
                    // Quantity already typed is kept as a starting point; a barcode with quantity
                    // composition may replace it.
                    Decimal qtdInformada = ((decimal)edtQuantidadeInformada.EditValue) > 0 ? (decimal)edtQuantidadeInformada.EditValue : 0;
                    Decimal valorUnitario = 0;
                    Decimal total = 0;

                    string valorBuscaProduto = lkpItem.Text;
                    // Barcode branch: the first _paramDigitosBuscaCodigoBarras characters identify
                    // the product.
                    if (_paramDigitosBuscaCodigoBarras > 0)
                    {
                        //Buscar Item por Codigo de Barra, utilizando apenas os digitos referentes ao Codigo do Produto, conforme parâmetro 'DIGITOS_BUSCA_CODIGO_BARRA'.
                        _item = new LookupItem().LookupProdutoPorBarraComQtdDigitos<Itens>(lkpItem, "Codigo_Descricao_Complemento", _paramDigitosBuscaCodigoBarras);
                        if (_item != null)
                        {
                            if (!string.IsNullOrEmpty(_item.ComposicaoBarra) && _item.ComposicaoBarra != "NÃO")
                            {
                                if (valorBuscaProduto.Length > _paramDigitosBuscaCodigoBarras)
                                {
                                    // The embedded number runs from after the product digits to
                                    // just before the last character. With 6 digits and a
                                    // 13-character code "2012340015008", Substring(6, 6) gives
                                    // "001500".
                                    var valorProdutoNaBarra = valorBuscaProduto.Substring(_paramDigitosBuscaCodigoBarras, valorBuscaProduto.Length - _paramDigitosBuscaCodigoBarras - 1);
                                    decimal vlrNestaBarra;

                                    bool checkValor = decimal.TryParse(valorProdutoNaBarra, out vlrNestaBarra);
                                    if (checkValor)
                                    {
                                        // With 3 quantity decimals and a divisor of 1000, "001500"
                                        // becomes 1.500.
                                        if (_item.ComposicaoBarra == "QUANTIDADE")
                                            qtdInformada = Decimal.Round((vlrNestaBarra / (decimal)GlobalConfig.getDivisor(GlobalConfig.getQtdCasasQuantidade())), GlobalConfig.getQtdCasasQuantidade());
                                    }
                                }
                            }
                        }
                    }

                    // Fallback when the barcode search is off or found nothing: the typed text is
                    // restored to the field before the traditional lookup reads it.
                    if ((_paramDigitosBuscaCodigoBarras == 0) || (_item == null))
                    {   //Se não for indicado ao sistema a quantidade de dígitos para busca do Codigo de Barra, efetuar a busca tradicional..
                        lkpItem.Text = valorBuscaProduto;
                        _item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(lkpItem, "Codigo_Descricao_Complemento", "'Produto'");
                    }

                    (bsOrdemFracionamentoItem.DataSource as OrdemFracionamentoItem).IteHandle = _item;

                    // Unit value and total are always recalculated from zero here; only the
                    // quantity carries over from the editor or the barcode.
                    if (_item != null)
                    {
                        lkpItem.Text = _item.Codigo_Descricao_Complemento;

                        #region Calcular Qtd, Vlr Unit e Total
                        if (qtdInformada < 0)
                            qtdInformada = 0; //Se o valor no Qtd for Menor que 0 zera a variável

                        if (total <= 0)
                            total = qtdInformada * valorUnitario;

                        (bsOrdemFracionamentoItem.DataSource as OrdemFracionamentoItem).QuantidadeInformada = qtdInformada;
                        edtQuantidadeInformada.EditValue = qtdInformada;
                        (bsOrdemFracionamentoItem.DataSource as OrdemFracionamentoItem).Valor = valorUnitario;
                        edtValor.EditValue = valorUnitario;
                        (bsOrdemFracionamentoItem.DataSource as OrdemFracionamentoItem).Total = total;
                        edtTotal.EditValue = total;
                        #endregion

                        //Se o item estiver Vinculado a uma Ficha Técnica, trazer a Quantidade padrão.
                        FichaTecnica ft = ItensBLL.getFichaPorItemPaMateriaPrima(_ordemFracionamento.IteHandle, _item);
                        // The standard quantity is the parent quantity times the sheet quantity,
                        // e.g. 10 × 0.25 = 2.5. When no sheet links the two items, the previous
                        // standard quantity is left as it was.
                        if (ft != null)
                        {
                            edtQuantidadePadrao.EditValue = _ordemFracionamento.Quantidade * ft.Quantidade;
                            (bsOrdemFracionamentoItem.DataSource as OrdemFracionamentoItem).QuantidadePadrao = (decimal)edtQuantidadePadrao.EditValue;
                        }
                    }
                    else
                        limparCamposItem();
                }
            }
        }

        /// <summary>
        /// Only DateTime values are copied, so a cleared editor leaves the entity's date unchanged.
        /// </summary>
        private void edtData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // Extraído pois não estava atualizando valor quando apenas digitado corretamente
            if (e.Value != null && e.Value.GetType() == typeof(DateTime) && bsOrdemFracionamentoItem.DataSource is OrdemFracionamentoItem)
                (bsOrdemFracionamentoItem.DataSource as OrdemFracionamentoItem).Data = (DateTime)e.Value;
        }

        /// <summary>
        /// Same handling as Data; a null value does not clear DataValidade on the entity.
        /// </summary>
        private void edtDataValidade_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // Extraído pois não estava atualizando valor quando apenas digitado corretamente
            if (e.Value != null && e.Value.GetType() == typeof(DateTime) && bsOrdemFracionamentoItem.DataSource is OrdemFracionamentoItem)
                (bsOrdemFracionamentoItem.DataSource as OrdemFracionamentoItem).DataValidade = (DateTime)e.Value;
        }

        /// <summary>
        /// Entity and editors are reset together. Editors get 0m so later (decimal) unboxing of
        /// EditValue in atualizarTotal and lkpItem_Leave does not fail on a boxed int.
        /// </summary>
        private void limparCamposItem()
        {
            _item = null;

            lkpItem.Text = "";
            (bsOrdemFracionamentoItem.DataSource as OrdemFracionamentoItem).IteHandle = null;

            (bsOrdemFracionamentoItem.DataSource as OrdemFracionamentoItem).QuantidadePadrao = 0;
            edtQuantidadePadrao.EditValue = 0m;
            (bsOrdemFracionamentoItem.DataSource as OrdemFracionamentoItem).QuantidadeInformada = 0;
            edtQuantidadeInformada.EditValue = 0m;
            (bsOrdemFracionamentoItem.DataSource as OrdemFracionamentoItem).Valor = 0;
            edtValor.EditValue = 0m;
            (bsOrdemFracionamentoItem.DataSource as OrdemFracionamentoItem).Total = 0;
            edtTotal.EditValue = 0m;
        }

        private void atualizarTotal()
        {
            // Rounded to two places with the default to-even midpoint rule, e.g. 1.500 × 3.3333 =
            // 4.99995 gives 5.00, and 0.125 gives 0.12.
            edtTotal.Value = Decimal.Round((decimal)edtQuantidadeInformada.EditValue * (decimal)edtValor.EditValue, 2);
            (bsOrdemFracionamentoItem.DataSource as OrdemFracionamentoItem).Total = edtTotal.Value;
        }

        /// <summary>
        /// Leaving either the quantity or the value editor recomputes the total.
        /// </summary>
        private void edtQuantidadeInformada_Leave(object sender, EventArgs e)
        {
            atualizarTotal();
        }

        private void edtValor_Leave(object sender, EventArgs e)
        {
            atualizarTotal();
        }
    }
}
