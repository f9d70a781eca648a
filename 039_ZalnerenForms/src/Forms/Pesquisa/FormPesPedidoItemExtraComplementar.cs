/*
 * Lists the extra or complementary items of one order, and opens
 * FormManPedidoItemExtraComplementar to insert or edit them. The caller sets handlePedido and
 * tipoItemExtra, and BeforeLoadData turns them into the query filter. The Shown handler loads the
 * order and the equalization parameter, which Insert, Update and EquiparaValoresItensRepetidos
 * then read. After an edit is confirmed, the edited item's value and cost can be copied to the
 * order's other items of the same product, with their totals recomputed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Pesquisa;
using Zalneren.Entity;
using Zalneren.BLL;
using System.Collections;
using Zalneren.Forms.Forms.Manutencao;
using System.Collections.Generic;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesPedidoItemExtraComplementar : FormPes
    {
        /// <summary>
        /// Handle do Pedido
        /// </summary>
        public int handlePedido = 0;
        /// <summary>
        /// Picks which extra-item flag (1 or 2) filters the list and is passed to the maintenance
        /// form; any other value leaves the list unfiltered by type.
        /// </summary>
        public int tipoItemExtra = 0;
        /// <summary>
        /// Set only by the Shown handler from handlePedido, then passed to the maintenance form and
        /// read by EquiparaValoresItensRepetidos.
        /// </summary>
        private GPedidos pedido;
        /// <summary>
        /// Upper-cased parameter value, also set when the form is shown; the equalization runs only
        /// when it equals "SIM".
        /// </summary>
        private string paramEquipararValorItensPed;
        
        public FormPesPedidoItemExtraComplementar()
        {
            InitializeComponent();
            // Define a primeira coluna da pesquisa
            this.Key = "Handle";

            // Define a letra chave do filtro:
            this.Chave = "PesIteExtraComplementar";

            // Instancia o form de manutenção
            this.ClassForm = typeof(Manutencao.FormManPedidoItemExtraComplementar);
        }

        public override void BeforeLoadData()
        {
            // The filter always restricts to the order handle; e.g. handlePedido 15 with
            // tipoItemExtra 2 gives " GIP.GPE_HANDLE = 15 AND GIP.ITEM_EXTRA = 2", while
            // handlePedido 0 adds only the handle clause.
            Filter = " GIP.GPE_HANDLE = " + this.handlePedido.ToString();
            if (handlePedido > 0 && tipoItemExtra == 1)
                Filter += " AND GIP.ITEM_EXTRA = 1";
            else if (handlePedido > 0 && tipoItemExtra == 2)
                Filter += " AND GIP.ITEM_EXTRA = 2";
        }

        protected override bool Insert()
        {
            try
            {
                // Cria um novo form baseado na classe da manutenção
                FormManPedidoItemExtraComplementar form = new FormManPedidoItemExtraComplementar();
                // The new item gets the order loaded in the Shown handler and the list's
                // extra-item type.
                form.pedido = this.pedido;
                form.tipoItemExtra = this.tipoItemExtra;

                // Define que é uma inclusão de registro e exibe o form
                form.Operation = OperationForm.Insert;

                // Only an OK result counts as an insert; the inserted key, when the form sets one,
                // becomes handleManutencao.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Reifica a pesquisa e define o registro inserido como registro ativo
                    if (form.KeyValue != null)
                        this.handleManutencao = form.KeyValue;

                    // Retorna true indicando que um registo foi inserido
                    return true;
                }
            }
            catch (Exception err)
            {
                // The error is shown to the user, with the inner exception message when there is
                // one, and the method then returns false.
                ControlMessage.ShowMessageError(err.InnerException != null ? string.Format("{0}\n\n{1}", err.Message, err.InnerException.Message) : string.Format("{0}\n", err.Message));
            }    // Retorna false indicando que nenhum registro foi inserido
            return false;
        }

        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {   // Override do método onde a classe deverá atualizar um registro existente
            try
            {
                // Verifica se a classe do form da manutenção foi declarada
                if (this.ClassForm != null)
                {
                    // Cria um novo form baseado na classe da manutenção
                    FormManPedidoItemExtraComplementar form =new FormManPedidoItemExtraComplementar();
                    form.pedido = this.pedido;
                    form.tipoItemExtra = this.tipoItemExtra;

                    // Define qual será o registro atual do form/manutenção
                    form.KeyValue = value;
                    // Stored as the current record before the dialog opens, whether or not the
                    // dialog ends with OK.
                    this.handleManutencao = value;

                    // Define que é uma atualização de registro e exibe o form
                    form.Operation = op;

                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // The value is cast to int, so the key passed in must be an int handle.
                        EquiparaValoresItensRepetidos((int)value);
                        return true; // Retorna true indicando que um registo foi alterado
                    }

                }
            }
            catch (Exception err)
            {
                ControlMessage.ShowMessageError(err.InnerException != null ? string.Format("{0}\n\n{1}", err.Message, err.InnerException.Message) : string.Format("{0}\n", err.Message));
            }   // Retorna false indicando que o registro não foi alterado
            return false;
        }

        protected override void Delete(object value)
        {   // Override do método onde a classe deverá excluir um registro
            try
            {
                // The item is loaded by handle before the transaction starts; any failure rolls
                // back and rethrows to the caller, with no message shown here.
                GItensPed itemPedido = new EntityManagerBLL().Load<GItensPed>((int)value);
                new EntityManagerBLL().BeginTransaction();
                new EntityManagerBLL().Delete(itemPedido);
                new EntityManagerBLL().CommitTransaction();
            }
            catch (Exception err)
            {
                new EntityManagerBLL().RollBackTransaction();
                throw err;
            }
        }

        private void FormPesPedidoItemExtraComplementar_Shown(object sender, EventArgs e)
        {
            this.pedido = new PedidoBLL().LoadPedido(handlePedido);
            this.paramEquipararValorItensPed = new ParametrosBLL().getValorParametro("PEDIDO", "EQUIPARAR_VALOR_ITENS_PED").ToUpper();
        }

        private void EquiparaValoresItensRepetidos(int handleItemPed)
        {

            // Reloads the edited item so that its saved value and cost are the source for the
            // copy.
            GItensPed itemPedVarrendo = new PedidoBLL().GetItemPedidoPorHandle(handleItemPed);
            IList<GItensPed> listItensPedido = new PedidoBLL().ListItensPedidoPorItemExtra(pedido.Handle,tipoItemExtra);
            // This list of repeats only decides whether to ask; the loop below filters
            // listItensPedido by product itself.
            IList<GItensPed> listaRepeticoesNoPedido = new PedidoBLL().ListRepeticoesDoItemNoPedido(listItensPedido, itemPedVarrendo.IteHandle.Handle, itemPedVarrendo.Handle, true);

            // Copying needs an order type that allows editing the last cost, the parameter set to
            // SIM and at least one repeat. The user is asked last, so the prompt appears only when
            // all the other conditions hold.
            if (pedido.TpedHandle != null &&
                pedido.TpedHandle.EditarUltimoCusto &&
                paramEquipararValorItensPed == "SIM"
                && listaRepeticoesNoPedido != null &&
                listaRepeticoesNoPedido.Count > 0 &&
                ControlMessage.ShowMessageConfirmation("Deseja equiparar o valor do último custo para os Itens '" + this.Text + "' do Pedido ? "))
            {
                foreach (GItensPed item in listItensPedido)
                {
                    //Atualiza os itens subsequentes que possuem o mesmo produto
                    if (item.Handle != itemPedVarrendo.Handle && item.IteHandle.Handle == itemPedVarrendo.IteHandle.Handle)
                    {
                        item.ItemValor = itemPedVarrendo.ItemValor;
                        item.IteCustoValor = itemPedVarrendo.IteCustoValor;


                        // Example: value 10, quantity 3, discount 6 and ValorAcrescimo 1 give
                        // subtotal 30, total 30 - 6 + 1 = 25 and a discount percentage of 6*100/30
                        // = 20.00.
                        item.ItemSubtotal = item.ItemValor * item.ItemQuant;
                        item.ItemTotal = item.ItemSubtotal - item.ItemDesconto + item.ValorAcrescimo;
                        // A subtotal of zero or less sets the percentage to 0 so the division by
                        // the subtotal never happens.
                        item.ItemDescPorc = (item.ItemSubtotal > 0) ? Decimal.Round(((item.ItemDesconto * 100) / item.ItemSubtotal), 2) : 0;

                        new EntityManagerBLL().SaveAutoTransaction(item);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(699, 40);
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
            this.gridColumn8,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowFooter = true;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(699, 57);
            // 
            // txtCarregarAuto.Properties
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // btnView
            // 
            this.btnView.Visible = false;
            // 
            // lblStatusFiltro.Appearance
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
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
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(699, 317);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(664, 5);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(155, 5);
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Data";
            this.gridColumn1.FieldName = "prazo_entrega";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Item";
            this.gridColumn2.FieldName = "codigo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descrição";
            this.gridColumn3.FieldName = "item_descricao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 200;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Quantidade";
            this.gridColumn4.FieldName = "item_quant";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Valor";
            this.gridColumn5.FieldName = "item_valor";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Total";
            this.gridColumn6.FieldName = "item_total";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.SummaryItem.DisplayFormat = "{0:n}";
            this.gridColumn6.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Observação";
            this.gridColumn7.FieldName = "observacao";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn7.Width = 200;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Controle";
            this.gridColumn8.FieldName = "handle";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            // 
            // FormPesPedidoItemExtraComplementar
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(699, 414);
            this.Name = "FormPesPedidoItemExtraComplementar";
            this.nameForm = "FormPes";
            this.Text = "Itens Pedido";
            this.Shown += new System.EventHandler(this.FormPesPedidoItemExtraComplementar_Shown);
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
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.ResumeLayout(false);
        }
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private IContainer components = null;
	}
}
