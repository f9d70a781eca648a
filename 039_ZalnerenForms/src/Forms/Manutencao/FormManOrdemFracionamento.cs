using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManOrdemFracionamento : FormMan
    {
        /// <summary>
        /// Working copy of the order's items, shown through bsOrdemFracionamentoItem. The insert,
        /// update, delete and technical-sheet handlers change this list and the database together,
        /// and AtualizarGridItens rebinds it. It starts empty for a new order and is replaced by
        /// LoadKey.
        /// </summary>
        private IList<OrdemFracionamentoItem> _itensOrdemFracionamento;
        /// <summary>
        /// Raw parameter text read once in setValoresPadroes. It is converted to an int only when
        /// it is not empty, and FormManOrdemFracionamento_Shown warns during an insert when it is
        /// empty.
        /// </summary>
        private string _paramTipoNotaEntrada;
        private string _paramTipoNotaSaida;
        /// <summary>
        /// Loop flag for btnIncluirItemFracionamento_Click. It stays true only while each item
        /// dialog ends with OK.
        /// </summary>
        private bool _continuaInclusao;

        /// <summary>
        /// InitializeComponent must run first because it creates the editors and binding sources
        /// used below. The data source gets a fresh entity before the bindings are added, so each
        /// binding has a live object to read. setValoresPadroes runs last, filling defaults into
        /// that same bound entity.
        /// </summary>
        public FormManOrdemFracionamento()
        {
            InitializeComponent();
            this._itensOrdemFracionamento = new List<OrdemFracionamentoItem>();
            this.bsOrdemFracionamento.DataSource = new OrdemFracionamento();
            // The lookup editors bind with DataSourceUpdateMode.Never, so display text such as
            // HandleNome only flows into the editor. The entity references behind them are set by
            // the Leave handlers and CarregarInformacoesLote, never by typing.
            this.lkpFilial.DataBindings.Add("EditValue", this.bsOrdemFracionamento, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            this.cbbStatus.DataBindings.Add("EditValue", this.bsOrdemFracionamento, "Status");
            this.edtData.DataBindings.Add("EditValue", this.bsOrdemFracionamento, "Data");
            this.lkpItem.DataBindings.Add("EditValue", this.bsOrdemFracionamento, "IteHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            this.lkpLoteEstoque.DataBindings.Add("EditValue", this.bsOrdemFracionamento, "LteHandle.Handle_Lote", true, DataSourceUpdateMode.Never);
            this.edtDataValidade.DataBindings.Add("EditValue", this.bsOrdemFracionamento, "DataValidade");
            this.edtQuantidade.DataBindings.Add("EditValue", this.bsOrdemFracionamento, "Quantidade");
            this.edtValor.DataBindings.Add("EditValue", this.bsOrdemFracionamento, "Valor");
            this.edtTotal.DataBindings.Add("EditValue", this.bsOrdemFracionamento, "Total");
            this.edtObservacao.DataBindings.Add("EditValue", this.bsOrdemFracionamento, "Observacao");
            
            // These rules are checked by ValidarCamposObrigatorios before any item dialog opens,
            // so a header without filial, date, item, lot, or positive quantity and value cannot
            // be inserted through item maintenance.
            this.dxValidationProvider.SetValidationRule(this.lkpFilial, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.edtData, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.lkpItem, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.lkpLoteEstoque, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.edtQuantidade, ValidationRuleGreaterZero);
            this.dxValidationProvider.SetValidationRule(this.edtValor, ValidationRuleGreaterZero);
            setValoresPadroes();
        }

        /// <summary>
        /// Loads the header by its int key and binds it even when the load returns null. Items are
        /// fetched only for a found order. A null item list keeps the previous, initially empty,
        /// list.
        /// </summary>
        protected override void LoadKey(object value)
        {
            OrdemFracionamento ordemFracionamento = new EntityManagerBLL().Load<OrdemFracionamento>((int)value);
            bsOrdemFracionamento.DataSource = ordemFracionamento;
            if (ordemFracionamento != null)
            {
                _itensOrdemFracionamento = new OrdemFracionamentoBLL().ListOrdemFracionamentoItens(ordemFracionamento);
                if (_itensOrdemFracionamento != null)
                    bsOrdemFracionamentoItem.DataSource = _itensOrdemFracionamento;
            }
        }

        /// <summary>
        /// Fills defaults for a new order: the filial from global configuration, status "ABERTA",
        /// today's date, and the entry and exit note types when their parameters are set.
        /// </summary>
        private void setValoresPadroes()
        {
            _paramTipoNotaEntrada = new ParametrosBLL().getValorParametro("ORDEM_FRACIONAMENTO", "TIPO_NOTA_ENTRADA");
            _paramTipoNotaSaida = new ParametrosBLL().getValorParametro("ORDEM_FRACIONAMENTO", "TIPO_NOTA_SAIDA");

            (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).FilHandle = GlobalConfig.Config.FilHandle;
            // Sets the editor text from the entity so the lookup shows the default filial.
            // lkpFilial_Leave later resolves this same HandleNome text back into an entity.
            this.lkpFilial.Text = (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).FilHandle.HandleNome;
            (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Status = "ABERTA";
            (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Data = DateTimeUtil.GetDataAtual();
            
            // When a parameter is empty, the matching note type is simply left unassigned here.
            // The warning appears only later, in FormManOrdemFracionamento_Shown, for inserts.
            if (!string.IsNullOrEmpty(_paramTipoNotaEntrada))
                (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).TnoHandleEnt = Convert.ToInt32(_paramTipoNotaEntrada);
            if (!string.IsNullOrEmpty(_paramTipoNotaSaida))
                (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).TnoHandleSai = Convert.ToInt32(_paramTipoNotaSaida);
        }

        /// <summary>
        /// Replaces the fixed designer formats with precision from global configuration by
        /// appending its result to "N0". For example, a quantity mask of 3 gives "N03", which shows
        /// three decimals. This is called from FormManOrdemFracionamento_Shown, before the saved
        /// grid layout is applied.
        /// </summary>
        private void setAplicarMascaraQtdVlrItem()
        {
            gridColumnQtdPadrao.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnQtdInformada.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnValor.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            this.repositoryItemQtdInformada.Mask.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            this.repositoryItemValor.Mask.EditMask = "N0" + GlobalConfig.getMascaraValor();
            this.edtQuantidade.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            this.edtQuantidade.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            this.edtQuantidade.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            this.edtValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            this.edtValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            this.edtValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
        }

        /// <summary>
        /// The steps run in a fixed order: optional removal of zero items, optional revaluation of
        /// item values from the header total, header insert when Handle is 0 or update with audit
        /// fields otherwise, and finally saving of the checkbox settings. It returns true whenever
        /// no exception escapes.
        /// </summary>
        protected override bool Save()
        {
            if (chkExcluirItensZerados.Checked)
                new OrdemFracionamentoBLL().excluirItensZerados(this._itensOrdemFracionamento);
            if (chkAtualizarValores.Checked)
                AtualizarValoresItens();
            // A Handle other than 0 can already exist for a new order, because item maintenance
            // and the technical sheet insert the header early. In that case Save takes the update
            // path.
            if ((this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Handle == 0)
                setIncluirFracionamento();
            else
            {
                (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).AUsu = GlobalUsuario.Usuario.Login;
                (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).AData = DateTimeUtil.GetDataAtual();
                (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).AHora = DateTimeUtil.GetHoraAtual();
                new EntityManagerBLL().UpdateAutoTransaction((this.bsOrdemFracionamento.DataSource as OrdemFracionamento), (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Handle);
            }
            SalvarConfiguracoes();
            return true;
        }

        /// <summary>
        /// Generates the header handle, stamps the insert audit fields and inserts the row. If
        /// anything fails, Handle is set back to 0 so the next call tries the insert again instead
        /// of treating the order as stored. The bare throw keeps the original exception.
        /// </summary>
        private void setIncluirFracionamento()
        {
            try
            {
                (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Handle = new HandleBLL().GeraHandle("ORDEM_FRACIONAMENTO", 1);
                (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).IUsu = GlobalUsuario.Usuario.Login;
                (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).IData = DateTimeUtil.GetDataAtual();
                (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).IHora = DateTimeUtil.GetHoraAtual();
                new EntityManagerBLL().InsertAutoTransaction((this.bsOrdemFracionamento.DataSource as OrdemFracionamento));
            }
            catch (Exception)
            {
                (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Handle = 0;
                throw;
            }
        }

        /// <summary>
        /// Returns the item dialog's result, or DialogResult.None when required fields fail
        /// validation, which also ends the repeated-insert loop. The header is inserted first so
        /// the item dialog receives an order that already has a handle. Update and View work on the
        /// grid's focused row.
        /// </summary>
        private DialogResult ChamarManutencaoItemFracionamento(OperationForm op = OperationForm.None)
        {
            DialogResult dResult = DialogResult.None;

            if (ValidarCamposObrigatorios())
            {
                if ((this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Handle == 0)
                    setIncluirFracionamento();

                OrdemFracionamentoItem ofr;
                if (op == OperationForm.Insert)
                    ofr = new OrdemFracionamentoItem();
                else
                    ofr = (OrdemFracionamentoItem)this.grdvwItens.GetFocusedRow();

                // The dialog receives the header entity, the item handle (0 for a new item) and
                // the operation. It loads or creates the item itself and exposes the result
                // through its own binding source.
                using (FormManOrdemFracionamentoItem fFracionamentoItem = new FormManOrdemFracionamentoItem()
                {
                    _ordemFracionamento = this.bsOrdemFracionamento.DataSource as OrdemFracionamento,
                    KeyValue = ofr.Handle,
                    Operation = op
                })
                {
                    fFracionamentoItem.ShowDialog();
                    dResult = fFracionamentoItem.DialogResult;
                    // Only OK changes the list. A new item is appended. An edited item replaces
                    // the entry found at the binding source's current position, which is assumed
                    // to be the row that was focused when the dialog opened.
                    if (dResult == DialogResult.OK)
                    {
                        if (op == OperationForm.Insert)
                            _itensOrdemFracionamento.Add(fFracionamentoItem.bsOrdemFracionamentoItem.DataSource as OrdemFracionamentoItem);
                        else
                        {
                            int index = _itensOrdemFracionamento.IndexOf((this.bsOrdemFracionamentoItem.Current as OrdemFracionamentoItem));
                            _itensOrdemFracionamento[index] = fFracionamentoItem.bsOrdemFracionamentoItem.DataSource as OrdemFracionamentoItem;
                        }
                        // For an insert, ofr.Handle is 0, so the grid is rebound without
                        // repositioning. For an update, the edited row is located again.
                        AtualizarGridItens(ofr.Handle);
                    }
                }
            }

            return dResult;
        }

        /// <summary>
        /// The row of the wanted item is located before rebinding, while the grid still shows it.
        /// Both the binding source and the grid are then reset to null and reassigned, because a
        /// plain list raises no change events and the grid would not see added, replaced or removed
        /// items. Only a row handle above 0 is refocused. For example, an item in row 3 is focused
        /// again, while row 0 or an item that is not found leaves focus where rebinding puts it.
        /// </summary>
        private void AtualizarGridItens(int handleItemPosicionar)
        {
            int linha = handleItemPosicionar > 0 ? grdvwItens.LocateByValue("Handle", handleItemPosicionar) : 0;
            bsOrdemFracionamentoItem.DataSource = null;
            bsOrdemFracionamentoItem.DataSource = _itensOrdemFracionamento;
            grdItens.DataSource = null;
            grdItens.DataSource = bsOrdemFracionamentoItem;
            if (linha > 0)
                grdvwItens.FocusedRowHandle = linha;
        }

        /// <summary>
        /// View mode skips validation because nothing is written. Otherwise every rule set in the
        /// constructor is checked, and one message is shown when any of them fails.
        /// </summary>
        private bool ValidarCamposObrigatorios()
        {
            if (Operation == OperationForm.View)
                return true;

            if (!dxValidationProvider.Validate())
            {
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Does nothing when the lot equals the one already set. A closed lot or a lot with no
        /// balance only produces a warning and is still loaded. Quantity comes from the lot's entry
        /// quantity at the order's filial, not from its balance. The total is that quantity times
        /// unit cost, left unrounded: 10 × 2.5 gives 25. A null lot zeroes quantity, value and
        /// total and clears validity, but keeps the item and date.
        /// </summary>
        private void CarregarInformacoesLote(LoteEstoque loteEstoque)
        {
            // For a non-null lot, FilHandle must already be set because its Handle is read below.
            // Every caller checks this before calling.
            if (loteEstoque != (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).LteHandle)
            {
                (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).LteHandle = loteEstoque;
                this.lkpLoteEstoque.Text = loteEstoque != null ? loteEstoque.Handle_Lote : "";
                
                if (loteEstoque != null)
                {
                    if (loteEstoque.Situacao == "F")
                        ControlMessage.ShowMessage("O Lote de Estoque informado está com a situação = 'Fechado'");

                    decimal saldoLote = LoteEstoqueBLL.getConsultaSaldoDoLote(loteEstoque.Handle, (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).FilHandle.Handle);
                    if (saldoLote <= 0)
                        ControlMessage.ShowMessage("O Lote de Estoque informado está sem saldo.");
                    
                    decimal qtdEntradaLote = LoteEstoqueBLL.getConsultaQtdEntradaDoLote(loteEstoque.Handle, (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).FilHandle.Handle); ;
                    (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Quantidade = qtdEntradaLote;
                    (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Valor = loteEstoque.CustoUni;
                    (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Total = qtdEntradaLote * loteEstoque.CustoUni;
                    
                    // Lot dates are copied only when they are later than DateTimeUtil.DataNula(),
                    // so an empty lot date keeps the current order date and validity.
                    if (loteEstoque.Data > DateTimeUtil.DataNula())
                        (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Data = loteEstoque.Data.Value;
                    if (loteEstoque.Validade > DateTimeUtil.DataNula())
                        (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).DataValidade = loteEstoque.Validade;

                    // The origin item always follows the lot. Choosing a lot therefore overwrites
                    // any item typed earlier.
                    Itens itemOrigem = new ItensBLL().getDadosItem(loteEstoque.IteHandle);
                    (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).IteHandle = itemOrigem;
                    this.lkpItem.EditValue = itemOrigem != null ? itemOrigem.Codigo_Descricao_Complemento : "";
                }
                else
                {
                    (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Quantidade = 0;
                    (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Valor = 0;
                    (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Total = 0;
                    (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).DataValidade = null;
                }
                // The editors are refreshed from the entity by hand so they show the new values at
                // once.
                this.edtQuantidade.EditValue = (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Quantidade;
                this.edtValor.EditValue = (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Valor;
                this.edtTotal.EditValue = (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Total;
                this.edtData.EditValue = (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Data;
                this.edtDataValidade.EditValue = (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).DataValidade;
            }
        }

        /// <summary>
        /// Reopens the item dialog after each confirmed item, so several items can be added in a
        /// row. Cancel or failed validation stops the loop. An exception clears the flag before it
        /// is rethrown, so the loop does not continue.
        /// </summary>
        private void btnIncluirItemFracionamento_Click(object sender, EventArgs e)
        {
            _continuaInclusao = true;
            while (_continuaInclusao)
            {
                try
                {
                    _continuaInclusao = ChamarManutencaoItemFracionamento(OperationForm.Insert) == DialogResult.OK;
                }
                catch (Exception ex)
                {
                    _continuaInclusao = false;
                    throw ex;
                }
            }
        }

        private void btnAlterarItemFracionamento_Click(object sender, EventArgs e)
        {
            // Requires at least one item and a focused row, because
            // ChamarManutencaoItemFracionamento reads the focused row's Handle.
            if (_itensOrdemFracionamento.Count > 0 && grdvwItens.GetFocusedRow() != null)
                ChamarManutencaoItemFracionamento(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Deletes the current item in the database, then its linked stock lot when it has one, and
        /// then removes it from the list through the binding source. Focus moves to the row above:
        /// deleting row 2 refocuses row 1.
        /// </summary>
        private void btnExcluirItemFracionamento_Click(object sender, EventArgs e)
        {
            if (_itensOrdemFracionamento.Count > 0 && this.bsOrdemFracionamentoItem.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    int linha = grdvwItens.FocusedRowHandle;
                    // The entity manager is cleared before each delete so the delete starts from
                    // fresh state rather than cached entities.
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().DeleteAutoTransaction(this.bsOrdemFracionamentoItem.Current);
                    if ((this.bsOrdemFracionamentoItem.Current as OrdemFracionamentoItem).LteHandle != null)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction((this.bsOrdemFracionamentoItem.Current as OrdemFracionamentoItem).LteHandle);
                    }
                    // Because the binding source's DataSource is _itensOrdemFracionamento,
                    // RemoveCurrent removes the item from that list as well.
                    this.bsOrdemFracionamentoItem.RemoveCurrent();
                    AtualizarGridItens(0);
                    grid_setPosicionarRegistroNoGrid(grdvwItens, linha - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void mniSalvarLayoutDaLista_Click(object sender, EventArgs e)
        {
            // Saves the grid layout under the view's name, the same key that
            // FormManOrdemFracionamento_Shown loads.
            grid_SaveConfXml(grdvwItens, grdvwItens.Name);
        }

        private void mniRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Deletes the layout saved under the view's name.
            grid_DeleteConfXml(grdvwItens.Name);
        }

        private void grdvwItens_DoubleClick(object sender, EventArgs e)
        {
            // In View mode the dialog opens read-only; otherwise it opens for update.
            if (this.grdvwItens.RowCount > 0)
                ChamarManutencaoItemFracionamento(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        /// <summary>
        /// Writes the parsed date straight into the entity as soon as the editor parses it. A null
        /// value or a value that is not a DateTime leaves the entity unchanged.
        /// </summary>
        private void edtData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime) && this.bsOrdemFracionamento.DataSource is OrdemFracionamento)
                (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Data = (DateTime)e.Value;
        }

        private void edtDataValidade_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime) && this.bsOrdemFracionamento.DataSource is OrdemFracionamento)
                (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).DataValidade = (DateTime)e.Value;
        }

        /// <summary>
        /// Loads the checkbox settings, applies the configured masks and then the saved grid
        /// layout. Insert mode warns about missing parameters and offers the lot code box. Other
        /// modes lock the filial, item and lot lookups, whose buttons 0 and 1 are the combo and
        /// search buttons, and hide the code box.
        /// </summary>
        private void FormManOrdemFracionamento_Shown(object sender, EventArgs e)
        {
            CarregarConfiguracoes();
            setAplicarMascaraQtdVlrItem();
            grid_LoadConfXml(grdvwItens, grdvwItens.Name);

            if (Operation == OperationForm.Insert)
            {
                if (string.IsNullOrEmpty(_paramTipoNotaEntrada))
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.ParametroPrecisaSerConfigurado, "ORDEM_FRACIONAMENTO | TIPO_NOTA_ENTRADA"));
                if (string.IsNullOrEmpty(_paramTipoNotaSaida))
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.ParametroPrecisaSerConfigurado, "ORDEM_FRACIONAMENTO | TIPO_NOTA_SAIDA"));

                this.grpCodigoBarras.Visible = true;
                this.edtCodigoBarras.Focus();
            }
            else
            {
                this.lkpFilial.Properties.Buttons[0].Enabled = false;
                this.lkpFilial.Properties.Buttons[1].Enabled = false;
                this.lkpFilial.Properties.ReadOnly = true;
                this.lkpFilial.TabStop = false;

                this.lkpItem.Properties.Buttons[0].Enabled = false;
                this.lkpItem.Properties.Buttons[1].Enabled = false;
                this.lkpItem.Properties.ReadOnly = true;
                this.lkpItem.TabStop = false;

                this.lkpLoteEstoque.Properties.Buttons[0].Enabled = false;
                this.lkpLoteEstoque.Properties.Buttons[1].Enabled = false;
                this.lkpLoteEstoque.Properties.ReadOnly = true;
                this.lkpLoteEstoque.TabStop = false;

                this.grpCodigoBarras.Visible = false;
                this.edtData.Focus();
            }
        }

        /// <summary>
        /// Applies only when an insert is being cancelled after the header was already stored by
        /// item maintenance or the technical sheet. Confirming deletes the order and keeps the form
        /// open if the delete reports failure. Declining keeps the form open.
        /// </summary>
        private void FormManOrdemFracionamento_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!e.Cancel)
            {
                if (this.DialogResult == DialogResult.Cancel &&
                    Operation == OperationForm.Insert &&
                    (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Handle > 0)
                {
                    if (ControlMessage.ShowMessageConfirmationDefaultNo("Deseja realmente cancelar a inclusão da Ordem de Fracionamento ?"))
                        e.Cancel = !new OrdemFracionamentoBLL().ExcluirOrdemFracionamento((this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Handle);
                    else
                        e.Cancel = true;
                }
                else
                    e.Cancel = false;
            }
        }

        /// <summary>
        /// An empty date skips the posting-period check. Otherwise the date must fall within the
        /// allowed period, with the update flag passed on, or the save is refused and focus returns
        /// to the date.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (!string.IsNullOrEmpty(edtData.Text) && !GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, Operation == OperationForm.Update, ""))
            {
                if (edtData.CanFocus) edtData.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The search form's selected handle is written as plain text. lkpFilial_Leave resolves it
        /// into an entity once focus leaves the editor again.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // procurar
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesFiliais f = new FormPesFiliais())
                {
                    f.ShowDialog();

                    // When donotlookup is set, the value is treated as no selection and the text
                    // is left unchanged.
                    object valor = !f.donotlookup ? f.GetValueSelectedByFieldName("handle") : null;
                    if (valor != null)
                        this.lkpFilial.Text = valor.ToString();
                }
                this.lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Runs only while the editor is editable. The text is resolved by "HandleNome", and an
        /// unresolved value sets a null filial and empty text.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (this.lkpFilial.Enabled && !this.lkpFilial.Properties.ReadOnly)
            {
                SigFiliais filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).FilHandle = filial;
                this.lkpFilial.Text = filial != null ? filial.HandleNome : "";
            }
        }

        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {

                // The item search is restricted to products, and the selected code becomes the
                // editor text that lkpItem_Leave resolves.
                using (FormPesItens f = new FormPesItens() { _filtrarProduto = true })
                {
                    f.ShowDialog();

                    object valor = !f.donotlookup ? f.GetValueSelectedByFieldName("codigo") : null;
                    if (valor != null)
                        this.lkpItem.Text = valor != null ? valor.ToString() : string.Empty;
                }

                this.lkpItem.Focus();
            }
        }

        /// <summary>
        /// Resolves the typed text into a product. Only an actual change of item, judged by
        /// getAlterouItem, replaces the entity and clears the lot, quantity, value, total and
        /// validity through CarregarInformacoesLote(null).
        /// </summary>
        private void lkpItem_Leave(object sender, EventArgs e)
        {
            Itens novoItem = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao_Complemento", "Produto");

            // Verifica se o Item foi alterado, caso tenha sido, limpa os campos de Lote por Item
            if (getAlterouItem((this.bsOrdemFracionamento.DataSource as OrdemFracionamento).IteHandle, novoItem))
            {
                (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).IteHandle = novoItem;
                this.lkpItem.EditValue = novoItem != null ? novoItem.Codigo_Descricao_Complemento : "";
                CarregarInformacoesLote(null);
            }
        }

        private void lkpLoteEstoque_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // procurar
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                // When an origin item is set, it is passed to the lot search. Otherwise the search
                // gets null.
                using (FormPesLoteEstoque f = new FormPesLoteEstoque() { _item = (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).IteHandle })
                {
                    f.ShowDialog();

                    object valor = !f.donotlookup ? f.GetValueSelectedByFieldName("handle") : null;
                    if (valor != null)
                        this.lkpLoteEstoque.Text = valor != null ? valor.ToString() : "";
                }
                this.lkpLoteEstoque.Focus();
            }
        }

        /// <summary>
        /// Resolves the lot only when a filial exists, since CarregarInformacoesLote reads the
        /// filial's handle. With an origin item set, the lookup is limited to that item's lots.
        /// </summary>
        private void lkpLoteEstoque_Leave(object sender, EventArgs e)
        {
            if (this.lkpLoteEstoque.Enabled && !this.lkpLoteEstoque.Properties.ReadOnly)
            {
                if ((this.bsOrdemFracionamento.DataSource as OrdemFracionamento).FilHandle == null)
                {
                    ControlMessage.ShowMessage("A Filial deve ser informada.");
                    this.lkpFilial.Focus();
                }
                else
                {
                    LoteEstoque loteEstoque = null;
                    if ((this.bsOrdemFracionamento.DataSource as OrdemFracionamento).IteHandle != null)
                        loteEstoque = LookupLoteEstoque.LookupLoteEstoqueHandlePorItem<LoteEstoque>(lkpLoteEstoque, "Handle_Lote", (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).IteHandle.Handle);
                    else
                        loteEstoque = LookupLoteEstoque.LookupLoteEstoqueHandle<LoteEstoque>(lkpLoteEstoque, "Handle_Lote");

                    CarregarInformacoesLote(loteEstoque);
                }
            }
        }

        /// <summary>
        /// Checks lot, filial and item in that order and stops at the first one missing, focusing
        /// the matching editor. The lot prompt focuses the code box when it can take focus, as in
        /// insert mode, and the lot lookup otherwise.
        /// </summary>
        private void btnCarregarFichaTecnica_Click(object sender, EventArgs e)
        {
            if ((this.bsOrdemFracionamento.DataSource as OrdemFracionamento).LteHandle == null)
            {
                ControlMessage.ShowMessage("O Lote de Estoque deve ser informado.");
                if (this.edtCodigoBarras.CanFocus)
                    this.edtCodigoBarras.Focus();
                else
                    this.lkpLoteEstoque.Focus();
                return;
            }
            if ((this.bsOrdemFracionamento.DataSource as OrdemFracionamento).FilHandle == null)
            {
                ControlMessage.ShowMessage("A Filial deve ser informada.");
                this.lkpFilial.Focus();
                return;
            }
            if ((this.bsOrdemFracionamento.DataSource as OrdemFracionamento).IteHandle == null)
            {
                ControlMessage.ShowMessage("O Item deve ser informado.");
                this.lkpItem.Focus();
                return;
            }

            // Only a null result is treated as "no technical sheet".
            IList<FichaTecnica> fichaTecnica = new ItensBLL().ListFichaPorItemPA((this.bsOrdemFracionamento.DataSource as OrdemFracionamento).IteHandle);
            if (fichaTecnica == null)
            {
                ControlMessage.ShowMessage("Este Item não possui Ficha Técnica.");
                this.lkpItem.Focus();
                return;
            }
            // After confirmation the header is inserted if needed, and each sheet line becomes a
            // stored item. Each item is inserted before the next sequence number is requested.
            if (ControlMessage.ShowMessageConfirmation("Deseja carregar itens da Ficha Técnica ?"))
            {
                if ((this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Handle == 0)
                    setIncluirFracionamento();

                foreach (FichaTecnica ficha in fichaTecnica)
                {
                    OrdemFracionamentoItem item = new OrdemFracionamentoItem();
                    item.Handle = new HandleBLL().GeraHandle("ORDEM_FRACIONAMENTO_ITEM", 1);
                    item.FtoHandle = this.bsOrdemFracionamento.DataSource as OrdemFracionamento;
                    item.Seq = new OrdemFracionamentoBLL().getProximaSequenciaItemFracionamento(this.bsOrdemFracionamento.DataSource as OrdemFracionamento);
                    item.Data = edtData.DateTime;
                    if (edtDataValidade.DateTime > DateTimeUtil.DataNula()) item.DataValidade = edtDataValidade.DateTime;
                    item.IteHandle = ficha.IteHandle;
                    // The standard quantity scales the sheet quantity by the order quantity: an
                    // order of 10 with a sheet quantity of 0.25 gives 2.5. QuantidadeInformada is
                    // not set here.
                    item.QuantidadePadrao = (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Quantidade * ficha.Quantidade;
                    item.IUsu = GlobalUsuario.Usuario.Login;
                    item.IData = DateTimeUtil.GetDataAtual();
                    item.IHora = DateTimeUtil.GetHoraAtual();
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().InsertAutoTransaction(item);
                    _itensOrdemFracionamento.Add(item);
                }
                AtualizarGridItens(0);
            }
        }

        /// <summary>
        /// Empty text is ignored. Text that is not an integer is reported as "lot not found"
        /// without a query. A lot that is found is loaded only when a filial is set.
        /// </summary>
        private void edtCodigoBarras_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.edtCodigoBarras.Text))
            {
                int handleLote;
                LoteEstoque loteEstoque = int.TryParse(this.edtCodigoBarras.Text, out handleLote) ? new LoteEstoqueBLL().getLoteEstoquePorHandle(handleLote) : null;
                if (loteEstoque == null)
                {
                    ControlMessage.ShowMessage("Lote de Estoque não encontrado.");
                    this.edtCodigoBarras.Focus();
                }
                else if ((this.bsOrdemFracionamento.DataSource as OrdemFracionamento).FilHandle == null)
                {
                    ControlMessage.ShowMessage("A Filial deve ser informada.");
                    this.lkpFilial.Focus();
                }
                else
                    CarregarInformacoesLote(loteEstoque);
            }
        }

        /// <summary>
        /// Items are compared by Handle, so two instances of the same item count as unchanged. Two
        /// nulls also return false.
        /// </summary>
        private bool getAlterouItem(Itens itemAntes, Itens itemDepois)
        {
            if (itemAntes == null && itemDepois != null) return true;
            else if (itemAntes != null && itemDepois == null) return true;
            else if (itemAntes != null && itemDepois != null && itemAntes.Handle != itemDepois.Handle) return true;
            else return false;
        }

        /// <summary>
        /// Rounds quantity × value to 2 decimals with decimal.Round's default round-half-to-even: 3
        /// × 1.335 = 4.005 becomes 4.00. Both editor values must be decimals for the casts.
        /// </summary>
        private void AtualizarTotal()
        {
            edtTotal.Value = decimal.Round((Decimal)edtQuantidade.EditValue * (Decimal)edtValor.EditValue, 2);
            (this.bsOrdemFracionamento.DataSource as OrdemFracionamento).Total = edtTotal.Value;
        }

        private void edtQuantidade_Leave(object sender, EventArgs e)
        {
            AtualizarTotal();
        }

        private void edtValor_Leave(object sender, EventArgs e)
        {
            AtualizarTotal();
        }

        /// <summary>
        /// Requires confirmation, then revalues every item and rebinds the grid so it shows the new
        /// values.
        /// </summary>
        private void btnAtualizarValorItens_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation("Deseja atualizar os valores dos itens ?"))
            {
                AtualizarValoresItens();
                AtualizarGridItens(0);
            }
        }

        /// <summary>
        /// F2 runs only while the technical-sheet button is visible. Focus moves to the button
        /// first, so the active editor's Leave handler runs and commits its lookup before the
        /// action reads the entity. Alt+I, Alt+A and Alt+E follow their buttons' Enabled state.
        /// </summary>
        private void FormManOrdemFracionamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && this.btnCarregarFichaTecnica.Visible)
            {
                this.btnCarregarFichaTecnica.Focus();
                btnCarregarFichaTecnica_Click(sender, e);
            }
            if (e.KeyCode == Keys.F3)
            {
                this.btnAtualizarValorItens.Focus();
                btnAtualizarValorItens_Click(sender, e);
            }
            if (e.KeyCode == Keys.I && e.Modifiers == Keys.Alt && this.btnIncluirItemFracionamento.Enabled)
                btnIncluirItemFracionamento_Click(sender, e);
            if (e.KeyCode == Keys.A && e.Modifiers == Keys.Alt && this.btnAlterarItemFracionamento.Enabled)
                btnAlterarItemFracionamento_Click(sender, e);
            if (e.KeyCode == Keys.E && e.Modifiers == Keys.Alt && this.btnExcluirItemFracionamento.Enabled)
                btnExcluirItemFracionamento_Click(sender, e);
        }

        /// <summary>
        /// Selecting the whole cell on click or enter means a typed number replaces the old value.
        /// </summary>
        private void repositoryItemQtdInformada_Click(object sender, EventArgs e)
        {
            (sender as SpinEdit).SelectAll();
        }

        private void repositoryItemQtdInformada_Enter(object sender, EventArgs e)
        {
            (sender as SpinEdit).SelectAll();
        }

        /// <summary>
        /// Leaving the cell saves the item at once through AtualizaItemAposManutencaoGrid.
        /// </summary>
        private void repositoryItemQtdInformada_Leave(object sender, EventArgs e)
        {
            AtualizaItemAposManutencaoGrid();
        }

        private void repositoryItemValor_Click(object sender, EventArgs e)
        {
            (sender as SpinEdit).SelectAll();
        }

        private void repositoryItemValor_Enter(object sender, EventArgs e)
        {
            (sender as SpinEdit).SelectAll();
        }

        private void repositoryItemValor_Leave(object sender, EventArgs e)
        {
            AtualizaItemAposManutencaoGrid();
        }


        /// <summary>
        /// PostEditor pushes the in-cell value into the current item, and CloseEditor ends editing
        /// before the total is recomputed. For example, quantity 2.5 × value 1.2 stores a total of
        /// 3.00. The item is updated in the database and the grid is rebound with the same item
        /// focused.
        /// </summary>
        private void AtualizaItemAposManutencaoGrid()
        {
            if (bsOrdemFracionamentoItem.Current != null)
            {
                grdvwItens.PostEditor();
                grdvwItens.CloseEditor();
                OrdemFracionamentoItem item = this.bsOrdemFracionamentoItem.Current as OrdemFracionamentoItem;
                item.Total = decimal.Round(item.QuantidadeInformada * item.Valor, 2);
                item.AUsu = GlobalUsuario.Usuario.Login;
                item.AData = DateTimeUtil.GetDataAtual();
                item.AHora = DateTimeUtil.GetHoraAtual();
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().UpdateAutoTransaction(item, item.Handle);

                AtualizarGridItens(item.Handle);
            }
        }

        /// <summary>
        /// Spreads the header total evenly over the informed quantities. The unit value is the
        /// total divided by the sum of QuantidadeInformada, rounded to the configured value
        /// decimals. For example, a total of 100 over items of 3 and 5 gives 12.5 each, so the
        /// items total 37.5 and 62.5. Items with zero quantity get 0. When the sum is 0, every
        /// value becomes 0.
        /// </summary>
        private void AtualizarValoresItens()
        {            
            decimal qtdItensOrigem = this._itensOrdemFracionamento != null ? this._itensOrdemFracionamento.Select(p => p.QuantidadeInformada).Sum() : 0M;

            decimal novoValorUnitarioOrd = decimal.Round(qtdItensOrigem > 0 ? (decimal)edtTotal.EditValue / qtdItensOrigem : 0M, GlobalConfig.getQtdCasasValor());
            foreach(OrdemFracionamentoItem ord in this._itensOrdemFracionamento)
            {
                ord.Valor = ord.QuantidadeInformada > 0 ? novoValorUnitarioOrd : 0;
                // Each item's total is rounded on its own, so the item totals can differ slightly
                // from the header. A total of 100 over three items of quantity 1 gives 33.3333
                // each with four value decimals, and 33.33 each for the item totals.
                ord.Total = decimal.Round(ord.QuantidadeInformada * ord.Valor, 2);
                ord.AUsu = GlobalUsuario.Usuario.Login;
                ord.AData = DateTimeUtil.GetDataAtual();
                ord.AHora = DateTimeUtil.GetHoraAtual();
                // Each item is stored right away, so the revaluation persists even if the later
                // header save fails.
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().UpdateAutoTransaction(ord, ord.Handle);
            }
        }

        /// <summary>
        /// Reads the two checkbox settings from the form's XML file, using the first matching
        /// element of each. The comparison with "TRUE" ignores case. A missing file, element or
        /// text leaves the checkbox as it is.
        /// </summary>
        private void CarregarConfiguracoes()
        {
            if (File.Exists(pathConfigForm))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(pathConfigForm);

                XmlNodeList nodeList = doc.SelectNodes("Root/Configuracoes/ExcluirItensZerados");
                if (nodeList.Count > 0)
                    if (!string.IsNullOrEmpty((nodeList.Item(0) as XmlElement).InnerText))
                        this.chkExcluirItensZerados.Checked = (nodeList.Item(0) as XmlElement).InnerText.ToUpper() == "TRUE";
                nodeList = doc.SelectNodes("Root/Configuracoes/AtualizarValores");
                if (nodeList.Count > 0)
                    if (!string.IsNullOrEmpty((nodeList.Item(0) as XmlElement).InnerText))
                        this.chkAtualizarValores.Checked = (nodeList.Item(0) as XmlElement).InnerText.ToUpper() == "TRUE";
            }
        }

        /// <summary>
        /// Creates the file with a Root element when it is missing, then writes the checkboxes as
        /// "TRUE" or "FALSE", the same text CarregarConfiguracoes compares against, and saves the
        /// file.
        /// </summary>
        private void SalvarConfiguracoes()
        {
            XmlDocument doc = new XmlDocument();

            if (!File.Exists(pathConfigForm))
                XmlUtil.CreateXmlDoc(doc, "Root", pathConfigForm);
            doc.Load(pathConfigForm);

            XmlElement nodeConfiguracoes = XmlUtil.GetNodo(doc, null, "Root/Configuracoes");
            XmlElement nodeExcluirItensZerados = XmlUtil.GetNodo(doc, nodeConfiguracoes, "Root/Configuracoes/ExcluirItensZerados");
            XmlElement nodeAtualizarValores = XmlUtil.GetNodo(doc, nodeConfiguracoes, "Root/Configuracoes/AtualizarValores");

            nodeExcluirItensZerados.InnerText = this.chkExcluirItensZerados.Checked.ToString().ToUpper();
            nodeAtualizarValores.InnerText = this.chkAtualizarValores.Checked.ToString().ToUpper();

            doc.Save(pathConfigForm);
        }
    }
}
