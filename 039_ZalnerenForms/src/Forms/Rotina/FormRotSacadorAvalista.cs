/*
 * Lists every SacadorAvalista with a Handle above zero in a grid and lets the user pick one. Load
 * queries the records through managerBll, shows each CpfCnpj formatted, and binds the list to
 * bsSacadorAvalista. Inline edits are written back when an editor loses focus. CpfCnpj edits are
 * first checked for length, validity and duplicates, while Nome edits are saved as typed.
 * Confirming with the Selecionar button or Enter copies the selected row into two fields and
 * closes the form, so the caller reads RetornarDados after the form closes. A context menu exports
 * the grid or saves its layout, and window size and position go to an XML file at pathConfigForm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Rotina;
using Zalneren.Util;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using Zalneren.Entity;
using DevExpress.XtraGrid.Views.Grid;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotSacadorAvalista : FormRot
    {
        public ContextMenuStrip cmsGridSacadorAvalista;
        private ToolStripMenuItem mniGridNotasExportarExcel;
        private ToolStripMenuItem mniGridNotasExportarTxt;
        private ToolStripMenuItem mniGridNotasExportarPdf;
        private ToolStripMenuItem mniGridNotasExportarHtml;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem mniGridNotasSalvarLayout;
        private ToolStripMenuItem mniGridNotasRestaurarLayout;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        public GridControl grdSacadorAvalista;
        public GridView grdvwSacadorAvalista;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridView gridView1;
        public SimpleButton btnExcluir;
        public SimpleButton btnEdit;
        public SimpleButton btnInsert;
        private RepositoryItemTextEdit repositoryCpfCnpj;
        private RepositoryItemTextEdit repositoryNome;
        private BindingSource bsSacadorAvalista;
        private SimpleButton btnConfirmar;
        private Panel panel1;
        /// <summary>
        /// Holds the CpfCnpj of the chosen row as the grid displays it, formatted. It is set only
        /// by btnConfirmar_Click and stays null if the form closes any other way.
        /// </summary>
        private string _cpfCnpj;
        /// <summary>
        /// Holds the Nome of the chosen row, with the same lifetime as _cpfCnpj.
        /// </summary>
        private string _nome;

        public FormRotSacadorAvalista()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also runs again from repositoryCpfCnpj_Leave, which makes it the reload path that
        /// replaces the bound list with fresh query results.
        /// </summary>
        private void FormRotSacadorAvalista_Load(object sender, EventArgs e)
        {
            grdvwSacadorAvalista.RowCellClick += grdvwSacadorAvalista_RowCellClick;
            managerBll.Clear();
            var sacadorAvalista = managerBll.Consultar<SacadorAvalista>(c => c.Handle > 0).ToList();
            foreach ( var cliente in sacadorAvalista )
            {
                // Only the digit count picks the mask: exactly 11 digits gets CPF formatting, and
                // any other length gets CNPJ formatting. For example, "12345678909" strips to 11
                // digits and is shown as a CPF.
                cliente.CpfCnpj = cliente.CpfCnpj.RemoverFormatacao().Length == 11 ? Validacao.FormatarCPF( cliente.CpfCnpj ) : Validacao.FormatarCNPJ( cliente.CpfCnpj );
            }
            bsSacadorAvalista.DataSource = sacadorAvalista;
        }

        private void btnClose_Click( object sender, EventArgs e )
        {
            FormSaveConfig();

            Close();
        }

        /// <summary>
        /// Writes the current width, height, top and left into the Root/Size and Root/Position
        /// nodes of the form's XML file. The file is created with a Root element first if it does
        /// not exist. Any exception is swallowed, so closing never fails because of the file. The
        /// close is logged whether or not saving succeeded.
        /// </summary>
        private void FormSaveConfig()
        {
            saveConfigForm = true;

            if ( saveConfigForm )
            {
                var _dom = new XmlDocument();

                try
                {
                    if ( !File.Exists( pathConfigForm ) )
                        XmlUtil.CreateXmlDoc( _dom, "Root", pathConfigForm );

                    _dom.Load( pathConfigForm );
                    var nodoSize = XmlUtil.GetNodo( _dom, null, "Root/Size" );
                    var xNodoHeigth = XmlUtil.GetNodo( _dom, nodoSize, "Root/Size/Heigth" );
                    var xNodoWidth = XmlUtil.GetNodo( _dom, nodoSize, "Root/Size/Width" );
                    xNodoWidth.InnerText = Size.Width.ToString();
                    xNodoHeigth.InnerText = Size.Height.ToString();
                    var nodoPosition = XmlUtil.GetNodo( _dom, null, "Root/Position" );
                    var xNodoTop = XmlUtil.GetNodo( _dom, nodoPosition, "Root/Position/Top" );
                    var xNodoLeft = XmlUtil.GetNodo( _dom, nodoPosition, "Root/Position/Left" );
                    xNodoTop.InnerText = Top.ToString();
                    xNodoLeft.InnerText = Left.ToString();
                    var nodoCampo = XmlUtil.GetNodo( _dom, null, "Root/Campos" );
                    var xEdtEmail = XmlUtil.GetNodo( _dom, nodoCampo, "Root/Campos/nodoEdtEmail" );
                    var xEdtWhatsApp = XmlUtil.GetNodo( _dom, nodoCampo, "Root/Campos/nodoEdtWhatsApp" );
                    var xEdtAssunto = XmlUtil.GetNodo( _dom, nodoCampo, "Root/Campos/nodoEdtAssunto" );
                    _dom.Save( pathConfigForm );
                    _dom = null;
                }
                catch
                {
                }
            }

            var logMsg = $"Fechou [{nameForm}]";
            Logger.append( logMsg, Logger.TELAS );
        }

        /// <summary>
        /// Restores size from the XML file, falling back to the current size when a node is
        /// missing. The saved size is never allowed below the current size: a saved width of 300
        /// against a current 464 gives 464. Any exception while reading deletes the file, so later
        /// loads start from defaults.
        /// </summary>
        private void FormLoadConfig()
        {
            saveConfigForm = true;

            if ( saveConfigForm )
            {
                if ( File.Exists( pathConfigForm ) )
                {
                    var _dom = new XmlDocument();

                    try
                    {
                        _dom.Load( pathConfigForm );
                        string xHeigth, xWidth;
                        var nodeList0 = _dom.SelectNodes( "Root/Size/Heigth" );
                        xHeigth = nodeList0.Count > 0 ? ((XmlElement)nodeList0.Item( 0 )).InnerText : Size.Height.ToString();
                        nodeList0 = _dom.SelectNodes( "Root/Size/Width" );
                        xWidth = nodeList0.Count > 0 ? ((XmlElement)nodeList0.Item( 0 )).InnerText : Size.Width.ToString();

                        if ( Convert.ToInt32( xWidth ) < Size.Width )
                            xWidth = Size.Width.ToString();

                        if ( Convert.ToInt32( xHeigth ) < Size.Height )
                            xHeigth = Size.Height.ToString();

                        // After sizing, the form is centered on the primary screen. For a screen
                        // 1920 wide and a form 464 wide, the horizontal offset is (1920 - 464) / 2
                        // = 728.
                        Size = new Size( Convert.ToInt32( xWidth ), Convert.ToInt32( xHeigth ) );
                        var larguraTela = Screen.PrimaryScreen.Bounds.Width;
                        var alturaTela = Screen.PrimaryScreen.Bounds.Height;
                        var _top = (larguraTela - Width) / 2;
                        var _left = (alturaTela - Height) / 2;
                        Location = new Point( _top, _left );

                        // A stored Top replaces the centered value only if it is above 0 and at
                        // most the primary screen width. A stored Left is kept only if it is above
                        // 0 and at most the screen height. Otherwise the centered values stand.
                        if ( restoreFormPosition )
                        {
                            nodeList0 = _dom.SelectNodes( "Root/Position/Top" );

                            if ( nodeList0.Count > 0 )
                            {
                                if ( Convert.ToInt32( ((XmlElement)nodeList0.Item( 0 )).InnerText ) <= Screen.PrimaryScreen.Bounds.Width &&
                                     Convert.ToInt32( ((XmlElement)nodeList0.Item( 0 )).InnerText ) > 0 )
                                    _top = Convert.ToInt32( ((XmlElement)nodeList0.Item( 0 )).InnerText );
                            }

                            nodeList0 = _dom.SelectNodes( "Root/Position/Left" );

                            if ( nodeList0.Count > 0 )
                            {
                                if ( Convert.ToInt32( ((XmlElement)nodeList0.Item( 0 )).InnerText ) <= Screen.PrimaryScreen.Bounds.Height &&
                                     Convert.ToInt32( ((XmlElement)nodeList0.Item( 0 )).InnerText ) > 0 )
                                    _left = Convert.ToInt32( ((XmlElement)nodeList0.Item( 0 )).InnerText );
                            }

                            Top = _top;
                            Left = _left;
                        }

                        nodeList0 = _dom.SelectNodes( "Root/Campos/nodoEdtEmail" );
                    }
                    catch
                    {
                        File.Delete( pathConfigForm );
                    }
                }
            }
        }

        /// <summary>
        /// A cancelled dialog returns an empty name and nothing is written. A name containing
        /// ".xlsx" in any letter case is exported as XLSX, and every other name as XLS.
        /// </summary>
        private void mniGridNotasExportarExcel_Click( object sender, EventArgs e )
        {
            var fileName = ControlMessage.ShowSaveFileDialog("Documento Excel", "Bot Mensagens", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(fileName))
            {
                if (fileName.ToUpper().Contains(".XLSX"))
                    grdvwSacadorAvalista.ExportToXlsx(fileName);
                else
                    grdvwSacadorAvalista.ExportToXls(fileName);
            }
        }

        private void mniGridNotasExportarTxt_Click( object sender, EventArgs e )
        {
            string fileName = ControlMessage.ShowSaveFileDialog("Documento Texto", "Bot Mensagens", "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(fileName))
                grdvwSacadorAvalista.ExportToText(fileName);
        }

        private void mniGridNotasExportarPdf_Click( object sender, EventArgs e )
        {
            string fileName = ControlMessage.ShowSaveFileDialog("Documento PDF", "Bot Mensagens", "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(fileName))
                grdvwSacadorAvalista.ExportToPdf(fileName);
        }

        private void mniGridNotasExportarHtml_Click( object sender, EventArgs e )
        {
            string fileName = ControlMessage.ShowSaveFileDialog("Documento HTML", "Bot Mensagens", "Arquivos HTML|*.html");
            if (!string.IsNullOrEmpty(fileName))
                grdvwSacadorAvalista.ExportToHtml(fileName);
        }

        /// <summary>
        /// Stores the grid's current layout under the view's Name, which is also the key the
        /// restore item deletes.
        /// </summary>
        private void mniGridNotasSalvarLayout_Click( object sender, EventArgs e )
        {
            grid_SaveConfXml( grdvwSacadorAvalista, grdvwSacadorAvalista.Name );
        }

        /// <summary>
        /// Deletes the stored layout for this view's Name.
        /// </summary>
        private void mniGridNotasRestaurarLayout_Click( object sender, EventArgs e )
        {
            grid_DeleteConfXml( grdvwSacadorAvalista.Name );
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {

        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            
        }
        
        /// <summary>
        /// Returns exactly two entries, CpfCnpj first and Nome second. Both are null unless a row
        /// was confirmed.
        /// </summary>
        public List<string> RetornarDados()
        {
            List<string> valores = new List<string>();
            valores.Add(_cpfCnpj);
            valores.Add(_nome);
            return valores;
        }

        private void grdvwSacadorAvalista_RowCellClick( object sender, RowCellClickEventArgs e )
        {
            
        }

        /// <summary>
        /// With several rows selected, each pass overwrites the fields, so only the last handle
        /// returned by GetSelectedRows is kept. With none selected the form stays open and shows a
        /// message.
        /// </summary>
        private void btnConfirmar_Click( object sender, EventArgs e )
        {
            int[] rowHandles = grdvwSacadorAvalista.GetSelectedRows();
            if (rowHandles != null && rowHandles.Length > 0)
            {
                foreach (var rowHandle in rowHandles)
                {
                    _cpfCnpj = grdvwSacadorAvalista.GetRowCellValue(rowHandle, "CpfCnpj").ToString();
                    _nome = grdvwSacadorAvalista.GetRowCellValue(rowHandle, "Nome").ToString();
                }
                Close();
            }
            else
            {
                MessageBox.Show("Nenhuma linha selecionada.");
            }
        }

        private void ShowInvalidMessage(string message)
        {
            ControlMessage.ShowMessage( message );
        }
        /// <summary>
        /// Runs when the CpfCnpj cell editor loses focus and validates the focused row's value. An
        /// invalid length, an all-nines number or a failed check digit shows a message and returns
        /// early. In that case the typed text stays in the grid but nothing is saved.
        /// </summary>
        private void repositoryCpfCnpj_Leave(object sender, EventArgs e)
        {
            int Id = grdvwSacadorAvalista.FocusedRowHandle;
            object cellHandle = grdvwSacadorAvalista.GetRowCellValue(Id, "Handle");
            object cellCpfCnpj = grdvwSacadorAvalista.GetRowCellValue(Id, "CpfCnpj");

            if (cellCpfCnpj != null)
            {
                // Formatting is stripped so that "123.456.789-09" and "12345678909" are checked as
                // the same 11 digits.
                var documento = cellCpfCnpj.ToString().RemoverFormatacao();

                if (documento != null)
                {
                    if (documento.Length != 11 && documento.Length != 14)
                    {
                        ShowInvalidMessage( ResourceMessage.TamanhoCpfCnpjIncorreto );
                        return;
                    }

                    if (documento.Length == 11)
                    {
                        if (documento == "99999999999" || !Zalneren.Component.Infra.Util.Validacao.ValidaCPF(documento))
                        {
                            ShowInvalidMessage("CPF inválido.");
                            return;
                        }

                        documento = Zalneren.Component.Infra.Util.Validacao.FormatarCPF(documento);
                    }
                    else if (documento.Length == 14)
                    {
                        if (documento == "99999999999999" || !Zalneren.Component.Infra.Util.Validacao.ValidaCNPJ(documento))
                        {
                            ShowInvalidMessage("CNPJ inválido.");
                            return;
                        }

                        documento = Zalneren.Component.Infra.Util.Validacao.FormatarCNPJ(documento);
                    }
                }


                // Looks for another record with the same digits, skipping the row's own Handle, so
                // re-entering the row's unchanged number is not counted as a duplicate.
                var documentoExistente = (bsSacadorAvalista.DataSource as List<SacadorAvalista>)
                           .Where(w => w.Handle != Convert.ToInt32(cellHandle) &&
                                       w.CpfCnpj.RemoverFormatacao() == documento.RemoverFormatacao())
                           .FirstOrDefault();

                // On a duplicate the edit is discarded by reloading the whole list from the query.
                if (documentoExistente != null)
                {
                    ControlMessage.ShowMessage(ResourceMessage.JaExistePessoaComCpfCnpj);
                    this.FormRotSacadorAvalista_Load(null, null);
                }
                else
                {
                    managerBll.Clear();
                    var sacadorAvalista = managerBll.Consultar<SacadorAvalista>(c => c.Handle == Convert.ToInt32(cellHandle)).FirstOrDefault();
                    if (sacadorAvalista != null)
                    {
                        // The digits are stored unformatted, while the grid cell then gets the
                        // formatted text, matching how Load displays the value.
                        sacadorAvalista.CpfCnpj = documento.ToString().RemoverFormatacao();
                        managerBll.UpdateAutoTransaction(sacadorAvalista,sacadorAvalista.Handle);
                        grdvwSacadorAvalista.SetRowCellValue(Id, "CpfCnpj", documento ?? "");
                    }
                }
            }
        }



        /// <summary>
        /// Runs when the Nome cell editor loses focus. It saves the focused row's current Nome to
        /// the record with the same Handle, without any validation. If no record matches, nothing
        /// is saved.
        /// </summary>
        private void repositoryNome_Leave(object sender, EventArgs e)
        {
            int Id = grdvwSacadorAvalista.FocusedRowHandle;
            object cellHandle = grdvwSacadorAvalista.GetRowCellValue(Id, "Handle");
            object cellNome = grdvwSacadorAvalista.GetRowCellValue(Id, "Nome");
            var sacadorAvalista = managerBll.Consultar<SacadorAvalista>(c => c.Handle == Convert.ToInt32(cellHandle)).FirstOrDefault();
            if (sacadorAvalista != null)
            {
                sacadorAvalista.Nome = cellNome.ToString();
                managerBll.UpdateAutoTransaction(sacadorAvalista, sacadorAvalista.Handle);
            }
        }

        /// <summary>
        /// Enter takes the same path as the Selecionar button, including the message shown when no
        /// row is selected.
        /// </summary>
        private void FormRotSacadorAvalista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
               btnConfirmar_Click(null, null);
            }
        }
    }
}
