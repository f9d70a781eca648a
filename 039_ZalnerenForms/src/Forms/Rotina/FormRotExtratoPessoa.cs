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

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotExtratoPessoa : FormRot
    {
        public int _handlePessoa = 0;
        private Zalneren.Entity.SigFiliais _filial = null;
        private Zalneren.Entity.Acrescimos _acrescimo = null;
        private Zalneren.Entity.Bancos _banco = null;
        private Zalneren.Entity.FormaPagto _formaPagto = null;

        IList<ValueItem> _doctos;
        private Dictionary<int, decimal> _saldos { get; set; }
        private decimal _saldoAnterior = 0;
        private int _bkpHandlePessoa = 0;

        Boolean _paramRelatorioSemPreview = false;

        public FormRotExtratoPessoa()
        {
            InitializeComponent();

            lkpFormaPagamento.SetDataSource(new EntityManagerBLL().List<Zalneren.Entity.FormaPagto>(), "Descricao", "Handle");
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void atualizarDoctosFinanceiro(IList<p_ListaExtratoPessoaPeriodo> listFinanceiro)
        {
            // The list is replaced, not appended to, so each load shows only the latest result; a
            // null input leaves an empty list rather than null.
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

        private void FormRotExtratoPessoa_Shown(object sender, EventArgs e)
        {
            restaurarConfiguracoes();

            // A caller can preset _handlePessoa before showing the form; calling the Leave handler
            // runs the same blocked/inactive checks as a manual entry.
            if (_handlePessoa > 0)
            {
                Zalneren.Entity.Pessoas Codigo_Nome = new PessoasBLL().getDadosPessoa(_handlePessoa);
                lkpPessoa.EditValue = Codigo_Nome.Codigo_Nome;
                lkpPessoa_Leave(sender, e);
            }

            // Compared case-insensitively by upper-casing; any value other than "SIM" means
            // reports open with preview.
            _paramRelatorioSemPreview = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "RELATORIO_SEM_PREVIEW").ToUpper() == "SIM";

            //Carregar as configurações do grid
            grid_LoadConfXml(grdvwDocumentos, grdvwDocumentos.Name);

            atualizarLayoutLote();
        }

        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesFiliais frmPesFiliais = new FormPesFiliais())
                {
                    frmPesFiliais.ShowDialog();

                    // donotlookup marks a dialog closed without a selection, in which case the
                    // current text is left unchanged.
                    object objHandle = (frmPesFiliais.donotlookup) ? null : frmPesFiliais.GetValueSelectedByFieldName("handle");

                    if (objHandle != null)
                        lkpFilial.Text = (objHandle != null) ? objHandle.ToString() : "";
                }
                lkpFilial.Focus();
            }
        }

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            _filial = LookupFilial.LookupFilialGeral<Zalneren.Entity.SigFiliais>(lkpFilial, "HandleNome");

            // Replaces whatever was typed with the canonical display text, or blanks it when
            // nothing matched, so ValidarCampos then rejects it.
            lkpFilial.Text = (_filial != null) ? _filial.HandleNome : "";
        }

        #region LookUp Pessoa

        private void lkpPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesPessoas frmPesPessoas = new FormPesPessoas())
                {
                    // Inactive people are hidden from the search dialog here, although a typed
                    // code can still resolve to one and raise the inactive warning.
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
            // Skipped when the field is locked, so a caller that fixes the person and locks the
            // field does not trigger warnings or clearing.
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                Zalneren.Entity.Pessoas objPessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Zalneren.Entity.Pessoas>(lkpPessoa, "Codigo_Nome_Documento", "");

                if (objPessoa != null)
                {
                    // Only a change of person resets the screen; leaving the field with the same
                    // person keeps the loaded documents and any edited values.
                    if (_bkpHandlePessoa != objPessoa.Handle)
                    {
                        lkpPessoa.Text = objPessoa.Codigo_Nome_Documento;

                        // Settlement is disabled for a blocked person; an inactive person is only
                        // warned about and can still be settled.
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

                        limparDocumentos();

                        // Stored after clearing so the next Leave with the same person does
                        // nothing.
                        _bkpHandlePessoa = objPessoa.Handle;
                    }
                }
                else
                    limparDocumentos();
            }
        }
        #endregion

        #region LookUp Acrescimo

        private void lkpAcrescimo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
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
            _acrescimo = new LookupAcrescimos().LookupAcrescimosHandleDescricao<Zalneren.Entity.Acrescimos>(lkpAcrescimo, "Handle_Descricao");

            // Blanks the field when nothing matched, which makes ValidarCampos require a new
            // selection.
            lkpAcrescimo.Text = (_acrescimo != null) ? _acrescimo.Handle_Descricao : "";
        }
        #endregion

        private void limparDocumentos()
        {
            // Null rather than empty, so anything reading _doctos afterwards must handle null
            // until the next load.
            _doctos = null;
            AtualizarGridDoctos();
            AtualizarTotalizadores();
        }

        private void chkAuxProc_CheckStateChanged(object sender, EventArgs e)
        {
            // Selection changes affect only the totals, not the loaded data.
            AtualizarTotalizadores();
        }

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
            // A radio group with nothing chosen reports SelectedIndex -1; EditValue is used later,
            // so a selection is required.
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
            // Compared only after both dates are known to be filled in.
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

            ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);

            try
            {
                // The lookup text holds the code before the first '|', so Convert.ToInt32 fails if
                // the user typed text the lookup did not normalise.
                String[] codigo = lkpPessoa.Text.Split('|');

                Zalneren.Entity.Pessoas pessoa = PessoasBLL.GetPessoaPorCodigo(Convert.ToInt32(codigo[0]));

                // _filial and _acrescimo are set only by their Leave handlers; ValidarCampos
                // checks the text boxes, not these fields, so a null here means the lookup did not
                // resolve.
                IList<p_ListaExtratoPessoaPeriodo> listFinanceiro = FinanceiroBLL.p_ListaExtratoPessoaPeriodo(_filial.Handle, pessoa.Handle, edtDtVenctoIni.DateTime, edtDtVenctoFim.DateTime, rdgContas.EditValue.ToString(), rdgSaldo.EditValue.ToString(), edtDataBase.DateTime, _acrescimo.Handle);
                if (listFinanceiro != null)
                {
                    // Every loaded document starts unselected; the selection flag is the column
                    // chkAuxProc edits and AtualizarTotalizadores reads.
                    foreach (p_ListaExtratoPessoaPeriodo item in listFinanceiro)
                        item.Aux_Proc = "NÃO";

                    // ToDictionary throws ArgumentException if the procedure returns two rows with
                    // the same Handle, which aborts the load after the wait message is closed.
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
                // Runs even when the load throws, so the wait message never stays open.
                ControlMessage.CloseMessageWait();
            }
        }

        private void AtualizarValorMontante(SpinEdit desconto, SpinEdit juros, SpinEdit multa)
        {
            // Reads the handle of the focused grid row, so this must run while the edited row
            // still has focus.
            int handle = Convert.ToInt32(grdvwDocumentos.GetFocusedRowCellValue("handle"));

            // First throws when no document matches, so the null check below never sees a missing
            // item; a null _doctos (after limparDocumentos) also throws here.
            ValueItem item = _doctos.First(x => x.handle == handle);

            // Throws KeyNotFoundException if the focused handle was not present in the last load;
            // _saldos is only rebuilt by btnCarregarDados_Click.
            _saldoAnterior = _saldos[handle];

            if (item != null)
            {
                // A null editor means "keep the current value", letting callers pass only the spin
                // edit that changed.
                item.valorDesconto = (desconto != null) ? desconto.Value : item.valorDesconto;
                item.valorJuros = (juros != null) ? juros.Value : item.valorJuros;
                item.valorMulta = (multa != null) ? multa.Value : item.valorMulta;
                // The amount is rebuilt from the saldo captured at load time, never from the
                // item's current montante, so repeated edits do not accumulate. Example: saldo
                // 100, juros 5, multa 2, desconto 3 gives 104.
                item.valorMontante = _saldoAnterior + item.valorJuros + item.valorMulta - item.valorDesconto;
                AtualizarTotalizadores();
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
        private RadioGroup rdgLote;
        private LabelControl lblLote;
        public DateEdit edtDtVenctoIni;
        private LabelControl lblBaixa;
        private ComboBoxEdit cbbBaixa;
        private SpinEdit edtValorPagar;
        private LabelControl lblValorAPagar;
        private System.ComponentModel.IContainer components = null;
    }
}
