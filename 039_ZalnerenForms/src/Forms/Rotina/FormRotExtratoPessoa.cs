/*
 * Loads a person's financial statement for a chosen branch, due-date range, account type, balance
 * filter, base date and surcharge, and lets the user tick documents, adjust each document's
 * interest, fine and discount, and settle the ticked ones in receive/pay batches. The rows live in
 * _doctos, which is bound to bsDoctos, and the loaded balance of each document is kept in _saldos
 * so that an edited amount is always recomputed from it. The lookup Leave handlers resolve the
 * typed text into _filial, _acrescimo, _banco, _formaPagto and the person, and these entities feed
 * the statement procedure and the settlement call. The required order is Shown, then Carregar,
 * then tick, then Baixar.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrintingLinks;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Rotina;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotExtratoPessoa : FormRot
    {
        /// <summary>
        /// When this is above zero at Shown, that person's code and name are put into the person
        /// lookup and resolved as if the user had typed them.
        /// </summary>
        public int _handlePessoa = 0;
        /// <summary>
        /// Set by lkpFilial_Leave and null when the text does not resolve. Its handle goes to the
        /// statement procedure and filters the bank search.
        /// </summary>
        private Zalneren.Entity.SigFiliais _filial = null;
        /// <summary>
        /// Resolved in lkpAcrescimo_Leave. Its handle is the last argument of the statement
        /// procedure.
        /// </summary>
        private Zalneren.Entity.Acrescimos _acrescimo = null;
        /// <summary>
        /// Required by btnBaixar_Click, which refuses to settle while this is null.
        /// </summary>
        private Zalneren.Entity.Bancos _banco = null;
        /// <summary>
        /// Optional. When it is null, a payment form handle of 0 is sent to the settlement.
        /// </summary>
        private Zalneren.Entity.FormaPagto _formaPagto = null;

        /// <summary>
        /// The grid rows. Null means no statement is loaded, and every reader coalesces null to an
        /// empty list. Rows are ticked when auxProc is "SIM".
        /// </summary>
        IList<ValueItem> _doctos;
        /// <summary>
        /// The balance of each document handle as returned by the last load. AtualizarValorMontante
        /// recomputes the amount from this value, so repeated edits never pile onto an already
        /// adjusted figure.
        /// </summary>
        private Dictionary<int, decimal> _saldos { get; set; }
        /// <summary>
        /// Holds the loaded balance of the focused document during AtualizarValorMontante.
        /// </summary>
        private decimal _saldoAnterior = 0;
        /// <summary>
        /// Handle of the last person the lookup resolved. Leaving the field with the same person
        /// keeps the loaded documents and their ticks. A different person clears them.
        /// </summary>
        private int _bkpHandlePessoa = 0;

        Boolean _paramRelatorioSemPreview = false;

        public FormRotExtratoPessoa()
        {
            InitializeComponent();

            // Fills the payment form list with every FormaPagto, showing Descricao and using
            // Handle as the value.
            lkpFormaPagamento.SetDataSource(new EntityManagerBLL().List<Zalneren.Entity.FormaPagto>(), "Descricao", "Handle");
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rebuilds _doctos from the procedure rows, copying each field. The amount due is saldo +
        /// interest + fine − discount. For example, a balance of 100 with interest 5, fine 2 and
        /// discount 3 gives 104.
        /// </summary>
        private void atualizarDoctosFinanceiro(IList<p_ListaExtratoPessoaPeriodo> listFinanceiro)
        {
            // A null input still yields an empty list rather than null, so the grid binds to zero
            // rows.
            _doctos = new List<ValueItem>();

            if (listFinanceiro != null)
            {
                foreach (var item in listFinanceiro)
                {
                    _doctos.Add(new ValueItem()
                    {
                        auxProc = item.Aux_Proc,
                        handle = item.Handle,
                        documento = item.Documento,
                        docparc = item.Docparc,
                        conta = item.Conta,
                        tpdDescricao = item.TpdDescricao,
                        filHandle = item.FilHandle,
                        banHandle = item.BanHandle,
                        data = item.Data,
                        dtVenc = item.DtVenc,
                        valor = item.Valor,
                        saldo = item.Saldo,
                        valorJuros = item.ValorJuro,
                        valorDesconto = item.ValorDesconto,
                        chqBanco = item.ChqBanco,
                        chqAgencia = item.ChqAgencia,
                        chqConta = item.ChqConta,
                        chqCheque = item.ChqCheque,
                        chqSituacao = item.ChqSituacao,
                        hisHandle = item.HisHandle,
                        hisComplemento = item.HisComplemento,
                        qtDias = item.Qt_Dias,
                        valorMulta = item.ValorMulta,
                        valorMontante = item.Saldo + item.ValorJuro + item.ValorMulta - item.ValorDesconto
                    });
                }
            }
        }

        /// <summary>
        /// The order matters. The restored filter values are resolved first, then the preset
        /// person, then the parameter, then the saved grid layout. The batch layout comes last so
        /// that it reads the restored rdgLote choice.
        /// </summary>
        private void FormRotExtratoPessoa_Shown(object sender, EventArgs e)
        {
            restaurarConfiguracoes();

            if (_handlePessoa > 0)
            {
                Zalneren.Entity.Pessoas Codigo_Nome = new PessoasBLL().getDadosPessoa(_handlePessoa);
                // Running the Leave handler here also sets _bkpHandlePessoa, enables or disables
                // Baixar, and clears any documents.
                lkpPessoa.EditValue = Codigo_Nome.Codigo_Nome;
                lkpPessoa_Leave(sender, e);
            }

            // The parameter value is upper-cased, so "sim" in any case turns this on.
            _paramRelatorioSemPreview = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "RELATORIO_SEM_PREVIEW").ToUpper() == "SIM";

            //Carregar as configurações do grid
            grid_LoadConfXml(grdvwDocumentos, grdvwDocumentos.Name);

            atualizarLayoutLote();
        }

        /// <summary>
        /// The ellipsis opens the branch search and puts the chosen handle into the text. The
        /// branch itself is resolved on Leave, once focus moves away from the field again.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesFiliais frmPesFiliais = new FormPesFiliais())
                {
                    frmPesFiliais.ShowDialog();

                    // donotlookup means the search closed without a selection, so the text is left
                    // as it was.
                    object objHandle = (frmPesFiliais.donotlookup) ? null : frmPesFiliais.GetValueSelectedByFieldName("handle");

                    if (objHandle != null)
                        lkpFilial.Text = (objHandle != null) ? objHandle.ToString() : "";
                }
                lkpFilial.Focus();
            }
        }

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            // The text is replaced by the branch's HandleNome, or blanked when nothing matches, so
            // an unresolved entry fails the required-field check in ValidarCampos.
            _filial = LookupFilial.LookupFilialGeral<Zalneren.Entity.SigFiliais>(lkpFilial, "HandleNome");

            lkpFilial.Text = (_filial != null) ? _filial.HandleNome : "";
        }

        #region LookUp Pessoa

        /// <summary>
        /// Same pattern for the person, with the search's inactive-person checkbox hidden and the
        /// person code put into the text.
        /// </summary>
        private void lkpPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas frmPesPessoas = new FormPesPessoas())
                {
                    frmPesPessoas.chkInativos.Visible = false;
                    frmPesPessoas.ShowDialog();

                    object objCodigo = (frmPesPessoas.donotlookup) ? null : frmPesPessoas.GetValueSelectedByFieldName("codigo");

                    if (objCodigo != null)
                        lkpPessoa.Text = objCodigo.ToString();
                }
                lkpPessoa.Focus();
            }
        }

        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            // A disabled or read-only person field is not looked up again, so a preset person
            // stays as it is.
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                Zalneren.Entity.Pessoas objPessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Zalneren.Entity.Pessoas>(lkpPessoa, "Codigo_Nome_Documento", "");

                if (objPessoa != null)
                {
                    // The work below runs only when the resolved person differs from the previous
                    // one.
                    if (_bkpHandlePessoa != objPessoa.Handle)
                    {
                        lkpPessoa.Text = objPessoa.Codigo_Nome_Documento;

                        // A blocked person cannot be settled, so Baixar is disabled. An inactive
                        // person is only warned about and keeps Baixar enabled.
                        btnBaixar.Enabled = (objPessoa.Bloqueado == false);

                        if (objPessoa.Bloqueado == true)
                        {
                            ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                            if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                        }

                        if (objPessoa.Ativo == false)
                        {
                            ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                            if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                        }

                        // Documents of the previous person must not stay on screen under the new
                        // one.
                        limparDocumentos();

                        _bkpHandlePessoa = objPessoa.Handle;
                    }
                }
                else
                {
                    // Resetting the stored handle makes a later re-entry of the same person count
                    // as a change.
                    _bkpHandlePessoa = 0;
                    limparDocumentos();
                }
            }
        }
        #endregion

        #region LookUp Acrescimo

        /// <summary>
        /// The ellipsis opens the surcharge search and puts the chosen handle into the text, to be
        /// resolved on Leave.
        /// </summary>
        private void lkpAcrescimo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesAcrescimos frmPesAcrescimos = new FormPesAcrescimos())
                {
                    frmPesAcrescimos.ShowDialog();

                    object objDescricao = (frmPesAcrescimos.donotlookup) ? null : frmPesAcrescimos.GetValueSelectedByFieldName("handle");

                    if (objDescricao != null)
                        lkpAcrescimo.Text = (objDescricao != null) ? objDescricao.ToString() : "";
                }
                lkpAcrescimo.Focus();
            }
        }

        private void lkpAcrescimo_Leave(object sender, EventArgs e)
        {
            // The text becomes Handle_Descricao, or is blanked when nothing matches, which makes
            // ValidarCampos reject it.
            _acrescimo = new LookupAcrescimos().LookupAcrescimosHandleDescricao<Zalneren.Entity.Acrescimos>(lkpAcrescimo, "Handle_Descricao");

            lkpAcrescimo.Text = (_acrescimo != null) ? _acrescimo.Handle_Descricao : "";
        }
        #endregion

        /// <summary>
        /// Drops the loaded statement. Totals fall to zero because AtualizarTotalizadores treats a
        /// null list as empty.
        /// </summary>
        private void limparDocumentos()
        {
            _doctos = null;
            AtualizarGridDoctos();
            AtualizarTotalizadores();
        }

        /// <summary>
        /// Ticking or unticking a row changes which documents are summed.
        /// </summary>
        private void chkAuxProc_CheckStateChanged(object sender, EventArgs e)
        {
            AtualizarTotalizadores();
        }

        /// <summary>
        /// Checks the filters in screen order. At the first failure it shows a message, focuses the
        /// field and returns false. Bank and payment form are not checked here. Bank is checked
        /// only when settling.
        /// </summary>
        private bool ValidarCampos()
        {
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(lkpPessoa.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Pessoa"));
                if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(edtDataBase.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Data Base"));
                if (edtDataBase.CanFocus) edtDataBase.Focus();
                return false;
            }
            if (rdgContas.SelectedIndex == -1)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Contas"));
                if (rdgContas.CanFocus) rdgContas.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(edtDtVenctoIni.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Vencto Inicial"));
                if (edtDtVenctoIni.CanFocus) edtDtVenctoIni.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(edtDtVenctoFim.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Vencto Final"));
                if (edtDtVenctoFim.CanFocus) edtDtVenctoFim.Focus();
                return false;
            }
            // Equal start and end dates pass, which gives a one-day range.
            if (edtDtVenctoIni.DateTime > edtDtVenctoFim.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                if (edtDtVenctoIni.CanFocus) edtDtVenctoIni.Focus();
                return false;
            }
            if (rdgSaldo.SelectedIndex == -1)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Saldo"));
                if (rdgSaldo.CanFocus) rdgSaldo.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(lkpAcrescimo.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Acréscimo"));
                if (lkpAcrescimo.CanFocus) lkpAcrescimo.Focus();
                return false;
            }
            return true;
        }

        private void btnCarregarDados_Click(object sender, EventArgs e)
        {
            if (!ValidarCampos())
                return;

            // The wait message is closed in the finally block, so it also goes away when the
            // procedure throws.
            ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);

            try
            {
                // The lookup text holds the code before the first '|'; the person lookup blanks
                // text it did not resolve.
                String[] codigo = lkpPessoa.Text.Split('|');

                // The part of the text before the first '|' is read as an integer person code and
                // looked up again, to get the handle.
                Zalneren.Entity.Pessoas pessoa = PessoasBLL.GetPessoaPorCodigo(Convert.ToInt32(codigo[0]));

                // The account and balance choices are passed as the raw EditValue strings of their
                // radio groups.
                IList<p_ListaExtratoPessoaPeriodo> listFinanceiro = FinanceiroBLL.p_ListaExtratoPessoaPeriodo(_filial.Handle, pessoa.Handle, edtDtVenctoIni.DateTime, edtDtVenctoFim.DateTime, rdgContas.EditValue.ToString(), rdgSaldo.EditValue.ToString(), edtDataBase.DateTime, _acrescimo.Handle);
                if (listFinanceiro != null)
                {
                    // Every loaded row starts unticked, so totals start at zero and nothing is
                    // settled until the user ticks documents.
                    foreach (p_ListaExtratoPessoaPeriodo item in listFinanceiro)
                        item.Aux_Proc = "NÃO";

                    // Handles must be unique in the result, because ToDictionary throws on a
                    // repeated key. The dictionary is rebuilt on every load.
                    _saldos = listFinanceiro.AsEnumerable().ToDictionary(x => x.Handle, x => x.Saldo);

                    atualizarDoctosFinanceiro(listFinanceiro);
                    AtualizarGridDoctos();
                    AtualizarTotalizadores();
                }
                else
                    bsDoctos.DataSource = null;
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }
        }

        /// <summary>
        /// Called from the grid editors' EditValueChanged. The edited SpinEdit fills its own slot
        /// and the other two are null, so those values are kept from the row. The amount is rebuilt
        /// from the loaded balance, not from the row. For example, balance 200 with interest edited
        /// to 10, fine 0 and discount 5 gives 205.
        /// </summary>
        private void AtualizarValorMontante(SpinEdit desconto, SpinEdit juros, SpinEdit multa)
        {
            // The edit belongs to the focused row, so its handle column identifies the document.
            int handle = Convert.ToInt32(grdvwDocumentos.GetFocusedRowCellValue("handle"));

            ValueItem item = _doctos.First(x => x.handle == handle);

            // The balance captured at load time is the base of the recomputation.
            _saldoAnterior = _saldos[handle];

            if (item != null)
            {
                item.valorDesconto = (desconto != null) ? desconto.Value : item.valorDesconto;
                item.valorJuros = (juros != null) ? juros.Value : item.valorJuros;
                item.valorMulta = (multa != null) ? multa.Value : item.valorMulta;
                item.valorMontante = _saldoAnterior + item.valorJuros + item.valorMulta - item.valorDesconto;
                AtualizarTotalizadores();
            }
        }

        // The members below are wired by the designer and called above; no file of the first commit
        // holds them. They follow the settlement screen FormRotFinPreparaBaixaDoctos: ticked
        // documents ("SIM"), totals per account, one settlement batch per document or one for all.

        private BaseEdit[] controlesConfiguracao => new BaseEdit[] { lkpFilial, lkpAcrescimo, lkpBanco, rdgContas, rdgSaldo, rdgLote, cbbBaixa };

        /// <summary>The filter and settlement choices of the last close (the form's XML file), their lookups run again.</summary>
        private void restaurarConfiguracoes()
        {
            // When the form's configuration file is missing, the controls keep their designer
            // values, but the lookups below still run.
            if (File.Exists(pathConfigForm))
            {
                var doc = new XmlDocument();
                doc.Load(pathConfigForm);
                foreach (BaseEdit controle in controlesConfiguracao)
                {
                    // Each control is matched by its Name under Root/Configuracoes. A missing node
                    // leaves that control unchanged.
                    XmlNode nodo = doc.SelectSingleNode("Root/Configuracoes/" + controle.Name);
                    if (nodo != null) controle.EditValue = nodo.InnerText;
                }
            }
            // Running the Leave handlers turns the restored texts into _filial, _acrescimo and
            // _banco, and blanks any text that no longer resolves.
            lkpFilial_Leave(this, EventArgs.Empty);
            lkpAcrescimo_Leave(this, EventArgs.Empty);
            lkpBanco_Leave(this, EventArgs.Empty);
        }

        /// <summary>
        /// Saves each configuration control's EditValue as text under Root/Configuracoes. It
        /// creates the file with a Root element first when it does not exist.
        /// </summary>
        private void FormRotExtratoPessoa_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Without a configuration path nothing is saved.
            if (string.IsNullOrEmpty(pathConfigForm)) return;
            var doc = new XmlDocument();
            if (!File.Exists(pathConfigForm)) XmlUtil.CreateXmlDoc(doc, "Root", pathConfigForm);
            doc.Load(pathConfigForm);
            XmlElement configuracoes = XmlUtil.GetNodo(doc, null, "Root/Configuracoes");
            foreach (BaseEdit controle in controlesConfiguracao)
                XmlUtil.GetNodo(doc, configuracoes, "Root/Configuracoes/" + controle.Name).InnerText = Convert.ToString(controle.EditValue);
            doc.Save(pathConfigForm);
        }

        /// <summary>Individual batches: each document's interest, fine and discount may be edited. A partial amount is spread over one grouped batch.</summary>
        private void atualizarLayoutLote()
        {
            // Index 0 of rdgLote is the individual option. btnBaixar_Click also treats index 0 as
            // one batch per document.
            bool individual = rdgLote.SelectedIndex == 0;
            gridColumnValorJuros.OptionsColumn.AllowEdit = gridColumnValorMulta.OptionsColumn.AllowEdit = gridColumnValorDesconto.OptionsColumn.AllowEdit = individual;
            cbbBaixa.Enabled = !individual;
            // Individual batches force a total settlement, which also hides the amount-to-pay
            // field through cbbBaixa_EditValueChanged.
            if (individual) cbbBaixa.EditValue = "Total";
        }

        /// <summary>
        /// The layout is updated when focus leaves the radio group, not at the moment its value
        /// changes.
        /// </summary>
        private void rdgLote_Leave(object sender, EventArgs e) => atualizarLayoutLote();

        /// <summary>
        /// The amount to pay is shown only for a partial settlement, the only case where btnBaixar
        /// reads it.
        /// </summary>
        private void cbbBaixa_EditValueChanged(object sender, EventArgs e) => lblValorAPagar.Visible = edtValorPagar.Visible = cbbBaixa.Text == "Parcial";

        /// <summary>
        /// The binding is set again even for the same list. RefreshData then shows values changed
        /// directly on the items, such as ticks and recomputed amounts.
        /// </summary>
        private void AtualizarGridDoctos()
        {
            bsDoctos.DataSource = _doctos;
            grdvwDocumentos.RefreshData();
        }

        /// <summary>The ticked documents' values, montante and saldo added up per account (Pagar, Receber) and in all.</summary>
        private void AtualizarTotalizadores()
        {
            // Closing the editor commits a pending cell edit, such as a tick just clicked, before
            // the rows are summed.
            grdvwDocumentos.CloseEditor();
            var marcados = (_doctos ?? new List<ValueItem>()).Where(x => x.auxProc == "SIM").ToList();
            // A null account means no account filter, which gives the total row. Rows whose
            // account is neither "Pagar" nor "Receber" count only in that total.
            Func<string, Func<ValueItem, decimal>, decimal> somar = (conta, valor) => marcados.Where(x => conta == null || x.conta == conta).Sum(valor);
            // Each row's six editors are in a fixed order: value, interest, fine, discount,
            // amount, balance. The assignments below depend on that order.
            foreach (var linha in new[] { new { Conta = "Pagar", Campos = new[] { edtPagarValor, edtPagarJuros, edtPagarMulta, edtPagarDesconto, edtPagarMontante, edtPagarSaldo } },
                                          new { Conta = "Receber", Campos = new[] { edtReceberValor, edtReceberJuros, edtReceberMulta, edtReceberDesconto, edtReceberMontante, edtReceberSaldo } },
                                          new { Conta = (string)null, Campos = new[] { edtTotalValor, edtTotalJuros, edtTotalMulta, edtTotalDesconto, edtTotalMontante, edtTotalSaldo } } })
            {
                linha.Campos[0].EditValue = somar(linha.Conta, x => x.valor);
                linha.Campos[1].EditValue = somar(linha.Conta, x => x.valorJuros);
                linha.Campos[2].EditValue = somar(linha.Conta, x => x.valorMulta);
                linha.Campos[3].EditValue = somar(linha.Conta, x => x.valorDesconto);
                linha.Campos[4].EditValue = somar(linha.Conta, x => x.valorMontante);
                linha.Campos[5].EditValue = somar(linha.Conta, x => x.saldo);
            }
        }

        /// <summary>
        /// Sets the same tick on every loaded document. With nothing loaded, it only refreshes the
        /// grid and zeroes the totals.
        /// </summary>
        private void marcarDocumentos(string marca)
        {
            foreach (var item in _doctos ?? new List<ValueItem>()) item.auxProc = marca;
            AtualizarGridDoctos();
            AtualizarTotalizadores();
        }

        private void btnTodos_Click(object sender, EventArgs e) => marcarDocumentos("SIM");

        private void btnNenhum_Click(object sender, EventArgs e) => marcarDocumentos("NÃO");

        private void chkAuxProc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The space key flips the focused row between "SIM" and "NÃO". Any value other than
            // "SIM" becomes "SIM".
            if (e.KeyCode != System.Windows.Forms.Keys.Space) return;
            grdvwDocumentos.SetFocusedRowCellValue(gridColumnAuxProc, (string)grdvwDocumentos.GetFocusedRowCellValue(gridColumnAuxProc) == "SIM" ? "NÃO" : "SIM");
            AtualizarTotalizadores();
        }

        /// <summary>Overdue documents with a balance are painted, as in the person's central screen.</summary>
        private void grdvwDocumentos_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // A row is painted when its due date is before today and its balance is non-zero,
            // whether that balance is positive or negative.
            if (grdvwDocumentos.GetRow(e.RowHandle) is ValueItem item && item.dtVenc < DateTime.Today && item.saldo != 0)
                e.Appearance.BackColor = System.Drawing.Color.OrangeRed;
        }

        /// <summary>
        /// Each handler passes the edited editor in the slot of the field it edits: desconto,
        /// juros, multa.
        /// </summary>
        private void repositoryItemVlrJuros_EditValueChanged(object sender, EventArgs e) => AtualizarValorMontante(null, (SpinEdit)sender, null);

        private void repositoryItemMulta_EditValueChanged(object sender, EventArgs e) => AtualizarValorMontante(null, null, (SpinEdit)sender);

        private void repositoryItemDesconto_EditValueChanged(object sender, EventArgs e) => AtualizarValorMontante((SpinEdit)sender, null, null);

        // A click in a value cell selects it whole, so typing replaces it.
        private void repositoryItemSaldo_Click(object sender, EventArgs e) => (sender as SpinEdit).SelectAll();

        private void repositoryItemVlrJuros_Click(object sender, EventArgs e) => (sender as SpinEdit).SelectAll();

        private void repositoryItemMulta_Click(object sender, EventArgs e) => (sender as SpinEdit).SelectAll();

        private void repositoryItemDesconto_Click(object sender, EventArgs e) => (sender as SpinEdit).SelectAll();

        private void repositoryItemVlrAcrescimo_Click(object sender, EventArgs e) => (sender as SpinEdit).SelectAll();

        /// <summary>
        /// The bank search is filtered by the resolved branch handle, or by 0 when no branch is
        /// resolved.
        /// </summary>
        private void lkpBanco_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind != ButtonPredefines.Ellipsis) return;
            using (FormPesBancos frmPesquisar = new FormPesBancos())
            {
                frmPesquisar._handleFilial = _filial != null ? _filial.Handle : 0;
                frmPesquisar.ShowDialog();
                // The chosen bank's name goes into the text and is resolved on Leave.
                object valor = !frmPesquisar.donotlookup ? frmPesquisar.GetValueSelectedByFieldName("nome") : null;
                if (valor != null) lkpBanco.Text = valor.ToString();
            }
            lkpBanco.Focus();
        }

        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            // The text becomes Handle_Nome, or is blanked when nothing matches, which leaves
            // _banco null and blocks Baixar.
            _banco = new LookupBancos().LookupBancosHandleNome<Zalneren.Entity.Bancos>(lkpBanco, "Handle_Nome");
            lkpBanco.Text = _banco != null ? _banco.Handle_Nome : "";
        }

        private void lkpFormaPagamento_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind != ButtonPredefines.Ellipsis) return;
            using (FormPesFormaPagto frmPesquisar = new FormPesFormaPagto())
            {
                frmPesquisar.ShowDialog();
                object valor = !frmPesquisar.donotlookup ? frmPesquisar.GetValueSelectedByFieldName("descricao") : null;
                if (valor != null) lkpFormaPagamento.Text = valor.ToString();
            }
            lkpFormaPagamento.Focus();
        }

        /// <summary>
        /// Takes the list's selected FormaPagto directly. No selection leaves it null.
        /// </summary>
        private void lkpFormaPagamento_Leave(object sender, EventArgs e) => _formaPagto = lkpFormaPagamento.GetSelectedObject<Zalneren.Entity.FormaPagto>();

        /// <summary>
        /// Each export item passes its title, file filter and the grid's matching export method to
        /// the shared routine.
        /// </summary>
        private void mniExpGridDocumentosExcel_Click(object sender, EventArgs e) => exportarDocumentos("Documento Excel", "Arquivos Excel Xlsx|*.xlsx", grdvwDocumentos.ExportToXlsx);

        private void mniExpGridDocumentosTxt_Click(object sender, EventArgs e) => exportarDocumentos("Documento Texto", "Arquivos Texto|*.txt", grdvwDocumentos.ExportToText);

        private void mniExpGridDocumentosPdf_Click(object sender, EventArgs e) => exportarDocumentos("Documento PDF", "Arquivos PDF|*.pdf", grdvwDocumentos.ExportToPdf);

        private void mniExpGridDocumentosHtml_Click(object sender, EventArgs e) => exportarDocumentos("Documento HTML", "Arquivos HTML|*.html", grdvwDocumentos.ExportToHtml);

        private void exportarDocumentos(string titulo, string filtro, Action<string> exportar)
        {
            // The save dialog is shown with the default file name "ExtratoPessoa" and the filter
            // of the chosen format.
            string arquivo = ControlMessage.ShowSaveFileDialog(titulo, "ExtratoPessoa", filtro);
            // Cancelling the dialog gives no file name, so nothing is exported.
            if (!string.IsNullOrEmpty(arquivo)) exportar(arquivo);
        }

        private void mniSalvarLayoutGridDocumentos_Click(object sender, EventArgs e) => grid_SaveConfXml(grdvwDocumentos, grdvwDocumentos.Name);

        /// <summary>
        /// Deleting the saved layout means the grid's designer layout is used the next time Shown
        /// loads the layout.
        /// </summary>
        private void mniRestaurarLayoutGridDocumentos_Click(object sender, EventArgs e) => grid_DeleteConfXml(grdvwDocumentos.Name);

        private void btnCalculadora_Click(object sender, EventArgs e)
        {
            // A failure to start the calculator is shown as an exception message instead of
            // propagating.
            try { System.Diagnostics.Process.Start("calc.exe"); }
            catch (Exception ex) { ControlMessage.ShowMessageException(ex); }
        }

        /// <summary>
        /// Prepares the settlement of the ticked documents as FormRotFinPreparaBaixaDoctos does
        /// (FinanceiroBLL.RecPagLote_Gerar at the base date): each with its montante, or, for a
        /// partial settlement, the amount to pay spread over them in grid order.
        /// </summary>
        private void btnBaixar_Click(object sender, EventArgs e)
        {
            // Only ticked documents are settled, in the order of _doctos as loaded.
            var marcados = (_doctos ?? new List<ValueItem>()).Where(x => x.auxProc == "SIM").ToList();
            bool parcial = cbbBaixa.Text == "Parcial";
            // Each check shows its message and stops. Settlement needs at least one ticked
            // document, a resolved bank, and, for a partial settlement, an amount to pay above
            // zero.
            if (marcados.Count == 0)
                ControlMessage.ShowMessage(ResourceMessage.NaoExistemRegistrosParaProcessar);
            else if (_banco == null)
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Banco"));
            else if (parcial && edtValorPagar.Value <= 0)
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Valor a pagar"));
            else
            {
                try
                {
                    int handleLote = 0;
                    // The remaining amount is read only in partial mode.
                    decimal restante = edtValorPagar.Value;
                    foreach (ValueItem item in marcados)
                    {
                        // In partial mode the amount is spread in order. With 150 to pay and
                        // amounts of 100 and 80, the first document gets 100 (50 left), the second
                        // gets 50 (0 left), and a third would get 0 and stop the loop.
                        decimal montante = parcial ? Math.Min(restante, item.valorMontante) : item.valorMontante;
                        // The loop breaks, so a zero or negative amount also stops all later
                        // documents in total mode.
                        if (montante <= 0) break;
                        restante -= montante;
                        // With individual batches every document gets a new batch handle.
                        // Otherwise one handle is generated for the first document and reused for
                        // the rest.
                        if (rdgLote.SelectedIndex == 0 || handleLote == 0)
                            handleLote = new HandleBLL().GeraHandle("RECPAG_LOTE", 1);
                        FinanceiroBLL.RecPagLote_Gerar(handleLote, item.handle, item.conta, edtDataBase.DateTime, Convert.ToDateTime("01/01/1900"),
                                                       _banco.Handle, _formaPagto != null ? _formaPagto.Handle : 0,
                                                       montante - item.valorJuros - item.valorMulta + item.valorDesconto, 0, item.valorJuros, item.valorMulta, item.valorDesconto, montante,
                                                       0, "", GlobalUsuario.Usuario.Login);
                    }
                    ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                    // Reloading validates the filters again, fetches the updated balances, and
                    // leaves every row unticked.
                    btnCarregarDados_Click(sender, e);
                }
                catch (Exception erro)
                {
                    // Any exception from generating a handle or a batch ends the loop and is shown
                    // with its message. Documents processed before the failure were already sent.
                    ControlMessage.ShowMessageError("Não foi possível executar o processo de Baixa.\n\n" + erro.Message);
                }
            }
        }

        private PanelControl pnlFiltro;
        private LabelControl lblDataBase;
        public DateEdit edtDataBase;
        public ComboBoxEdit lkpPessoa;
        private LabelControl lblPessoa;
        private GroupControl grpTotais;
        private GroupControl grpDocumentos;
        public DevExpress.XtraGrid.GridControl grdDocumentos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwDocumentos;
        private GridColumn gridColumnAuxProc;
        /// <summary>
        /// The tick column holds the strings "SIM" and "NÃO" rather than booleans, and every tick
        /// test in this form compares against "SIM".
        /// </summary>
        private RepositoryItemCheckEdit chkAuxProc;
        private GridColumn gridColumnHandle;
        private System.Windows.Forms.BindingSource bsDoctos;
        private GridColumn gridColumnDocumento;
        private GridColumn gridColumnParc;
        private LabelControl lblSaldo;
        private RadioGroup rdgSaldo;
        private SpinEdit edtPagarMulta;
        private LabelControl lblReceber;
        private SpinEdit edtPagarDesconto;
        private LabelControl lblPagar;
        private SpinEdit edtReceberDesconto;
        private LabelControl lblTotDesconto;
        private SpinEdit edtReceberMulta;
        private LabelControl lblTotMulta;
        private SpinEdit edtReceberJuros;
        private LabelControl lblTotJuros;
        private GridColumn gridColumnDtVenc;
        private GridColumn gridColumnConta;
        private GridColumn gridColumnTDocto;
        private GridColumn gridColumnValor;
        private GridColumn gridColumnValorJuros;
        private RepositoryItemSpinEdit repositoryItemVlrJuros;
        private GridColumn gridColumnValorMulta;
        private RepositoryItemSpinEdit repositoryItemMulta;
        private RepositoryItemSpinEdit repositoryItemVlrAcrescimo;
        private GridColumn gridColumnValorDesconto;
        private GridColumn gridColumnSaldo;
        private SimpleButton btnCarregarDados;
        private RepositoryItemSpinEdit repositoryItemDesconto;
        private RepositoryItemSpinEdit repositoryItemSaldo;
        private LabelControl lblTotValor;
        public System.Windows.Forms.ContextMenuStrip cmsGridDocumentos;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridDocumentosExcel;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridDocumentosTxt;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridDocumentosPdf;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridDocumentosHtml;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutGridDocumentos;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayoutGridDocumentos;
        private GridColumn gridColumnValorMontante;
        private ComboBoxEdit lkpAcrescimo;
        private LabelControl lblAcrescimo;
        private RadioGroup rdgContas;
        private LabelControl lblContas;
        public SimpleButton btnCalculadora;
        public SimpleButton btnBaixar;
        private LabelControl lblTotal;
        private SpinEdit edtTotalValor;
        private SpinEdit edtPagarValor;
        private SpinEdit edtReceberValor;
        private SpinEdit edtTotalJuros;
        private SpinEdit edtPagarJuros;
        private SpinEdit edtTotalMulta;
        private SpinEdit edtTotalMontante;
        private SpinEdit edtPagarMontante;
        private SpinEdit edtReceberMontante;
        private SpinEdit edtTotalDesconto;
        private LabelControl lblTotMontante;
        private SimpleButton btnNenhum;
        private SimpleButton btnTodos;
        private LabelControl lblDtVenctoFim;
        private LabelControl lblDtVenctoIni;
        public DateEdit edtDtVenctoFim;
        private LabelControl lblFilial;
        public ComboBoxEdit lkpFilial;
        private GridColumn gridColumnFilHandle;
        private GridColumn gridColumnBanco;
        private GridColumn gridColumnData;
        private SpinEdit edtTotalSaldo;
        private SpinEdit edtPagarSaldo;
        private SpinEdit edtReceberSaldo;
        private LabelControl lblTotSaldo;
        private LookUpEdit lkpFormaPagamento;
        private LabelControl lblFormaPagamento;
        private ComboBoxEdit lkpBanco;
        private LabelControl lblBanco;
        /// <summary>
        /// Index 0 means one batch per document, and any other index means one shared batch.
        /// </summary>
        private RadioGroup rdgLote;
        private LabelControl lblLote;
        public DateEdit edtDtVenctoIni;
        private LabelControl lblBaixa;
        /// <summary>
        /// Its text is compared with "Total" and "Parcial" to choose the settlement mode.
        /// </summary>
        private ComboBoxEdit cbbBaixa;
        /// <summary>
        /// Read only for a partial settlement, as the total to spread over the ticked documents.
        /// </summary>
        private SpinEdit edtValorPagar;
        private LabelControl lblValorAPagar;
        private System.ComponentModel.IContainer components = null;
    }
}
