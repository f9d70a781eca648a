/*
 * Collects search criteria for orders in a filter dialog built on FormUtilFiltro: date range,
 * branch, number, control, people, lot, category, sellers, order types, item groups, items and a
 * hidden-orders checkbox. Multi-select fields open FormUtilCheckSelecao with a list, display and
 * value property names and the current text, and write the selection back only on OK. The three
 * group lookups narrow the list offered for items. The caller sets EntSai and _handleLote before
 * the dialog is shown, because the Shown handler and the load and clear overrides read them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.Util;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Nucleo.Forms;
using Nucleo.Forms.Util;
using NHibernate.Criterion;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace Zalneren.Forms.Forms.Util
{
    public class FormFiltroPesquisaPedido : FormUtilFiltro
    {
        /// <summary>
        /// Read only in the Shown handler: "E" loads entry order types, "S" loads exit order types,
        /// and any other value loads all of them.
        /// </summary>
        public string EntSai = "";
        /// <summary>
        /// Filled in the Shown handler and null before it runs; the order-type button hands this
        /// list to the selection dialog as it stands.
        /// </summary>
        private IList<Tipopedido> listaTipoPedido;
        /// <summary>
        /// A value above zero pins the lot field to that number and locks it. Zero makes both dates
        /// required instead. A negative value does neither.
        /// </summary>
        public int _handleLote;
        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraEditors.DateEdit edtDataInicial;
        public DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit lkpPessoa;
        private DevExpress.XtraEditors.ButtonEdit lkpVendedor;
        private DevExpress.XtraEditors.LabelControl lblGrupo3;
        private DevExpress.XtraEditors.LabelControl lblGrupo2;
        private DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.LabelControl lblGrupo1;
        private DevExpress.XtraEditors.CheckEdit chkPedOcultos;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.ButtonEdit edtTipoPedido;
        public DevExpress.XtraEditors.ButtonEdit edtFilial;
        public GroupControl grpItem;
        public DevExpress.XtraEditors.LookUpEdit lkpGrupos3;
        public DevExpress.XtraEditors.LookUpEdit lkpGrupos2;
        public DevExpress.XtraEditors.LookUpEdit lkpGrupos1;
        public ButtonEdit edtItem;
        private LabelControl lblControle;
        private TextEdit edtControle;
        public ComboBoxEdit lkpCategoria;
        private LabelControl lblCategoria;
        public ComboBoxEdit lkpPedidosLote;
        private LabelControl lblLote;

        public FormFiltroPesquisaPedido()
        {
            InitializeComponent();
            // Each group list is loaded once when the form is built. The group ellipsis handlers
            // reload their own list after a search.
            lkpGrupos1.SetDataSource<Entity.Grupos1>(new EntityManagerBLL().List<Entity.Grupos1>(), "Handle_Nome", "Handle");
            lkpGrupos2.SetDataSource<Entity.Grupos2>(new EntityManagerBLL().List<Entity.Grupos2>(), "Handle_Nome", "Handle");
            lkpGrupos3.SetDataSource<Entity.Grupos3>(new EntityManagerBLL().List<Entity.Grupos3>(), "Handle_Nome", "Handle");
        }

        /// <summary>
        /// Runs after the base load so that the pinned lot is written last in this step.
        /// </summary>
        protected override void Form_LoadConfig()
        {
            base.Form_LoadConfig();
            AtribuirValorLookpPedidosLote();
        }

        /// <summary>
        /// Reapplies the pinned lot after the base clears the filter, so clearing never frees a lot
        /// the caller fixed.
        /// </summary>
        protected override void DepoisLimparFiltro()
        {
            base.DepoisLimparFiltro();
            AtribuirValorLookpPedidosLote();
        }

        /// <summary>
        /// Does nothing when _handleLote is zero or less, and the lot field stays editable.
        /// Disabling it also skips lkpPedidosLote_Leave, which runs only on an enabled, editable
        /// field, so the pinned text stays a bare number.
        /// </summary>
        private void AtribuirValorLookpPedidosLote()
        {
            if (_handleLote > 0)
            {
                // With _handleLote = 42 the field shows "42", greyed out and read-only.
                this.lkpPedidosLote.Text = _handleLote.ToString();
                this.lkpPedidosLote.Enabled = false;
                this.lkpPedidosLote.ReadOnly = true;
            }
        }

        /// <summary>
        /// The current text goes in as the preselection. On cancel the field keeps its old text,
        /// and on OK it is replaced by the dialog's value string.
        /// </summary>
        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao formCheck = new FormUtilCheckSelecao())
            {
                formCheck.Tipo = typeof(PessoasDTO);
                // Queries the full person list again on every click.
                formCheck._lista = new EntityManagerBLL().List<PessoasDTO>();
                formCheck._display = "Nome";
                formCheck._value = "Handle";
                formCheck._value_Selecionados = this.lkpPessoa.Text;
                formCheck.ShowDialog();
                if (formCheck.DialogResult == DialogResult.OK)
                    this.lkpPessoa.Text = formCheck._value_Selecionados;
            }
        }

        /// <summary>
        /// Same selection pattern as the person field, over branches.
        /// </summary>
        private void edtFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao formCheck = new FormUtilCheckSelecao())
            {
                formCheck.Tipo = typeof(SigFiliais);
                formCheck._lista = new EntityManagerBLL().List<SigFiliais>();
                formCheck._display = "Nome";
                formCheck._value = "Handle";
                formCheck._value_Selecionados = this.edtFilial.Text;
                formCheck.ShowDialog();
                if (formCheck.DialogResult == DialogResult.OK)
                    this.edtFilial.Text = formCheck._value_Selecionados;
            }
        }

        /// <summary>
        /// Same selection pattern, over sellers.
        /// </summary>
        private void lkpVendedor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao formCheck = new FormUtilCheckSelecao())
            {
                formCheck.Tipo = typeof(Vendedores);
                formCheck._lista = new EntityManagerBLL().List<Vendedores>();
                formCheck._display = "Nome";
                formCheck._value = "Handle";
                formCheck._value_Selecionados = this.lkpVendedor.Text;
                formCheck.ShowDialog();
                if (formCheck.DialogResult == DialogResult.OK)
                    this.lkpVendedor.Text = formCheck._value_Selecionados;
            }
        }

        /// <summary>
        /// Offers items filtered by whichever of the three groups are filled. An empty group passes
        /// null to CriteriaListItens.
        /// </summary>
        private void edtItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao formCheck = new FormUtilCheckSelecao())
            {
                formCheck.Tipo = typeof(ItensDTO);

                string[] texto;
                Grupos1 grupo1 = null;
                Grupos2 grupo2 = null;
                Grupos3 grupo3 = null;
                // A group's text is expected as "handle | name". The part before the first bar is
                // trimmed and converted to an int, so "12 | Ferragens" loads group 12. Text whose
                // first part is not numeric makes Convert.ToInt32 throw FormatException.
                if (!string.IsNullOrEmpty(lkpGrupos1.Text))
                {
                    texto = lkpGrupos1.Text.Split('|');
                    grupo1 = (Grupos1)new EntityManagerBLL().Load<Grupos1>(Convert.ToInt32(texto[0].Trim()));
                }
                if (!string.IsNullOrEmpty(lkpGrupos2.Text))
                {
                    texto = lkpGrupos2.Text.Split('|');
                    grupo2 = (Grupos2)new EntityManagerBLL().Load<Grupos2>(Convert.ToInt32(texto[0].Trim()));
                }
                if (!string.IsNullOrEmpty(lkpGrupos3.Text))
                {
                    texto = lkpGrupos3.Text.Split('|');
                    grupo3 = (Grupos3)new EntityManagerBLL().Load<Grupos3>(Convert.ToInt32(texto[0].Trim()));
                }

                // The display uses Codigo_Descricao and the stored value uses Handle, as in the
                // other selection fields.
                formCheck._lista = new ItensBLL().CriteriaListItens(grupo1, grupo2, grupo3, 0);
                formCheck._display = "Codigo_Descricao";
                formCheck._value = "Handle";
                formCheck._value_Selecionados = this.edtItem.Text;
                formCheck.ShowDialog();
                if (formCheck.DialogResult == DialogResult.OK)
                    this.edtItem.Text = formCheck._value_Selecionados;
            }
        }

        /// <summary>
        /// The Ellipsis button opens the group search, then reloads the data source so groups added
        /// there appear. It writes the text in the "handle | nome" form that edtItem_ButtonClick
        /// parses, or an empty string when the search returned no selection. The Delete button
        /// clears the value.
        /// </summary>
        private void lkpGrupos1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                Forms.Pesquisa.FormPesGrupos1 pesquisa = new Forms.Pesquisa.FormPesGrupos1();
                pesquisa.ShowDialog();

                lkpGrupos1.SetDataSource<Entity.Grupos1>(new EntityManagerBLL().List<Entity.Grupos1>(), "Handle_Nome", "Handle");

                // With handle 12 and name "Ferragens" this builds "12 | Ferragens". Splitting on
                // '|' gives "12 ", which trims to 12.
                string texto = pesquisa.donotlookup ? null : pesquisa.GetValueSelectedByFieldName("handle") + " | " + pesquisa.GetValueSelectedByFieldName("nome");
                this.lkpGrupos1.Text = texto != null ? texto.ToString() : "";
                pesquisa.Dispose();
                this.lkpGrupos1.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                this.lkpGrupos1.EditValue = null;
        }

        /// <summary>
        /// Same flow as Grupo 1, for the second group level.
        /// </summary>
        private void lkpGrupos2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                Forms.Pesquisa.FormPesGrupos2 pesquisa = new Forms.Pesquisa.FormPesGrupos2();
                pesquisa.ShowDialog();

                lkpGrupos2.SetDataSource<Entity.Grupos2>(new EntityManagerBLL().List<Entity.Grupos2>(), "Handle_Nome", "Handle");

                string texto = pesquisa.donotlookup ? null : pesquisa.GetValueSelectedByFieldName("handle") + " | " + pesquisa.GetValueSelectedByFieldName("nome");
                this.lkpGrupos2.Text = texto != null ? texto.ToString() : "";
                pesquisa.Dispose();
                this.lkpGrupos2.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                this.lkpGrupos2.EditValue = null;
        }

        /// <summary>
        /// Same flow as Grupo 1, for the third group level.
        /// </summary>
        private void lkpGrupos3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                Forms.Pesquisa.FormPesGrupos3 pesquisa = new Forms.Pesquisa.FormPesGrupos3();
                pesquisa.ShowDialog();

                lkpGrupos3.SetDataSource<Entity.Grupos3>(new EntityManagerBLL().List<Entity.Grupos3>(), "Handle_Nome", "Handle");

                string texto = pesquisa.donotlookup ? null : pesquisa.GetValueSelectedByFieldName("handle") + " | " + pesquisa.GetValueSelectedByFieldName("nome");
                this.lkpGrupos3.Text = texto != null ? texto.ToString() : "";
                pesquisa.Dispose();
                this.lkpGrupos3.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                this.lkpGrupos3.EditValue = null;
        }

        /// <summary>
        /// The choices come from the list chosen in the Shown handler by EntSai, so entry and exit
        /// dialogs offer different types.
        /// </summary>
        private void edtTipoPedido_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao formCheck = new FormUtilCheckSelecao())
            {
                formCheck.Tipo = typeof(Tipopedido);
                // Uses the list loaded when the dialog is first shown, not a fresh query. Order types added
                // while the dialog is open do not appear.
                formCheck._lista = listaTipoPedido;
                formCheck._display = "Descricao";
                formCheck._value = "Handle";
                formCheck._value_Selecionados = this.edtTipoPedido.Text;
                formCheck.ShowDialog();
                if (formCheck.DialogResult == DialogResult.OK)
                    this.edtTipoPedido.Text = formCheck._value_Selecionados;
            }
        }

        /// <summary>
        /// All five multi-select fields send their keystrokes through the same GeralUtil check, so
        /// changing that check affects every one of them.
        /// </summary>
        private void lkpPessoa_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void lkpVendedor_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void edtTipoPedido_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void edtItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void edtFilial_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        /// <summary>
        /// Fails only when both dates are filled and the start is later than the end; for example,
        /// the 10th against the 5th shows the message and focuses the start date. Equal dates pass,
        /// and so does a single empty date. Whether empty dates are allowed is left to the
        /// validation rules set in the Shown handler.
        /// </summary>
        protected override bool ValidarInformacoesFiltro()
        {
            if (!String.IsNullOrEmpty(edtDataInicial.Text) && !String.IsNullOrEmpty(edtDataFinal.Text) &&
                edtDataInicial.DateTime > edtDataFinal.DateTime)
            {
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.DataInicialMaiorDataFinal);
                edtDataInicial.Focus();
                return false;
            }
            return true;

        }

        /// <summary>
        /// Unlike the group fields, a cancelled search leaves the text untouched. A selection
        /// writes only the handle, which the Leave handler then reformats.
        /// </summary>
        private void lkpCategoria_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (Forms.Pesquisa.FormPesCategorias pesquisa = new Forms.Pesquisa.FormPesCategorias())
                {
                    pesquisa.ShowDialog();

                    object texto = pesquisa.donotlookup ? null : pesquisa.GetValueSelectedByFieldName("handle");
                    if (texto != null)
                        this.lkpCategoria.Text = texto.ToString();
                }
                this.lkpCategoria.Focus();
            }
        }

        /// <summary>
        /// When the field is enabled and editable, this resolves the typed text to a category and
        /// rewrites it as its _Handle_Reduzido. If no match is found, the field is cleared.
        /// </summary>
        private void lkpCategoria_Leave(object sender, EventArgs e)
        {
            if (lkpCategoria.Enabled && !lkpCategoria.Properties.ReadOnly)
            {
                Categorias cat = new LookupCategoria().LookupCategorias<Categorias>(lkpCategoria, "_Handle_Reduzido");
                lkpCategoria.Text = cat != null ? cat._Handle_Reduzido : "";
            }
        }

        /// <summary>
        /// Same pattern as the category field. Only the handle is written here, and the Leave
        /// handler expands it to Handle_Descricao.
        /// </summary>
        private void lkpPedidosLote_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (Forms.Pesquisa.FormPesPedidosLote pesquisa = new Forms.Pesquisa.FormPesPedidosLote())
                {
                    pesquisa.ShowDialog();

                    object texto = pesquisa.donotlookup ? null : pesquisa.GetValueSelectedByFieldName("handle");
                    if (texto != null)
                        this.lkpPedidosLote.Text = texto.ToString();
                }
                this.lkpPedidosLote.Focus();
            }
        }

        /// <summary>
        /// Normalizes the lot text to Handle_Descricao, or clears it when no lot matches. A pinned
        /// lot skips this because the field is disabled.
        /// </summary>
        private void lkpPedidosLote_Leave(object sender, EventArgs e)
        {
            if (lkpPedidosLote.Enabled && !lkpPedidosLote.Properties.ReadOnly)
            {
                PedidosLote ped = new LookupPedidosLote().LookupPedidosLoteHandleDescricao<PedidosLote>(lkpPedidosLote, "Handle_Descricao");
                lkpPedidosLote.Text = ped != null ? ped.Handle_Descricao : "";
            }
        }

        /// <summary>
        /// Shown fires after the form has loaded, so EntSai and _handleLote must already be set by
        /// the caller at this point.
        /// </summary>
        private void FormFiltroPesquisaPedido_Shown(object sender, EventArgs e)
        {
            if (EntSai == "E")
                listaTipoPedido = new TipoPedidoBLL().ListTipoPedidoEntrada();
            else if (EntSai == "S")
                listaTipoPedido = new TipoPedidoBLL().ListTipoPedidoSaida();
            else
                listaTipoPedido = new TipoPedidoBLL().ListTipoPedido();

            // With _handleLote = 0 both dates get the NotEmpty rule. With a pinned lot the dates
            // may stay empty, so the lot alone can define the search.
            if (_handleLote == 0)
            {
                dxValidationProvider.SetValidationRule(edtDataInicial, validationRuleNotEmpty);
                dxValidationProvider.SetValidationRule(edtDataFinal, validationRuleNotEmpty);
            }
        }

        /// <summary>
        /// Disposes the local components container, if one exists, before the base form's
        /// resources.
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
        /// Lays out every editor and wires its event handlers. It also styles panelControlBarra,
        /// the buttons, styleController and dxValidationProvider, which are not declared in this
        /// class and are taken as already created. The Combo, Ellipsis and Delete button kinds
        /// added here, with F5 and Delete shortcuts, are the kinds the ButtonClick handlers compare
        /// against. The date editors allow null input and have CausesValidation set to false.
        /// </summary>
        private void InitializeComponent()
        {
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.edtFilial = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ButtonEdit();
            this.lkpVendedor = new DevExpress.XtraEditors.ButtonEdit();
            this.grpItem = new DevExpress.XtraEditors.GroupControl();
            this.lkpGrupos3 = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpGrupos2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpGrupos1 = new DevExpress.XtraEditors.LookUpEdit();
            this.lblGrupo3 = new DevExpress.XtraEditors.LabelControl();
            this.edtItem = new DevExpress.XtraEditors.ButtonEdit();
            this.lblGrupo2 = new DevExpress.XtraEditors.LabelControl();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupo1 = new DevExpress.XtraEditors.LabelControl();
            this.chkPedOcultos = new DevExpress.XtraEditors.CheckEdit();
            this.edtTipoPedido = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblControle = new DevExpress.XtraEditors.LabelControl();
            this.edtControle = new DevExpress.XtraEditors.TextEdit();
            this.lkpCategoria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCategoria = new DevExpress.XtraEditors.LabelControl();
            this.lkpPedidosLote = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLote = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItem)).BeginInit();
            this.grpItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedOcultos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtControle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPedidosLote.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 311);
            this.panelControlBarra.Size = new System.Drawing.Size(587, 36);
            this.panelControlBarra.TabIndex = 22;
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new System.Drawing.Point(422, 5);
            // 
            // btnRemoverFiltro
            // 
            this.btnRemoverFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRemoverFiltro.Appearance.Options.UseFont = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(502, 5);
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
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(89, 39);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Size = new System.Drawing.Size(83, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 3;
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(239, 39);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Size = new System.Drawing.Size(83, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(179, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Data Final :";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Data Inicial :";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(15, 68);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(46, 13);
            this.lblPessoa.TabIndex = 10;
            this.lblPessoa.Text = "Pessoas :";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 120);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 13);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "Vendedores :";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(326, 43);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(44, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Número :";
            // 
            // edtNumero
            // 
            this.edtNumero.Location = new System.Drawing.Point(381, 39);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Size = new System.Drawing.Size(70, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 7;
            // 
            // edtFilial
            // 
            this.edtFilial.Location = new System.Drawing.Point(89, 14);
            this.edtFilial.Name = "edtFilial";
            this.edtFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtFilial.Size = new System.Drawing.Size(484, 20);
            this.edtFilial.StyleController = this.styleController;
            this.edtFilial.TabIndex = 1;
            this.edtFilial.ToolTip = "Lista de Filiais";
            this.edtFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtFilial_ButtonClick);
            this.edtFilial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtFilial_KeyPress);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(15, 18);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(32, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Filiais :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(89, 64);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(484, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 11;
            this.lkpPessoa.ToolTip = "Clique no botão [...] ou tecle F5 para localizar a pessoa.";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lkpPessoa_KeyPress);
            // 
            // lkpVendedor
            // 
            this.lkpVendedor.Location = new System.Drawing.Point(89, 116);
            this.lkpVendedor.Name = "lkpVendedor";
            this.lkpVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpVendedor.Size = new System.Drawing.Size(484, 20);
            this.lkpVendedor.StyleController = this.styleController;
            this.lkpVendedor.TabIndex = 17;
            this.lkpVendedor.ToolTip = "Lista de Vendedores";
            this.lkpVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpVendedor_ButtonClick);
            this.lkpVendedor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lkpVendedor_KeyPress);
            // 
            // grpItem
            // 
            this.grpItem.Controls.Add(this.lkpGrupos3);
            this.grpItem.Controls.Add(this.lkpGrupos2);
            this.grpItem.Controls.Add(this.lkpGrupos1);
            this.grpItem.Controls.Add(this.lblGrupo3);
            this.grpItem.Controls.Add(this.edtItem);
            this.grpItem.Controls.Add(this.lblGrupo2);
            this.grpItem.Controls.Add(this.lblItem);
            this.grpItem.Controls.Add(this.lblGrupo1);
            this.grpItem.Location = new System.Drawing.Point(15, 168);
            this.grpItem.Name = "grpItem";
            this.grpItem.Size = new System.Drawing.Size(559, 130);
            this.grpItem.TabIndex = 21;
            this.grpItem.Text = "Item";
            // 
            // lkpGrupos3
            // 
            this.lkpGrupos3.Location = new System.Drawing.Point(74, 76);
            this.lkpGrupos3.Name = "lkpGrupos3";
            this.lkpGrupos3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpGrupos3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpGrupos3.Properties.DisplayMember = "Descricao";
            this.lkpGrupos3.Properties.NullText = "";
            this.lkpGrupos3.Properties.ShowHeader = false;
            this.lkpGrupos3.Properties.ValueMember = "Handle";
            this.lkpGrupos3.Size = new System.Drawing.Size(474, 20);
            this.lkpGrupos3.StyleController = this.styleController;
            this.lkpGrupos3.TabIndex = 5;
            this.lkpGrupos3.ToolTip = "Grupo 3 (usado para filtrar a lista de Itens)";
            this.lkpGrupos3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos3_ButtonClick);
            // 
            // lkpGrupos2
            // 
            this.lkpGrupos2.Location = new System.Drawing.Point(74, 51);
            this.lkpGrupos2.Name = "lkpGrupos2";
            this.lkpGrupos2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpGrupos2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpGrupos2.Properties.DisplayMember = "Descricao";
            this.lkpGrupos2.Properties.NullText = "";
            this.lkpGrupos2.Properties.ShowHeader = false;
            this.lkpGrupos2.Properties.ValueMember = "Handle";
            this.lkpGrupos2.Size = new System.Drawing.Size(474, 20);
            this.lkpGrupos2.StyleController = this.styleController;
            this.lkpGrupos2.TabIndex = 3;
            this.lkpGrupos2.ToolTip = "Grupo 2 (usado para filtrar a lista de Itens)";
            this.lkpGrupos2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos2_ButtonClick);
            // 
            // lkpGrupos1
            // 
            this.lkpGrupos1.Location = new System.Drawing.Point(74, 26);
            this.lkpGrupos1.Name = "lkpGrupos1";
            this.lkpGrupos1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpGrupos1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpGrupos1.Properties.DisplayMember = "Descricao";
            this.lkpGrupos1.Properties.NullText = "";
            this.lkpGrupos1.Properties.ShowHeader = false;
            this.lkpGrupos1.Properties.ValueMember = "Handle";
            this.lkpGrupos1.Size = new System.Drawing.Size(474, 20);
            this.lkpGrupos1.StyleController = this.styleController;
            this.lkpGrupos1.TabIndex = 1;
            this.lkpGrupos1.ToolTip = "Grupo 1 (usado para filtrar a lista de Itens)";
            this.lkpGrupos1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos1_ButtonClick);
            // 
            // lblGrupo3
            // 
            this.lblGrupo3.Location = new System.Drawing.Point(8, 80);
            this.lblGrupo3.Name = "lblGrupo3";
            this.lblGrupo3.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo3.TabIndex = 4;
            this.lblGrupo3.Text = "Grupo 3 :";
            // 
            // edtItem
            // 
            this.edtItem.Location = new System.Drawing.Point(74, 101);
            this.edtItem.Name = "edtItem";
            this.edtItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtItem.Size = new System.Drawing.Size(474, 20);
            this.edtItem.StyleController = this.styleController;
            this.edtItem.TabIndex = 7;
            this.edtItem.ToolTip = "Clique no botão [...] ou tecle F5 para localizar o item.";
            this.edtItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtItem_ButtonClick);
            this.edtItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtItem_KeyPress);
            // 
            // lblGrupo2
            // 
            this.lblGrupo2.Location = new System.Drawing.Point(8, 55);
            this.lblGrupo2.Name = "lblGrupo2";
            this.lblGrupo2.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo2.TabIndex = 2;
            this.lblGrupo2.Text = "Grupo 2 :";
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(8, 105);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(32, 13);
            this.lblItem.TabIndex = 6;
            this.lblItem.Text = "Itens :";
            // 
            // lblGrupo1
            // 
            this.lblGrupo1.Location = new System.Drawing.Point(8, 30);
            this.lblGrupo1.Name = "lblGrupo1";
            this.lblGrupo1.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo1.TabIndex = 0;
            this.lblGrupo1.Text = "Grupo 1 :";
            // 
            // chkPedOcultos
            // 
            this.chkPedOcultos.Location = new System.Drawing.Point(457, 143);
            this.chkPedOcultos.Name = "chkPedOcultos";
            this.chkPedOcultos.Properties.Caption = "Listar Ped. Ocultos";
            this.chkPedOcultos.Size = new System.Drawing.Size(116, 19);
            this.chkPedOcultos.TabIndex = 20;
            // 
            // edtTipoPedido
            // 
            this.edtTipoPedido.Location = new System.Drawing.Point(89, 142);
            this.edtTipoPedido.Name = "edtTipoPedido";
            this.edtTipoPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtTipoPedido.Size = new System.Drawing.Size(362, 20);
            this.edtTipoPedido.StyleController = this.styleController;
            this.edtTipoPedido.TabIndex = 19;
            this.edtTipoPedido.ToolTip = "Clique no botão [...] ou tecle F5 para localizar o tipo de pedido.";
            this.edtTipoPedido.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtTipoPedido_ButtonClick);
            this.edtTipoPedido.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtTipoPedido_KeyPress);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 146);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 13);
            this.labelControl5.TabIndex = 18;
            this.labelControl5.Text = "Tipos Pedido : ";
            // 
            // lblControle
            // 
            this.lblControle.Location = new System.Drawing.Point(457, 43);
            this.lblControle.Name = "lblControle";
            this.lblControle.Size = new System.Drawing.Size(48, 13);
            this.lblControle.TabIndex = 8;
            this.lblControle.Text = "Controle :";
            // 
            // edtControle
            // 
            this.edtControle.Location = new System.Drawing.Point(511, 39);
            this.edtControle.Name = "edtControle";
            this.edtControle.Size = new System.Drawing.Size(62, 20);
            this.edtControle.StyleController = this.styleController;
            this.edtControle.TabIndex = 9;
            // 
            // lkpCategoria
            // 
            this.lkpCategoria.Location = new System.Drawing.Point(381, 90);
            this.lkpCategoria.Name = "lkpCategoria";
            this.lkpCategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpCategoria.Size = new System.Drawing.Size(192, 20);
            this.lkpCategoria.StyleController = this.styleController;
            this.lkpCategoria.TabIndex = 15;
            this.lkpCategoria.ToolTip = "Categoria de Pessoa";
            this.lkpCategoria.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCategoria.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCategoria_ButtonClick);
            this.lkpCategoria.Leave += new System.EventHandler(this.lkpCategoria_Leave);
            // 
            // lblCategoria
            // 
            this.lblCategoria.Location = new System.Drawing.Point(326, 94);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Size = new System.Drawing.Size(51, 13);
            this.lblCategoria.TabIndex = 14;
            this.lblCategoria.Text = "Categoria:";
            // 
            // lkpPedidosLote
            // 
            this.lkpPedidosLote.Location = new System.Drawing.Point(89, 90);
            this.lkpPedidosLote.Name = "lkpPedidosLote";
            this.lkpPedidosLote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpPedidosLote.Size = new System.Drawing.Size(233, 20);
            this.lkpPedidosLote.StyleController = this.styleController;
            this.lkpPedidosLote.TabIndex = 13;
            this.lkpPedidosLote.ToolTip = "Categoria de Pessoa";
            this.lkpPedidosLote.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpPedidosLote.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPedidosLote_ButtonClick);
            this.lkpPedidosLote.Leave += new System.EventHandler(this.lkpPedidosLote_Leave);
            // 
            // lblLote
            // 
            this.lblLote.Location = new System.Drawing.Point(15, 93);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(25, 13);
            this.lblLote.TabIndex = 12;
            this.lblLote.Text = "Lote:";
            // 
            // FormFiltroPesquisaPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(587, 347);
            this.Controls.Add(this.lkpPedidosLote);
            this.Controls.Add(this.lblLote);
            this.Controls.Add(this.lkpCategoria);
            this.Controls.Add(this.lblCategoria);
            this.Controls.Add(this.edtControle);
            this.Controls.Add(this.lblControle);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.edtTipoPedido);
            this.Controls.Add(this.chkPedOcultos);
            this.Controls.Add(this.grpItem);
            this.Controls.Add(this.lkpVendedor);
            this.Controls.Add(this.lkpPessoa);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.edtFilial);
            this.Controls.Add(this.edtNumero);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.edtDataInicial);
            this.Controls.Add(this.edtDataFinal);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "FormFiltroPesquisaPedido";
            this.Text = "Filtro";
            this.Shown += new System.EventHandler(this.FormFiltroPesquisaPedido_Shown);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtDataFinal, 0);
            this.Controls.SetChildIndex(this.edtDataInicial, 0);
            this.Controls.SetChildIndex(this.lblPessoa, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.edtNumero, 0);
            this.Controls.SetChildIndex(this.edtFilial, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.lkpPessoa, 0);
            this.Controls.SetChildIndex(this.lkpVendedor, 0);
            this.Controls.SetChildIndex(this.grpItem, 0);
            this.Controls.SetChildIndex(this.chkPedOcultos, 0);
            this.Controls.SetChildIndex(this.edtTipoPedido, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.lblControle, 0);
            this.Controls.SetChildIndex(this.edtControle, 0);
            this.Controls.SetChildIndex(this.lblCategoria, 0);
            this.Controls.SetChildIndex(this.lkpCategoria, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.lblLote, 0);
            this.Controls.SetChildIndex(this.lkpPedidosLote, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItem)).EndInit();
            this.grpItem.ResumeLayout(false);
            this.grpItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedOcultos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtControle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPedidosLote.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
