/*
 * Person search screen built on FormPes. It lists person rows in a grid and builds the SQL-style
 * Filter string in BeforeLoadData in one of two modes. In the first mode a preset tipoPessoa
 * applies, with an "inactive" checkbox. In the second, a filter XML file is read back after the
 * FormFiltroPesquisaPessoas dialog closes with OK. Load and Shown choose the mode: Load shows
 * btnFiltro only when tipoPessoa is empty, and Shown then shows chkInativos only when btnFiltro is
 * hidden, so tipoPessoa must be set before the form loads. Toolbar handlers act on the focused
 * row. The MySuite button instead walks every loaded row and sends each one to MySuiteConnect,
 * signed with GetMD5Hash.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Ionic.Zip;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using Zalneren.Util.Api;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// The base FormPes supplies the grid (gridViewPes), the toolbar buttons, Filter, LoadData and
    /// the maintenance hooks that are overridden below.
    /// </summary>
    public class FormPesPessoasZalneren : FormPes
    {
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn7;
        private GridColumn gridColumn6;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn8;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn5;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn14;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        /// <summary>
        /// Shown only in preset mode. When unchecked, BeforeLoadData limits the list to active
        /// people.
        /// </summary>
        public CheckEdit chkInativos;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        public SimpleButton btnCentralPessoa;
        private GridColumn gridColumn25;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn31;
        private GridColumn gridColumn30;
        public SimpleButton btnPessoaSuporte;
        /// <summary>
        /// The one column whose cells gridViewPes_RowCellStyle colours by their display text.
        /// </summary>
        private GridColumn gridColumnStatusCliente;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private GridColumn gridColumn32;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        public SimpleButton btnSincronizarCS;
        private GridColumn gridColumn45;
        private GridColumn gridColumn46;
        private GridColumn gridColumn47;
        private GridColumn gridColumn48;
        /// <summary>
        /// Unlike btnPessoaSuporte and btnSincronizarCS, this button is never hidden by the Shown
        /// handler, so the MySuite sync is offered on any database.
        /// </summary>
        public SimpleButton btnSyncMySuite;
        private GridColumn gridColumn49;

        /// <summary>
        /// Preset role. "MECANICO", "CLIENTE", "FORNECEDOR" and "MOTORISTA" each add a role clause.
        /// Null or empty switches the form to saved-filter mode. It must be assigned before Load
        /// fires.
        /// </summary>
        public string tipoPessoa { get; set; }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Key names the grid field that holds the record id ("handle", the same FieldName as
        /// gridColumn1). ClassForm is the maintenance form type used for insert, edit and view.
        /// </summary>
        public FormPesPessoasZalneren()
        {
            this.InitializeComponent();
            this.Key = "handle";
            this.Chave = "PesPessoasZalneren";
            this.ClassForm = typeof(Manutencao.FormManPessoas);
        }

        /// <summary>
        /// Opens the filter dialog modally and disposes it with using. Only an OK result reloads
        /// the grid, which makes BeforeLoadData reread the saved XML, and returns true. Cancel or
        /// close returns false and leaves the grid as it was.
        /// </summary>
        protected override bool ExecutarFiltro()
        {
            using (FormFiltroPesquisaPessoas formFiltroPesquisaPessoas = new FormFiltroPesquisaPessoas())
            {
                formFiltroPesquisaPessoas.ShowDialog();
                if (formFiltroPesquisaPessoas.DialogResult == DialogResult.OK)
                {
                    this.LoadData();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// value must be a boxed int, because the cast throws InvalidCastException otherwise. Clear
        /// and the delete each run on a fresh EntityManagerBLL instance, and any exception is
        /// rethrown to the caller.
        /// </summary>
        protected override void Delete(object value)
        {
            try
            {
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().DeleteAutoTransaction<Pessoas>((int)value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only Delete is checked; every other operation passes. The three link checks run in order
        /// (invoice, financial, branch) and stop at the first hit, showing its message and
        /// returning false, so a person linked to both an invoice and a financial entry reports
        /// only the invoice.
        /// </summary>
        protected override bool ValidarManutencao(OperationForm op)
        {
            if (op == OperationForm.Delete)
            {
                int handle = (int)gridViewPes.GetFocusedRowCellValue("handle");
                if (new PessoasBLL().PessoaEmNota(handle))
                {
                    ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.NaoSeraPermitidoExcluirRegistro + "\nEle está vinculado a uma nota");
                    return false;
                }
                if (new PessoasBLL().PessoaEmFinanceiro(handle))
                {
                    ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.NaoSeraPermitidoExcluirRegistro + "\nEle está vinculado a um financeiro");
                    return false;
                }
                if (new PessoasBLL().PessoaEmFilial(handle))
                {
                    ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.NaoSeraPermitidoExcluirRegistro + "\nEle está vinculado a uma filial.");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Filter is reset to "" on every load, so no clause survives from a previous run. The
        /// visibility of btnFiltro, set in the Load handler, picks the preset or the saved-XML
        /// branch.
        /// </summary>
        public override void BeforeLoadData()
        {
            Filter = "";
            if (!btnFiltro.Visible)
            {
                // A null ATIVO counts as active. Example: tipoPessoa "CLIENTE" with the box
                // unchecked gives "COALESCE(PES.ATIVO,1) = 1 AND  PES.INDCLI = 1". With the box
                // checked it gives just " PES.INDCLI = 1".
                if (chkInativos.Visible && !chkInativos.Checked)
                    Filter = "COALESCE(PES.ATIVO,1) = 1";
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
                // PathConfig is joined directly to the file name, so it must already end with a
                // path separator. If the file is missing, Filter stays "" and the label reads "Sem
                // Filtro".
                string caminho = string.Format("{0}FormFiltroPesquisaPessoas.xml", GlobalUsuario.PathConfig);
                if (File.Exists(caminho))
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    // With no resolver, Load does not fetch external DTDs or entities referenced
                    // by the file.
                    xmlDocument.XmlResolver = null;
                    xmlDocument.Load(caminho);
                    XmlNodeList xmlNodeList = null;
                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Fornecedor");
                    // Each setting takes the text of the first matching element, or an empty
                    // string when the element is absent, so an old file lacking a node simply
                    // applies no clause for it.
                    string fornecedor = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;
                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Cliente");
                    string cliente = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;
                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Mecanico");
                    string mecanico = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;
                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Funcionario");
                    string funcionario = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;
                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Motorista");
                    string motorista = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;
                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Bloqueado");
                    string bloqueado = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;
                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Categoria");
                    string categoria = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;
                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Tipo");
                    string tipo = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;
                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Vendedor");
                    string vendedor = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;
                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Status");
                    string status = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;
                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Cidade");
                    string cidade = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;
                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/UF");
                    string uf = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;
                    // This always-true seed lets every later clause start with " AND ". It also
                    // means the label shows "Com Filtro" whenever the file exists, even if no
                    // option is set.
                    Filter = "PES.HANDLE > 0";
                    // Counts the role flags whose text is exactly "True". Any other text,
                    // including "true", counts as not set.
                    int quantidade = 0;
                    if (fornecedor == "True")
                        ++quantidade;
                    if (cliente == "True")
                        ++quantidade;
                    if (mecanico == "True")
                        ++quantidade;
                    if (motorista == "True")
                        ++quantidade;
                    if (funcionario == "True")
                        ++quantidade;
                    // One role gives a plain AND clause. Several roles are OR-ed inside one group:
                    // fornecedor and cliente both True give "PES.HANDLE > 0 AND ((PES.INDFOR = 1)
                    // OR (PES.INDCLI = 1))". Zero roles add no role restriction.
                    if (quantidade == 1)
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
                    else if (quantidade > 1)
                    {
                        string condicao = "";
                        if (fornecedor == "True")
                            condicao = "(PES.INDFOR = 1)";
                        if (cliente == "True")
                        {
                            if (!string.IsNullOrEmpty(condicao))
                                condicao += " OR ";
                            condicao += "(PES.INDCLI = 1)";
                        }
                        if (mecanico == "True")
                        {
                            if (!string.IsNullOrEmpty(condicao))
                                condicao += " OR ";
                            condicao += "(PES.MECANICO = 1)";
                        }
                        if (motorista == "True")
                        {
                            if (!string.IsNullOrEmpty(condicao))
                                condicao += " OR ";
                            condicao += "(PES.MOTORISTA = 1)";
                        }
                        if (funcionario == "True")
                        {
                            if (!string.IsNullOrEmpty(condicao))
                                condicao += " OR ";
                            condicao += "(PES.FUNCIONARIO = 1)";
                        }
                        Filter = string.Format("{0} AND ({1})", Filter, condicao);
                    }
                    // A null BLOQUEADO counts as not blocked, so only rows explicitly set to 1
                    // match.
                    if (bloqueado == "True")
                        Filter = string.Format("{0} AND COALESCE(PES.BLOQUEADO,0) = 1", Filter);
                    if (!string.IsNullOrEmpty(categoria))
                    {
                        // The category is stored as "handle|text" and only the part before the
                        // first '|' is used. Example: "12|Revenda" gives "AND PES.CAT_HANDLE =
                        // 12". A non-numeric first part makes Convert.ToInt32 throw
                        // FormatException.
                        string[] partes = categoria.Split('|');
                        Filter = string.Format("{0} AND PES.CAT_HANDLE = {1}", Filter, Convert.ToInt32(partes[0].Trim()));
                    }
                    // These are exact comparisons against the accented captions "Física" and
                    // "Jurídica". Any other value adds no type clause.
                    if (tipo == "Física")
                        Filter = string.Format("{0} AND PES.TIPO = 'F'", Filter);
                    else if (tipo == "Jurídica")
                        Filter = string.Format("{0} AND PES.TIPO = 'J'", Filter);
                    // Same "handle|text" layout as the category, mapped to PES.VEN_HANDLE.
                    if (!string.IsNullOrEmpty(vendedor))
                    {
                        string[] partes = vendedor.Split('|');
                        Filter = string.Format("{0} AND PES.VEN_HANDLE = {1}", Filter, Convert.ToInt32(partes[0].Trim()));
                    }
                    // "Ativo" and "Inativo" map to ATIVO 1 and 0, with null treated as 1. Any
                    // other status, such as an "all" option, adds nothing.
                    if (status == "Ativo")
                        Filter = string.Format("{0} AND COALESCE(PES.ATIVO,1) = 1", Filter);
                    else if (status == "Inativo")
                        Filter = string.Format("{0} AND COALESCE(PES.ATIVO,1) = 0", Filter);
                    if (!string.IsNullOrEmpty(cidade))
                    {
                        // The city is stored as "Nome|UF". Without a '|' the read of
                        // partesCidade[1] throws IndexOutOfRangeException. If the name and UF pair
                        // is not found, no city clause is added.
                        string[] partesCidade = cidade.Split('|');
                        string Nome = partesCidade[0].Trim();
                        string Uf = partesCidade[1].Trim();
                        Cidades cidadePorNomeUf = new CidadesBLL().GetCidadePorNomeUF(Nome, Uf);
                        if (cidadePorNomeUf != null)
                            Filter = string.Format("{0} AND CID.HANDLE = {1}", Filter, cidadePorNomeUf.Handle);
                    }
                    // The UF text is turned into a UF handle through UfBLL and compared against
                    // UF.HANDLE.
                    if (!string.IsNullOrEmpty(uf))
                        Filter = string.Format("{0} AND UF.HANDLE = {1}", Filter, new UfBLL().GetHandleUfPorSigla(uf));
                }
                // The status label is only set in saved-filter mode.
                lblStatusFiltro.Visible = true;
                lblStatusFiltro.Text = !string.IsNullOrEmpty(Filter) ? "Com Filtro" : "Sem Filtro";
            }
        }

        /// <summary>
        /// Runs before Shown. With a preset tipoPessoa the user cannot open the free filter dialog.
        /// </summary>
        private void FormPesPessoasSuporte_Load(object sender, EventArgs e)
        {
            btnFiltro.Visible = string.IsNullOrEmpty(tipoPessoa);
        }

        private void FormPesPessoasSuporte_Shown(object sender, EventArgs e)
        {
            // Depends on Load having already set btnFiltro.Visible, so the checkbox appears
            // exactly when the preset mode is active.
            chkInativos.Visible = !btnFiltro.Visible;
            // Support edits and the support-database push are offered only when the connected
            // database is the Zalneren one.
            btnPessoaSuporte.Visible = AppConfig.getBdIsZalneren();
            btnSincronizarCS.Visible = btnPessoaSuporte.Visible;
        }

        private void btnCentralPessoa_Click(object sender, EventArgs e)
        {
            // A null focused row (empty grid) shows the "select a record" message. A handle that
            // is zero or negative silently opens nothing.
            DataRow focusedDataRow = this.gridViewPes.GetFocusedDataRow();
            if (focusedDataRow != null)
            {
                int handle = (int)this.gridViewPes.GetFocusedRowCellValue("handle");
                if (handle > 0)
                {
                    FormCentralPessoa formCentralPessoa = new FormCentralPessoa();
                    formCentralPessoa._handlePessoa = handle;
                    formCentralPessoa.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Negative row handles (group and other non-data rows) are skipped before any lookup.
        /// </summary>
        private void gridViewPes_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (e.RowHandle < 0)
                return;
            GridColumn statusColumn = this.gridColumnStatusCliente;
            // Only the status cell of each row is coloured.
            if (statusColumn == null || e.Column != statusColumn)
                return;
            // Matching uses the cell's display text, so a changed caption or formatting of
            // status_cliente stops the colouring. Unknown text falls back to the form's default
            // colours, which resets cells that the grid reuses.
            string rowCellDisplayText = gridView.GetRowCellDisplayText(e.RowHandle, statusColumn);
            if (rowCellDisplayText == "Comercial")
            {
                e.Appearance.ForeColor = Color.White;
                e.Appearance.BackColor = Color.Blue;
            }
            else if (rowCellDisplayText == "Implantando")
            {
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.BackColor = Color.Yellow;
            }
            else if (rowCellDisplayText == "Produção")
            {
                e.Appearance.ForeColor = Color.White;
                e.Appearance.BackColor = Color.Green;
            }
            else if (rowCellDisplayText == "Homologação")
            {
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.BackColor = Color.LightGreen;
            }
            else if (rowCellDisplayText == "Bloqueado")
            {
                e.Appearance.ForeColor = Color.White;
                e.Appearance.BackColor = Color.Red;
            }
            else
            {
                e.Appearance.ForeColor = DefaultForeColor;
                e.Appearance.BackColor = DefaultBackColor;
            }
        }

        /// <summary>
        /// The grid reloads, passing the handle to LoadData, only when the support edit reports
        /// true.
        /// </summary>
        private void btnPessoaSuporte_Click(object sender, EventArgs e)
        {
            DataRow focusedDataRow = this.gridViewPes.GetFocusedDataRow();
            if (focusedDataRow != null)
            {
                int handle = (int)this.gridViewPes.GetFocusedRowCellValue("handle");
                if (PessoasUtil.alterarCadastroPessoaSuporte(handle))
                    this.LoadData(handle);
            }
            else
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Pushes the focused person by running a stored procedure with the handle appended to the
        /// EXEC text. The wait box is closed in finally, so a failing call still closes it, but the
        /// exception propagates and the success message is skipped.
        /// </summary>
        private void btnSincronizarCS_Click(object sender, EventArgs e)
        {
            DataRow focusedDataRow = gridViewPes.GetFocusedDataRow();
            if (focusedDataRow != null)
            {
                int handle = Convert.ToInt32(gridViewPes.GetFocusedRowCellValue("handle"));
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeAtualizandoInformacoes);
                try
                {
                    EntityManagerBLL entityManagerBll = new EntityManagerBLL();
                    entityManagerBll.ExecuteNonQuery("EXEC p_AtualizarClientesCodespaces " + handle);
                    ControlMessage.ShowMessage("Cliente incluído com sucesso no Codespaces");
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Nothing runs unless the user confirms. The loop covers gridViewPes.DataRowCount rows
        /// (the rows currently loaded in the view), and each row makes two calls in order: client,
        /// then user. An exception on any row ends the loop, with the wait box closed by finally.
        /// </summary>
        private void btnSyncMySuite_Click(object sender, EventArgs e)
        {
            if (!ControlMessage.ShowMessageConfirmation("Deseja sincronizar as pessoas com o MySuite?"))
                return;
            ControlMessage.ShowMessageWait(ResourceMessage.AguardeAtualizandoInformacoes);
            try
            {
                for (int index = 0; index < gridViewPes.DataRowCount; ++index)
                {
                    // fc_situacao becomes "1" when ativo is true and "2" otherwise.
                    bool ativo = Convert.ToBoolean(gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("ativo")));
                    // Seven fields joined with single spaces in the order street, number,
                    // complement, district, city, UF, CEP. Empty fields leave doubled spaces in
                    // the result.
                    string endereco = string.Format("{0} {1} {2} {3} {4} {5} {6}", gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("endereco")), gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("numero")), gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("complemento")), gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("bairro")), gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("cidade")), gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("sigla_uf")), gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("cep")));
                    string telefoneComercial = gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("telefone_comercial")).ToString();
                    string telefoneResidencial = gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("telefone_residencial")).ToString();
                    string telefoneCelular = gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("telefone_celular")).ToString();
                    // Each non-empty phone passes through RemoverNaoNumericos and is appended with
                    // "@@" only when telefones already holds text. Example: empty commercial,
                    // residential "A" and mobile "B" give "A@@B".
                    string telefones = "";
                    if (!string.IsNullOrEmpty(telefoneComercial))
                        telefones = telefoneComercial.RemoverNaoNumericos("");
                    if (!string.IsNullOrEmpty(telefoneResidencial))
                        telefones += string.IsNullOrEmpty(telefones) ? telefoneResidencial.RemoverNaoNumericos("") : "@@" + telefoneResidencial.RemoverNaoNumericos("");
                    if (!string.IsNullOrEmpty(telefoneCelular))
                        telefones += string.IsNullOrEmpty(telefones) ? telefoneCelular.RemoverNaoNumericos("") : "@@" + telefoneCelular.RemoverNaoNumericos("");
                    // The client key is the MD5 hex digest of prefix + handle + key text, such as
                    // "pbs" + "57" + key for handle 57.
                    string prefixo = "pbs";
                    string chave = "<SERVICE_KEY>";
                    string codigo = gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("handle")).ToString();
                    string servicekey = GetMD5Hash(string.Format("{0}{1}{2}", prefixo, codigo, chave));
                    // The fantasy name is preferred, and the legal name from "nome" is used when
                    // the fantasy name is empty. fc_razaosocial below always takes "nome".
                    string nome = string.IsNullOrEmpty(gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("fantasia")).ToString()) ? gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("nome")).ToString() : gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("fantasia")).ToString();

                    List<KeyValuePair<string, string>> dadosCliente = new List<KeyValuePair<string, string>>()
                        {
                          new KeyValuePair<string, string>("fc_nomeempresa", nome.RemoverAcentos()),
                          new KeyValuePair<string, string>("fc_situacao", ativo ? "1" : "2"),
                          new KeyValuePair<string, string>("fc_cnpj", gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("cgc_cpf")).ToString()),
                          new KeyValuePair<string, string>("fc_endereco", endereco.RemoverAcentos()),
                          new KeyValuePair<string, string>("fc_contato", gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("contato")).ToString().RemoverAcentos()),
                          new KeyValuePair<string, string>("fc_obs", ""),
                          new KeyValuePair<string, string>("fc_razaosocial", gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("nome")).ToString().RemoverAcentos()),
                          new KeyValuePair<string, string>("fc_telefone", telefones),
                          new KeyValuePair<string, string>("codigooriginal", codigo),
                          new KeyValuePair<string, string>("servicekey", servicekey)
                        };
                    RetornoApiCalbeVo retornoCadCliente = MySuiteConnect.CadCliente(dadosCliente);

                    // The user's e-mail is derived from the CNPJ/CPF after RemoverFormatacao, so
                    // two rows sharing a document produce the same address. The user key inserts
                    // this e-mail between the handle and the key text, so it differs from the
                    // client key.
                    string email = string.Format("{0}@suite-clientes.example", gridViewPes.GetRowCellValue(index, gridViewPes.Columns.ColumnByFieldName("cgc_cpf")).ToString().RemoverFormatacao());
                    servicekey = GetMD5Hash(string.Format("{0}{1}{2}{3}", prefixo, codigo, email, chave));
                    List<KeyValuePair<string, string>> dadosUsuario = new List<KeyValuePair<string, string>>()
                        {
                          new KeyValuePair<string, string>("fc_nomecompleto", nome.RemoverAcentos()),
                          new KeyValuePair<string, string>("fc_email1", email),
                          new KeyValuePair<string, string>("fc_senha", "<DEFAULT_PASSWORD>"),
                          new KeyValuePair<string, string>("codigooriginal", codigo),
                          new KeyValuePair<string, string>("servicekey", servicekey)
                        };
                    RetornoApiCalbeVo retornoCadUsuario = MySuiteConnect.CadUsuario(dadosUsuario);
                }
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }
        }

        /// <summary>
        /// ASCII encoding turns any non-ASCII character into '?' before hashing, so accented input
        /// hashes as if it had '?' in its place. The 16-byte digest becomes 32 lowercase hex
        /// characters via "x2".
        /// </summary>
        private string GetMD5Hash(string value)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(value);
            byte[] hash = MD5.Create().ComputeHash(bytes);
            StringBuilder stringBuilder = new StringBuilder();
            for (int index = 0; index < hash.Length; ++index)
                stringBuilder.Append(hash[index].ToString("x2"));
            return stringBuilder.ToString().ToLower();
        }

        /// <summary>
        /// Disposes the designer container, then lets FormPes release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The FieldName values here ("handle", "ativo", "fantasia", "cgc_cpf", the
        /// phone fields and others) are the names that the handlers read, so renaming a column's
        /// field breaks them. gridColumn20 and gridColumn26 are never made visible.
        /// btnPessoaSuporte and btnSincronizarCS start hidden until the Shown handler runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesPessoasZalneren));
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkInativos = new DevExpress.XtraEditors.CheckEdit();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCentralPessoa = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPessoaSuporte = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumnStatusCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSincronizarCS = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSyncMySuite = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInativos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnSyncMySuite);
            this.panelControlBarra.Controls.Add(this.btnSincronizarCS);
            this.panelControlBarra.Controls.Add(this.btnPessoaSuporte);
            this.panelControlBarra.Controls.Add(this.btnCentralPessoa);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 522);
            this.panelControlBarra.Size = new System.Drawing.Size(786, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnCentralPessoa, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnPessoaSuporte, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnSincronizarCS, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnSyncMySuite, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDelete.Location = new System.Drawing.Point(57, 5);
            this.btnDelete.Size = new System.Drawing.Size(26, 30);
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEdit.Location = new System.Drawing.Point(31, 5);
            this.btnEdit.Size = new System.Drawing.Size(26, 30);
            // 
            // btnInsert
            // 
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnInsert.Size = new System.Drawing.Size(26, 30);
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn18,
            this.gridColumn4,
            this.gridColumn14,
            this.gridColumn17,
            this.gridColumn7,
            this.gridColumn24,
            this.gridColumn6,
            this.gridColumn5,
            this.gridColumn11,
            this.gridColumn31,
            this.gridColumn30,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn22,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn8,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn23,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumnStatusCliente,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn32,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPes.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            this.gridViewPes.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewPes_RowCellStyle);
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.Controls.Add(this.chkInativos);
            this.panelControlFiltro.Size = new System.Drawing.Size(786, 57);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnRestaurarLayoutGrid, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnSalvarLayoutGrid, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnFavorito, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.lblStatusFiltro, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.txtCarregarAuto, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.chkInativos, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.txtCarregarAuto.Size = new System.Drawing.Size(44, 22);
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnView.Location = new System.Drawing.Point(83, 5);
            this.btnView.Size = new System.Drawing.Size(26, 30);
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStatusFiltro.Appearance.Options.UseFont = true;
            this.lblStatusFiltro.Appearance.Options.UseForeColor = true;
            // 
            // gridControlPes
            // 
            // 
            // gridControlPes.EmbeddedNavigator
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemPictureEdit1});
            this.gridControlPes.Size = new System.Drawing.Size(786, 465);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnClose.Size = new System.Drawing.Size(26, 30);
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(135, 5);
            this.btnReport.Size = new System.Drawing.Size(36, 30);
            // 
            // btnFiltro
            // 
            this.btnFiltro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltro.ImageOptions.Image")));
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFiltro.Location = new System.Drawing.Point(109, 5);
            this.btnFiltro.Size = new System.Drawing.Size(26, 30);
            this.btnFiltro.Visible = true;
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            // 
            // btnFavorito
            // 
            this.btnFavorito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFavorito.ImageOptions.Image")));
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Código";
            this.gridColumn2.FieldName = "codigo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nome";
            this.gridColumn3.FieldName = "nome";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 250;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "CNPJ/CPF";
            this.gridColumn4.FieldName = "cgc_cpf";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 120;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "E-mail";
            this.gridColumn6.FieldName = "email_1";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 10;
            this.gridColumn6.Width = 150;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Cidade";
            this.gridColumn7.FieldName = "cidade";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 9;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Mecânico";
            this.gridColumn8.FieldName = "mecanico";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 20;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Fornecedor";
            this.gridColumn9.FieldName = "indfor";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 18;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = ((short)(1));
            this.repositoryItemCheckEdit1.ValueUnchecked = ((short)(0));
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Cliente";
            this.gridColumn10.FieldName = "indcli";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 19;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Endereço";
            this.gridColumn5.FieldName = "endereco";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 11;
            this.gridColumn5.Width = 150;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Número";
            this.gridColumn11.FieldName = "numero";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 12;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Telefone Comercial";
            this.gridColumn12.FieldName = "telefone_comercial";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 13;
            this.gridColumn12.Width = 150;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Telefone Residencial";
            this.gridColumn13.FieldName = "telefone_residencial";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 16;
            this.gridColumn13.Width = 150;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "RG";
            this.gridColumn14.FieldName = "rg";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 7;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Apelido";
            this.gridColumn15.FieldName = "apelido";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            this.gridColumn15.Width = 150;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Fantasia";
            this.gridColumn16.FieldName = "fantasia";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 4;
            this.gridColumn16.Width = 250;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "INSC";
            this.gridColumn17.FieldName = "insc";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 8;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Categoria";
            this.gridColumn18.FieldName = "categoria";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 5;
            this.gridColumn18.Width = 150;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Funcionário";
            this.gridColumn19.FieldName = "funcionario";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 21;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Motorista";
            this.gridColumn20.FieldName = "motorista";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // chkInativos
            // 
            this.chkInativos.Location = new System.Drawing.Point(690, 23);
            this.chkInativos.Name = "chkInativos";
            this.chkInativos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.chkInativos.Properties.Caption = "Inativos ?";
            this.chkInativos.Size = new System.Drawing.Size(71, 22);
            this.chkInativos.TabIndex = 13;
            this.chkInativos.ToolTip = "Se é para carregar também os registros inativos";
            this.chkInativos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Ativo";
            this.gridColumn21.FieldName = "ativo";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 22;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Telefone Celular";
            this.gridColumn22.FieldName = "telefone_celular";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 17;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Linha de Vendas";
            this.gridColumn23.FieldName = "linha_venda";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 23;
            this.gridColumn23.Width = 100;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Estado";
            this.gridColumn24.FieldName = "sigla_uf";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 24;
            // 
            // btnCentralPessoa
            // 
            this.btnCentralPessoa.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCentralPessoa.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.detail;
            this.btnCentralPessoa.Location = new System.Drawing.Point(607, 5);
            this.btnCentralPessoa.Margin = new System.Windows.Forms.Padding(0);
            this.btnCentralPessoa.Name = "btnCentralPessoa";
            this.btnCentralPessoa.Size = new System.Drawing.Size(148, 30);
            this.btnCentralPessoa.TabIndex = 53;
            this.btnCentralPessoa.Tag = "-1";
            this.btnCentralPessoa.Text = "Central de Informações";
            this.btnCentralPessoa.ToolTip = "Central de Informações da Pessoa";
            this.btnCentralPessoa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCentralPessoa.Click += new System.EventHandler(this.btnCentralPessoa_Click);
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Cartão";
            this.gridColumn25.FieldName = "cartao";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 25;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Foto";
            this.gridColumn26.FieldName = "foto";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Contato";
            this.gridColumn27.FieldName = "contato";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 26;
            this.gridColumn27.Width = 250;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Cód. Externo";
            this.gridColumn28.FieldName = "codigo_externo";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 27;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Vendedor";
            this.gridColumn29.FieldName = "ven_nome";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 28;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "CEP";
            this.gridColumn30.FieldName = "cep";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 15;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Complemento";
            this.gridColumn31.FieldName = "complemento";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 14;
            // 
            // btnPessoaSuporte
            // 
            this.btnPessoaSuporte.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPessoaSuporte.Location = new System.Drawing.Point(523, 5);
            this.btnPessoaSuporte.Margin = new System.Windows.Forms.Padding(0);
            this.btnPessoaSuporte.Name = "btnPessoaSuporte";
            this.btnPessoaSuporte.Size = new System.Drawing.Size(84, 30);
            this.btnPessoaSuporte.TabIndex = 52;
            this.btnPessoaSuporte.Tag = "-1";
            this.btnPessoaSuporte.Text = "I&nfo Suporte";
            this.btnPessoaSuporte.ToolTip = "Informações referente ao suporte";
            this.btnPessoaSuporte.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnPessoaSuporte.Visible = false;
            this.btnPessoaSuporte.Click += new System.EventHandler(this.btnPessoaSuporte_Click);
            // 
            // gridColumnStatusCliente
            // 
            this.gridColumnStatusCliente.Caption = "Status Cliente";
            this.gridColumnStatusCliente.FieldName = "status_cliente";
            this.gridColumnStatusCliente.Name = "gridColumnStatusCliente";
            this.gridColumnStatusCliente.Visible = true;
            this.gridColumnStatusCliente.VisibleIndex = 29;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Versão Sistema";
            this.gridColumn33.FieldName = "sistema_versao";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 30;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Versão Banco";
            this.gridColumn34.FieldName = "sistema_versao_banco";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 31;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "Tipo Licença";
            this.gridColumn35.FieldName = "tipo_licenca";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 32;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Licença Ativa";
            this.gridColumn36.FieldName = "licenca_ativa";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 33;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "Atualização Automática";
            this.gridColumn37.FieldName = "sistema_atualizacao_automatica";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 34;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "Backup Automático";
            this.gridColumn38.FieldName = "backup_automatico";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 35;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "Nome Revenda";
            this.gridColumn39.FieldName = "revenda_nome";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 36;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "Nome Contador";
            this.gridColumn40.FieldName = "contador_nome";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 37;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Modelo Certificado";
            this.gridColumn32.FieldName = "certificado_modelo";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 38;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "Vencimento Certificado";
            this.gridColumn41.FieldName = "certificado_vencimento";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 39;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "Qtd Usuários";
            this.gridColumn42.FieldName = "quantidade_usuarios";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 40;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "Qtd Estações";
            this.gridColumn43.FieldName = "quantidade_estacoes";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 41;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "Qtd Mobiles";
            this.gridColumn44.FieldName = "quantidade_mobiles";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 42;
            // 
            // btnSincronizarCS
            // 
            this.btnSincronizarCS.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSincronizarCS.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.btnSincronizarCS.Location = new System.Drawing.Point(376, 5);
            this.btnSincronizarCS.Margin = new System.Windows.Forms.Padding(0);
            this.btnSincronizarCS.Name = "btnSincronizarCS";
            this.btnSincronizarCS.Size = new System.Drawing.Size(147, 30);
            this.btnSincronizarCS.TabIndex = 51;
            this.btnSincronizarCS.Tag = "-1";
            this.btnSincronizarCS.Text = "Sincronizar Codespaces";
            this.btnSincronizarCS.ToolTip = "Atualiza o cadastro de clientes do banco Codespaces";
            this.btnSincronizarCS.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSincronizarCS.Visible = false;
            this.btnSincronizarCS.Click += new System.EventHandler(this.btnSincronizarCS_Click);
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "Nome Escritório";
            this.gridColumn45.FieldName = "ecb_nome_fantasia";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 43;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "Contato Escritório";
            this.gridColumn46.FieldName = "ecb_contato";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 44;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Telefone Escritório";
            this.gridColumn47.FieldName = "ecb_telefone";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 45;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Celular Escritório";
            this.gridColumn48.FieldName = "ecb_celular";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 46;
            // 
            // btnSyncMySuite
            // 
            this.btnSyncMySuite.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSyncMySuite.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.btnSyncMySuite.Location = new System.Drawing.Point(247, 5);
            this.btnSyncMySuite.Margin = new System.Windows.Forms.Padding(0);
            this.btnSyncMySuite.Name = "btnSyncMySuite";
            this.btnSyncMySuite.Size = new System.Drawing.Size(129, 30);
            this.btnSyncMySuite.TabIndex = 54;
            this.btnSyncMySuite.Tag = "-1";
            this.btnSyncMySuite.Text = "Sincronizar MySuite";
            this.btnSyncMySuite.ToolTip = "Atualiza o cadastro de clientes no MySuite";
            this.btnSyncMySuite.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSyncMySuite.Click += new System.EventHandler(this.btnSyncMySuite_Click);
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "Componente Emissão Nota";
            this.gridColumn49.FieldName = "componente_emissao_nota";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 47;
            // 
            // FormPesPessoasZalneren
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(786, 562);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormPesPessoasZalneren";
            this.nameForm = "FormPes";
            this.Text = "Pesquisa de Pessoas Zalneren";
            this.Load += new System.EventHandler(this.FormPesPessoasSuporte_Load);
            this.Shown += new System.EventHandler(this.FormPesPessoasSuporte_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlFiltro, 0);
            this.Controls.SetChildIndex(this.gridControlPes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInativos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
