/*
 * Lists, in the upper grid, the distinct people referenced by PessoasItens records and, whenever a
 * person row is clicked or the list is rebuilt, loads that person's items into the lower grid. The
 * item buttons open FormManPessoasItens in insert, update or view mode or delete the current item,
 * then reload the grids so the lists follow the change. The splitter position is written to the
 * XML file at pathConfigForm on FormClosing and read back on Load. The first fill happens on
 * Shown, where AtualizaGridPessoas focuses row 0 and calls the row-click handler directly to fill
 * the items grid.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotPessoasItens : FormBase
    {
        #region Construtor
        public FormRotPessoasItens()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Metodo utilizado para atualiza o grid quando termina de carregar o form, assim evita de atualizar sempre que entra em um tab
        /// </summary>
        private void FormRotNovidades_Shown(object sender, EventArgs e)
        {
            // Running the load here instead of in the constructor means the grids are filled once
            // the form is visible, and the call also fills the items grid through the row-click
            // handler.
            AtualizaGridPessoas(sender);
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Returns the focused person's Handle cell as text, or an empty string when the focused
        /// value is null, as on an empty grid.
        /// </summary>
        private string getValorRegistroPosicionadoNoGridPessoa()
        {
            string valor = string.Empty;

            if (gridViewPessoas.GetFocusedValue() != null)
                valor = gridViewPessoas.GetFocusedRowCellValue(gcHandlePessoa).ToString();

            return valor;
        }

        #endregion


        #region Eventos
        private void gridViewVersao_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // The handler never reads sender or e, which is why AtualizaGridPessoas can call it
            // with null arguments.
            string valorPessoa = getValorRegistroPosicionadoNoGridPessoa();
            if (string.IsNullOrEmpty(valorPessoa))
            {
                // No focused person clears the items grid instead of querying with an empty key.
                bsItens.DataSource = null;
            }
            else
            {
                List<PessoasItens> lstItens = managerBll.Consultar<PessoasItens>(c => c.PesHandle.Handle == Convert.ToInt32(valorPessoa)).ToList();
                bsItens.DataSource = lstItens;
            }
        }

        /// <summary>
        /// Editar registro
        /// </summary>
        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (bsItens.Current != null)
            {
                // The focused row is kept before the dialog so focus can be put back on the same
                // position after it closes.
                int posicaoRegistro = gridViewItens.FocusedRowHandle;
                FormManPessoasItens form = new FormManPessoasItens();
                form.KeyValue = (bsItens.Current as PessoasItens).Handle;
                form.Operation = OperationForm.Update;
                form.ShowDialog();

                this.grid_setPosicionarRegistroNoGrid(gridViewItens, posicaoRegistro, string.Empty, 0);
                AtualizaGridItens();
            }
        }

        private void AtualizaGridItens()
        {
            // Yields 0 when no person row is focused, so the query then filters on handle 0.
            var handlePessoa = getHandlePessoaSelecionada();

            var lstItens = new Zalneren.BLL.EntityManagerBLL().Consultar<PessoasItens>(c => c.PesHandle.Handle == handlePessoa);
            bsItens.DataSource = lstItens;
        }

        private void AtualizaGridPessoas(object sender)
        {
            // Each item with Handle above 0 is projected to its owning person, so a person with no
            // items never appears here.
            var lstPessoas = managerBll.Consultar<PessoasItens>(c => c.Handle > 0).Select(s => s.PesHandle).Distinct().ToList();
            bsPessoas.DataSource = lstPessoas;

            gridViewPessoas.ClearSorting();
            // Sorting by Handle before focusing makes row 0 the lowest-handle person, whose items
            // the call below then loads.
            gridViewPessoas.Columns["Handle"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            gridViewPessoas.FocusedRowHandle = 0;
            gridViewPessoas.Focus();

            gridViewVersao_RowClick(sender, null);
        }

        /// <summary>
        /// Same lookup as getValorRegistroPosicionadoNoGridPessoa but checks the focused row object
        /// and returns an int, defaulting to 0.
        /// </summary>
        private int getHandlePessoaSelecionada()
        {
            int handlePessoa = 0;

            if (gridViewPessoas.GetFocusedRow() != null)
                handlePessoa = Convert.ToInt32(gridViewPessoas.GetFocusedRowCellValue(gcHandlePessoa).ToString());

            return handlePessoa;
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            if (bsPessoas.Current != null)
            {
                int posicaoRegistro = gridViewPessoas.FocusedRowHandle;
                FormManPessoas form = new FormManPessoas();
                // Opens the current person read-only in View mode; neither grid is reloaded
                // afterwards.
                form.KeyValue = (bsPessoas.Current as Pessoas).Handle;
                form.Operation = OperationForm.View;
                form.ShowDialog();

                this.grid_setPosicionarRegistroNoGrid(gridViewItens, posicaoRegistro, string.Empty, 0);
            }
        }

        private void FormRotPessoasItens_FormClosing(object sender, FormClosingEventArgs e)
        {
            XmlDocument doc = new XmlDocument();

            try
            {


                // A missing file is first created with a "Root" element through
                // XmlUtil.CreateXmlDoc so that Load below finds a document.
                if (!System.IO.File.Exists(pathConfigForm))
                    XmlUtil.CreateXmlDoc(doc, "Root", pathConfigForm);

                doc.Load(pathConfigForm);

                // The splitter position is stored as text under Root/Splitter/SplitterPosition,
                // the same path FormRotPessoasItens_Load reads back.
                XmlElement configSplitter = XmlUtil.GetNodo(doc, null, "Root/Splitter");
                XmlElement sPosition = XmlUtil.GetNodo(doc, configSplitter, "Root/Splitter/SplitterPosition");
                sPosition.InnerText = splitContainerControl1.SplitterPosition.ToString();


                doc.Save(pathConfigForm);
                doc = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void FormRotPessoasItens_Load(object sender, EventArgs e)
        {
            try
            {
                // The names passed here match the view Name values that toolStripMenuItem5_Click
                // saves under, so a saved layout is found again.
                GridUtil.loadConfXmlGrid(gridViewPessoas, nameForm, "gridViewPessoas");
                GridUtil.loadConfXmlGrid(gridViewItens, nameForm, "gridViewItens");

                #region métodos paras Splitter
                XmlDocument doc = new XmlDocument();

                try
                {
                    doc.Load(pathConfigForm);
                    string splitterPosition;

                    XmlNodeList nodeSplitter = doc.SelectNodes("Root/Splitter/SplitterPosition");
                    // With no saved node the designer value (246) is written back unchanged.
                    if (nodeSplitter.Count > 0)
                    {
                        XmlElement configSplitter = (XmlElement)nodeSplitter.Item(0);
                        splitterPosition = configSplitter.InnerText;
                    }
                    else
                        splitterPosition = splitContainerControl1.SplitterPosition.ToString();

                    splitContainerControl1.SplitterPosition = Convert.ToInt32(splitterPosition);
                }
                catch
                {
                    // A missing, unreadable or non-numeric config file lands here; deleting it
                    // lets the next close write a fresh one.
                    System.IO.File.Delete(pathConfigForm);
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Cliente
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            // Loads the full Pessoas entity for the focused row so the dialog opens with that
            // person already shown in lkpPessoa.
            var idPessoa = Convert.ToInt32(gridViewPessoas.GetFocusedRowCellValue("Handle"));
            var pessoa = new Zalneren.BLL.EntityManagerBLL().Load<Pessoas>(idPessoa);

            if (bsPessoas.Current != null)
            {
                int posicaoRegistro = gridViewItens.FocusedRowHandle;
                FormManPessoasItens form = new FormManPessoasItens();
                form._pessoa = pessoa;
                form.lkpPessoa.ReadOnly = false;
                form.lkpPessoa.Enabled = true;
                form.lkpPessoa.Text = pessoa._Handle_Nome;

                form.Operation = OperationForm.Insert;
                form.ShowDialog();

                this.grid_setPosicionarRegistroNoGrid(gridViewItens, posicaoRegistro, string.Empty, 0);
                AtualizaGridItens();
                // AtualizaGridPessoas refocuses row 0, so after an insert the items grid shows the
                // first person's items rather than the one just edited.
                AtualizaGridPessoas(sender);
            }
        }

        private void btnConsultarItem_Click(object sender, EventArgs e)
        {
            if (bsItens.Current != null)
            {
                int posicaoRegistro = gridViewItens.FocusedRowHandle;
                FormManPessoasItens form = new FormManPessoasItens();
                form.KeyValue = (bsItens.Current as PessoasItens).Handle;
                form.Operation = OperationForm.View;
                form.ShowDialog();
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (bsItens.Current != null)
            {
                if (gridViewItens.GetFocusedRow() != null)
                {
                    if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro))
                    {
                        // The entity is deleted in its own transaction, then removed from the
                        // binding source, then the people list is rebuilt so a person whose last
                        // item was deleted drops out.
                        new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction(bsItens.Current);
                        bsItens.RemoveCurrent();
                        AtualizaGridPessoas(sender);
                    }
                }
            }
        }
        #endregion
        #endregion

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Each layout is saved under the view's Name, matching the keys
            // FormRotPessoasItens_Load restores from.
            grid_SaveConfXml(gridViewItens, gridViewItens.Name);
            grid_SaveConfXml(gridViewPessoas, gridViewPessoas.Name);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Removes the saved layouts of both grids, keyed by the same view names used when
            // saving.
            grid_DeleteConfXml(gridViewItens.Name);
            grid_DeleteConfXml(gridViewPessoas.Name);
        }
    }
}
