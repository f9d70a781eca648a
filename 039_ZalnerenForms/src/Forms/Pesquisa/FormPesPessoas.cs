/*
 * A search screen over people records that builds the SQL-style condition placed in the inherited
 * Filter string and adds per-row actions to the button bar. The Load handler shows the filter
 * button only when tipoPessoa is empty, and the Shown handler then shows the "inactive" checkbox
 * only when that button is hidden, so BeforeLoadData follows one of two paths. With the button
 * hidden, the condition comes from tipoPessoa and the checkbox; with it shown, it is rebuilt from
 * the XML file that the filter dialog leaves in the user's config folder. Deletion is guarded by
 * ValidarManutencao, which refuses when the person is linked elsewhere. Each action button reads
 * the "handle" cell of the focused grid row.
 */
#region U S I N G S

using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Pesquisa;
using System.IO;
using System.Xml;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Util;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;

#endregion

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesPessoas : FormPes
    {
        #region P R O P R I E D A D E S

        /// <summary>
        /// Created in the Shown handler from the inherited managerBll, so it is null until the form
        /// has been shown once; only the distance-clearing button uses it.
        /// </summary>
        private FilialMaisProximaBll filialMaisProximaBll;

        /// <summary>
        /// Must be set before the form loads, because the Load handler reads it once.
        /// BeforeLoadData adds a role condition for "MECANICO", "CLIENTE", "FORNECEDOR" or
        /// "MOTORISTA".
        /// </summary>
        public string tipoPessoa { get; set; }

        #endregion

        #region I N I C I A L I Z A D O R E S

        /// <summary>
        /// Key names the same "handle" field that the grid's first column binds to and that every
        /// button handler reads from the focused row.
        /// </summary>
        public FormPesPessoas()
        {
            InitializeComponent();
            Key = "handle";
            Chave = "PesPessoas";
            ClassForm = typeof(FormManPessoas);
        }

        #endregion

        #region M E T O D O S

        /// <summary>
        /// The dialog is modal and is disposed by the using block. Only an OK result reloads the
        /// grid and returns true; any other result returns false and keeps the current data.
        /// </summary>
        protected override bool ExecutarFiltro()
        {
            using (FormFiltroPesquisaPessoas form = new FormFiltroPesquisaPessoas())
            {
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    LoadData();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The person is loaded before it is deleted, so the in-memory entity still exists
        /// afterwards for the WhatsApp sync. Plataforma is set only on that object and is never
        /// saved through it here.
        /// </summary>
        protected override void Delete(object value)
        {
            try
            {
                PessoasBLL pessoasBLL = new PessoasBLL();
                Zalneren.Entity.Pessoas pessoa = pessoasBLL.getDadosPessoa(Convert.ToInt32(value));
                pessoa.Plataforma = "Nenhuma";
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.Pessoas>(((int)value));

                // The sync runs only after the delete has gone through. A failed sync shows its
                // message, but the deleted record stays deleted.
                if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                {
                    SyncPessoas synProduto = new SyncPessoas();
                    Zalneren.Entity.DTO.RetornoDto retorno = synProduto.Executar(pessoa);
                    if (!retorno.IsValid)
                        ControlMessage.ShowMessage(retorno.Message);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the Delete operation is checked; every other operation passes. The checks run in
        /// order and stop at the first link found, so a person in several places reports only the
        /// first one. Each check builds its own PessoasBLL and runs its own query.
        /// </summary>
        protected override bool ValidarManutencao(OperationForm op)
        {
            if (op == OperationForm.Delete)
            {
                int handle = (int)gridViewPes.GetFocusedRowCellValue("handle");
                // Read here only for the confirmation text of the web-origin case. That text uses
                // IData.Value and IHora.Value, so both must hold values when that case is reached.
                var pessoa = managerBll.Consultar<Zalneren.Entity.Pessoas>(p => p.Handle == handle).FirstOrDefault();

                if (new PessoasBLL().MecanicoEmOS(handle))
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoExcluirRegistro + "\nEle está vinculado a uma ordem de serviço.");
                    return false;
                }
                if (new PessoasBLL().FornecedorEmOS(handle))
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoExcluirRegistro + "\nEle está vinculado a uma ordem de serviço.");
                    return false;
                }
                if (new PessoasBLL().ClienteEmOS(handle))
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoExcluirRegistro + "\nEle está vinculado a uma ordem de serviço.");
                    return false;
                }
                else if (new PessoasBLL().PessoaEmVigenciaPrecoItem(handle))
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoExcluirRegistro + "\nEle está vinculado a uma vigência de preço.");
                    return false;
                }
                else if (new PessoasBLL().PessoaEmPedido(handle))
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoExcluirRegistro + "\nEle está vinculado a um pedido.");
                    return false;
                }
                else if (new PessoasBLL().PessoaEmNota(handle))
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoExcluirRegistro + "\nEle está vinculado a uma nota");
                    return false;
                }
                else if (new PessoasBLL().PessoaEmFinanceiro(handle))
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoExcluirRegistro + "\nEle está vinculado a um financeiro");
                    return false;
                }
                else if (new PessoasBLL().PessoaEmPessoasItens(handle))
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoExcluirRegistro + "\nEle possui algum item vinculado.");
                    return false;
                }
                else if (new PessoasBLL().PessoaEmFilial(handle))
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoExcluirRegistro + "\nEle está vinculado a uma filial.");
                    return false;
                }
                else if (new PessoasBLL().PessoaOrigemWeb(handle))
                {
                    if (!ControlMessage.ShowMessageConfirmation(
                        "Este cliente foi cadastrado por meio de integração na data de: " + pessoa.IData.Value.ToString("dd/MM/yyyy") +
                        " as: " + pessoa.IHora.Value.ToString("HH:mm") + " pelo usuário: " + pessoa.IUsu + ".\nDeseja confirmar a exclusão?"))
                        return false;
                }

                return true;
            }
            return true;
        }

        /// <summary>
        /// Filter is reset at the start of every load, so conditions from an earlier load never
        /// carry over.
        /// </summary>
        public override void BeforeLoadData()
        {
            Filter = "";

            // The button is hidden only when tipoPessoa was set at load time, so this branch is
            // the fixed-role mode.
            if (btnFiltro.Visible == false)
            {
                // A null ATIVO counts as active and a null ANONIMO counts as not anonymous. With
                // the box unchecked and tipoPessoa "CLIENTE", the result is "COALESCE(PES.ATIVO,1)
                // = 1 AND COALESCE(PES.ANONIMO,0) = 0 AND  PES.INDCLI = 1".
                if (chkInativos.Visible && !chkInativos.Checked)
                    Filter = "COALESCE(PES.ATIVO,1) = 1";

                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND COALESCE(PES.ANONIMO,0) = 0";
                else
                    Filter = "COALESCE(PES.ANONIMO,0) = 0";

                // Filter always holds at least the anonymous condition by now, so whether the
                // joiner is added depends only on tipoPessoa.
                if (Filter != "" && !string.IsNullOrEmpty(tipoPessoa))
                    Filter += " AND ";

                if (tipoPessoa == "MECANICO")
                    Filter += " PES.MECANICO = 1";
                else if (tipoPessoa == "CLIENTE")
                    Filter += " PES.INDCLI = 1";
                else if (tipoPessoa == "FORNECEDOR")
                    Filter += " PES.INDFOR = 1";
                else if (tipoPessoa == "MOTORISTA")
                    Filter += " PES.MOTORISTA = 1";
                    
            }
            else
            {
                // The file name is appended directly to PathConfig, so that path must already end
                // with a separator. When the file is missing, Filter stays empty and the label
                // reads "Sem Filtro".
                string file = string.Format("{0}FormFiltroPesquisaPessoas.xml", GlobalUsuario.PathConfig);
                if (File.Exists(file))
                {
                    XmlDocument xDoc = new XmlDocument();
                    xDoc.Load(file);
                    XmlNodeList xnl;

                    //Obter dados do filtro aplicado
                    xnl = xDoc.SelectNodes("Root/Filter/Fornecedor");
                    // Each setting takes the inner text of the first matching node, or an empty
                    // string when the element is absent.
                    string fornecedor = (xnl.Count > 0) ? (string)((XmlElement)xnl.Item(0)).InnerText : string.Empty;

                    xnl = xDoc.SelectNodes("Root/Filter/Cliente");
                    string cliente = (xnl.Count > 0) ? (string)((XmlElement)xnl.Item(0)).InnerText : string.Empty;

                    xnl = xDoc.SelectNodes("Root/Filter/Mecanico");
                    string mecanico = (xnl.Count > 0) ? (string)((XmlElement)xnl.Item(0)).InnerText : string.Empty;

                    xnl = xDoc.SelectNodes("Root/Filter/Funcionario");
                    string funcionario = (xnl.Count > 0) ? (string)((XmlElement)xnl.Item(0)).InnerText : string.Empty;

                    xnl = xDoc.SelectNodes("Root/Filter/Motorista");
                    string motorista = (xnl.Count > 0) ? (string)((XmlElement)xnl.Item(0)).InnerText : string.Empty;

                    xnl = xDoc.SelectNodes("Root/Filter/Bloqueado");
                    string bloqueado = (xnl.Count > 0) ? (string)((XmlElement)xnl.Item(0)).InnerText : string.Empty;

                    xnl = xDoc.SelectNodes("Root/Filter/Categoria");
                    string categoria = (xnl.Count > 0) ? (string)((XmlElement)xnl.Item(0)).InnerText : string.Empty;

                    xnl = xDoc.SelectNodes("Root/Filter/Tipo");
                    string tipo = (xnl.Count > 0) ? (string)((XmlElement)xnl.Item(0)).InnerText : string.Empty;

                    xnl = xDoc.SelectNodes("Root/Filter/Vendedor");
                    string vendedor = (xnl.Count > 0) ? (string)((XmlElement)xnl.Item(0)).InnerText : string.Empty;

                    xnl = xDoc.SelectNodes("Root/Filter/Status");
                    string status = (xnl.Count > 0) ? (string)((XmlElement)xnl.Item(0)).InnerText : string.Empty;

                    xnl = xDoc.SelectNodes("Root/Filter/Cidade");
                    string cidade = (xnl.Count > 0) ? (string)((XmlElement)xnl.Item(0)).InnerText : string.Empty;

                    xnl = xDoc.SelectNodes("Root/Filter/UF");
                    string UF = (xnl.Count > 0) ? (string)((XmlElement)xnl.Item(0)).InnerText : string.Empty;

                    // This base condition always leads the file-driven filter, so every later
                    // clause is appended with " AND ".
                    Filter = "PES.HANDLE > 0 AND COALESCE(PES.ANONIMO,0) = 0";

                    // qtde counts the role flags whose text is exactly "True". The count decides
                    // between a single AND condition, an OR group, or no role condition at all
                    // when it is zero.
                    int qtde = 0;
                    if (fornecedor == "True") qtde++;
                    if (cliente == "True") qtde++;
                    if (mecanico == "True") qtde++;
                    if (motorista == "True") qtde++;
                    if (funcionario == "True") qtde++;

                    if (qtde == 1)
                    {
                        if (fornecedor == "True")
                            Filter = string.Format("{0} AND PES.INDFOR = 1", Filter);
                        if (cliente == "True")
                            Filter = string.Format("{0} AND PES.INDCLI = 1", Filter);
                        if (mecanico == "True")
                            Filter = string.Format("{0} AND PES.MECANICO = 1", Filter);
                        if (motorista == "True")
                            Filter = string.Format("{0} AND PES.MOTORISTA = 1", Filter);
                        if (funcionario == "True")
                            Filter = string.Format("{0} AND PES.FUNCIONARIO = 1", Filter);
                    }
                    else if (qtde > 1)
                    {
                        string add = "";
                        if (fornecedor == "True")
                            add = "(PES.INDFOR = 1)";
                        if (cliente == "True")
                        {
                            if (!string.IsNullOrEmpty(add))
                                add += " OR ";
                            add += "(PES.INDCLI = 1)";
                        }
                        if (mecanico == "True")
                        {
                            if (!string.IsNullOrEmpty(add))
                                add += " OR ";
                            add += "(PES.MECANICO = 1)";
                        }
                        if (motorista == "True")
                        {
                            if (!string.IsNullOrEmpty(add))
                                add += " OR ";
                            add += "(PES.MOTORISTA = 1)";
                        }
                        if (funcionario == "True")
                        {
                            if (!string.IsNullOrEmpty(add))
                                add += " OR ";
                            add += "(PES.FUNCIONARIO = 1)";
                        }

                        Filter = string.Format("{0} AND ({1})", Filter, add);
                    }

                    // Only a "True" value filters, and it keeps only blocked people. Any other
                    // value adds no blocked condition.
                    if (bloqueado == "True")
                        Filter = string.Format("{0} AND COALESCE(PES.BLOQUEADO,0) = 1", Filter);

                    if (!string.IsNullOrEmpty(categoria))
                    {
                        // The handle is the text before the first '|', trimmed. If that part is
                        // not numeric, Convert.ToInt32 throws and the load fails.
                        string[] palavras = categoria.Split('|');
                        Filter = string.Format("{0} AND PES.CAT_HANDLE = {1}", Filter, Convert.ToInt32(palavras[0].Trim()));
                    }

                    // The comparison is exact and includes the accents. Any other value, including
                    // empty, adds no type condition.
                    if (tipo == "Física")
                        Filter = string.Format("{0} AND PES.TIPO = 'F'", Filter);
                    else if (tipo == "Jurídica")
                        Filter = string.Format("{0} AND PES.TIPO = 'J'", Filter);

                    if (!string.IsNullOrEmpty(vendedor))
                    {
                        string[] palavras = vendedor.Split('|');
                        Filter = string.Format("{0} AND PES.VEN_HANDLE = {1}", Filter, Convert.ToInt32(palavras[0].Trim()));
                    }

                    // "Ativo" and "Inativo" each add a condition, with a null ATIVO counted as
                    // active. Any other status loads both.
                    if (status == "Ativo")
                        Filter = string.Format("{0} AND COALESCE(PES.ATIVO,1) = 1", Filter);
                    else if (status == "Inativo")
                        Filter = string.Format("{0} AND COALESCE(PES.ATIVO,1) = 0", Filter);

                    if (!string.IsNullOrEmpty(cidade))
                    {
                        // The text must have the form "name|UF". Without a '|', reading
                        // palavras[1] throws IndexOutOfRangeException. When the lookup finds no
                        // city, the city condition is left out.
                        string[] palavras = cidade.Split('|');
                        string nomeCidade = palavras[0].Trim();
                        string siglaUF = palavras[1].Trim();
                        var cid = new CidadesBLL().GetCidadePorNomeUF(nomeCidade, siglaUF);
                        if (cid != null)
                            Filter = string.Format("{0} AND CID.HANDLE = {1}", Filter, cid.Handle);
                    }

                    if (!string.IsNullOrEmpty(UF))
                    {
                        // The handle returned by UfBLL for the acronym is written into the
                        // condition as is.
                        Filter = string.Format("{0} AND UF.HANDLE = {1}", Filter, new UfBLL().GetHandleUfPorSigla(UF));
                    }
                }
                // The label is updated only in this branch. Filter is non-empty whenever the file
                // existed, so the label shows "Sem Filtro" only when the file is missing.
                lblStatusFiltro.Visible = true;
                lblStatusFiltro.Text = !string.IsNullOrEmpty(Filter) ? "Com Filtro" : "Sem Filtro";

            }
        }

        /// <summary>
        /// The focused row is checked before reading the handle. If the entity does not load,
        /// nothing happens and no message is shown.
        /// </summary>
        private void btnItensDaPessoa_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                // The unboxing cast needs the "handle" cell to hold an int.
                int r = (int)(gridViewPes.GetFocusedRowCellValue("handle"));
                Zalneren.Entity.Pessoas pessoa = new EntityManagerBLL().Load<Zalneren.Entity.Pessoas>(r);
                if (pessoa != null)
                {
                    using (FormPesItensDaPessoa _form = new FormPesItensDaPessoa())
                    {
                        // isLookup is cleared before the dialog is shown, so the item search opens
                        // as a plain view of this person's items.
                        _form.isLookup = false;
                        _form._pessoa = pessoa;
                        _form.ShowDialog();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// The filter button's visibility here is what BeforeLoadData and the Shown handler later
        /// test.
        /// </summary>
        private void FormPesPessoas_Load(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tipoPessoa))
                btnFiltro.Visible = true;
            else
                btnFiltro.Visible = false;
        }
        private void FormPesPessoas_Shown(object sender, EventArgs e)
        {
            // The checkbox appears only in fixed-role mode, where BeforeLoadData reads it. The
            // other buttons are enabled or shown from parameter, module and database checks made
            // once, when the form is first shown.
            chkInativos.Visible = !btnFiltro.Visible;
            btnItensDaPessoa.Enabled = FaturamentoBLL.getPermitirPrecoPorPessoa();
            btnContaCorrente.Enabled = ParametrosBLL.getUtilizaModuloFoods();
            btnPessoaSuporte.Visible = AppConfig.getBdIsZalneren();

            filialMaisProximaBll = new FilialMaisProximaBll(managerBll);
        }
        /// <summary>
        /// Only a positive handle opens the central form. Inside an MDI parent it opens as a
        /// non-modal child that this handler does not dispose; otherwise it is modal and disposed
        /// when it closes.
        /// </summary>
        private void btnCentralPessoa_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                int r = (int)(gridViewPes.GetFocusedRowCellValue("handle"));
                if (r > 0)
                {
                    FormCentralPessoa _form = new FormCentralPessoa();
                    _form._handlePessoa = r;

                    if (MdiParent != null)
                    {
                        _form.MdiParent = MdiParent;
                        _form.Show();
                    }
                    else
                    {
                        _form.ShowDialog();
                        _form.Dispose();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Negative row handles are group and other non-data rows, so they are skipped. The
        /// "cartao" column is found by field name, and a row whose display text is exactly "X" gets
        /// a salmon background.
        /// </summary>
        private void gridViewPes_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridview = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                DevExpress.XtraGrid.Columns.GridColumn col = gridview.Columns["cartao"];
                if (col != null)
                {
                    string mes = gridview.GetRowCellDisplayText(e.RowHandle, col);
                    if (!string.IsNullOrEmpty(mes))
                    {
                        if (mes.Equals("X"))
                            e.Appearance.BackColor = Color.Salmon;
                    }
                }
            }
        }

        /// <summary>
        /// The user is asked to confirm only after a row is selected. A label is generated only
        /// when a billing address is found; otherwise nothing happens and no message is shown.
        /// </summary>
        private void btnGerarEtiqueta_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                if (ControlMessage.ShowMessageConfirmation("Deseja gerar Etiqueta ?"))
                {
                    int handlePessoa = (int)(gridViewPes.GetFocusedRowCellValue("handle"));
                    var pessoa = new EntityManagerBLL().Load<Zalneren.Entity.Pessoas>(handlePessoa);
                    PessoasComplemento pessoaCompl = new PessoasBLL().getEnderecoCobranca(pessoa);
                    if (pessoaCompl != null)
                        new PessoasBLL().GerarEtiquetaPessoa(pessoaCompl);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// The loaded entity is passed on without a null check.
        /// </summary>
        private void btnContaCorrente_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                int handle = 0;
                handle = (int)(gridViewPes.GetFocusedRowCellValue("handle"));
                Zalneren.Entity.Pessoas pessoa = new EntityManagerBLL().Load<Zalneren.Entity.Pessoas>(handle);
                ChamarPesquisaCcPessoa(pessoa);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Public, so other code can open the current-account search for a given person. The dialog
        /// is modal and disposed once it closes.
        /// </summary>
        public void ChamarPesquisaCcPessoa(Zalneren.Entity.Pessoas pessoa)
        {
            using (FormPesCCPessoa form = new FormPesCCPessoa())
            {
                form._pessoa = pessoa;
                form.isLookup = false;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// This button is visible only when the Shown handler's database check passes.
        /// </summary>
        private void btnPessoaSuporte_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                int handlePessoa = (int)(gridViewPes.GetFocusedRowCellValue("handle"));
                PessoasUtil.alterarCadastroPessoaSuporte(handlePessoa);
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }
        /// <summary>
        /// Unlike the other buttons, this one asks for confirmation before checking for a selected
        /// row, so with no row the user confirms and then sees the "select a record" message. It
        /// depends on filialMaisProximaBll having been created in the Shown handler.
        /// </summary>
        private void btnLimparDistanciaEnderecoFilial_Click(object sender, EventArgs e)
        {
            if(ControlMessage.ShowMessageConfirmation("Deseja limpar o histórico de distância dos endereços em relação a filial?"))
            {
                DataRow row = gridViewPes.GetFocusedDataRow();
                if(row != null)
                {
                    int handlePessoa = (int)(gridViewPes.GetFocusedRowCellValue("handle"));
                    filialMaisProximaBll.LimparDistancias(handlePessoa);
                    ControlMessage.ShowMessage("Limpeza efetuada com sucesso.");
                }
                else
                {
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                }
            }
        }

        #endregion
    }
}
