/*
 * A Windows Forms screen that edits one RemessaIndustrializacao header and its list of
 * RemessaIndustrializacaoProduto items. The header object sits in bsRemessaIndustrializacao: plain
 * fields are bound two-way, while the lookup combos are display-only and their Leave handlers
 * resolve the typed text into entities. Items live in listaRemessaIndustrializacaoProdutos, and
 * AtualizarGridProduto rebinds that list to the grid and sums it into the total. Items are written
 * to managerBll as soon as they change, so adding, editing or importing items first calls Save
 * when the header still has Handle 0. The header itself is only inserted or updated through Save.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System.Linq.Expressions;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManRemessaIndustrializacao : FormMan
    {
        /// <summary>
        /// Text of the nota lookup captured on Enter; the Leave handler compares against it to
        /// decide whether the imported raw-material items must be rebuilt.
        /// </summary>
        private string notaEntradaSelecionada = "";
        /// <summary>
        /// In-memory copy of the header's items, and the only source for the grid and the total; it
        /// is kept in step with the database by each handler that inserts or deletes an item.
        /// </summary>
        private IList<RemessaIndustrializacaoProduto> listaRemessaIndustrializacaoProdutos;
        private ComboBoxEdit lkpFilial;
        private LabelControl lblFilial;
        private DateEdit edtData;
        private LabelControl lblData;
        private LabelControl lblPessoa;
        private ComboBoxEdit lkpFornecedor;
        private LabelControl labelControl1;
        private ComboBoxEdit lkpCliente;
        private ComboBoxEdit cbbStatus;
        private LabelControl lblNfeI23aTpViaTransp;
        private BindingSource bsRemessaIndustrializacao;
        private PanelControl panelTopo;
        private PanelControl panelControl1;
        public GridControl grdRemessaIndustrializacaoProduto;
        public GridView grdvwRemessaIndustrializacaoProduto;
        private GridView gridView4;
        private PanelControl pnlManutMovtos;
        public SimpleButton btnExcluirItens;
        public SimpleButton btnAlterarItens;
        public SimpleButton btnIncluirItem;
        private SpinEdit edtTotalServicos;
        private LabelControl lblProdSubTotal;
        private BindingSource bsRemessaIndustrializacaoProduto;
        private GridColumn gridColumnProdutoCodigo;
        private GridColumn gridColumnQuantidade;
        private GridColumn gridColumnUnidade;
        private GridColumn gridColumnValorUnitario;
        private GridColumn gridColumnTotal;
        private ComboBoxEdit lkpNotaEntradaRetorno;
        private LabelControl labelControl2;
        private IContainer components = null;

        public FormManRemessaIndustrializacao()
        {
            InitializeComponent();

            // Created before any load so that ValidateBeforeSave and AtualizarGridProduto work on
            // a new record with no items.
            listaRemessaIndustrializacaoProdutos = new List<RemessaIndustrializacaoProduto>();
            // A blank entity gives the bindings below a target; LoadKey replaces it for an
            // existing record.
            bsRemessaIndustrializacao.DataSource = new RemessaIndustrializacao();

            // Lookup combos bind with DataSourceUpdateMode.Never, so typed text never writes into
            // the entity; the Leave handlers assign Filial, Fornecedor, Cliente and
            // NotaEntradaRetorno themselves.
            lkpFilial.DataBindings.Add("EditValue", bsRemessaIndustrializacao, "Filial.HandleNome", true, DataSourceUpdateMode.Never);
            edtData.DataBindings.Add("EditValue", bsRemessaIndustrializacao, "Data");
            cbbStatus.DataBindings.Add("EditValue", bsRemessaIndustrializacao, "Status");            
            lkpFornecedor.DataBindings.Add("EditValue", bsRemessaIndustrializacao, "Fornecedor.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            lkpCliente.DataBindings.Add("EditValue", bsRemessaIndustrializacao, "Cliente.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            lkpNotaEntradaRetorno.DataBindings.Add("EditValue", bsRemessaIndustrializacao, "NotaEntradaRetorno._HandleNumeroPessoanome", true, DataSourceUpdateMode.Never);
            edtTotalServicos.DataBindings.Add("EditValue", bsRemessaIndustrializacao, "TotalServicos");

            // Defaults for a new record: today's date with the time removed, Sequencia 1 and
            // status "Lançado". Date and status are also copied to the entity by hand, so it holds
            // them even if the controls are never validated.
            if (Operation == OperationForm.Insert)
            {
                this.edtData.DateTime = DateTimeUtil.RemoveHoras(DateTimeUtil.GetDataAtual());
                (bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao).Data = this.edtData.DateTime;
                (bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao).Sequencia = 1;
                this.cbbStatus.Text = "Lançado";
                (bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao).Status = cbbStatus.Text;

            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void LoadKey(object value)
        {
            // The key must be a boxed int, or the cast throws.
            RemessaIndustrializacao remessaIndustrializacao = managerBll.LoadAbortarRegistroNaoExiste<RemessaIndustrializacao>((int)value);

            bsRemessaIndustrializacao.DataSource = remessaIndustrializacao;

            // Loads every item whose parent Handle equals this header's Handle, then refreshes the
            // grid and the total from that list.
            listaRemessaIndustrializacaoProdutos = 
                managerBll.Consultar<RemessaIndustrializacaoProduto>(c => c.RemessaIndustrializacao.Handle == remessaIndustrializacao.Handle).ToList();

            AtualizarGridProduto();           
        }

        /// <summary>
        /// Blocks saving when the item list exists but is empty; a null list passes this check.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (listaRemessaIndustrializacaoProdutos != null && !listaRemessaIndustrializacaoProdutos.Any())
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Item.");
                return false;
            }

            return true;
        }

        protected override bool Save()
        {
            // An empty date text means no date was chosen, and nothing is written in that case.
            if (this.edtData.Text == "")
            {
                ControlMessage.ShowMessage("Deve ser informado uma data para o registro.");
                return false;
            }
            (bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao).Data = DateTimeUtil.RemoveHoras(edtData.DateTime);

            (bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao).TotalServicos = Convert.ToDecimal(edtTotalServicos.EditValue);            

            // Handle 0 marks an unsaved header, which is inserted with the inclusion stamps;
            // otherwise it is updated with the alteration stamps.
            if ((bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao).Handle == 0)
            {
                // On failure the Handle is reset to 0, so the next attempt takes the insert branch
                // again instead of updating; the exception still reaches the caller.
                try
                {
                    (bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao).InclusaoDataHora = DateTimeUtil.GetDataHoraAtual();
                    (bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao).InclusaoUsuario = GlobalUsuario.Usuario.Login;

                    managerBll.InsertAutoTransaction(bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao);

                }
                catch (Exception)
                {
                    (bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao).Handle = 0;
                    throw;
                }
            }
            else
            {
                (bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao).AlteracaoDataHora = DateTimeUtil.GetDataHoraAtual();
                (bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao).AlteracaoUsuario = GlobalUsuario.Usuario.Login;

                // Updates the stored row identified by the entity's own Handle.
                managerBll.UpdateAutoTransaction(bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao, (bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao).Handle);

            }
            
            return true;
        }

        /// <summary>
        /// The Plus button (F5 in the designer) opens a branch search. The chosen "handle" is
        /// written as text only, and lkpFilial_Leave turns it into an entity.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesFiliais frm = new FormPesFiliais())
                {
                    frm.ShowDialog();

                    // When donotlookup is set, the dialog's selection is ignored and the text
                    // stays as it was.
                    var selected = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (selected != null)
                    {
                        this.lkpFilial.Text = selected.ToString();
                    }
                }
                // Focus returns to the combo so that leaving it afterwards runs the Leave lookup
                // on the new text.
                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Resolves the combo text to a SigFiliais and stores it (or null) on the header. The text
        /// is then replaced with HandleNome, or cleared when nothing matches. Disabled or read-only
        /// combos are left alone.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (this.lkpFilial.Enabled && !this.lkpFilial.Properties.ReadOnly)
            {
                var sigFilial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                (bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao).Filial = sigFilial != null ? sigFilial : null;
                this.lkpFilial.Text = (sigFilial != null ? sigFilial.HandleNome : "");
            }
        }

        /// <summary>
        /// Same pattern as the branch button, using the person search with inactive filtering
        /// hidden and the "codigo" column as the selected value.
        /// </summary>
        private void lkpFornecedor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesPessoas frm = new FormPesPessoas { tipoPessoa = "" })
                {
                    frm.chkInativos.Visible = false;
                    frm.ShowDialog();

                    var selected = !frm.donotlookup ? frm.GetValueSelectedByFieldName("codigo") : null;
                    if (selected != null)
                    {
                        this.lkpFornecedor.Text = selected.ToString();
                    }
                }
                lkpFornecedor.Focus();
            }
        }

        /// <summary>
        /// Resolves the text to a Pessoas, sets Fornecedor (null when not found) and shows
        /// Codigo_Nome_Documento, or an empty string.
        /// </summary>
        private void lkpFornecedor_Leave(object sender, EventArgs e)
        {
            if (this.lkpFornecedor.Enabled && !this.lkpFornecedor.Properties.ReadOnly)
            {
                var pessoas = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpFornecedor, "Codigo_Nome_Documento", "");
                (bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao).Fornecedor = pessoas != null ? pessoas : null;
                this.lkpFornecedor.Text = (pessoas != null ? pessoas.Codigo_Nome_Documento : "");
            }
        }

        /// <summary>
        /// Same as the Fornecedor button, filling lkpCliente.
        /// </summary>
        private void lkpCliente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesPessoas frm = new FormPesPessoas { tipoPessoa = "" })
                {
                    frm.chkInativos.Visible = false;
                    frm.ShowDialog();

                    var selected = !frm.donotlookup ? frm.GetValueSelectedByFieldName("codigo") : null;
                    if (selected != null)
                    {
                        this.lkpCliente.Text = selected.ToString();
                    }
                }
                lkpCliente.Focus();
            }
        }

        /// <summary>
        /// Same as lkpFornecedor_Leave, but assigns Cliente.
        /// </summary>
        private void lkpCliente_Leave(object sender, EventArgs e)
        {
            if (this.lkpCliente.Enabled && !this.lkpCliente.Properties.ReadOnly)
            {
                var pessoas = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpCliente, "Codigo_Nome_Documento", "");
                (bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao).Cliente = pessoas != null ? pessoas : null;
                this.lkpCliente.Text = (pessoas != null ? pessoas.Codigo_Nome_Documento : "");
            }
        }

        /// <summary>
        /// Opens the item editor for Insert or for the focused row, and returns the dialog result,
        /// or None when the header could not be saved first. On OK the list is updated, the grid
        /// rebuilt, and focus moved to the saved item.
        /// </summary>
        private DialogResult ChamarManutencaoRemessaIndustrializacaoProduto(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;

            // The item editor receives this header as its parent, so a new header is saved first
            // to get a Handle.
            if ((bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao).Handle == 0)
                if (!Save())
                    return result;

            RemessaIndustrializacaoProduto manage;

            if (op == OperationForm.Insert)
                manage = new RemessaIndustrializacaoProduto();
            else
                manage = (RemessaIndustrializacaoProduto)grdvwRemessaIndustrializacaoProduto.GetFocusedRow();

            using (FormManRemessaIndustrializacaoProduto frm = new FormManRemessaIndustrializacaoProduto
            {
                remessaIndustrializacao = bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao,
                KeyValue = (manage.Handle > 0 ? manage.Handle : (object)null),
                Operation = op
            })
            {
                frm.ShowDialog();
                result = frm.DialogResult;
                if (result == DialogResult.OK)
                {
                    if (op == OperationForm.Insert)
                        listaRemessaIndustrializacaoProdutos.Add(frm.bsRemessaIndustrializacaoProduto.DataSource as RemessaIndustrializacaoProduto);
                    else
                    {
                        // The grid is bound to bsRemessaIndustrializacaoProduto, so its Current is
                        // the focused item object. The edited copy replaces it at the same
                        // position in the list.
                        int index = listaRemessaIndustrializacaoProdutos.IndexOf(bsRemessaIndustrializacaoProduto.Current as RemessaIndustrializacaoProduto);
                        listaRemessaIndustrializacaoProdutos[index] = frm.bsRemessaIndustrializacaoProduto.DataSource as RemessaIndustrializacaoProduto;
                    }

                    AtualizarGridProduto();                    

                    // Passes the saved item's Handle so focus can return to that row after the
                    // rebind.
                    grid_setPosicionarRegistroNoGrid(grdvwRemessaIndustrializacaoProduto, 0, "Handle", (frm.bsRemessaIndustrializacaoProduto.DataSource as RemessaIndustrializacaoProduto).Handle);
                }
            }
            return result;
        }

        /// <summary>
        /// Setting each DataSource to null before assigning the same list again forces the grid to
        /// show items added to or removed from that list.
        /// </summary>
        private void AtualizarGridProduto()
        {
            bsRemessaIndustrializacaoProduto.DataSource = null;
            bsRemessaIndustrializacaoProduto.DataSource = listaRemessaIndustrializacaoProdutos;
            grdRemessaIndustrializacaoProduto.DataSource = null;
            grdRemessaIndustrializacaoProduto.DataSource = bsRemessaIndustrializacaoProduto;

            // The total is the sum of every item's Total. For example, items of 10.50 and 4.25
            // give 14.75, and an empty list gives 0.
            edtTotalServicos.EditValue = this.listaRemessaIndustrializacaoProdutos.Sum(s => s.Total);
        }

        private void btnIncluirItem_Click(object sender, EventArgs e)
        {
            ChamarManutencaoRemessaIndustrializacaoProduto(OperationForm.Insert);
        }

        /// <summary>
        /// Editing needs a focused row and at least one item; otherwise only a message is shown.
        /// </summary>
        private void btnAlterarItens_Click(object sender, EventArgs e)
        {
            if ((RemessaIndustrializacaoProduto)grdvwRemessaIndustrializacaoProduto.GetFocusedRow() != null && listaRemessaIndustrializacaoProdutos.Count > 0)
                ChamarManutencaoRemessaIndustrializacaoProduto(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// After confirmation, deletes the current item from the database and from the list,
        /// rebuilds the grid and focuses the row above.
        /// </summary>
        private void btnExcluirItens_Click(object sender, EventArgs e)
        {
            if (bsRemessaIndustrializacao.Current != null && listaRemessaIndustrializacaoProdutos.Count > 0)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // Captured before removal, because removing the row moves the focus.
                    int index = grdvwRemessaIndustrializacaoProduto.FocusedRowHandle;

                    managerBll.DeleteAutoTransaction(bsRemessaIndustrializacaoProduto.Current);
                    // The binding source wraps listaRemessaIndustrializacaoProdutos, so
                    // RemoveCurrent removes the item from that list too, and the total then drops.
                    bsRemessaIndustrializacaoProduto.RemoveCurrent();

                    AtualizarGridProduto();

                    // Deleting row 2 asks for row 1; deleting row 0 passes -1.
                    grid_setPosicionarRegistroNoGrid(grdvwRemessaIndustrializacaoProduto, index - 1, "", 0);
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Opens the nota search, writes the chosen "handle" as text and returns focus, so
        /// lkpNotaEntradaRetorno_Leave resolves it.
        /// </summary>
        private void lkpNotaEntradaRetorno_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesNotas frm = new FormPesNotas())
                {
                    frm.ShowDialog();

                    var selected = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (selected != null)
                    {
                        this.lkpNotaEntradaRetorno.Text = selected.ToString();
                    }
                }
                lkpNotaEntradaRetorno.Focus();
            }
        }

        /// <summary>
        /// Resolves the nota and stores it on the header. If the shown text changed since Enter,
        /// every "Matéria Prima" item is deleted. When a nota is set, one new "Matéria Prima" item
        /// is inserted per nota line.
        /// </summary>
        private void lkpNotaEntradaRetorno_Leave(object sender, EventArgs e)
        {
            if (this.lkpNotaEntradaRetorno.Enabled && !this.lkpNotaEntradaRetorno.Properties.ReadOnly)
            {
                var nota = new LookupNotas().Lookup<Notas>(lkpNotaEntradaRetorno, "_HandleNumeroPessoanome");
                (bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao).NotaEntradaRetorno = nota != null ? nota : null;
                this.lkpNotaEntradaRetorno.Text = (nota != null ? nota._HandleNumeroPessoanome : "");
                // Unchanged text leaves all items untouched, so tabbing through the field does not
                // rebuild them.
                if (notaEntradaSelecionada != this.lkpNotaEntradaRetorno.Text)
                {
                    // ToList copies the matches, so removing from the list inside the loop does
                    // not disturb the enumeration.
                    List<RemessaIndustrializacaoProduto> remessasDeletar = listaRemessaIndustrializacaoProdutos.Where(w => w.TipoProduto == "Matéria Prima").ToList();
                    foreach (RemessaIndustrializacaoProduto item in remessasDeletar)
                    {
                        // Each item is fetched again by Handle, and that stored instance is
                        // deleted.
                        RemessaIndustrializacaoProduto remessaIndustrializacaoProdutoSelecionado = managerBll.Consultar<RemessaIndustrializacaoProduto>(c => c.Handle == item.Handle).FirstOrDefault();
                        managerBll.DeleteAutoTransaction(remessaIndustrializacaoProdutoSelecionado);
                        listaRemessaIndustrializacaoProdutos.Remove(item);
                    }
                    if (nota != null)
                    {
                        // New items need a persisted parent. If that Save fails, the old
                        // raw-material items are already removed, so the grid is refreshed before
                        // returning.
                        if ((bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao).Handle == 0 && !Save())
                        {
                            AtualizarGridProduto();
                            return;
                        }

                        // Every line of the chosen nota, matched on NtaHandle.Handle.
                        List<ItensNota> itensNotaEntrada = managerBll.Consultar<ItensNota>(c => c.NtaHandle.Handle == nota.Handle).ToList();
                        foreach (ItensNota itensNota in itensNotaEntrada)
                        {
                            // Copies product, quantity, unit value and total from the nota line.
                            // Handle 0 and the inclusion stamps mark it as a new row for the
                            // insert below.
                            RemessaIndustrializacaoProduto novoItem = new RemessaIndustrializacaoProduto()
                            {
                                Handle = 0,
                                ObservacaoNFe = "",
                                Produto = itensNota.IteHandle,
                                InclusaoDataHora = DateTime.Now,
                                InclusaoUsuario = GlobalUsuario.Usuario.Login,
                                Quantidade = itensNota.Quantidade,
                                TipoProduto = "Matéria Prima",
                                ValorUnitario = itensNota.Valor,
                                Total = itensNota.Total,
                                RemessaIndustrializacao = (bsRemessaIndustrializacao.DataSource as RemessaIndustrializacao)
                            };
                            managerBll.InsertAutoTransaction(novoItem);
                            listaRemessaIndustrializacaoProdutos.Add(novoItem);
                        }
                    }
                    AtualizarGridProduto();
                }
            }            
        }

        /// <summary>
        /// Snapshot taken on focus, for the change check in lkpNotaEntradaRetorno_Leave.
        /// </summary>
        private void lkpNotaEntradaRetorno_Enter(object sender, EventArgs e)
        {
            notaEntradaSelecionada = this.lkpNotaEntradaRetorno.Text;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns both BindingSources created in InitializeComponent, so they are
            // disposed here along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManRemessaIndustrializacao));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpFornecedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpCliente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNfeI23aTpViaTransp = new DevExpress.XtraEditors.LabelControl();
            this.bsRemessaIndustrializacao = new System.Windows.Forms.BindingSource(this.components);
            this.panelTopo = new DevExpress.XtraEditors.PanelControl();
            this.lkpNotaEntradaRetorno = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.grdRemessaIndustrializacaoProduto = new DevExpress.XtraGrid.GridControl();
            this.grdvwRemessaIndustrializacaoProduto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnProdutoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValorUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlManutMovtos = new DevExpress.XtraEditors.PanelControl();
            this.edtTotalServicos = new DevExpress.XtraEditors.SpinEdit();
            this.lblProdSubTotal = new DevExpress.XtraEditors.LabelControl();
            this.btnExcluirItens = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarItens = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirItem = new DevExpress.XtraEditors.SimpleButton();
            this.bsRemessaIndustrializacaoProduto = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRemessaIndustrializacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTopo)).BeginInit();
            this.panelTopo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNotaEntradaRetorno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRemessaIndustrializacaoProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRemessaIndustrializacaoProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutMovtos)).BeginInit();
            this.pnlManutMovtos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalServicos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRemessaIndustrializacaoProduto)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(550, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(630, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 469);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(715, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 471);
            this.panelControlBarra.Size = new System.Drawing.Size(715, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(715, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(98, 12);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(266, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(65, 16);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(432, 13);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.edtData.Size = new System.Drawing.Size(80, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 3;
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(392, 17);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "Data :";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(13, 42);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(79, 13);
            this.lblPessoa.TabIndex = 6;
            this.lblPessoa.Text = "Fornecedor MP :";
            // 
            // lkpFornecedor
            // 
            this.lkpFornecedor.Location = new System.Drawing.Point(98, 39);
            this.lkpFornecedor.Name = "lkpFornecedor";
            this.lkpFornecedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFornecedor.Size = new System.Drawing.Size(266, 20);
            this.lkpFornecedor.StyleController = this.styleController;
            this.lkpFornecedor.TabIndex = 7;
            this.lkpFornecedor.ToolTip = "Busca por Código ou Nome";
            this.lkpFornecedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFornecedor_ButtonClick);
            this.lkpFornecedor.Leave += new System.EventHandler(this.lkpFornecedor_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(386, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Cliente :";
            // 
            // lkpCliente
            // 
            this.lkpCliente.Location = new System.Drawing.Point(432, 39);
            this.lkpCliente.Name = "lkpCliente";
            this.lkpCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCliente.Size = new System.Drawing.Size(266, 20);
            this.lkpCliente.StyleController = this.styleController;
            this.lkpCliente.TabIndex = 9;
            this.lkpCliente.ToolTip = "Busca por Código ou Nome";
            this.lkpCliente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCliente_ButtonClick);
            this.lkpCliente.Leave += new System.EventHandler(this.lkpCliente_Leave);
            // 
            // cbbStatus
            // 
            this.cbbStatus.EditValue = "";
            this.cbbStatus.Location = new System.Drawing.Point(583, 12);
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbStatus.Properties.Appearance.Options.UseBackColor = true;
            this.cbbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbStatus.Properties.Items.AddRange(new object[] {
            "Lançado",
            "Processado",
            "Cancelado"});
            this.cbbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbStatus.Size = new System.Drawing.Size(115, 20);
            this.cbbStatus.StyleController = this.styleController;
            this.cbbStatus.TabIndex = 5;
            this.cbbStatus.ToolTip = "Via de transporte internacional informada na Declaração de Importação (DI)";
            this.cbbStatus.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNfeI23aTpViaTransp
            // 
            this.lblNfeI23aTpViaTransp.Location = new System.Drawing.Point(539, 15);
            this.lblNfeI23aTpViaTransp.Name = "lblNfeI23aTpViaTransp";
            this.lblNfeI23aTpViaTransp.Size = new System.Drawing.Size(38, 13);
            this.lblNfeI23aTpViaTransp.TabIndex = 4;
            this.lblNfeI23aTpViaTransp.Text = "Status :";
            // 
            // panelTopo
            // 
            this.panelTopo.Controls.Add(this.lkpNotaEntradaRetorno);
            this.panelTopo.Controls.Add(this.labelControl2);
            this.panelTopo.Controls.Add(this.lkpCliente);
            this.panelTopo.Controls.Add(this.cbbStatus);
            this.panelTopo.Controls.Add(this.lblFilial);
            this.panelTopo.Controls.Add(this.lblNfeI23aTpViaTransp);
            this.panelTopo.Controls.Add(this.lkpFilial);
            this.panelTopo.Controls.Add(this.lblData);
            this.panelTopo.Controls.Add(this.edtData);
            this.panelTopo.Controls.Add(this.labelControl1);
            this.panelTopo.Controls.Add(this.lkpFornecedor);
            this.panelTopo.Controls.Add(this.lblPessoa);
            this.panelTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopo.Location = new System.Drawing.Point(0, 28);
            this.panelTopo.Name = "panelTopo";
            this.panelTopo.Size = new System.Drawing.Size(715, 95);
            this.panelTopo.TabIndex = 10002;
            // 
            // lkpNotaEntradaRetorno
            // 
            this.lkpNotaEntradaRetorno.Location = new System.Drawing.Point(98, 65);
            this.lkpNotaEntradaRetorno.Name = "lkpNotaEntradaRetorno";
            this.lkpNotaEntradaRetorno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpNotaEntradaRetorno.Size = new System.Drawing.Size(600, 20);
            this.lkpNotaEntradaRetorno.StyleController = this.styleController;
            this.lkpNotaEntradaRetorno.TabIndex = 11;
            this.lkpNotaEntradaRetorno.ToolTip = "Busca Nota de Entrada";
            this.lkpNotaEntradaRetorno.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpNotaEntradaRetorno_ButtonClick);
            this.lkpNotaEntradaRetorno.Enter += new System.EventHandler(this.lkpNotaEntradaRetorno_Enter);
            this.lkpNotaEntradaRetorno.Leave += new System.EventHandler(this.lkpNotaEntradaRetorno_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(21, 68);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Nota Entrada :";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.grdRemessaIndustrializacaoProduto);
            this.panelControl1.Controls.Add(this.pnlManutMovtos);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 123);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(715, 346);
            this.panelControl1.TabIndex = 10003;
            // 
            // grdRemessaIndustrializacaoProduto
            // 
            this.grdRemessaIndustrializacaoProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdRemessaIndustrializacaoProduto.EmbeddedNavigator
            // 
            this.grdRemessaIndustrializacaoProduto.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdRemessaIndustrializacaoProduto.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdRemessaIndustrializacaoProduto.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdRemessaIndustrializacaoProduto.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdRemessaIndustrializacaoProduto.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdRemessaIndustrializacaoProduto.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdRemessaIndustrializacaoProduto.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdRemessaIndustrializacaoProduto.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdRemessaIndustrializacaoProduto.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdRemessaIndustrializacaoProduto.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdRemessaIndustrializacaoProduto.Location = new System.Drawing.Point(2, 2);
            this.grdRemessaIndustrializacaoProduto.LookAndFeel.UseWindowsXPTheme = true;
            this.grdRemessaIndustrializacaoProduto.MainView = this.grdvwRemessaIndustrializacaoProduto;
            this.grdRemessaIndustrializacaoProduto.Name = "grdRemessaIndustrializacaoProduto";
            this.grdRemessaIndustrializacaoProduto.Size = new System.Drawing.Size(711, 311);
            this.grdRemessaIndustrializacaoProduto.TabIndex = 3;
            this.grdRemessaIndustrializacaoProduto.TabStop = false;
            this.grdRemessaIndustrializacaoProduto.UseEmbeddedNavigator = true;
            this.grdRemessaIndustrializacaoProduto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwRemessaIndustrializacaoProduto,
            this.gridView4});
            // 
            // grdvwRemessaIndustrializacaoProduto
            // 
            this.grdvwRemessaIndustrializacaoProduto.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRemessaIndustrializacaoProduto.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwRemessaIndustrializacaoProduto.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRemessaIndustrializacaoProduto.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwRemessaIndustrializacaoProduto.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwRemessaIndustrializacaoProduto.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwRemessaIndustrializacaoProduto.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwRemessaIndustrializacaoProduto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnProdutoCodigo,
            this.gridColumnQuantidade,
            this.gridColumnUnidade,
            this.gridColumnValorUnitario,
            this.gridColumnTotal});
            this.grdvwRemessaIndustrializacaoProduto.GridControl = this.grdRemessaIndustrializacaoProduto;
            this.grdvwRemessaIndustrializacaoProduto.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwRemessaIndustrializacaoProduto.Name = "grdvwRemessaIndustrializacaoProduto";
            this.grdvwRemessaIndustrializacaoProduto.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwRemessaIndustrializacaoProduto.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwRemessaIndustrializacaoProduto.OptionsBehavior.Editable = false;
            this.grdvwRemessaIndustrializacaoProduto.OptionsMenu.EnableFooterMenu = false;
            this.grdvwRemessaIndustrializacaoProduto.OptionsPrint.ExpandAllDetails = true;
            this.grdvwRemessaIndustrializacaoProduto.OptionsView.ColumnAutoWidth = false;
            this.grdvwRemessaIndustrializacaoProduto.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwRemessaIndustrializacaoProduto.OptionsView.ShowFooter = true;
            this.grdvwRemessaIndustrializacaoProduto.OptionsView.ShowGroupedColumns = true;
            this.grdvwRemessaIndustrializacaoProduto.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnProdutoCodigo
            // 
            this.gridColumnProdutoCodigo.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnProdutoCodigo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnProdutoCodigo.Caption = "Produto";
            this.gridColumnProdutoCodigo.FieldName = "Produto.Codigo_Descricao";
            this.gridColumnProdutoCodigo.Name = "gridColumnProdutoCodigo";
            this.gridColumnProdutoCodigo.OptionsColumn.AllowEdit = false;
            this.gridColumnProdutoCodigo.Visible = true;
            this.gridColumnProdutoCodigo.VisibleIndex = 0;
            this.gridColumnProdutoCodigo.Width = 250;
            // 
            // gridColumnQuantidade
            // 
            this.gridColumnQuantidade.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnQuantidade.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnQuantidade.Caption = "Quantidade";
            this.gridColumnQuantidade.FieldName = "Quantidade";
            this.gridColumnQuantidade.Name = "gridColumnQuantidade";
            this.gridColumnQuantidade.OptionsColumn.AllowEdit = false;
            this.gridColumnQuantidade.Visible = true;
            this.gridColumnQuantidade.VisibleIndex = 1;
            this.gridColumnQuantidade.Width = 120;
            // 
            // gridColumnUnidade
            // 
            this.gridColumnUnidade.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnUnidade.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnUnidade.Caption = "Unidade";
            this.gridColumnUnidade.FieldName = "Produto.UniHandle.Sigla";
            this.gridColumnUnidade.Name = "gridColumnUnidade";
            this.gridColumnUnidade.OptionsColumn.AllowEdit = false;
            this.gridColumnUnidade.Visible = true;
            this.gridColumnUnidade.VisibleIndex = 2;
            this.gridColumnUnidade.Width = 60;
            // 
            // gridColumnValorUnitario
            // 
            this.gridColumnValorUnitario.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnValorUnitario.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnValorUnitario.Caption = "Valor Unitário";
            this.gridColumnValorUnitario.FieldName = "ValorUnitario";
            this.gridColumnValorUnitario.Name = "gridColumnValorUnitario";
            this.gridColumnValorUnitario.OptionsColumn.AllowEdit = false;
            this.gridColumnValorUnitario.Visible = true;
            this.gridColumnValorUnitario.VisibleIndex = 3;
            this.gridColumnValorUnitario.Width = 120;
            // 
            // gridColumnTotal
            // 
            this.gridColumnTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnTotal.Caption = "Total";
            this.gridColumnTotal.FieldName = "Total";
            this.gridColumnTotal.Name = "gridColumnTotal";
            this.gridColumnTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnTotal.Visible = true;
            this.gridColumnTotal.VisibleIndex = 4;
            this.gridColumnTotal.Width = 120;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grdRemessaIndustrializacaoProduto;
            this.gridView4.Name = "gridView4";
            // 
            // pnlManutMovtos
            // 
            this.pnlManutMovtos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutMovtos.Controls.Add(this.edtTotalServicos);
            this.pnlManutMovtos.Controls.Add(this.lblProdSubTotal);
            this.pnlManutMovtos.Controls.Add(this.btnExcluirItens);
            this.pnlManutMovtos.Controls.Add(this.btnAlterarItens);
            this.pnlManutMovtos.Controls.Add(this.btnIncluirItem);
            this.pnlManutMovtos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlManutMovtos.Location = new System.Drawing.Point(2, 313);
            this.pnlManutMovtos.Name = "pnlManutMovtos";
            this.pnlManutMovtos.Size = new System.Drawing.Size(711, 31);
            this.pnlManutMovtos.TabIndex = 10039;
            // 
            // edtTotalServicos
            // 
            this.edtTotalServicos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalServicos.Location = new System.Drawing.Point(593, 6);
            this.edtTotalServicos.Name = "edtTotalServicos";
            this.edtTotalServicos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtTotalServicos.Properties.Appearance.Options.UseFont = true;
            this.edtTotalServicos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalServicos.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalServicos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalServicos.Properties.EditFormat.FormatString = "N02";
            this.edtTotalServicos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalServicos.Properties.Mask.EditMask = "N02";
            this.edtTotalServicos.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalServicos.Properties.ReadOnly = true;
            this.edtTotalServicos.Size = new System.Drawing.Size(115, 20);
            this.edtTotalServicos.StyleController = this.styleController;
            this.edtTotalServicos.TabIndex = 13;
            this.edtTotalServicos.TabStop = false;
            // 
            // lblProdSubTotal
            // 
            this.lblProdSubTotal.Location = new System.Drawing.Point(513, 9);
            this.lblProdSubTotal.Name = "lblProdSubTotal";
            this.lblProdSubTotal.Size = new System.Drawing.Size(74, 13);
            this.lblProdSubTotal.TabIndex = 12;
            this.lblProdSubTotal.Text = "TOTAL GERAL :";
            // 
            // btnExcluirItens
            // 
            this.btnExcluirItens.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirItens.Location = new System.Drawing.Point(51, 3);
            this.btnExcluirItens.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirItens.Name = "btnExcluirItens";
            this.btnExcluirItens.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirItens.TabIndex = 2;
            this.btnExcluirItens.Tag = "-1";
            this.btnExcluirItens.ToolTip = "Excluir Itens";
            this.btnExcluirItens.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirItens.Click += new System.EventHandler(this.btnExcluirItens_Click);
            // 
            // btnAlterarItens
            // 
            this.btnAlterarItens.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarItens.Location = new System.Drawing.Point(27, 3);
            this.btnAlterarItens.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarItens.Name = "btnAlterarItens";
            this.btnAlterarItens.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarItens.TabIndex = 1;
            this.btnAlterarItens.Tag = "-1";
            this.btnAlterarItens.ToolTip = "Alterar Itens";
            this.btnAlterarItens.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarItens.Click += new System.EventHandler(this.btnAlterarItens_Click);
            // 
            // btnIncluirItem
            // 
            this.btnIncluirItem.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirItem.Location = new System.Drawing.Point(2, 3);
            this.btnIncluirItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirItem.Name = "btnIncluirItem";
            this.btnIncluirItem.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirItem.TabIndex = 0;
            this.btnIncluirItem.Tag = "-1";
            this.btnIncluirItem.ToolTip = "Incluir Itens";
            this.btnIncluirItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirItem.Click += new System.EventHandler(this.btnIncluirItem_Click);
            // 
            // FormManRemessaIndustrializacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(715, 507);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelTopo);
            this.ShowIcon = false;
            this.Name = "FormManRemessaIndustrializacao";
            this.Text = "Manutenção Remessa de Industrialização";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelTopo, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRemessaIndustrializacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTopo)).EndInit();
            this.panelTopo.ResumeLayout(false);
            this.panelTopo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNotaEntradaRetorno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRemessaIndustrializacaoProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRemessaIndustrializacaoProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutMovtos)).EndInit();
            this.pnlManutMovtos.ResumeLayout(false);
            this.pnlManutMovtos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalServicos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRemessaIndustrializacaoProduto)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
