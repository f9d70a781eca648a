/*
 * A modal dialog that gathers a branch, order type, date, supplier, authoriser and a "Preço 2"
 * flag, plus a ticked subset of the items of the Cotacoes the caller assigns before showing it.
 * Load fills the banded grid with that quotation's items, titles the supplier bands and fills the
 * supplier lookup. Confirmar runs ValidarCampos and then PrepararDados, which copies the screen
 * values into the public properties and builds listaHandle, and returns OK so the caller can read
 * them. Atualizar Itens uses the same two steps but calls CotacoesBLL to update the ticked items
 * and leaves the dialog open.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotParametrosProdEspecificoFornecedor : FormBase
    {
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraGrid.GridControl gridControlPesItePedCompra;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryPreco01;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryPreco02;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryPreco03;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryPreco4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryPreco05;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryPreco6;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryQtdeCancelar;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemQuant;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryDescricao;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryGipHandle;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl grpAutorizacao;
        private DevExpress.XtraEditors.DateEdit edtDataAutorizacao;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit edtAutorizacaoNome;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GroupControl grpFornec;
        private DevExpress.XtraEditors.LookUpEdit lkpFornecedor;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl grpFilial;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedido;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.BindingSource bsItensCot;
        private DevExpress.XtraEditors.CheckEdit chkPreco2;
        /// <summary>
        /// Main view of the grid, bound through bsItensCot. PrepararDados and MarcarRegistros read
        /// and write its AuxProc and Handle cells by data row index.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewItensCotacao;
        /// <summary>
        /// Unbound-looking tick column bound to field AuxProc. A row counts as selected when
        /// Convert.ToBoolean of its cell value is true.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnAuxProc;
        /// <summary>
        /// Shows each item's Handle. PrepararDados finds it by this control name, not by field
        /// name, so renaming the column breaks the lookup of selected handles.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnCoiHandle;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnPreco01;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnPreco02;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnPreco03;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnPreco04;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnPreco05;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnPreco06;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnPreco11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnPreco12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnPreco13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnPreco14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnPreco15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnPreco16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        /// <summary>
        /// The six supplier bands each hold a Preco0n and Preco1n column. SetarNomeFornecedores
        /// sets their captions from the quotation header.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandFornecedor1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandFornecedor2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandFornecedor3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandFornecedor4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandFornecedor5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandFornecedor6;
        public DevExpress.XtraEditors.SimpleButton btnAtualizarItens;
        private DevExpress.XtraEditors.PanelControl pnlBotoes;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;

        /// <summary>
        /// Must be set before the form loads. When it is null, Load leaves the grid and supplier
        /// list empty and Atualizar Itens does nothing.
        /// </summary>
        public Cotacoes cotacoes { get; set; }

        /// <summary>
        /// Output values filled by PrepararDados. Read them only after a successful ValidarCampos,
        /// because until then they keep their defaults.
        /// </summary>
        public int filial { get; set; }
        public int codFornecedor { get; set; }
        public int tipoPedido { get; set; }
        public DateTime data { get; set; }
        public String nomeAutorizacao { get; set; }
        public DateTime dataAutorizacao { get; set; }
        /// <summary>
        /// 1 when chkPreco2 is ticked, otherwise 0.
        /// </summary>
        public byte usarPreco2 { get; set; }
        /// <summary>
        /// Comma-separated Handle values of the ticked rows, without a trailing comma, for example
        /// "10,15". It is empty when no row is ticked.
        /// </summary>
        public String listaHandle = String.Empty;
        /// <summary>
        /// Supplier list shown in lkpFornecedor. It is replaced in Load only when the BLL returns a
        /// non-empty list.
        /// </summary>
        public IList<Pessoas> fornecedores = new List<Pessoas>();

        private System.ComponentModel.IContainer components = null;

        public FormRotParametrosProdEspecificoFornecedor()
        {
            InitializeComponent();
        }

        private void lkpFilial_Validated(object sender, EventArgs e)
        {            
            // Only an editable field is resolved, so a disabled or read-only branch keeps its
            // text.
            if ((lkpFilial.Enabled) && (!lkpFilial.Properties.ReadOnly))
            {
                // Resolves what was typed into a SigFiliais. When a match is found, the text is
                // replaced by its HandleNome, so the code before '|' is the one ValidarCampos and
                // PrepararDados parse.
                SigFiliais c = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                if (c != null)
                    lkpFilial.Text = c.HandleNome;
            }
        }

        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the ellipsis (F5) button opens the search form. The combo button keeps its
            // default behaviour.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesFiliais pesquisa = new FormPesFiliais())
                {
                    pesquisa.ShowDialog();
                    // When donotlookup is set, the result is treated as no selection and the
                    // current text is kept.
                    Object result = pesquisa.donotlookup ? null : pesquisa.GetValueSelectedByFieldName("handle");
                    if (result != null)                        
                        lkpFilial.Text = result != null ? result.ToString() : "";
                }
                // Focus goes back to the field whether or not something was picked, so the
                // Validated lookup can run when the user leaves it.
                lkpFilial.Focus();
            }
        }

        private void lkpTipoPedido_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoPedido pesquisa = new FormPesTipoPedido())
                {
                    // The same "102" is passed to the Leave lookup, so the search form and the
                    // typed-text lookup use the same filter.
                    pesquisa.modelo = "102";
                    pesquisa.ShowDialog();
                    Object result = pesquisa.donotlookup ? null : pesquisa.GetValueSelectedByFieldName("handle");
                    if (result != null)
                        lkpTipoPedido.Text = result.ToString();
                }
                lkpTipoPedido.Focus();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormRotParametrosProdEspecificoFornecedor_Load(object sender, EventArgs e)
        {
            // Both dates start at the current date and time. ValidarCampos then only fails on Data
            // if the user clears it.
            edtDataAutorizacao.DateTime = DateTime.Now;
            edtData.DateTime = DateTime.Now;
            
            if (cotacoes != null)
            {
                // The items become the grid data source even when the list is null or empty. Band
                // captions are only set when there is at least one item.
                IList<CotacoesItens> c = new CotacoesBLL().ListItensCotacoes(cotacoes);
                if ((c != null) && (c.Count > 0))
                    SetarNomeFornecedores(c);

                fornecedores = PessoasBLL.ListaFornecedores(cotacoes);
                if (fornecedores != null && fornecedores.Count > 0)
                    lkpFornecedor.Properties.DataSource = fornecedores;

                bsItensCot.DataSource = c;
            }            
        }

        public void SetarNomeFornecedores(IList<CotacoesItens> itens)
        {
            // Every item overwrites the captions, so the bands end up named after the CtoHandle of
            // the last item. Bands 3 to 6 are hidden when that supplier is null, and nothing in
            // this form makes them visible again.
            foreach (CotacoesItens c in itens)
            {
                // Bands 1 and 2 stay visible and get an empty caption when their supplier is null.
                gridBandFornecedor1.Caption = c.CtoHandle.Fornecedor01 != null ? c.CtoHandle.Fornecedor01.Codigo_Nome : "";
                gridBandFornecedor2.Caption = c.CtoHandle.Fornecedor02 != null ? c.CtoHandle.Fornecedor02.Codigo_Nome : "";
                gridBandFornecedor3.Caption = c.CtoHandle.Fornecedor03 != null ? c.CtoHandle.Fornecedor03.Codigo_Nome : "";

                if (c.CtoHandle.Fornecedor03 != null)
                    gridBandFornecedor3.Caption = c.CtoHandle.Fornecedor03.Codigo_Nome;
                else
                    gridBandFornecedor3.Visible = false;

                if (c.CtoHandle.Fornecedor04 != null)
                    gridBandFornecedor4.Caption = c.CtoHandle.Fornecedor04.Codigo_Nome;
                else
                    gridBandFornecedor4.Visible = false;
                
                if (c.CtoHandle.Fornecedor05 != null)
                    gridBandFornecedor5.Caption = c.CtoHandle.Fornecedor05.Codigo_Nome;
                else
                    gridBandFornecedor5.Visible = false;
                
                if (c.CtoHandle.Fornecedor06 != null)
                    gridBandFornecedor6.Caption = c.CtoHandle.Fornecedor06.Codigo_Nome;
                else
                    gridBandFornecedor6.Visible = false;
            }
        }

        private void lkpTipoPedido_Leave(object sender, EventArgs e)
        {
            // Same editable guard as lkpFilial_Validated. This one runs on Leave and uses the
            // "102" filter.
            if (lkpTipoPedido.Enabled && (!lkpTipoPedido.Properties.ReadOnly))
            {
                LookupTipoPedido lookupTipoPedido = new LookupTipoPedido();
                Tipopedido c = lookupTipoPedido.TipoPedidoHandleDescricaoMod<Tipopedido>(lkpTipoPedido, "Handle_Descricao", "102");
                if (c != null)
                    lkpTipoPedido.Text = c.Handle_Descricao;
            }
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // On a failed validation the dialog stays open and focus is already on the offending
            // field.
            if (ValidarCampos())
            {
                PrepararDados();
                // Setting DialogResult on a form shown with ShowDialog closes it. The caller then
                // reads filial, tipoPedido, listaHandle and the other outputs.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Checks the fields in screen order and stops at the first empty one, or at a Filial or
        /// Tipo Pedido whose text does not start with a numeric code. Focus moves only
        /// when the control can take it. The authoriser name is not required.
        /// </summary>
        public Boolean ValidarCampos()
        {
            int codigo;
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus)
                    lkpFilial.Focus();

                return false;
            }
            else if (!int.TryParse(lkpFilial.Text.Split('|')[0], out codigo))
            {
                ControlMessage.ShowMessage(string.Format("Valor inválido para o campo {0}.", "Filial"));
                if (lkpFilial.CanFocus)
                    lkpFilial.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(lkpTipoPedido.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo Pedido"));
                if (lkpTipoPedido.CanFocus)
                    lkpTipoPedido.Focus();
                return false;
            }
            else if (!int.TryParse(lkpTipoPedido.Text.Split('|')[0], out codigo))
            {
                ControlMessage.ShowMessage(string.Format("Valor inválido para o campo {0}.", "Tipo Pedido"));
                if (lkpTipoPedido.CanFocus)
                    lkpTipoPedido.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(edtData.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data"));
                if (edtData.CanFocus)
                    edtData.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(lkpFornecedor.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Fornecedor"));
                if (lkpFornecedor.CanFocus)
                    lkpFornecedor.Focus();
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Called only after ValidarCampos returns true, which ensures the Filial and Tipo Pedido
        /// prefixes parse. The Convert.ToInt32 calls below rely on that.
        /// </summary>
        private void PrepararDados()
        {
            string[] FilialSeparado = lkpFilial.Text.Split('|');
            string[] TipoPedidoSeparado = lkpTipoPedido.Text.Split('|');

            this.filial = Convert.ToInt32(FilialSeparado[0]);
            this.tipoPedido = Convert.ToInt32(TipoPedidoSeparado[0]);
            this.data = edtData.DateTime;

            // codFornecedor is left at its previous value if the supplier text is empty.
            // ValidarCampos already rejects that case on both callers.
            if (!string.IsNullOrEmpty(lkpFornecedor.Text))
            {
                string[] FornecedorSeparado = lkpFornecedor.Text.Split('|');
                this.codFornecedor = Convert.ToInt32(FornecedorSeparado[0]);
            }            

            this.nomeAutorizacao = edtAutorizacaoNome.Text;
            this.dataAutorizacao = edtDataAutorizacao.DateTime;

            GridColumn column = bandedGridViewItensCotacao.Columns.ColumnByFieldName("AuxProc");
            GridColumn column_handle = bandedGridViewItensCotacao.Columns.ColumnByName("gridColumnCoiHandle");

            // Cleared first because the form can call this more than once (Atualizar Itens and
            // then Confirmar), and appending to an old value would repeat handles.
            listaHandle = String.Empty;
            int rowCount = bandedGridViewItensCotacao.DataRowCount;
            int quant_itensSelecionados = 0;

            // DataRowCount covers data rows only. For example, if rows 0 and 2 are ticked with
            // handles 10 and 15, the loop builds "10,15," and the trailing comma is then removed
            // to give "10,15".
            for (int i = 0; i < rowCount; i++)
            {
                object valor = bandedGridViewItensCotacao.GetRowCellValue(i, column);
                if (Convert.ToBoolean(valor))
                {
                    object handle = bandedGridViewItensCotacao.GetRowCellValue(i, column_handle);
                    listaHandle += String.Format("{0},", handle);
                    quant_itensSelecionados++;
                }
            }
            if (listaHandle != "")
                listaHandle = listaHandle.Remove(listaHandle.Length - 1);

            // Stored as a byte flag. btnAtualizarItens passes the checkbox state directly as a
            // bool instead.
            usarPreco2 = chkPreco2.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
        }

        private void btnAtualizarItens_Click(object sender, EventArgs e)
        {            
            // Validation comes first, so the supplier split below always has non-empty text.
            if ((cotacoes != null) && (ValidarCampos()))
            {
                DateTime data_Cotacao = new DateTime();
                // Data is read through .Value, which throws InvalidOperationException if the
                // quotation has no date.
                data_Cotacao = cotacoes.Data.Value;

                string[] FornecedorSeparado = lkpFornecedor.Text.Split('|');
                // The supplier code before '|' is mapped to a person handle before the wait
                // message appears. A failure here therefore leaves no wait window open.
                int handle_fornec = new PessoasBLL().GetHandlePessoaFornecedorPorCodigo(Convert.ToInt32(FornecedorSeparado[0]));

                ControlMessage.ShowMessageWait("Atualizando Informações dos Itens. Aguarde...");
                try
                {                
                    PrepararDados();
                    // With no ticked rows, nothing is sent to the BLL and the wait message just
                    // closes.
                    if (!String.IsNullOrEmpty(listaHandle))
                        CotacoesBLL.Cotacao_AtualizarItens(cotacoes.Handle, data_Cotacao, handle_fornec, listaHandle, GlobalUsuario.Usuario.Login, chkPreco2.Checked);                
                }
                finally
                {
                    // In finally, so the wait window closes even if PrepararDados or the BLL call
                    // throws.
                    ControlMessage.CloseMessageWait();
                }
            }
        }


        /// <summary>
        /// Sets AuxProc to the given value on every data row, from 0 to DataRowCount - 1.
        /// </summary>
        private void MarcarRegistros(Boolean marcar)
        {
            GridColumn column = bandedGridViewItensCotacao.Columns.ColumnByFieldName("AuxProc");
            // The focused row is saved and restored, so the user's current row is the same after
            // the bulk update.
            int focusedRowHandle = bandedGridViewItensCotacao.FocusedRowHandle;
            for (int i = bandedGridViewItensCotacao.DataRowCount, rowHandle = 0; rowHandle < i; rowHandle++)
                bandedGridViewItensCotacao.SetRowCellValue(rowHandle, column, marcar);
            bandedGridViewItensCotacao.FocusedRowHandle = focusedRowHandle;
        }


        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);

        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }

        /// <summary>
        /// Disposes the designer container, which owns bsItensCot, before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The parts the code depends on are the grid bound to bsItensCot,
        /// the AuxProc field and the gridColumnCoiHandle name read in PrepararDados, and
        /// lkpFornecedor showing Codigo_Nome while holding Handle. The code reads the supplier's
        /// Text, not its value. Validated is wired on lkpFilial and Leave on lkpTipoPedido.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnAtualizarItens = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlPesItePedCompra = new DevExpress.XtraGrid.GridControl();
            this.bsItensCot = new System.Windows.Forms.BindingSource(this.components);
            this.bandedGridViewItensCotacao = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnAuxProc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnCoiHandle = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandFornecedor1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnPreco01 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnPreco11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandFornecedor2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnPreco02 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnPreco12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandFornecedor3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnPreco03 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnPreco13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandFornecedor4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnPreco04 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnPreco14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandFornecedor5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnPreco05 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnPreco15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandFornecedor6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnPreco06 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnPreco16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryQtdeCancelar = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemQuant = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryDescricao = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCodigo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryGipHandle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryPreco01 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryPreco02 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryPreco03 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryPreco4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryPreco05 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryPreco6 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpAutorizacao = new DevExpress.XtraEditors.GroupControl();
            this.edtDataAutorizacao = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtAutorizacaoNome = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.grpFornec = new DevExpress.XtraEditors.GroupControl();
            this.chkPreco2 = new DevExpress.XtraEditors.CheckEdit();
            this.lkpFornecedor = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.grpFilial = new DevExpress.XtraEditors.GroupControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoPedido = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pnlBotoes = new DevExpress.XtraEditors.PanelControl();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesItePedCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensCot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewItensCotacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryQtdeCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQuant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGipHandle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPreco01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPreco02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPreco03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPreco4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPreco05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPreco6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAutorizacao)).BeginInit();
            this.grpAutorizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAutorizacao.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAutorizacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAutorizacaoNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFornec)).BeginInit();
            this.grpFornec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreco2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilial)).BeginInit();
            this.grpFilial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoes)).BeginInit();
            this.pnlBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnAtualizarItens);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 495);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(790, 36);
            this.panelControlBarra.TabIndex = 3;
            this.panelControlBarra.TabStop = true;
            // 
            // btnAtualizarItens
            // 
            this.btnAtualizarItens.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizarItens.Appearance.Options.UseFont = true;
            this.btnAtualizarItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAtualizarItens.Image = global::Zalneren.Forms.Properties.Resources.refresh;
            this.btnAtualizarItens.Location = new System.Drawing.Point(521, 5);
            this.btnAtualizarItens.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtualizarItens.Name = "btnAtualizarItens";
            this.btnAtualizarItens.Size = new System.Drawing.Size(104, 26);
            this.btnAtualizarItens.TabIndex = 2;
            this.btnAtualizarItens.Tag = "-1";
            this.btnAtualizarItens.Text = "&Atualizar Itens";
            this.btnAtualizarItens.ToolTip = "Atualiza Informações da Cotação nos Itens";
            this.btnAtualizarItens.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAtualizarItens.Click += new System.EventHandler(this.btnAtualizarItens_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(625, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(705, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gridControlPesItePedCompra);
            this.panelControl1.Controls.Add(this.pnlBotoes);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(790, 296);
            this.panelControl1.TabIndex = 1;
            // 
            // gridControlPesItePedCompra
            // 
            this.gridControlPesItePedCompra.DataSource = this.bsItensCot;
            this.gridControlPesItePedCompra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPesItePedCompra.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPesItePedCompra.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPesItePedCompra.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPesItePedCompra.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPesItePedCompra.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPesItePedCompra.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPesItePedCompra.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPesItePedCompra.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPesItePedCompra.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPesItePedCompra.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlPesItePedCompra.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlPesItePedCompra.Location = new System.Drawing.Point(2, 2);
            this.gridControlPesItePedCompra.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPesItePedCompra.MainView = this.bandedGridViewItensCotacao;
            this.gridControlPesItePedCompra.Name = "gridControlPesItePedCompra";
            this.gridControlPesItePedCompra.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryQtdeCancelar,
            this.repositoryItemQuant,
            this.repositoryDescricao,
            this.repositoryItemCodigo,
            this.repositoryGipHandle,
            this.repositoryPreco01,
            this.repositoryPreco02,
            this.repositoryPreco03,
            this.repositoryPreco4,
            this.repositoryPreco05,
            this.repositoryPreco6});
            this.gridControlPesItePedCompra.Size = new System.Drawing.Size(786, 256);
            this.gridControlPesItePedCompra.TabIndex = 0;
            this.gridControlPesItePedCompra.UseEmbeddedNavigator = true;
            this.gridControlPesItePedCompra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewItensCotacao,
            this.gridView1});
            // 
            // bandedGridViewItensCotacao
            // 
            this.bandedGridViewItensCotacao.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.bandedGridViewItensCotacao.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.bandedGridViewItensCotacao.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.bandedGridViewItensCotacao.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.bandedGridViewItensCotacao.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.bandedGridViewItensCotacao.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.bandedGridViewItensCotacao.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.bandedGridViewItensCotacao.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBandFornecedor1,
            this.gridBandFornecedor2,
            this.gridBandFornecedor3,
            this.gridBandFornecedor4,
            this.gridBandFornecedor5,
            this.gridBandFornecedor6});
            this.bandedGridViewItensCotacao.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumnAuxProc,
            this.gridColumnCoiHandle,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumnPreco01,
            this.gridColumnPreco02,
            this.gridColumnPreco03,
            this.gridColumnPreco04,
            this.gridColumnPreco05,
            this.gridColumnPreco06,
            this.GridColumnPreco11,
            this.GridColumnPreco12,
            this.GridColumnPreco13,
            this.GridColumnPreco14,
            this.GridColumnPreco15,
            this.GridColumnPreco16});
            this.bandedGridViewItensCotacao.GridControl = this.gridControlPesItePedCompra;
            this.bandedGridViewItensCotacao.GroupFormat = "{0} : [#image]{1} {2}";
            this.bandedGridViewItensCotacao.Name = "bandedGridViewItensCotacao";
            this.bandedGridViewItensCotacao.OptionsBehavior.AllowIncrementalSearch = true;
            this.bandedGridViewItensCotacao.OptionsBehavior.AutoExpandAllGroups = true;
            this.bandedGridViewItensCotacao.OptionsMenu.EnableFooterMenu = false;
            this.bandedGridViewItensCotacao.OptionsPrint.ExpandAllDetails = true;
            this.bandedGridViewItensCotacao.OptionsView.ColumnAutoWidth = false;
            this.bandedGridViewItensCotacao.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.bandedGridViewItensCotacao.OptionsView.ShowFooter = true;
            this.bandedGridViewItensCotacao.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.gridColumnAuxProc);
            this.gridBand1.Columns.Add(this.gridColumnCoiHandle);
            this.gridBand1.Columns.Add(this.gridColumn2);
            this.gridBand1.Columns.Add(this.gridColumn3);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 540;
            // 
            // gridColumnAuxProc
            // 
            this.gridColumnAuxProc.FieldName = "AuxProc";
            this.gridColumnAuxProc.Name = "gridColumnAuxProc";
            this.gridColumnAuxProc.OptionsColumn.ShowCaption = false;
            this.gridColumnAuxProc.Visible = true;
            this.gridColumnAuxProc.Width = 100;
            // 
            // gridColumnCoiHandle
            // 
            this.gridColumnCoiHandle.Caption = "Controle";
            this.gridColumnCoiHandle.FieldName = "Handle";
            this.gridColumnCoiHandle.Name = "gridColumnCoiHandle";
            this.gridColumnCoiHandle.Visible = true;
            this.gridColumnCoiHandle.Width = 100;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Item";
            this.gridColumn2.FieldName = "IteHandle.Descricao";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.Width = 250;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Qtd.";
            this.gridColumn3.FieldName = "Quantidade";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.Width = 90;
            // 
            // gridBandFornecedor1
            // 
            this.gridBandFornecedor1.Caption = "Fornecedor 1";
            this.gridBandFornecedor1.Columns.Add(this.gridColumnPreco01);
            this.gridBandFornecedor1.Columns.Add(this.GridColumnPreco11);
            this.gridBandFornecedor1.Name = "gridBandFornecedor1";
            this.gridBandFornecedor1.Width = 100;
            // 
            // gridColumnPreco01
            // 
            this.gridColumnPreco01.Caption = "Preço 1";
            this.gridColumnPreco01.DisplayFormat.FormatString = "N02";
            this.gridColumnPreco01.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPreco01.FieldName = "Preco01";
            this.gridColumnPreco01.Name = "gridColumnPreco01";
            this.gridColumnPreco01.OptionsColumn.AllowEdit = false;
            this.gridColumnPreco01.Visible = true;
            this.gridColumnPreco01.Width = 50;
            // 
            // GridColumnPreco11
            // 
            this.GridColumnPreco11.Caption = "Preço 2";
            this.GridColumnPreco11.DisplayFormat.FormatString = "N02";
            this.GridColumnPreco11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GridColumnPreco11.FieldName = "Preco11";
            this.GridColumnPreco11.Name = "GridColumnPreco11";
            this.GridColumnPreco11.OptionsColumn.AllowEdit = false;
            this.GridColumnPreco11.Visible = true;
            this.GridColumnPreco11.Width = 50;
            // 
            // gridBandFornecedor2
            // 
            this.gridBandFornecedor2.Caption = "Fornecedor 2";
            this.gridBandFornecedor2.Columns.Add(this.gridColumnPreco02);
            this.gridBandFornecedor2.Columns.Add(this.GridColumnPreco12);
            this.gridBandFornecedor2.Name = "gridBandFornecedor2";
            this.gridBandFornecedor2.Width = 100;
            // 
            // gridColumnPreco02
            // 
            this.gridColumnPreco02.Caption = "Preço 1";
            this.gridColumnPreco02.DisplayFormat.FormatString = "N02";
            this.gridColumnPreco02.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPreco02.FieldName = "Preco02";
            this.gridColumnPreco02.Name = "gridColumnPreco02";
            this.gridColumnPreco02.OptionsColumn.AllowEdit = false;
            this.gridColumnPreco02.Visible = true;
            this.gridColumnPreco02.Width = 50;
            // 
            // GridColumnPreco12
            // 
            this.GridColumnPreco12.Caption = "Preço 2";
            this.GridColumnPreco12.DisplayFormat.FormatString = "N02";
            this.GridColumnPreco12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GridColumnPreco12.FieldName = "Preco12";
            this.GridColumnPreco12.Name = "GridColumnPreco12";
            this.GridColumnPreco12.OptionsColumn.AllowEdit = false;
            this.GridColumnPreco12.Visible = true;
            this.GridColumnPreco12.Width = 50;
            // 
            // gridBandFornecedor3
            // 
            this.gridBandFornecedor3.Caption = "Forncedor 3";
            this.gridBandFornecedor3.Columns.Add(this.gridColumnPreco03);
            this.gridBandFornecedor3.Columns.Add(this.GridColumnPreco13);
            this.gridBandFornecedor3.Name = "gridBandFornecedor3";
            this.gridBandFornecedor3.Width = 116;
            // 
            // gridColumnPreco03
            // 
            this.gridColumnPreco03.Caption = "Preço 1";
            this.gridColumnPreco03.DisplayFormat.FormatString = "N02";
            this.gridColumnPreco03.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPreco03.FieldName = "Preco03";
            this.gridColumnPreco03.Name = "gridColumnPreco03";
            this.gridColumnPreco03.OptionsColumn.AllowEdit = false;
            this.gridColumnPreco03.Visible = true;
            this.gridColumnPreco03.Width = 66;
            // 
            // GridColumnPreco13
            // 
            this.GridColumnPreco13.Caption = "Preço 2";
            this.GridColumnPreco13.DisplayFormat.FormatString = "N02";
            this.GridColumnPreco13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GridColumnPreco13.FieldName = "Preco13";
            this.GridColumnPreco13.Name = "GridColumnPreco13";
            this.GridColumnPreco13.OptionsColumn.AllowEdit = false;
            this.GridColumnPreco13.Visible = true;
            this.GridColumnPreco13.Width = 50;
            // 
            // gridBandFornecedor4
            // 
            this.gridBandFornecedor4.Caption = "Fornecedor 4";
            this.gridBandFornecedor4.Columns.Add(this.gridColumnPreco04);
            this.gridBandFornecedor4.Columns.Add(this.GridColumnPreco14);
            this.gridBandFornecedor4.Name = "gridBandFornecedor4";
            this.gridBandFornecedor4.Width = 107;
            // 
            // gridColumnPreco04
            // 
            this.gridColumnPreco04.Caption = "Preço 1";
            this.gridColumnPreco04.DisplayFormat.FormatString = "N02";
            this.gridColumnPreco04.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPreco04.FieldName = "Preco04";
            this.gridColumnPreco04.Name = "gridColumnPreco04";
            this.gridColumnPreco04.OptionsColumn.AllowEdit = false;
            this.gridColumnPreco04.Visible = true;
            this.gridColumnPreco04.Width = 57;
            // 
            // GridColumnPreco14
            // 
            this.GridColumnPreco14.Caption = "Preço 2";
            this.GridColumnPreco14.DisplayFormat.FormatString = "N02";
            this.GridColumnPreco14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GridColumnPreco14.FieldName = "Preco14";
            this.GridColumnPreco14.Name = "GridColumnPreco14";
            this.GridColumnPreco14.OptionsColumn.AllowEdit = false;
            this.GridColumnPreco14.Visible = true;
            this.GridColumnPreco14.Width = 50;
            // 
            // gridBandFornecedor5
            // 
            this.gridBandFornecedor5.Caption = "Fornecedor 5";
            this.gridBandFornecedor5.Columns.Add(this.gridColumnPreco05);
            this.gridBandFornecedor5.Columns.Add(this.GridColumnPreco15);
            this.gridBandFornecedor5.Name = "gridBandFornecedor5";
            this.gridBandFornecedor5.Width = 107;
            // 
            // gridColumnPreco05
            // 
            this.gridColumnPreco05.Caption = "Preço 1";
            this.gridColumnPreco05.DisplayFormat.FormatString = "N02";
            this.gridColumnPreco05.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPreco05.FieldName = "Preco05";
            this.gridColumnPreco05.Name = "gridColumnPreco05";
            this.gridColumnPreco05.OptionsColumn.AllowEdit = false;
            this.gridColumnPreco05.Visible = true;
            this.gridColumnPreco05.Width = 57;
            // 
            // GridColumnPreco15
            // 
            this.GridColumnPreco15.Caption = "Preço 2";
            this.GridColumnPreco15.DisplayFormat.FormatString = "N02";
            this.GridColumnPreco15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GridColumnPreco15.FieldName = "Preco15";
            this.GridColumnPreco15.Name = "GridColumnPreco15";
            this.GridColumnPreco15.OptionsColumn.AllowEdit = false;
            this.GridColumnPreco15.Visible = true;
            this.GridColumnPreco15.Width = 50;
            // 
            // gridBandFornecedor6
            // 
            this.gridBandFornecedor6.Caption = "Fornecedor 6";
            this.gridBandFornecedor6.Columns.Add(this.gridColumnPreco06);
            this.gridBandFornecedor6.Columns.Add(this.GridColumnPreco16);
            this.gridBandFornecedor6.Name = "gridBandFornecedor6";
            this.gridBandFornecedor6.Width = 107;
            // 
            // gridColumnPreco06
            // 
            this.gridColumnPreco06.Caption = "Preço 1";
            this.gridColumnPreco06.DisplayFormat.FormatString = "N02";
            this.gridColumnPreco06.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPreco06.FieldName = "Preco06";
            this.gridColumnPreco06.Name = "gridColumnPreco06";
            this.gridColumnPreco06.OptionsColumn.AllowEdit = false;
            this.gridColumnPreco06.Visible = true;
            this.gridColumnPreco06.Width = 57;
            // 
            // GridColumnPreco16
            // 
            this.GridColumnPreco16.Caption = "Preço 2";
            this.GridColumnPreco16.DisplayFormat.FormatString = "N02";
            this.GridColumnPreco16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GridColumnPreco16.FieldName = "Preco16";
            this.GridColumnPreco16.Name = "GridColumnPreco16";
            this.GridColumnPreco16.OptionsColumn.AllowEdit = false;
            this.GridColumnPreco16.Visible = true;
            this.GridColumnPreco16.Width = 50;
            // 
            // repositoryQtdeCancelar
            // 
            this.repositoryQtdeCancelar.AutoHeight = false;
            this.repositoryQtdeCancelar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryQtdeCancelar.DisplayFormat.FormatString = "N02";
            this.repositoryQtdeCancelar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryQtdeCancelar.EditFormat.FormatString = "N02";
            this.repositoryQtdeCancelar.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryQtdeCancelar.Mask.EditMask = "N02";
            this.repositoryQtdeCancelar.Name = "repositoryQtdeCancelar";
            // 
            // repositoryItemQuant
            // 
            this.repositoryItemQuant.AutoHeight = false;
            this.repositoryItemQuant.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemQuant.Name = "repositoryItemQuant";
            // 
            // repositoryDescricao
            // 
            this.repositoryDescricao.AutoHeight = false;
            this.repositoryDescricao.Name = "repositoryDescricao";
            // 
            // repositoryItemCodigo
            // 
            this.repositoryItemCodigo.AutoHeight = false;
            this.repositoryItemCodigo.Name = "repositoryItemCodigo";
            // 
            // repositoryGipHandle
            // 
            this.repositoryGipHandle.AutoHeight = false;
            this.repositoryGipHandle.Name = "repositoryGipHandle";
            // 
            // repositoryPreco01
            // 
            this.repositoryPreco01.AutoHeight = false;
            this.repositoryPreco01.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryPreco01.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryPreco01.EditFormat.FormatString = "N02";
            this.repositoryPreco01.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryPreco01.Mask.EditMask = "N02";
            this.repositoryPreco01.Name = "repositoryPreco01";
            // 
            // repositoryPreco02
            // 
            this.repositoryPreco02.AutoHeight = false;
            this.repositoryPreco02.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryPreco02.DisplayFormat.FormatString = "N02";
            this.repositoryPreco02.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryPreco02.EditFormat.FormatString = "N02";
            this.repositoryPreco02.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryPreco02.Mask.EditMask = "N02";
            this.repositoryPreco02.Name = "repositoryPreco02";
            // 
            // repositoryPreco03
            // 
            this.repositoryPreco03.AutoHeight = false;
            this.repositoryPreco03.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryPreco03.DisplayFormat.FormatString = "N02";
            this.repositoryPreco03.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryPreco03.EditFormat.FormatString = "N02";
            this.repositoryPreco03.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryPreco03.Mask.EditMask = "N02";
            this.repositoryPreco03.Name = "repositoryPreco03";
            // 
            // repositoryPreco4
            // 
            this.repositoryPreco4.AutoHeight = false;
            this.repositoryPreco4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryPreco4.DisplayFormat.FormatString = "N02";
            this.repositoryPreco4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryPreco4.EditFormat.FormatString = "N02";
            this.repositoryPreco4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryPreco4.Mask.EditMask = "N02";
            this.repositoryPreco4.Name = "repositoryPreco4";
            // 
            // repositoryPreco05
            // 
            this.repositoryPreco05.AutoHeight = false;
            this.repositoryPreco05.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryPreco05.DisplayFormat.FormatString = "N02";
            this.repositoryPreco05.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryPreco05.EditFormat.FormatString = "N02";
            this.repositoryPreco05.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryPreco05.Mask.EditMask = "N02";
            this.repositoryPreco05.Name = "repositoryPreco05";
            // 
            // repositoryPreco6
            // 
            this.repositoryPreco6.AutoHeight = false;
            this.repositoryPreco6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryPreco6.DisplayFormat.FormatString = "N02";
            this.repositoryPreco6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryPreco6.EditFormat.FormatString = "N02";
            this.repositoryPreco6.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryPreco6.Mask.EditMask = "N02";
            this.repositoryPreco6.Name = "repositoryPreco6";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlPesItePedCompra;
            this.gridView1.Name = "gridView1";
            // 
            // grpAutorizacao
            // 
            this.grpAutorizacao.Controls.Add(this.edtDataAutorizacao);
            this.grpAutorizacao.Controls.Add(this.labelControl6);
            this.grpAutorizacao.Controls.Add(this.edtAutorizacaoNome);
            this.grpAutorizacao.Controls.Add(this.labelControl5);
            this.grpAutorizacao.Location = new System.Drawing.Point(5, 128);
            this.grpAutorizacao.Name = "grpAutorizacao";
            this.grpAutorizacao.Size = new System.Drawing.Size(780, 60);
            this.grpAutorizacao.TabIndex = 2;
            this.grpAutorizacao.Text = "Autorização";
            // 
            // edtDataAutorizacao
            // 
            this.edtDataAutorizacao.CausesValidation = false;
            this.edtDataAutorizacao.EditValue = null;
            this.edtDataAutorizacao.Location = new System.Drawing.Point(559, 27);
            this.edtDataAutorizacao.Name = "edtDataAutorizacao";
            this.edtDataAutorizacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataAutorizacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataAutorizacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataAutorizacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataAutorizacao.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataAutorizacao.Size = new System.Drawing.Size(88, 20);
            this.edtDataAutorizacao.StyleController = this.styleController;
            this.edtDataAutorizacao.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(523, 30);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(30, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Data :";
            // 
            // edtAutorizacaoNome
            // 
            this.edtAutorizacaoNome.Location = new System.Drawing.Point(79, 27);
            this.edtAutorizacaoNome.Name = "edtAutorizacaoNome";
            this.edtAutorizacaoNome.Size = new System.Drawing.Size(438, 20);
            this.edtAutorizacaoNome.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 34);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(37, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Nome : ";
            // 
            // grpFornec
            // 
            this.grpFornec.Controls.Add(this.chkPreco2);
            this.grpFornec.Controls.Add(this.lkpFornecedor);
            this.grpFornec.Controls.Add(this.labelControl4);
            this.grpFornec.Location = new System.Drawing.Point(5, 79);
            this.grpFornec.Name = "grpFornec";
            this.grpFornec.ShowCaption = false;
            this.grpFornec.Size = new System.Drawing.Size(780, 43);
            this.grpFornec.TabIndex = 1;
            // 
            // chkPreco2
            // 
            this.chkPreco2.Location = new System.Drawing.Point(523, 11);
            this.chkPreco2.Name = "chkPreco2";
            this.chkPreco2.Properties.Caption = "Usar Preço 2 ?";
            this.chkPreco2.Size = new System.Drawing.Size(90, 19);
            this.chkPreco2.TabIndex = 2;
            // 
            // lkpFornecedor
            // 
            this.lkpFornecedor.Location = new System.Drawing.Point(79, 11);
            this.lkpFornecedor.Name = "lkpFornecedor";
            this.lkpFornecedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFornecedor.Properties.Appearance.Options.UseBackColor = true;
            this.lkpFornecedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpFornecedor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Nome", "Codigo_Nome")});
            this.lkpFornecedor.Properties.DisplayMember = "Codigo_Nome";
            this.lkpFornecedor.Properties.NullText = "";
            this.lkpFornecedor.Properties.ShowHeader = false;
            this.lkpFornecedor.Properties.ValueMember = "Handle";
            this.lkpFornecedor.Size = new System.Drawing.Size(438, 20);
            this.lkpFornecedor.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 14);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(62, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Fornecedor :";
            // 
            // grpFilial
            // 
            this.grpFilial.Controls.Add(this.edtData);
            this.grpFilial.Controls.Add(this.labelControl3);
            this.grpFilial.Controls.Add(this.lkpTipoPedido);
            this.grpFilial.Controls.Add(this.labelControl2);
            this.grpFilial.Controls.Add(this.lkpFilial);
            this.grpFilial.Controls.Add(this.labelControl1);
            this.grpFilial.Location = new System.Drawing.Point(5, 6);
            this.grpFilial.Name = "grpFilial";
            this.grpFilial.ShowCaption = false;
            this.grpFilial.Size = new System.Drawing.Size(780, 67);
            this.grpFilial.TabIndex = 0;
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(559, 39);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtData.Properties.Appearance.Options.UseBackColor = true;
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Size = new System.Drawing.Size(88, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(523, 42);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(30, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Data :";
            // 
            // lkpTipoPedido
            // 
            this.lkpTipoPedido.Location = new System.Drawing.Point(79, 39);
            this.lkpTipoPedido.Name = "lkpTipoPedido";
            this.lkpTipoPedido.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTipoPedido.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTipoPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpTipoPedido.Size = new System.Drawing.Size(438, 20);
            this.lkpTipoPedido.StyleController = this.styleController;
            this.lkpTipoPedido.TabIndex = 3;
            this.lkpTipoPedido.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedido_ButtonClick);
            this.lkpTipoPedido.Leave += new System.EventHandler(this.lkpTipoPedido_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Tipo Pedido : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(79, 13);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(438, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Validated += new System.EventHandler(this.lkpFilial_Validated);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Filial : ";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grpFilial);
            this.panelControl2.Controls.Add(this.grpAutorizacao);
            this.panelControl2.Controls.Add(this.grpFornec);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 296);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(790, 199);
            this.panelControl2.TabIndex = 0;
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.btnNenhum);
            this.pnlBotoes.Controls.Add(this.btnTodos);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoes.Location = new System.Drawing.Point(2, 258);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new System.Drawing.Size(786, 36);
            this.pnlBotoes.TabIndex = 19;
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(108, 2);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(121, 32);
            this.btnNenhum.TabIndex = 17;
            this.btnNenhum.Text = "&Desmarcar Todos";
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(2, 2);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(106, 32);
            this.btnTodos.TabIndex = 16;
            this.btnTodos.Text = "&Marcar Todos";
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // FormRotParametrosProdEspecificoFornecedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 531);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotParametrosProdEspecificoFornecedor";
            this.nameForm = "FormBase";
            this.Text = "Parâmetros Para Pedido de Compra";
            this.Load += new System.EventHandler(this.FormRotParametrosProdEspecificoFornecedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesItePedCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensCot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewItensCotacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryQtdeCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQuant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGipHandle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPreco01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPreco02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPreco03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPreco4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPreco05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPreco6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAutorizacao)).EndInit();
            this.grpAutorizacao.ResumeLayout(false);
            this.grpAutorizacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAutorizacao.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAutorizacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAutorizacaoNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFornec)).EndInit();
            this.grpFornec.ResumeLayout(false);
            this.grpFornec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreco2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilial)).EndInit();
            this.grpFilial.ResumeLayout(false);
            this.grpFilial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoes)).EndInit();
            this.pnlBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
