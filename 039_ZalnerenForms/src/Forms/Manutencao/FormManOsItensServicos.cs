/*
 * Edits one service line (OsItens) of a service order in a dialog. The constructor binds the
 * editors to a new OsItens held in bsOsItensServicos and reads the OS parameters. LoadKey swaps in
 * a stored line when an existing one is edited. Picking an item prices it through
 * ItensBLL.getCalcPrecoItem, using the price table in cbbPreco and the order's branch, and may
 * fill a default cost centre. Edits to value, quantity or discount recompute subtotal, discount
 * and total in AtualizaPreco and SetaPercentualDesconto. ValidateBeforeSave gates Save, which
 * copies the unbound computed values onto the entity and persists it; _ordemServico, _Tipo and
 * _Preco must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using DevExpress.XtraEditors.Controls;
using Zalneren.Util;
using Zalneren.Component.Infra.Util;
using System.Linq;

namespace Zalneren.Forms.Forms.Manutencao
{
public class FormManOsItensServicos : FormMan
{
/// <summary>
/// Designer container for the binding sources; Dispose releases it.
/// </summary>
private IContainer components = null;
/// <summary>
/// Set to true only by LoadKey. While it is false, item validation discards _osItens, so every pass
/// reprices, and Load applies _Preco.
/// </summary>
private bool _alteracao;
/// <summary>
/// Last price returned by getCalcPrecoItem for the selected item and price table.
/// </summary>
private decimal _valorItem;
/// <summary>
/// Upper-cased value of the OS parameter MECANICO_OBRIGATORIO. "SIM" makes a mechanic mandatory for
/// non-external services.
/// </summary>
private string _paramValidarMecanico;
/// <summary>
/// Raw text of QTD_INICIAL_SERV_OS. When it is non-empty, it is converted to decimal and becomes
/// the quantity each time a new item is picked.
/// </summary>
private string _paramQtdInicialServOs;
/// <summary>
/// Text of DESCONTO_OS, read once in setValoresPadroes and checked in ValidateBeforeSave.
/// </summary>
private string _paramDescontoOS;

/// <summary>
/// Owning order. It is assigned to HandleOs on save, and its HandleFiliais handle is passed to item
/// pricing.
/// </summary>
public Os _ordemServico { get; set; }
/// <summary>
/// Only "Serviço" lets the item lookup resolve anything and enables the external-service checkbox.
/// A null value leaves the enable states untouched.
/// </summary>
public string _Tipo { get; set; }
/// <summary>
/// Price table ("1" to "3") that Load puts into cbbPreco for new lines only.
/// </summary>
public string _Preco { get; set; }

/// <summary>
/// Enquadramento entries of the selected item. The cost centre of the first entry becomes the
/// default.
/// </summary>
IList<EnquadramentoItens> contasItem;

public FormManOsItensServicos()
{
InitializeComponent();
// Both sources start with empty entities, so every binding below has a target before LoadKey
// replaces them.
bsOsItensServicos.DataSource = new OsItens();
bsDadosServicos.DataSource = new Itens();
// The lookups are display-only (DataSourceUpdateMode.Never). Their Validated handlers write the
// resolved objects onto the entity explicitly.
lkpItem.DataBindings.Add("EditValue", bsOsItensServicos, "HandleItem.Codigo_Descricao", true, DataSourceUpdateMode.Never);
lkpFornecedor.DataBindings.Add("EditValue", bsOsItensServicos, "HandlePessoaFornecedor.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
lkpMecanico.DataBindings.Add("EditValue", bsOsItensServicos, "HandlePessoaMecanico.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
chkServicoExterno.DataBindings.Add("Checked", bsOsItensServicos, "ServicoExterno");
chkGarantia.DataBindings.Add("Checked", bsOsItensServicos, "Garantia");
edtQtde.DataBindings.Add("EditValue", bsOsItensServicos, "Quantidade");
edtObservacao.DataBindings.Add("EditValue", bsOsItensServicos, "Observacao");
lkpCentroCusto.DataBindings.Add("EditValue", bsOsItensServicos, "LgCcHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
edtValorTerceiro.DataBindings.Add("EditValue", bsOsItensServicos, "ValorTerceiro");
edtDescontoPercentual.DataBindings.Add("EditValue", bsOsItensServicos, "PercentDesconto");
edtDoc.DataBindings.Add("EditValue", bsOsItensServicos, "Documento");

// Item, quantity and value must be filled before the base form lets Save run.
dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotSelected);
dxValidationProvider.SetValidationRule(edtQtde, ValidationRuleNotEmpty);
dxValidationProvider.SetValidationRule(edtValor, ValidationRuleNotEmpty);

// Runs after InitializeComponent because it overwrites the designer default of 1 in the money
// editors with 0.
setValoresPadroes();
}

#region Overriden

/// <summary>
/// Unit value, totals, discount value, type and price table are not bound, so they are copied from
/// the editors here. The cost centre is resolved again from the lookup text.
/// </summary>
protected override bool Save()
{
(bsOsItensServicos.DataSource as OsItens).HandleOs = _ordemServico;
(bsOsItensServicos.DataSource as OsItens).ValorTotal = (decimal)edtTotalGeral.EditValue;
(bsOsItensServicos.DataSource as OsItens).ValorDesconto = (decimal)edtDescontoValor.EditValue;
(bsOsItensServicos.DataSource as OsItens).ValorUnitario = (decimal)edtValor.EditValue;
(bsOsItensServicos.DataSource as OsItens).ValorCalculado = (decimal)edtValorCalculado.EditValue;
(bsOsItensServicos.DataSource as OsItens).TipoItem = _Tipo;
(bsOsItensServicos.DataSource as OsItens).PrecoItem = cbbPreco.EditValue.ToString();
(bsOsItensServicos.DataSource as OsItens).LgCcHandle = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao",  GlobalConfig.Config.PlnHandle);
// The financial date is stored without its time part, or as null when the editor is empty.
if (edtDataFinanceiro.EditValue != null) (bsOsItensServicos.DataSource as OsItens).DataFinanceiro = DateTimeUtil.RemoveHoras(edtDataFinanceiro.DateTime);
else (bsOsItensServicos.DataSource as OsItens).DataFinanceiro = null;

new EntityManagerBLL().Clear();
new EntityManagerBLL().SaveAutoTransaction(bsOsItensServicos.DataSource);

// OK tells the caller that the line was persisted.
DialogResult = DialogResult.OK;

return true;
}

/// <summary>
/// value is the integer key of the OsItens row to edit.
/// </summary>
protected override void LoadKey(object value)
{
// Marks edit mode, so item validation keeps the loaded entity and reprices only if the item
// changes.
_alteracao = true;

_osItens = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<OsItens>((int)value);

bsOsItensServicos.DataSource = _osItens;
bsDadosServicos.DataSource = new ItensBLL().DadosParaOS2(_osItens.HandleItem);

// The monetary editors are unbound, so the stored values are pushed into them by hand.
edtValor.EditValue = _osItens.ValorUnitario;
cbbPreco.EditValue = (_osItens.PrecoItem ?? "1");
edtValorCalculado.EditValue = _osItens.ValorCalculado;
edtDescontoValor.EditValue = _osItens.ValorDesconto;
// Zero percent is a starting point. SetaPercentualDesconto replaces it only when edtSubTotal
// already holds a positive number.
edtDescontoPercentual.EditValue = 0;
edtDataFinanceiro.EditValue = _osItens.DataFinanceiro;
lkpCentroCusto.EditValue = _osItens.LgCcHandle != null ? _osItens.LgCcHandle.Codigo_Descricao : "";

SetaPercentualDesconto();
// false keeps the discount value just loaded. With a zero percent, only the subtotal and total are
// recomputed.
AtualizaPreco(false);

// Both person lookups start locked. Outside View mode they are then enabled by type: mechanic for
// non-external services, supplier when external.
lkpFornecedor.Enabled = false;
lkpMecanico.Enabled = false;

if (_Tipo != null && Operation != OperationForm.View)
{
lkpMecanico.Enabled = (_Tipo == "Serviço") && !chkServicoExterno.Checked;
chkServicoExterno.Enabled = (_Tipo == "Serviço");
lkpFornecedor.Enabled = chkServicoExterno.Checked;
}
}

#endregion

private OsItens _osItens { get; set; }

/// <summary>
/// Works from the editors' text. If value or quantity fails to parse, nothing changes. Example:
/// value 50, quantity 3, percent 10 gives subtotal 150, total Math.Round(150 × 0.9, 2) = 135.00 and
/// discount 15.
/// </summary>
private void AtualizaPreco(bool SetarDescontoValor = true)
{
decimal vlrUnitario, qtde, percDesconto;
bool vlrOK = decimal.TryParse(edtValor.Text, out vlrUnitario);
bool qtdeOK = decimal.TryParse(edtQtde.Text, out qtde);

if (vlrOK && qtdeOK)
{
edtSubTotal.EditValue = vlrUnitario * qtde;

// A zero percent leaves the total at the rounded subtotal. The discount value is reset to 0 only
// when SetarDescontoValor is true.
if (Convert.ToDecimal(edtDescontoPercentual.EditValue) == 0 || edtDescontoPercentual.EditValue == null)
{
edtTotalGeral.EditValue = Math.Round(vlrUnitario * qtde, 2);
if(SetarDescontoValor)
edtDescontoValor.EditValue = 0;
}
else
{
percDesconto = Convert.ToDecimal(edtDescontoPercentual.EditValue);
edtTotalGeral.EditValue = Math.Round((vlrUnitario * qtde) * (1 - (percDesconto / 100)), 2);

// The discount value is not rounded, unlike the total. A non-positive product shows 0.
if ((vlrUnitario * qtde) * (percDesconto / 100) > 0)
edtDescontoValor.EditValue = ((vlrUnitario * qtde) * (percDesconto / 100));
else
edtDescontoValor.EditValue = 0;
}
}
}

    /// <summary>
    /// Derives the percent from the discount value. Example: discount 15 on subtotal 150 gives 10.
    /// If either text fails to parse or the subtotal is not above 0, the percent keeps its value.
    /// </summary>
    private void SetaPercentualDesconto()
    {
        if (decimal.TryParse(edtDescontoValor.Text, out var desconto) && decimal.TryParse(edtSubTotal.Text, out var subtotal) && subtotal > 0)
        {
            if ((desconto / subtotal) * 100 > 0)
                edtDescontoPercentual.EditValue = (desconto / subtotal) * 100;
            else
                edtDescontoPercentual.EditValue = 0;
        }
    }

/// <summary>
/// Runs only while the lookup is editable.
/// </summary>
private void lkpItem_Validated(object sender, EventArgs e)
{
if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
{
Itens itemSelecionado = null;

// For any other _Tipo, the selection stays null and nothing below reprices.
if (_Tipo == "Serviço")
itemSelecionado = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao", _Tipo);

// New lines forget the previous entity, so even the same item is repriced. Edited lines reprice
// only when the chosen item differs from the stored one.
if (!_alteracao)
_osItens = null;

if (itemSelecionado != null && (_osItens == null || _osItens.HandleItem.Handle != itemSelecionado.Handle))
{
lkpItem.Text = itemSelecionado.Codigo_Descricao;

// The quantity parameter is written to both the editor and the entity.
if (!string.IsNullOrEmpty(_paramQtdInicialServOs))
{
edtQtde.EditValue = Convert.ToDecimal(_paramQtdInicialServOs);
(bsOsItensServicos.DataSource as OsItens).Quantidade = Convert.ToDecimal(_paramQtdInicialServOs);
}

_osItens = (OsItens)bsOsItensServicos.DataSource;
Itens itemPorId = OsBLL.DadosParaOS(itemSelecionado.Handle);

_osItens.HandleItem = itemSelecionado;
_osItens.DescricaoItem = itemSelecionado.Descricao;
// The price depends on the selected item, the text of the cbbPreco price table and the order's
// branch.
_valorItem = new ItensBLL().getCalcPrecoItem(itemSelecionado.Handle, cbbPreco.Text, _ordemServico.HandleFiliais.Handle, 0, 0, 0, false, "Geral");
edtValor.EditValue = _valorItem;

bsDadosServicos.DataSource = itemPorId;
// The calculated value is the item's VendaValor, whatever the price table.
edtValorCalculado.EditValue = itemSelecionado.VendaValor;

// true resets the discount value when the percent is 0.
AtualizaPreco(true);
}

if (_Tipo != null)
{
lkpMecanico.Enabled = !chkServicoExterno.Checked;
chkServicoExterno.Enabled = (_Tipo == "Serviço");
lkpFornecedor.Enabled = chkServicoExterno.Checked;
}

// A default cost centre is taken only when none is set and the item has at least one enquadramento
// entry.
if (_osItens != null && _osItens.LgCcHandle == null)
{
contasItem = new ItensBLL().ListEnquadramentoItem(_osItens.HandleItem);
if (contasItem.Count > 0)
{
_osItens.LgCcHandle = contasItem.FirstOrDefault().LgCcHandle;
lkpCentroCusto.EditValue = contasItem.FirstOrDefault().LgCcHandle.Codigo_Descricao;
}
}
}
}

/// <summary>
/// An unresolved supplier leaves the entity's supplier unchanged.
/// </summary>
private void lkpFornecedor_Validated(object sender, EventArgs e)
{
if (lkpFornecedor.Enabled && !lkpFornecedor.Properties.ReadOnly)
{
var pessoaSelecionada = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpFornecedor, "Codigo_Nome_Documento", "FORNECEDOR");

if (pessoaSelecionada != null)
{
lkpFornecedor.Text = pessoaSelecionada.Codigo_Nome_Documento;

OsItens osItens = (OsItens)bsOsItensServicos.DataSource;
osItens.HandlePessoaFornecedor = pessoaSelecionada;
}
}
}

/// <summary>
/// The search writes the chosen code into the text. Focus returns to the lookup, so leaving it
/// fires Validated, which resolves the code.
/// </summary>
private void lkpFornecedor_ButtonClick(object sender, ButtonPressedEventArgs e)
{
if (e.Button.Kind == ButtonPredefines.Ellipsis)
{
using (var fPessoa = new FormPesPessoas() { tipoPessoa = "FORNECEDOR" })
{
fPessoa.ShowDialog();
var codigo = fPessoa.donotlookup ? null : fPessoa.GetValueSelectedByFieldName("codigo");
if (codigo != null) lkpFornecedor.Text = codigo.ToString();
}
lkpFornecedor.Focus();
}
}

private void edtValor_Leave(object sender, EventArgs e)
{
AtualizaPreco(true);
}

private void edtQtde_Leave(object sender, EventArgs e)
{
AtualizaPreco(true);
}

/// <summary>
/// A percent from 0 to 100 inclusive recomputes the totals. Outside that range, a message is shown
/// and the totals keep their previous values.
/// </summary>
private void edtDescontoPercentual_Leave(object sender, EventArgs e)
{
if (Convert.ToDecimal(edtDescontoPercentual.EditValue) <= 100 && Convert.ToDecimal(edtDescontoPercentual.EditValue) >= 0)
AtualizaPreco(true);
else
ControlMessage.ShowMessage("Não é permitido atribuir um desconto maior do que 100 % ou menor que zero");
}

/// <summary>
/// The percent is derived first so that AtualizaPreco recomputes from it. Example: subtotal 200 and
/// discount 50 give 25%, total 150, and the discount value rewritten as 50.
/// </summary>
private void edtDescontoValor_Leave(object sender, EventArgs e)
{
if (Convert.ToDecimal(edtDescontoValor.EditValue) <= Convert.ToDecimal(edtSubTotal.EditValue) && Convert.ToDecimal(edtDescontoValor.EditValue) >= 0)
{
SetaPercentualDesconto();
AtualizaPreco(true);
}
else
ControlMessage.ShowMessage("Não permitido atribuir um desconto maior do que o total dos Itens ou menor do que zero");
}

private void lkpMecanico_ButtonClick(object sender, ButtonPressedEventArgs e)
{
if (e.Button.Kind == ButtonPredefines.Ellipsis)
{
using (var fPessoa = new FormPesPessoas() { tipoPessoa = "MECANICO" })
{
fPessoa.ShowDialog();
var codigo = fPessoa.donotlookup ? null : fPessoa.GetValueSelectedByFieldName("codigo");
if (codigo != null) lkpMecanico.Text = codigo.ToString();
}
lkpMecanico.Focus();
}
}

/// <summary>
/// Mechanic and supplier are mutually exclusive. Checking clears the mechanic and unlocks
/// third-party value, document and date. Unchecking clears the supplier, document and date on both
/// editors and entity, and locks them again.
/// </summary>
private void chkServicoExterno_EditValueChanged(object sender, EventArgs e)
{
lkpFornecedor.Enabled = chkServicoExterno.Checked;
lkpMecanico.Enabled = !lkpFornecedor.Enabled;

if (chkServicoExterno.Checked)
{
lkpMecanico.EditValue = null;
lkpMecanico.Text = string.Empty;
edtValorTerceiro.Properties.ReadOnly = false;
edtValorTerceiro.TabStop = true;

edtDoc.Properties.ReadOnly = false;
edtDoc.TabStop = true;

edtDataFinanceiro.Properties.ReadOnly = false;
edtDataFinanceiro.TabStop = true;

(bsOsItensServicos.Current as OsItens).HandlePessoaMecanico = null;
}
else
{
lkpFornecedor.EditValue = null;
lkpFornecedor.Text = string.Empty;
edtValorTerceiro.Properties.ReadOnly = true;
edtValorTerceiro.TabStop = false;

edtDoc.Properties.ReadOnly = true;
edtDoc.TabStop = false;

edtDataFinanceiro.Properties.ReadOnly = true;
edtDataFinanceiro.TabStop = false;

edtDoc.EditValue = null;
edtDataFinanceiro.EditValue = null;

(bsOsItensServicos.Current as OsItens).Documento = null;
(bsOsItensServicos.Current as OsItens).HandlePessoaFornecedor = null;
}
}

/// <summary>
/// Reprices when the price table changes. Unlike lkpItem_Validated, it leaves quantity, calculated
/// value and cost centre alone, and a price of 0 keeps the previous value.
/// </summary>
private void AtualizarPrecos123()
{
if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
{
Itens itemSelecionado = null;

if (_Tipo == "Serviço")
itemSelecionado = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao", _Tipo);

if (!_alteracao)
_osItens = null;

if (itemSelecionado != null && (_osItens == null || _osItens.HandleItem.Handle != itemSelecionado.Handle))
{
_osItens = (OsItens)bsOsItensServicos.DataSource;
Itens itemPorId = OsBLL.DadosParaOS(itemSelecionado.Handle);

_osItens.HandleItem = itemSelecionado;

_osItens.DescricaoItem = itemSelecionado.Descricao;

_valorItem = new ItensBLL().getCalcPrecoItem(itemSelecionado.Handle, cbbPreco.Text, _ordemServico.HandleFiliais.Handle, 0, 0, 0, false, "Geral");

if (_valorItem > 0)
edtValor.EditValue = _valorItem;

bsDadosServicos.DataSource = itemPorId;
}
}
}

/// <summary>
/// Also fires when Load or LoadKey set cbbPreco. In edit mode, an unchanged item is not repriced,
/// only its totals are recomputed.
/// </summary>
private void cbbPreco_EditValueChanged(object sender, EventArgs e)
{
AtualizarPrecos123();

AtualizaPreco(true);
}

/// <summary>
/// Opens the service search with the inactive filter hidden. The code it returns is resolved when
/// the lookup is validated.
/// </summary>
private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
{
if (e.Button.Kind == ButtonPredefines.Ellipsis)
{
using (var fPessoa = new FormPesServicos())
{
fPessoa.chkInativos.Visible = false;
fPessoa.ShowDialog();
var codigo = fPessoa.donotlookup ? null : fPessoa.GetValueSelectedByFieldName("codigo");
if (codigo != null) lkpItem.Text = codigo.ToString();
}
lkpItem.Focus();
}
}

/// <summary>
/// Edited lines keep the PrecoItem that LoadKey put into cbbPreco.
/// </summary>
private void FormManOsItensServicos_Load(object sender, EventArgs e)
{
if (!_alteracao)
   cbbPreco.EditValue = _Preco;
}

/// <summary>
/// Text that does not resolve clears both the display and the entity's mechanic.
/// </summary>
private void lkpMecanico_Validated(object sender, EventArgs e)
{
if (lkpMecanico.Enabled && !lkpMecanico.Properties.ReadOnly)
{
var pessoaSelecionada = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpMecanico, "Codigo_Nome_Documento", "MECANICO");

lkpMecanico.Text = (pessoaSelecionada != null ? pessoaSelecionada.Codigo_Nome_Documento : "");

OsItens osItens = (OsItens)bsOsItensServicos.DataSource;
osItens.HandlePessoaMecanico = pessoaSelecionada;
}
}

    /// <summary>
    /// Warranty zeroes the value and discounts and locks them, and a zero value is then accepted by
    /// ValidateBeforeSave. Unchecking only unlocks the editors; it does not restore the old values.
    /// </summary>
    private void chkGarantia_CheckedChanged(object sender, EventArgs e)
    {
        if (chkGarantia.Checked)
        {
            edtValor.EditValue = 0;
            edtValor.Properties.ReadOnly = true;
            edtValor.Enabled = false;
            edtDescontoPercentual.EditValue = 0;
            edtDescontoPercentual.Properties.ReadOnly = true;
            edtDescontoPercentual.Enabled = false;
            edtDescontoValor.EditValue = 0;
            edtDescontoValor.Properties.ReadOnly = true;
            edtDescontoValor.Enabled = false;
            edtSubTotal.EditValue = 0;
            edtTotalGeral.EditValue = 0;
        }
        else
        {
            edtValor.Properties.ReadOnly = false;
            edtValor.Enabled = true;
            edtDescontoPercentual.Properties.ReadOnly = false;
            edtDescontoPercentual.Enabled = true;
            edtDescontoValor.Properties.ReadOnly = false;
            edtDescontoValor.Enabled = true;
        }
    }

/// <summary>
/// Places the caret at the end of the existing note.
/// </summary>
private void edtObservacao_Enter(object sender, EventArgs e)
{
edtObservacao.Select(edtObservacao.Text.Length, 0);
}

/// <summary>
/// Reads the three OS parameters and zeroes the money editors.
/// </summary>
private void setValoresPadroes()
{
_paramValidarMecanico = new ParametrosBLL().getValorParametro("OS", "MECANICO_OBRIGATORIO").ToUpper();
_paramQtdInicialServOs = new ParametrosBLL().getValorParametro("OS", "QTD_INICIAL_SERV_OS");
_paramDescontoOS = new ParametrosBLL().getValorParametro("OS", "DESCONTO_OS");

edtSubTotal.EditValue = 0;
edtTotalGeral.EditValue = 0;
edtValor.EditValue = 0;
edtDescontoPercentual.EditValue = 0;
edtDescontoValor.EditValue = 0;
restoreFormPosition = true;
}

/// <summary>
/// Checks run in order. The first failure shows a message, focuses the field if it can, and returns
/// false.
/// </summary>
protected override bool ValidateBeforeSave()
{
if ((decimal)edtQtde.EditValue <= 0)
{
ControlMessage.ShowMessage("Quantidade inválida.");
if (edtQtde.CanFocus) edtQtde.Focus();
return false;
}

// The percent cap comes from the DESCONTO_OS parameter; an empty parameter sets no cap.
if (!string.IsNullOrEmpty(_paramDescontoOS) && edtDescontoPercentual.Value > Convert.ToDecimal(_paramDescontoOS))
{
ControlMessage.ShowMessage(ResourceMessage.DescontoBloqueio);
if (edtDescontoPercentual.CanFocus) edtDescontoPercentual.Focus();
return false;
}

// A zero value is accepted only for warranty or external lines.
if ((decimal)edtValor.EditValue == 0 && !chkGarantia.Checked && !chkServicoExterno.Checked)
{
ControlMessage.ShowMessage("Informe o valor do serviço / mão-de-obra");
if (edtValor.CanFocus) edtValor.Focus();
return false;
}

// External lines need a supplier, a document, a date and a positive third-party value. Otherwise a
// mechanic is required only when the parameter is "SIM".
if (chkServicoExterno.Checked)
{
if (string.IsNullOrEmpty(lkpFornecedor.Text))
{
ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Fornecedor"));
if (lkpFornecedor.CanFocus) lkpFornecedor.Focus();
return false;
}

if (string.IsNullOrEmpty(edtDoc.Text))
{
ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Documento"));
if (edtDoc.CanFocus) edtDoc.Focus();
return false;
}

if (string.IsNullOrEmpty(edtDataFinanceiro.Text))
{
ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data"));
if (edtDataFinanceiro.CanFocus) edtDataFinanceiro.Focus();
return false;
}

if ((decimal)edtValorTerceiro.EditValue <= 0)
{
ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Valor Terceiro"));
if (edtValorTerceiro.CanFocus) edtValorTerceiro.Focus();
return false;
}
}
else
{
if (_paramValidarMecanico == "SIM" && string.IsNullOrEmpty(lkpMecanico.Text))
{
ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Mecânico"));
if (lkpMecanico.CanFocus) lkpMecanico.Focus();
return false;
}
}

return true;
}

/// <summary>
/// Ellipsis searches cost centres within the global plan. Close empties the text, and validation
/// then clears the entity's cost centre.
/// </summary>
private void lkpCentroCusto_ButtonClick(object sender, ButtonPressedEventArgs e)
{
if (e.Button.Kind == ButtonPredefines.Ellipsis)
{
using (var fPesquisa = new FormPesLgCentroCustos())
{
fPesquisa.handlePlano = GlobalConfig.Config.PlnHandle;
fPesquisa.ShowDialog();
var descricao = fPesquisa.donotlookup ? null : fPesquisa.GetValueSelectedByFieldName("ncdccusto");
if (descricao != null) lkpCentroCusto.Text = (descricao != null ? descricao.ToString() : "");
}
lkpCentroCusto.Focus();
}
else if (e.Button.Kind == ButtonPredefines.Close)
lkpCentroCusto.EditValue = "";
}

/// <summary>
/// Unmatched text empties the editor and sets the entity's cost centre to null.
/// </summary>
private void lkpCentroCusto_Validated(object sender, EventArgs e)
{
LgCentcust centroCusto = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao",  GlobalConfig.Config.PlnHandle);

if (centroCusto != null)
{
lkpCentroCusto.EditValue = centroCusto.Codigo_Descricao;
(bsOsItensServicos.DataSource as OsItens).LgCcHandle = centroCusto;
}
else
{
lkpCentroCusto.EditValue = "";
(bsOsItensServicos.DataSource as OsItens).LgCcHandle = null;
}
}

protected override void Dispose(bool disposing)
{
if (disposing && (components != null))
{
components.Dispose();
}
base.Dispose(disposing);
}

#region Windows Form Designer generated code

/// <summary>
/// In the designer layout, cbbPreco offers only "1", "2" and "3", with typing disabled. edtDoc and
/// edtDataFinanceiro start read-only until external service is checked.
/// </summary>
private void InitializeComponent()
{
this.components = new System.ComponentModel.Container();
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManOsItensServicos));
DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorbuttonimageoptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject1 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject2 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject3 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject4 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorbuttonimageoptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject5 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject6 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject7 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject8 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorbuttonimageoptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject9 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject10 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject11 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject12 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorbuttonimageoptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject13 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject14 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject15 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject16 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorbuttonimageoptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject17 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject18 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject19 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject20 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorbuttonimageoptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject21 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject22 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject23 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject24 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorbuttonimageoptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject25 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject26 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject27 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject28 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorbuttonimageoptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject29 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject30 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject31 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject32 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorbuttonimageoptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject33 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject34 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject35 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject36 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorbuttonimageoptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject37 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject38 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject39 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject40 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorbuttonimageoptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject41 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject42 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject43 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject44 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorbuttonimageoptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject45 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject46 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject47 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject48 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorbuttonimageoptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject49 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject50 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject51 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject52 = new DevExpress.Utils.SerializableAppearanceObject();
this.lblItem = new DevExpress.XtraEditors.LabelControl();
this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
this.lblMecanico = new DevExpress.XtraEditors.LabelControl();
this.lblFornecedor = new DevExpress.XtraEditors.LabelControl();
this.lkpFornecedor = new DevExpress.XtraEditors.ComboBoxEdit();
this.chkServicoExterno = new DevExpress.XtraEditors.CheckEdit();
this.lblQuantidade = new DevExpress.XtraEditors.LabelControl();
this.edtQtde = new DevExpress.XtraEditors.SpinEdit();
this.lblDesconto = new DevExpress.XtraEditors.LabelControl();
this.edtDescontoValor = new DevExpress.XtraEditors.SpinEdit();
this.edtDescontoPercentual = new DevExpress.XtraEditors.SpinEdit();
this.lblPercentual = new DevExpress.XtraEditors.LabelControl();
this.lblValorCalculado = new DevExpress.XtraEditors.LabelControl();
this.edtValorCalculado = new DevExpress.XtraEditors.SpinEdit();
this.lblSubTotal = new DevExpress.XtraEditors.LabelControl();
this.edtSubTotal = new DevExpress.XtraEditors.SpinEdit();
this.lblValor = new DevExpress.XtraEditors.LabelControl();
this.edtValor = new DevExpress.XtraEditors.SpinEdit();
this.lblTotalGeral = new DevExpress.XtraEditors.LabelControl();
this.edtTotalGeral = new DevExpress.XtraEditors.SpinEdit();
this.lblValorTerceiro = new DevExpress.XtraEditors.LabelControl();
this.edtValorTerceiro = new DevExpress.XtraEditors.SpinEdit();
this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
this.bsOsItensServicos = new System.Windows.Forms.BindingSource(this.components);
this.bsDadosServicos = new System.Windows.Forms.BindingSource(this.components);
this.cbbPreco = new DevExpress.XtraEditors.ComboBoxEdit();
this.lblPreco = new DevExpress.XtraEditors.LabelControl();
this.lkpMecanico = new DevExpress.XtraEditors.ComboBoxEdit();
this.chkGarantia = new DevExpress.XtraEditors.CheckEdit();
this.lblDocumento = new DevExpress.XtraEditors.LabelControl();
this.edtDoc = new DevExpress.XtraEditors.TextEdit();
this.gbbFinanceiro = new DevExpress.XtraEditors.GroupControl();
this.edtDataFinanceiro = new DevExpress.XtraEditors.DateEdit();
this.lblDataFinanceiro = new DevExpress.XtraEditors.LabelControl();
this.lkpCentroCusto = new DevExpress.XtraEditors.ComboBoxEdit();
this.lblCentroCusto = new DevExpress.XtraEditors.LabelControl();
(( System.ComponentModel.ISupportInitialize )(this.dxValidationProvider)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.panelControlLinhaBottom)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.panelControlBarra)).BeginInit();
this.panelControlBarra.SuspendLayout();
(( System.ComponentModel.ISupportInitialize )(this.pnlTitulo)).BeginInit();
this.pnlTitulo.SuspendLayout();
(( System.ComponentModel.ISupportInitialize )(this.styleController)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.lkpItem.Properties)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.lkpFornecedor.Properties)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.chkServicoExterno.Properties)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.edtQtde.Properties)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.edtDescontoValor.Properties)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.edtDescontoPercentual.Properties)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.edtValorCalculado.Properties)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.edtSubTotal.Properties)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.edtValor.Properties)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.edtTotalGeral.Properties)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.edtValorTerceiro.Properties)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.edtObservacao.Properties)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.bsOsItensServicos)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.bsDadosServicos)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.cbbPreco.Properties)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.lkpMecanico.Properties)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.chkGarantia.Properties)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.edtDoc.Properties)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.gbbFinanceiro)).BeginInit();
this.gbbFinanceiro.SuspendLayout();
(( System.ComponentModel.ISupportInitialize )(this.edtDataFinanceiro.Properties.CalendarTimeProperties)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.edtDataFinanceiro.Properties)).BeginInit();
(( System.ComponentModel.ISupportInitialize )(this.lkpCentroCusto.Properties)).BeginInit();
this.SuspendLayout();
// 
// btnConfirmar
// 
this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (( byte )(0)));
this.btnConfirmar.Appearance.Options.UseFont = true;
this.btnConfirmar.ImageOptions.Image = (( System.Drawing.Image )(resources.GetObject("btnConfirmar.ImageOptions.Image")));
this.btnConfirmar.Location = new System.Drawing.Point(632, 5);
// 
// btnFechar
// 
this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (( byte )(0)));
this.btnFechar.Appearance.Options.UseFont = true;
this.btnFechar.ImageOptions.Image = (( System.Drawing.Image )(resources.GetObject("btnFechar.ImageOptions.Image")));
this.btnFechar.Location = new System.Drawing.Point(712, 5);
// 
// panelControlLinhaBottom
// 
this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 302);
this.panelControlLinhaBottom.Size = new System.Drawing.Size(797, 2);
this.panelControlLinhaBottom.TabIndex = 32;
// 
// lblTitulo
// 
this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (( byte )(0)));
this.lblTitulo.Appearance.Options.UseFont = true;
// 
// panelControlBarra
// 
this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb((( int )(( ( byte )(249) ))), (( int )(( ( byte )(249) ))), (( int )(( ( byte )(251) ))));
this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
this.panelControlBarra.Appearance.Options.UseBackColor = true;
this.panelControlBarra.Appearance.Options.UseForeColor = true;
this.panelControlBarra.Location = new System.Drawing.Point(0, 304);
this.panelControlBarra.Size = new System.Drawing.Size(797, 36);
this.panelControlBarra.TabIndex = 33;
// 
// pnlTitulo
// 
this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
this.pnlTitulo.Appearance.Options.UseBackColor = true;
this.pnlTitulo.Appearance.Options.UseForeColor = true;
this.pnlTitulo.Size = new System.Drawing.Size(797, 28);
this.pnlTitulo.TabIndex = 0;
// 
// styleController
// 
this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (( byte )(0)));
this.styleController.AppearanceDisabled.Options.UseBackColor = true;
this.styleController.AppearanceDisabled.Options.UseFont = true;
this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
this.styleController.AppearanceFocused.Options.UseBackColor = true;
this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (( byte )(0)));
this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
this.styleController.AppearanceReadOnly.Options.UseFont = true;
// 
// lblItem
// 
this.lblItem.Location = new System.Drawing.Point(17, 45);
this.lblItem.Name = "lblItem";
this.lblItem.Size = new System.Drawing.Size(29, 13);
this.lblItem.TabIndex = 1;
this.lblItem.Text = "Item :";
// 
// lkpItem
// 
this.lkpItem.Location = new System.Drawing.Point(103, 41);
this.lkpItem.Name = "lkpItem";
this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorbuttonimageoptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableappearanceobject1, serializableappearanceobject2, serializableappearanceobject3, serializableappearanceobject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
this.lkpItem.Size = new System.Drawing.Size(392, 20);
this.lkpItem.StyleController = this.styleController;
this.lkpItem.TabIndex = 2;
this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
this.lkpItem.Validated += new System.EventHandler(this.lkpItem_Validated);
// 
// lblMecanico
// 
this.lblMecanico.Location = new System.Drawing.Point(16, 100);
this.lblMecanico.Name = "lblMecanico";
this.lblMecanico.Size = new System.Drawing.Size(51, 13);
this.lblMecanico.TabIndex = 9;
this.lblMecanico.Text = "Mecânico :";
// 
// lblFornecedor
// 
this.lblFornecedor.Location = new System.Drawing.Point(16, 126);
this.lblFornecedor.Name = "lblFornecedor";
this.lblFornecedor.Size = new System.Drawing.Size(62, 13);
this.lblFornecedor.TabIndex = 11;
this.lblFornecedor.Text = "Fornecedor :";
// 
// lkpFornecedor
// 
this.lkpFornecedor.Enabled = false;
this.lkpFornecedor.Location = new System.Drawing.Point(102, 122);
this.lkpFornecedor.Name = "lkpFornecedor";
this.lkpFornecedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
this.lkpFornecedor.Properties.Appearance.Options.UseBackColor = true;
this.lkpFornecedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorbuttonimageoptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableappearanceobject5, serializableappearanceobject6, serializableappearanceobject7, serializableappearanceobject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
this.lkpFornecedor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
this.lkpFornecedor.Size = new System.Drawing.Size(682, 20);
this.lkpFornecedor.StyleController = this.styleController;
this.lkpFornecedor.TabIndex = 12;
this.lkpFornecedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFornecedor_ButtonClick);
this.lkpFornecedor.Validated += new System.EventHandler(this.lkpFornecedor_Validated);
// 
// chkServicoExterno
// 
this.chkServicoExterno.Location = new System.Drawing.Point(578, 42);
this.chkServicoExterno.Name = "chkServicoExterno";
this.chkServicoExterno.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
this.chkServicoExterno.Properties.Appearance.Options.UseBackColor = true;
this.chkServicoExterno.Properties.Caption = "Serviço Externo";
this.chkServicoExterno.Size = new System.Drawing.Size(98, 19);
this.chkServicoExterno.StyleController = this.styleController;
this.chkServicoExterno.TabIndex = 5;
this.chkServicoExterno.EditValueChanged += new System.EventHandler(this.chkServicoExterno_EditValueChanged);
// 
// lblQuantidade
// 
this.lblQuantidade.Location = new System.Drawing.Point(16, 152);
this.lblQuantidade.Name = "lblQuantidade";
this.lblQuantidade.Size = new System.Drawing.Size(63, 13);
this.lblQuantidade.TabIndex = 13;
this.lblQuantidade.Text = "Quantidade :";
// 
// edtQtde
// 
this.edtQtde.EditValue = new decimal(new int[] {
1,
0,
0,
0});
this.edtQtde.Location = new System.Drawing.Point(102, 148);
this.edtQtde.Name = "edtQtde";
this.edtQtde.Properties.Appearance.BackColor = System.Drawing.Color.White;
this.edtQtde.Properties.Appearance.Options.UseBackColor = true;
this.edtQtde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorbuttonimageoptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableappearanceobject9, serializableappearanceobject10, serializableappearanceobject11, serializableappearanceobject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
this.edtQtde.Properties.DisplayFormat.FormatString = "N02";
this.edtQtde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.edtQtde.Properties.EditFormat.FormatString = "N02";
this.edtQtde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.edtQtde.Properties.Mask.EditMask = "N02";
this.edtQtde.Properties.MaxValue = new decimal(new int[] {
int.MaxValue,
0,
0,
0});
this.edtQtde.Size = new System.Drawing.Size(115, 20);
this.edtQtde.StyleController = this.styleController;
this.edtQtde.TabIndex = 14;
this.edtQtde.Leave += new System.EventHandler(this.edtQtde_Leave);
// 
// lblDesconto
// 
this.lblDesconto.Location = new System.Drawing.Point(228, 152);
this.lblDesconto.Name = "lblDesconto";
this.lblDesconto.Size = new System.Drawing.Size(52, 13);
this.lblDesconto.TabIndex = 15;
this.lblDesconto.Text = "Desconto :";
// 
// edtDescontoValor
// 
this.edtDescontoValor.EditValue = new decimal(new int[] {
1,
0,
0,
0});
this.edtDescontoValor.Location = new System.Drawing.Point(286, 148);
this.edtDescontoValor.Name = "edtDescontoValor";
this.edtDescontoValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
this.edtDescontoValor.Properties.Appearance.Options.UseBackColor = true;
this.edtDescontoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorbuttonimageoptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableappearanceobject13, serializableappearanceobject14, serializableappearanceobject15, serializableappearanceobject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
this.edtDescontoValor.Properties.DisplayFormat.FormatString = "N02";
this.edtDescontoValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.edtDescontoValor.Properties.EditFormat.FormatString = "N02";
this.edtDescontoValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.edtDescontoValor.Properties.Mask.EditMask = "N02";
this.edtDescontoValor.Properties.MaxValue = new decimal(new int[] {
-727379969,
232,
0,
0});
this.edtDescontoValor.Size = new System.Drawing.Size(115, 20);
this.edtDescontoValor.StyleController = this.styleController;
this.edtDescontoValor.TabIndex = 16;
this.edtDescontoValor.Leave += new System.EventHandler(this.edtDescontoValor_Leave);
// 
// edtDescontoPercentual
// 
this.edtDescontoPercentual.EditValue = new decimal(new int[] {
1,
0,
0,
0});
this.edtDescontoPercentual.Location = new System.Drawing.Point(407, 148);
this.edtDescontoPercentual.Name = "edtDescontoPercentual";
this.edtDescontoPercentual.Properties.Appearance.BackColor = System.Drawing.Color.White;
this.edtDescontoPercentual.Properties.Appearance.Options.UseBackColor = true;
this.edtDescontoPercentual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorbuttonimageoptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableappearanceobject17, serializableappearanceobject18, serializableappearanceobject19, serializableappearanceobject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
this.edtDescontoPercentual.Properties.DisplayFormat.FormatString = "N02";
this.edtDescontoPercentual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.edtDescontoPercentual.Properties.EditFormat.FormatString = "N02";
this.edtDescontoPercentual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.edtDescontoPercentual.Properties.Mask.EditMask = "N02";
this.edtDescontoPercentual.Properties.MaxValue = new decimal(new int[] {
100,
0,
0,
0});
this.edtDescontoPercentual.Size = new System.Drawing.Size(59, 20);
this.edtDescontoPercentual.StyleController = this.styleController;
this.edtDescontoPercentual.TabIndex = 17;
this.edtDescontoPercentual.Leave += new System.EventHandler(this.edtDescontoPercentual_Leave);
// 
// lblPercentual
// 
this.lblPercentual.Location = new System.Drawing.Point(472, 152);
this.lblPercentual.Name = "lblPercentual";
this.lblPercentual.Size = new System.Drawing.Size(11, 13);
this.lblPercentual.TabIndex = 18;
this.lblPercentual.Text = "%";
// 
// lblValorCalculado
// 
this.lblValorCalculado.Location = new System.Drawing.Point(16, 178);
this.lblValorCalculado.Name = "lblValorCalculado";
this.lblValorCalculado.Size = new System.Drawing.Size(80, 13);
this.lblValorCalculado.TabIndex = 19;
this.lblValorCalculado.Text = "Valor Calculado :";
// 
// edtValorCalculado
// 
this.edtValorCalculado.EditValue = new decimal(new int[] {
1,
0,
0,
0});
this.edtValorCalculado.Enabled = false;
this.edtValorCalculado.Location = new System.Drawing.Point(102, 174);
this.edtValorCalculado.Name = "edtValorCalculado";
this.edtValorCalculado.Properties.Appearance.BackColor = System.Drawing.Color.White;
this.edtValorCalculado.Properties.Appearance.Options.UseBackColor = true;
this.edtValorCalculado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorbuttonimageoptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableappearanceobject21, serializableappearanceobject22, serializableappearanceobject23, serializableappearanceobject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
this.edtValorCalculado.Properties.DisplayFormat.FormatString = "N02";
this.edtValorCalculado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.edtValorCalculado.Properties.EditFormat.FormatString = "N02";
this.edtValorCalculado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.edtValorCalculado.Properties.Mask.EditMask = "N02";
this.edtValorCalculado.Properties.MaxValue = new decimal(new int[] {
-727379969,
232,
0,
0});
this.edtValorCalculado.Properties.ReadOnly = true;
this.edtValorCalculado.Size = new System.Drawing.Size(115, 20);
this.edtValorCalculado.StyleController = this.styleController;
this.edtValorCalculado.TabIndex = 20;
this.edtValorCalculado.TabStop = false;
// 
// lblSubTotal
// 
this.lblSubTotal.Location = new System.Drawing.Point(227, 178);
this.lblSubTotal.Name = "lblSubTotal";
this.lblSubTotal.Size = new System.Drawing.Size(53, 13);
this.lblSubTotal.TabIndex = 21;
this.lblSubTotal.Text = "Sub-Total :";
// 
// edtSubTotal
// 
this.edtSubTotal.EditValue = new decimal(new int[] {
1,
0,
0,
0});
this.edtSubTotal.Enabled = false;
this.edtSubTotal.Location = new System.Drawing.Point(286, 174);
this.edtSubTotal.Name = "edtSubTotal";
this.edtSubTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
this.edtSubTotal.Properties.Appearance.Options.UseBackColor = true;
this.edtSubTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorbuttonimageoptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableappearanceobject25, serializableappearanceobject26, serializableappearanceobject27, serializableappearanceobject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
this.edtSubTotal.Properties.DisplayFormat.FormatString = "N02";
this.edtSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.edtSubTotal.Properties.EditFormat.FormatString = "N02";
this.edtSubTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.edtSubTotal.Properties.Mask.EditMask = "N02";
this.edtSubTotal.Properties.MaxValue = new decimal(new int[] {
-727379969,
232,
0,
0});
this.edtSubTotal.Properties.ReadOnly = true;
this.edtSubTotal.Size = new System.Drawing.Size(115, 20);
this.edtSubTotal.StyleController = this.styleController;
this.edtSubTotal.TabIndex = 22;
this.edtSubTotal.TabStop = false;
// 
// lblValor
// 
this.lblValor.Location = new System.Drawing.Point(16, 204);
this.lblValor.Name = "lblValor";
this.lblValor.Size = new System.Drawing.Size(31, 13);
this.lblValor.TabIndex = 23;
this.lblValor.Text = "Valor :";
// 
// edtValor
// 
this.edtValor.EditValue = new decimal(new int[] {
1,
0,
0,
0});
this.edtValor.Location = new System.Drawing.Point(102, 200);
this.edtValor.Name = "edtValor";
this.edtValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
this.edtValor.Properties.Appearance.Options.UseBackColor = true;
this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorbuttonimageoptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableappearanceobject29, serializableappearanceobject30, serializableappearanceobject31, serializableappearanceobject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
this.edtValor.Properties.DisplayFormat.FormatString = "N02";
this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.edtValor.Properties.EditFormat.FormatString = "N02";
this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.edtValor.Properties.Mask.EditMask = "N02";
this.edtValor.Properties.MaxValue = new decimal(new int[] {
-727379969,
232,
0,
0});
this.edtValor.Size = new System.Drawing.Size(115, 20);
this.edtValor.StyleController = this.styleController;
this.edtValor.TabIndex = 24;
this.edtValor.Leave += new System.EventHandler(this.edtValor_Leave);
// 
// lblTotalGeral
// 
this.lblTotalGeral.Location = new System.Drawing.Point(225, 204);
this.lblTotalGeral.Name = "lblTotalGeral";
this.lblTotalGeral.Size = new System.Drawing.Size(55, 13);
this.lblTotalGeral.TabIndex = 25;
this.lblTotalGeral.Text = "Tot. Geral :";
// 
// edtTotalGeral
// 
this.edtTotalGeral.EditValue = new decimal(new int[] {
1,
0,
0,
0});
this.edtTotalGeral.Enabled = false;
this.edtTotalGeral.Location = new System.Drawing.Point(286, 200);
this.edtTotalGeral.Name = "edtTotalGeral";
this.edtTotalGeral.Properties.Appearance.BackColor = System.Drawing.Color.White;
this.edtTotalGeral.Properties.Appearance.Options.UseBackColor = true;
this.edtTotalGeral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorbuttonimageoptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableappearanceobject33, serializableappearanceobject34, serializableappearanceobject35, serializableappearanceobject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
this.edtTotalGeral.Properties.DisplayFormat.FormatString = "N02";
this.edtTotalGeral.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.edtTotalGeral.Properties.EditFormat.FormatString = "N02";
this.edtTotalGeral.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.edtTotalGeral.Properties.Mask.EditMask = "N02";
this.edtTotalGeral.Properties.MaxValue = new decimal(new int[] {
-727379969,
232,
0,
0});
this.edtTotalGeral.Properties.ReadOnly = true;
this.edtTotalGeral.Size = new System.Drawing.Size(115, 20);
this.edtTotalGeral.StyleController = this.styleController;
this.edtTotalGeral.TabIndex = 26;
this.edtTotalGeral.TabStop = false;
// 
// lblValorTerceiro
// 
this.lblValorTerceiro.Location = new System.Drawing.Point(404, 204);
this.lblValorTerceiro.Name = "lblValorTerceiro";
this.lblValorTerceiro.Size = new System.Drawing.Size(62, 13);
this.lblValorTerceiro.TabIndex = 27;
this.lblValorTerceiro.Text = "Vlr. Terceiro:";
// 
// edtValorTerceiro
// 
this.edtValorTerceiro.EditValue = new decimal(new int[] {
1,
0,
0,
0});
this.edtValorTerceiro.Location = new System.Drawing.Point(471, 200);
this.edtValorTerceiro.Name = "edtValorTerceiro";
this.edtValorTerceiro.Properties.Appearance.BackColor = System.Drawing.Color.White;
this.edtValorTerceiro.Properties.Appearance.Options.UseBackColor = true;
this.edtValorTerceiro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorbuttonimageoptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableappearanceobject37, serializableappearanceobject38, serializableappearanceobject39, serializableappearanceobject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
this.edtValorTerceiro.Properties.DisplayFormat.FormatString = "N02";
this.edtValorTerceiro.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.edtValorTerceiro.Properties.EditFormat.FormatString = "N02";
this.edtValorTerceiro.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.edtValorTerceiro.Properties.Mask.EditMask = "N02";
this.edtValorTerceiro.Properties.MaxValue = new decimal(new int[] {
-727379969,
232,
0,
0});
this.edtValorTerceiro.Properties.ReadOnly = true;
this.edtValorTerceiro.Size = new System.Drawing.Size(110, 20);
this.edtValorTerceiro.StyleController = this.styleController;
this.edtValorTerceiro.TabIndex = 28;
this.edtValorTerceiro.TabStop = false;
// 
// lblObservacao
// 
this.lblObservacao.Location = new System.Drawing.Point(16, 254);
this.lblObservacao.Name = "lblObservacao";
this.lblObservacao.Size = new System.Drawing.Size(65, 13);
this.lblObservacao.TabIndex = 30;
this.lblObservacao.Text = "Observação :";
// 
// edtObservacao
// 
this.edtObservacao.Location = new System.Drawing.Point(103, 231);
this.edtObservacao.Name = "edtObservacao";
this.edtObservacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
this.edtObservacao.Properties.Appearance.Options.UseBackColor = true;
this.edtObservacao.Properties.MaxLength = 500;
this.edtObservacao.Size = new System.Drawing.Size(681, 59);
this.edtObservacao.StyleController = this.styleController;
this.edtObservacao.TabIndex = 31;
this.edtObservacao.Enter += new System.EventHandler(this.edtObservacao_Enter);
// 
// cbbPreco
// 
this.cbbPreco.Location = new System.Drawing.Point(539, 41);
this.cbbPreco.Name = "cbbPreco";
this.cbbPreco.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
this.cbbPreco.Properties.Appearance.BackColor = System.Drawing.Color.White;
this.cbbPreco.Properties.Appearance.Options.UseBackColor = true;
this.cbbPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
this.cbbPreco.Properties.ImmediatePopup = true;
this.cbbPreco.Properties.Items.AddRange(new object[] {
"1",
"2",
"3"});
this.cbbPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
this.cbbPreco.Size = new System.Drawing.Size(32, 20);
this.cbbPreco.StyleController = this.styleController;
this.cbbPreco.TabIndex = 4;
this.cbbPreco.EditValueChanged += new System.EventHandler(this.cbbPreco_EditValueChanged);
// 
// lblPreco
// 
this.lblPreco.Location = new System.Drawing.Point(501, 45);
this.lblPreco.Name = "lblPreco";
this.lblPreco.Size = new System.Drawing.Size(34, 13);
this.lblPreco.TabIndex = 3;
this.lblPreco.Text = "Preço :";
// 
// lkpMecanico
// 
this.lkpMecanico.Location = new System.Drawing.Point(102, 96);
this.lkpMecanico.Name = "lkpMecanico";
this.lkpMecanico.Properties.Appearance.BackColor = System.Drawing.Color.White;
this.lkpMecanico.Properties.Appearance.Options.UseBackColor = true;
this.lkpMecanico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorbuttonimageoptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableappearanceobject41, serializableappearanceobject42, serializableappearanceobject43, serializableappearanceobject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
this.lkpMecanico.Size = new System.Drawing.Size(682, 20);
this.lkpMecanico.StyleController = this.styleController;
this.lkpMecanico.TabIndex = 10;
this.lkpMecanico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpMecanico_ButtonClick);
this.lkpMecanico.Validated += new System.EventHandler(this.lkpMecanico_Validated);
// 
// chkGarantia
// 
this.chkGarantia.Location = new System.Drawing.Point(685, 42);
this.chkGarantia.Name = "chkGarantia";
this.chkGarantia.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
this.chkGarantia.Properties.Appearance.Options.UseBackColor = true;
this.chkGarantia.Properties.Caption = "Garantia";
this.chkGarantia.Size = new System.Drawing.Size(64, 19);
this.chkGarantia.StyleController = this.styleController;
this.chkGarantia.TabIndex = 6;
this.chkGarantia.TabStop = false;
this.chkGarantia.CheckedChanged += new System.EventHandler(this.chkGarantia_CheckedChanged);
// 
// lblDocumento
// 
this.lblDocumento.Location = new System.Drawing.Point(7, 30);
this.lblDocumento.Name = "lblDocumento";
this.lblDocumento.Size = new System.Drawing.Size(61, 13);
this.lblDocumento.TabIndex = 0;
this.lblDocumento.Text = "Documento :";
// 
// edtDoc
// 
this.edtDoc.EditValue = "";
this.edtDoc.Location = new System.Drawing.Point(84, 26);
this.edtDoc.Name = "edtDoc";
this.edtDoc.Properties.Appearance.BackColor = System.Drawing.Color.White;
this.edtDoc.Properties.Appearance.Options.UseBackColor = true;
this.edtDoc.Properties.MaxLength = 10;
this.edtDoc.Properties.ReadOnly = true;
this.edtDoc.Size = new System.Drawing.Size(105, 20);
this.edtDoc.StyleController = this.styleController;
this.edtDoc.TabIndex = 1;
this.edtDoc.TabStop = false;
// 
// gbbFinanceiro
// 
this.gbbFinanceiro.Controls.Add(this.edtDataFinanceiro);
this.gbbFinanceiro.Controls.Add(this.lblDataFinanceiro);
this.gbbFinanceiro.Controls.Add(this.lblDocumento);
this.gbbFinanceiro.Controls.Add(this.edtDoc);
this.gbbFinanceiro.Location = new System.Drawing.Point(587, 148);
this.gbbFinanceiro.Name = "gbbFinanceiro";
this.gbbFinanceiro.Size = new System.Drawing.Size(197, 77);
this.gbbFinanceiro.TabIndex = 29;
this.gbbFinanceiro.Text = "Financeiro";
// 
// edtDataFinanceiro
// 
this.edtDataFinanceiro.EditValue = null;
this.edtDataFinanceiro.Location = new System.Drawing.Point(84, 51);
this.edtDataFinanceiro.Name = "edtDataFinanceiro";
this.edtDataFinanceiro.Properties.Appearance.BackColor = System.Drawing.Color.White;
this.edtDataFinanceiro.Properties.Appearance.Options.UseBackColor = true;
this.edtDataFinanceiro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
this.edtDataFinanceiro.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton()});
this.edtDataFinanceiro.Properties.ReadOnly = true;
this.edtDataFinanceiro.Size = new System.Drawing.Size(105, 20);
this.edtDataFinanceiro.StyleController = this.styleController;
this.edtDataFinanceiro.TabIndex = 3;
this.edtDataFinanceiro.TabStop = false;
// 
// lblDataFinanceiro
// 
this.lblDataFinanceiro.Location = new System.Drawing.Point(7, 55);
this.lblDataFinanceiro.Name = "lblDataFinanceiro";
this.lblDataFinanceiro.Size = new System.Drawing.Size(71, 13);
this.lblDataFinanceiro.TabIndex = 2;
this.lblDataFinanceiro.Text = "Data Emissão :";
// 
// lkpCentroCusto
// 
this.lkpCentroCusto.Location = new System.Drawing.Point(103, 68);
this.lkpCentroCusto.Name = "lkpCentroCusto";
this.lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorbuttonimageoptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableappearanceobject45, serializableappearanceobject46, serializableappearanceobject47, serializableappearanceobject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorbuttonimageoptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableappearanceobject49, serializableappearanceobject50, serializableappearanceobject51, serializableappearanceobject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
this.lkpCentroCusto.Size = new System.Drawing.Size(681, 20);
this.lkpCentroCusto.StyleController = this.styleController;
this.lkpCentroCusto.TabIndex = 8;
this.lkpCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCentroCusto_ButtonClick);
this.lkpCentroCusto.Validated += new System.EventHandler(this.lkpCentroCusto_Validated);
// 
// lblCentroCusto
// 
this.lblCentroCusto.Location = new System.Drawing.Point(17, 71);
this.lblCentroCusto.Name = "lblCentroCusto";
this.lblCentroCusto.Size = new System.Drawing.Size(74, 13);
this.lblCentroCusto.TabIndex = 7;
this.lblCentroCusto.Text = "Centro Custo  :";
// 
// FormManOsItensServicos
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.ClientSize = new System.Drawing.Size(797, 340);
this.Controls.Add(this.lkpCentroCusto);
this.Controls.Add(this.lblCentroCusto);
this.Controls.Add(this.gbbFinanceiro);
this.Controls.Add(this.chkGarantia);
this.Controls.Add(this.lkpMecanico);
this.Controls.Add(this.lblPreco);
this.Controls.Add(this.cbbPreco);
this.Controls.Add(this.edtObservacao);
this.Controls.Add(this.lblObservacao);
this.Controls.Add(this.edtValorTerceiro);
this.Controls.Add(this.lblValorTerceiro);
this.Controls.Add(this.edtTotalGeral);
this.Controls.Add(this.lblTotalGeral);
this.Controls.Add(this.edtValor);
this.Controls.Add(this.lblValor);
this.Controls.Add(this.edtSubTotal);
this.Controls.Add(this.lblSubTotal);
this.Controls.Add(this.edtValorCalculado);
this.Controls.Add(this.lblValorCalculado);
this.Controls.Add(this.lblPercentual);
this.Controls.Add(this.edtDescontoPercentual);
this.Controls.Add(this.edtDescontoValor);
this.Controls.Add(this.lblDesconto);
this.Controls.Add(this.edtQtde);
this.Controls.Add(this.lblQuantidade);
this.Controls.Add(this.chkServicoExterno);
this.Controls.Add(this.lkpFornecedor);
this.Controls.Add(this.lblFornecedor);
this.Controls.Add(this.lblMecanico);
this.Controls.Add(this.lkpItem);
this.Controls.Add(this.lblItem);
this.IconOptions.ShowIcon = false;
this.Name = "FormManOsItensServicos";
this.Text = "Serviço da OS";
this.Load += new System.EventHandler(this.FormManOsItensServicos_Load);
this.Controls.SetChildIndex(this.panelControlBarra, 0);
this.Controls.SetChildIndex(this.pnlTitulo, 0);
this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
this.Controls.SetChildIndex(this.lblItem, 0);
this.Controls.SetChildIndex(this.lkpItem, 0);
this.Controls.SetChildIndex(this.lblMecanico, 0);
this.Controls.SetChildIndex(this.lblFornecedor, 0);
this.Controls.SetChildIndex(this.lkpFornecedor, 0);
this.Controls.SetChildIndex(this.chkServicoExterno, 0);
this.Controls.SetChildIndex(this.lblQuantidade, 0);
this.Controls.SetChildIndex(this.edtQtde, 0);
this.Controls.SetChildIndex(this.lblDesconto, 0);
this.Controls.SetChildIndex(this.edtDescontoValor, 0);
this.Controls.SetChildIndex(this.edtDescontoPercentual, 0);
this.Controls.SetChildIndex(this.lblPercentual, 0);
this.Controls.SetChildIndex(this.lblValorCalculado, 0);
this.Controls.SetChildIndex(this.edtValorCalculado, 0);
this.Controls.SetChildIndex(this.lblSubTotal, 0);
this.Controls.SetChildIndex(this.edtSubTotal, 0);
this.Controls.SetChildIndex(this.lblValor, 0);
this.Controls.SetChildIndex(this.edtValor, 0);
this.Controls.SetChildIndex(this.lblTotalGeral, 0);
this.Controls.SetChildIndex(this.edtTotalGeral, 0);
this.Controls.SetChildIndex(this.lblValorTerceiro, 0);
this.Controls.SetChildIndex(this.edtValorTerceiro, 0);
this.Controls.SetChildIndex(this.lblObservacao, 0);
this.Controls.SetChildIndex(this.edtObservacao, 0);
this.Controls.SetChildIndex(this.cbbPreco, 0);
this.Controls.SetChildIndex(this.lblPreco, 0);
this.Controls.SetChildIndex(this.lkpMecanico, 0);
this.Controls.SetChildIndex(this.chkGarantia, 0);
this.Controls.SetChildIndex(this.gbbFinanceiro, 0);
this.Controls.SetChildIndex(this.lblCentroCusto, 0);
this.Controls.SetChildIndex(this.lkpCentroCusto, 0);
(( System.ComponentModel.ISupportInitialize )(this.dxValidationProvider)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.panelControlLinhaBottom)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.panelControlBarra)).EndInit();
this.panelControlBarra.ResumeLayout(false);
(( System.ComponentModel.ISupportInitialize )(this.pnlTitulo)).EndInit();
this.pnlTitulo.ResumeLayout(false);
this.pnlTitulo.PerformLayout();
(( System.ComponentModel.ISupportInitialize )(this.styleController)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.lkpItem.Properties)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.lkpFornecedor.Properties)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.chkServicoExterno.Properties)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.edtQtde.Properties)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.edtDescontoValor.Properties)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.edtDescontoPercentual.Properties)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.edtValorCalculado.Properties)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.edtSubTotal.Properties)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.edtValor.Properties)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.edtTotalGeral.Properties)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.edtValorTerceiro.Properties)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.edtObservacao.Properties)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.bsOsItensServicos)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.bsDadosServicos)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.cbbPreco.Properties)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.lkpMecanico.Properties)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.chkGarantia.Properties)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.edtDoc.Properties)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.gbbFinanceiro)).EndInit();
this.gbbFinanceiro.ResumeLayout(false);
this.gbbFinanceiro.PerformLayout();
(( System.ComponentModel.ISupportInitialize )(this.edtDataFinanceiro.Properties.CalendarTimeProperties)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.edtDataFinanceiro.Properties)).EndInit();
(( System.ComponentModel.ISupportInitialize )(this.lkpCentroCusto.Properties)).EndInit();
this.ResumeLayout(false);
this.PerformLayout();

}
#endregion

protected DevExpress.XtraEditors.LabelControl lblItem;
private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
protected DevExpress.XtraEditors.LabelControl lblMecanico;
protected DevExpress.XtraEditors.LabelControl lblFornecedor;
protected DevExpress.XtraEditors.ComboBoxEdit lkpFornecedor;
protected DevExpress.XtraEditors.CheckEdit chkServicoExterno;
protected DevExpress.XtraEditors.LabelControl lblQuantidade;
protected DevExpress.XtraEditors.SpinEdit edtQtde;
protected DevExpress.XtraEditors.LabelControl lblDesconto;
protected DevExpress.XtraEditors.SpinEdit edtDescontoValor;
protected DevExpress.XtraEditors.SpinEdit edtDescontoPercentual;
protected DevExpress.XtraEditors.LabelControl lblPercentual;
protected DevExpress.XtraEditors.LabelControl lblValorCalculado;
protected DevExpress.XtraEditors.SpinEdit edtValorCalculado;
protected DevExpress.XtraEditors.LabelControl lblSubTotal;
protected DevExpress.XtraEditors.SpinEdit edtSubTotal;
protected DevExpress.XtraEditors.LabelControl lblValor;
protected DevExpress.XtraEditors.SpinEdit edtValor;
protected DevExpress.XtraEditors.LabelControl lblTotalGeral;
protected DevExpress.XtraEditors.SpinEdit edtTotalGeral;
protected DevExpress.XtraEditors.LabelControl lblValorTerceiro;
protected DevExpress.XtraEditors.SpinEdit edtValorTerceiro;
protected DevExpress.XtraEditors.LabelControl lblObservacao;
protected DevExpress.XtraEditors.MemoEdit edtObservacao;
/// <summary>
/// Holds the OsItens being edited. Save persists its DataSource.
/// </summary>
private BindingSource bsOsItensServicos;
/// <summary>
/// Shows the item data returned for the selected item.
/// </summary>
private BindingSource bsDadosServicos;
private DevExpress.XtraEditors.ComboBoxEdit cbbPreco;
private DevExpress.XtraEditors.LabelControl lblPreco;
private DevExpress.XtraEditors.ComboBoxEdit lkpMecanico;
private DevExpress.XtraEditors.CheckEdit chkGarantia;
private DevExpress.XtraEditors.LabelControl lblDocumento;
private DevExpress.XtraEditors.TextEdit edtDoc;
private DevExpress.XtraEditors.GroupControl gbbFinanceiro;
private DevExpress.XtraEditors.LabelControl lblDataFinanceiro;
private DevExpress.XtraEditors.DateEdit edtDataFinanceiro;
private DevExpress.XtraEditors.ComboBoxEdit lkpCentroCusto;
private DevExpress.XtraEditors.LabelControl lblCentroCusto;
}
}
