/*
 * Copies one existing tax rule (tributação) to the UF rows a user ticks, for one chosen filial.
 * The caller sets one of the six tributação properties before showing the form. On Shown, that
 * record's Handle is shown read-only as the origin, and the UF list is bound to the grid through
 * bsUF. The user fills lkpFilial by typing (resolved on Leave) or through the search dialog, then
 * ticks rows in the AuxProc column, either one by one or with MarcarRegistros. Confirm joins the
 * ticked Handle values into listaHandle and passes them, with the origin handle and the number
 * before the first '|' in the filial text, to the matching TributacaoBLL replication method.
 */
#region "Referências"

using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System;
using System.Linq;
using System.Windows.Forms;

#endregion "Referências"

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// FormRotDuplicarTributacao
    /// </summary>
    public class FormRotDuplicarTributacao : FormBase
    {
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl grpRegistros;
        public DevExpress.XtraGrid.GridControl gridControlUF;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewUF;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl pnlBotoes;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private BindingSource bsUF;
        private DevExpress.XtraEditors.TextEdit edtOrigem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        /// <summary>
        /// Confirm checks these six properties in declaration order and uses the first non-null
        /// one, while the Shown handler shows the last non-null one, so the caller should set just
        /// one.
        /// </summary>
        public TributacaoNcm tributacaoNcm { get; set; }
        public TributacaoProduto tributacaoProduto { get; set; }
        public TributacaoGeral tributacaoGeral { get; set; }
        public TributacaoAtividade tributacaoAtividade { get; set; }
        public TributacaoCnpj tributacaoCNPJ { get; set; }
        public TributacaoCidade tributacaoCidade { get; set; }
        /// <summary>
        /// Rebuilt on every confirm as comma-separated handles with no trailing comma, for example
        /// "3,7,12". It is public, so it keeps the last list after the form closes.
        /// </summary>
        public string listaHandle = string.Empty;

        private System.ComponentModel.IContainer components = null;

        public FormRotDuplicarTributacao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// LoadData
        /// </summary>
        private void LoadData()
        {
            // Grid columns bind to the AuxProc, Handle, Sigla and Nome fields of the items this
            // list returns.
            bsUF.DataSource = new UfBLL().ListaUf();
        }

        /// <summary>
        /// ValidarCampos
        /// </summary>
        /// <returns></returns>
        private bool ValidarCampos()
        {
            // Only emptiness is checked here. A text whose part before the first '|' is not an
            // integer passes and fails later, inside Confirm's try block.
            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// FormDuplicarTributacaoNcm_Shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormDuplicarTributacaoNcm_Shown(object sender, EventArgs e)
        {
            // Each check overwrites EditValue, so if several properties are set, the last non-null
            // one in this order is shown.
            if (tributacaoNcm != null)
                edtOrigem.EditValue = tributacaoNcm.Handle;

            if (tributacaoProduto != null)
                edtOrigem.EditValue = tributacaoProduto.Handle;

            if (tributacaoGeral != null)
                edtOrigem.EditValue = tributacaoGeral.Handle;

            if (tributacaoAtividade != null)
                edtOrigem.EditValue = tributacaoAtividade.Handle;

            if (tributacaoCNPJ != null)
                edtOrigem.EditValue = tributacaoCNPJ.Handle;

            if (tributacaoCidade != null)
                edtOrigem.EditValue = tributacaoCidade.Handle;

            // Focus moves to the filial editor before the grid data is loaded, so the user can
            // type the filial first.
            if (lkpFilial.CanFocus) lkpFilial.Focus();
            LoadData();
        }

        /// <summary>
        /// lkpFilial_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            // Lookup runs only while the editor is editable. If it returns no entity, the typed
            // text stays as it is and is validated only for emptiness.
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                SigFiliais entity = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                if (entity != null)
                    lkpFilial.Text = entity.HandleNome;
            }
        }

        /// <summary>
        /// lkpFilial_ButtonClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button, which the designer also binds to F5, opens the search dialog;
            // the Combo button is not handled here.
            if ((e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus))
            {
                using (Forms.Pesquisa.FormPesFiliais form = new Forms.Pesquisa.FormPesFiliais())
                {
                    form.ShowDialog();
                    // When donotlookup is true the selection is ignored. Otherwise the text
                    // becomes the bare "handle" value, which has no '|', so Split returns it whole
                    // and Convert.ToInt32 still parses it.
                    object value = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (value != null) lkpFilial.Text = value != null ? value.ToString() : "";
                }
                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// MarcarRegistros
        /// </summary>
        /// <param name="marcar"></param>
        private void MarcarRegistros(bool marcar)
        {
            // Writes the same tick value into AuxProc for data rows 0 to DataRowCount-1, which are
            // the rows passing the current filter, then refocuses the row that had focus before.
            DevExpress.XtraGrid.Columns.GridColumn coluna = gridViewUF.Columns.ColumnByFieldName("AuxProc");

            int index = gridViewUF.FocusedRowHandle;
            int numRows = gridViewUF.DataRowCount;
            int i = 0;

            for (i = 0; i < numRows; i++)
            {
                gridViewUF.SetRowCellValue(i, coluna, marcar);
            }

            // Puts focus back on the row saved before the loop.
            gridViewUF.FocusedRowHandle = index;
        }

        /// <summary>
        /// btnTodos_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTodos_Click(object sender, System.EventArgs e)
        {
            MarcarRegistros(true);
        }

        /// <summary>
        /// btnNenhum_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNenhum_Click(object sender, System.EventArgs e)
        {
            MarcarRegistros(false);
        }

        /// <summary>
        /// btnConfirmar_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirmar_Click(object sender, EventArgs e)

        {
            if (ValidarCampos())
            {
                DevExpress.XtraGrid.Columns.GridColumn coluna1 = gridViewUF.Columns.ColumnByFieldName("AuxProc");
                DevExpress.XtraGrid.Columns.GridColumn coluna2 = gridViewUF.Columns.ColumnByFieldName("Handle");
                var qtd = 0;
                // DataRowCount counts only rows that pass the grid filter, so ticked rows hidden
                // by the always-visible filter panel are not sent.
                int numrows = gridViewUF.DataRowCount;
                listaHandle = string.Empty;

                for (var i = 0; i < numrows; i++)
                {
                    object value = gridViewUF.GetRowCellValue(i, coluna1);
                    // Convert.ToBoolean(null) returns false, so a row whose AuxProc was never set
                    // counts as unticked.
                    if (Convert.ToBoolean(value))
                    {
                        object value2 = gridViewUF.GetRowCellValue(i, coluna2);

                        // Each handle gets a trailing comma. With rows 3, 7 and 12 ticked, the
                        // string is "3,7,12," before trimming.
                        listaHandle += string.Format("{0},", value2);
                        qtd++;
                    }
                }

                // Drops the final comma, turning "3,7,12," into "3,7,12".
                if (listaHandle != string.Empty && listaHandle.Any())
                    listaHandle = listaHandle.Remove(listaHandle.Length - 1);

                if (string.IsNullOrEmpty(listaHandle))
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                else
                {
                    // The limit is on characters, not rows. With two-digit handles, each takes
                    // three characters including its comma, so about 333 rows fit.
                    if (listaHandle.Length > 1000)
                        ControlMessage.ShowMessage("A quantidade de registros selecionados ultrapassou o limite de 1000 caracteres.");
                    else
                    {
                        if (!listaHandle.Any())
                            ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                        else
                        {
                            // The wait message opens before the try block, and the finally block
                            // closes it on both success and failure.
                            ControlMessage.ShowMessageWait(ResourceMessage.AguardeProcessamento);
                            string erro = null;
                            try
                            {
                                // Only the part before the first '|' is used as the filial number,
                                // so "5|..." gives 5. A non-integer prefix throws inside the try
                                // block and is reported through erro.
                                string[] filial = lkpFilial.Text.Split('|');
                                if (tributacaoNcm != null)
                                    TributacaoBLL.ReplicaTributacaoNCM(tributacaoNcm.Handle, listaHandle, Convert.ToInt32(filial[0]));
                                else if (tributacaoProduto != null)
                                    TributacaoBLL.ReplicaTributacaoProduto(tributacaoProduto.Handle, listaHandle, Convert.ToInt32(filial[0]));
                                else if (tributacaoGeral != null)
                                    TributacaoBLL.ReplicaTributacaoGeral(tributacaoGeral.Handle, listaHandle, Convert.ToInt32(filial[0]));
                                else if (tributacaoAtividade != null)
                                    TributacaoBLL.ReplicaTributacaoRamoAtividade(tributacaoAtividade.Handle, listaHandle, Convert.ToInt32(filial[0]));
                                else if (tributacaoCNPJ != null)
                                    TributacaoBLL.ReplicaTributacaoCNPJ(tributacaoCNPJ.Handle, listaHandle, Convert.ToInt32(filial[0]));
                                else if (tributacaoCidade != null)
                                    TributacaoBLL.ReplicaTributacaoCidade(tributacaoCidade.Handle, listaHandle, Convert.ToInt32(filial[0]));
                            }
                            catch (Exception ex)
                            {
                                // Only the exception message is kept and shown to the user; the
                                // stack trace is dropped.
                                erro = ex.Message;
                            }
                            finally
                            {
                                // This block runs even when the replication throws, so the wait
                                // message always closes; ticks are cleared only after a successful copy.
                                ControlMessage.CloseMessageWait();
                                if (erro != null)
                                    ControlMessage.ShowMessage(erro);
                                else
                                {
                                    ControlMessage.ShowMessage(ResourceMessage.ProcessoExecutadoComSucesso);
                                    MarcarRegistros(false);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// btnFechar_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFechar_Click(object sender, System.EventArgs e)
        {
            // Closing the form leaves listaHandle readable by a caller that still holds the
            // instance.
            Close();
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees designer components, such as the bsUF binding source, only on explicit
            // disposal, then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and hooks every handler in this class: Shown, both filial editor
        /// events and the four buttons. Handle, Sigla and Nome have AllowEdit off, so the
        /// caption-less AuxProc column is the only editable grid cell.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.edtOrigem = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grpRegistros = new DevExpress.XtraEditors.GroupControl();
            this.gridControlUF = new DevExpress.XtraGrid.GridControl();
            this.bsUF = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewUF = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlBotoes = new DevExpress.XtraEditors.PanelControl();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrigem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRegistros)).BeginInit();
            this.grpRegistros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 378);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(684, 36);
            this.panelControlBarra.TabIndex = 2;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(519, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(599, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.edtOrigem);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lkpFilial);
            this.panelControl1.Controls.Add(this.lblFilial);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(684, 48);
            this.panelControl1.TabIndex = 0;
            // 
            // edtOrigem
            // 
            this.edtOrigem.Location = new System.Drawing.Point(62, 12);
            this.edtOrigem.Name = "edtOrigem";
            this.edtOrigem.Properties.ReadOnly = true;
            this.edtOrigem.Size = new System.Drawing.Size(100, 20);
            this.edtOrigem.StyleController = this.styleController;
            this.edtOrigem.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(44, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Origem : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(201, 12);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(478, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 3;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(168, 16);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 2;
            this.lblFilial.Text = "Filial :";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grpRegistros);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 48);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(684, 330);
            this.panelControl2.TabIndex = 3;
            // 
            // grpRegistros
            // 
            this.grpRegistros.Controls.Add(this.gridControlUF);
            this.grpRegistros.Controls.Add(this.pnlBotoes);
            this.grpRegistros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRegistros.Location = new System.Drawing.Point(2, 2);
            this.grpRegistros.Name = "grpRegistros";
            this.grpRegistros.Size = new System.Drawing.Size(680, 326);
            this.grpRegistros.TabIndex = 1;
            this.grpRegistros.Text = "UF";
            // 
            // gridControlUF
            // 
            this.gridControlUF.DataSource = this.bsUF;
            this.gridControlUF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlUF.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlUF.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlUF.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlUF.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlUF.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlUF.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlUF.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlUF.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlUF.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlUF.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlUF.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlUF.Location = new System.Drawing.Point(2, 22);
            this.gridControlUF.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlUF.MainView = this.gridViewUF;
            this.gridControlUF.Name = "gridControlUF";
            this.gridControlUF.Size = new System.Drawing.Size(676, 266);
            this.gridControlUF.TabIndex = 13;
            this.gridControlUF.UseEmbeddedNavigator = true;
            this.gridControlUF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUF,
            this.gridView1});
            // 
            // gridViewUF
            // 
            this.gridViewUF.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewUF.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewUF.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewUF.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewUF.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewUF.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewUF.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewUF.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridViewUF.GridControl = this.gridControlUF;
            this.gridViewUF.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewUF.Name = "gridViewUF";
            this.gridViewUF.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewUF.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewUF.OptionsMenu.EnableFooterMenu = false;
            this.gridViewUF.OptionsPrint.ExpandAllDetails = true;
            this.gridViewUF.OptionsView.ColumnAutoWidth = false;
            this.gridViewUF.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridViewUF.OptionsView.ShowFooter = true;
            this.gridViewUF.OptionsView.ShowGroupedColumns = true;
            this.gridViewUF.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "AuxProc";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ShowCaption = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "Handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Sigla";
            this.gridColumn2.FieldName = "Sigla";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nome";
            this.gridColumn3.FieldName = "Nome";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 200;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlUF;
            this.gridView1.Name = "gridView1";
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.btnNenhum);
            this.pnlBotoes.Controls.Add(this.btnTodos);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoes.Location = new System.Drawing.Point(2, 288);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new System.Drawing.Size(676, 36);
            this.pnlBotoes.TabIndex = 18;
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
            // FormRotDuplicarTributacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(684, 414);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotDuplicarTributacao";
            this.nameForm = "FormBase";
            this.Text = "";
            this.Shown += new System.EventHandler(this.FormDuplicarTributacaoNcm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrigem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRegistros)).EndInit();
            this.grpRegistros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoes)).EndInit();
            this.pnlBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code
    }
}
