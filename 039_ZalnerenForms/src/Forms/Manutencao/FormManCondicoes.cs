/*
 * Edits one payment-condition record and its installments in a DevExpress WinForms form built on
 * FormMan. The constructor binds each editor to a Condicoes entity held in bsCondicoes and fills
 * the lookup lists. LoadKey swaps in a stored record and its installments, which bsCondicoesParc
 * feeds to the grid. Installments are edited in a separate FormManCondicoesParc dialog and need
 * the parent's Handle, so adding one to a new condition inserts the condition first. The Save,
 * ValidateBeforeSave and AfterPersist overrides persist the record, check installment counts and
 * return the key.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Auxiliares;
using Zalneren.Entity.DTO.WhatsApp;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
   /// <summary>
   /// All form state lives in the two binding sources, and every method reads the entity by casting
   /// bsCondicoes.DataSource to Condicoes, so replacing that data source swaps the whole record
   /// being edited.
   /// </summary>
   public class FormManCondicoes : FormMan
   {
      private DevExpress.XtraEditors.LabelControl lblQtParcelas;
      private DevExpress.XtraEditors.LabelControl lblDescricao;
      private DevExpress.XtraEditors.TextEdit edtDescricao;
      private DevExpress.XtraEditors.LabelControl lblFormaPgto;
      /// <summary>
      /// Holds the single Condicoes entity being edited: a new instance from the constructor, or
      /// the loaded one after LoadKey.
      /// </summary>
      private System.Windows.Forms.BindingSource bsCondicoes;
      private DevExpress.XtraEditors.LookUpEdit lkpFormaPgto;
      private DevExpress.XtraEditors.SpinEdit edtQtParcelas;
      private DevExpress.XtraEditors.LabelControl lblAcrescimo;
      private DevExpress.XtraEditors.CalcEdit edtAcrescimo;
      private DevExpress.XtraEditors.CheckEdit chkAvista;
      private DevExpress.XtraEditors.LabelControl lblEntradaParc;
      private DevExpress.XtraEditors.CalcEdit edtEntradaParc;
      private DevExpress.XtraEditors.CheckEdit chkDivide;
      private DevExpress.XtraEditors.LabelControl lblArredondamento;
      private DevExpress.XtraEditors.CalcEdit edtArredondamento;
      private DevExpress.XtraEditors.CheckEdit chkPromocao;
      private DevExpress.XtraEditors.CheckEdit chkEditParcFin;
      private DevExpress.XtraEditors.RadioGroup rdgClassificacao;
      private DevExpress.XtraEditors.LabelControl lblClassificacao;
      private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
      private DevExpress.XtraTab.XtraTabPage tabParcelas;
      public DevExpress.XtraEditors.PanelControl pnlManutParcelas;
      public DevExpress.XtraEditors.SimpleButton btnExcluir;
      public DevExpress.XtraEditors.SimpleButton btnAlterar;
      public DevExpress.XtraEditors.SimpleButton btnIncluir;
      public DevExpress.XtraGrid.GridControl grdParcelas;
      public DevExpress.XtraGrid.Views.Grid.GridView grdvwParcelas;
      /// <summary>
      /// Holds the installment rows of the current condition; each installment action reloads it
      /// from CondicoesBLL rather than editing it in place.
      /// </summary>
      private System.Windows.Forms.BindingSource bsCondicoesParc;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
      private DevExpress.XtraEditors.LookUpEdit lkpTipoDocumento;
      private DevExpress.XtraEditors.LabelControl lblTipoDocumento;
      private DevExpress.XtraEditors.LabelControl lblParcCent;
      private DevExpress.XtraEditors.SpinEdit edtParcCent;
      private DevExpress.XtraEditors.CheckEdit chkInativo;
      private DevExpress.XtraTab.XtraTabPage tabComissaoFLEX;
      private SpinEdit edtFlexVariacaoComissao;
      private LabelControl lblFlexVariacaoComissao;
      private SpinEdit edtFlexPercDescontoPermitido;
      private LabelControl lblFlexPercDescontoPermitido;
      private SpinEdit edtFlexPercDescontoPartida;
      private LabelControl lblFlexPercDescontoPartida;
      private DevExpress.XtraEditors.CheckEdit chkExportaMobile;
      private DevExpress.XtraEditors.CheckEdit chkVisivelModuloFoods;
      private DevExpress.XtraEditors.LabelControl lblPessoaAdministradora;
      private DevExpress.XtraEditors.ComboBoxEdit lkpPessoaAdministradora;
      private DevExpress.XtraEditors.CheckEdit chkUtilizarBancoTipoNota;
      private DevExpress.XtraEditors.LookUpEdit lkpFoodyDelivery;
      private DevExpress.XtraEditors.LabelControl lbFoodyDelivery;
      private DevExpress.XtraEditors.LabelControl labelControl6;
      private DevExpress.XtraEditors.ButtonEdit cbbPlataforma;
      private DevExpress.XtraEditors.LabelControl lblCodigoIntegracaoPagamento;
      private DevExpress.XtraEditors.LookUpEdit lkpCodigoIntegracaoPagamento;
      private DevExpress.XtraEditors.CheckEdit ckdCondicaoTEF;
      /// <summary>
      /// Designer container for the components created in InitializeComponent; Dispose releases it.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      public FormManCondicoes()
      {
         InitializeComponent();

         // A fresh entity is bound first so that a new record starts with Handle 0, which Save and
         // btnIncluir_Click treat as not yet inserted.
         this.bsCondicoes.DataSource = new Condicoes();

         this.edtDescricao.DataBindings.Add("EditValue", this.bsCondicoes, "Descricao");
         this.edtAcrescimo.DataBindings.Add("EditValue", this.bsCondicoes, "Acrescimo");
         this.chkAvista.DataBindings.Add("Checked", this.bsCondicoes, "AVista");
         this.edtEntradaParc.DataBindings.Add("EditValue", this.bsCondicoes, "EntradaParc");
         this.edtQtParcelas.DataBindings.Add("EditValue", this.bsCondicoes, "QtParcelas");
         this.chkDivide.DataBindings.Add("Checked", this.bsCondicoes, "Divide");
         this.chkEditParcFin.DataBindings.Add("Checked", this.bsCondicoes, "EditarParcFin");
         this.edtArredondamento.DataBindings.Add("EditValue", this.bsCondicoes, "Arredonda");
         this.chkPromocao.DataBindings.Add("Checked", this.bsCondicoes, "Promocao");
         this.chkExportaMobile.DataBindings.Add("Checked", this.bsCondicoes, "ExportaMobile");
         this.edtParcCent.DataBindings.Add("EditValue", this.bsCondicoes, "ParcCentavo");
         this.chkInativo.DataBindings.Add("Checked", this.bsCondicoes, "Inativo");
         this.chkVisivelModuloFoods.DataBindings.Add("Checked", this.bsCondicoes, "VisivelModuloFoods");
         // DataSourceUpdateMode.Never makes this binding display-only: the editor shows the
         // related object's Handle but never writes back, so lkpTipoDocumento_Validated assigns
         // the selected object to TpdocHandle instead.
         this.lkpTipoDocumento.DataBindings.Add("EditValue", this.bsCondicoes, "TpdocHandle.Handle", true, System.Windows.Forms.DataSourceUpdateMode.Never);
         // Display-only like the document-type binding; edtFormapgto_Validated is what stores the
         // chosen FormaPagto on FpgtoHandle.
         this.lkpFormaPgto.DataBindings.Add("EditValue", this.bsCondicoes, "FpgtoHandle.Handle", true, System.Windows.Forms.DataSourceUpdateMode.Never);
         this.rdgClassificacao.DataBindings.Add("EditValue", this.bsCondicoes, "Classificacao");
         // Shows the administrator's Codigo_Nome_Documento text without writing back;
         // lkpPessoaAdministradora_Leave resolves the typed text to a Pessoas object and stores
         // it.
         this.lkpPessoaAdministradora.DataBindings.Add("EditValue", this.bsCondicoes, "PesHandleAdministradora.Codigo_Nome_Documento", true, System.Windows.Forms.DataSourceUpdateMode.Never);
         this.chkUtilizarBancoTipoNota.DataBindings.Add("Checked", this.bsCondicoes, "UtilizarBancoTipoNota");

         // This and the next binding write the lookup's EditValue straight into plain properties,
         // unlike the object-valued lookups above.
         this.lkpFoodyDelivery.DataBindings.Add("EditValue", this.bsCondicoes, "PagamentoFoodyDelivery");
         this.lkpCodigoIntegracaoPagamento.DataBindings.Add("EditValue", this.bsCondicoes, "CodigoIntegracaoPagamento");

         // The platform field holds the text built by the multi-selection dialog in
         // cbbPlataforma_Click.
         this.cbbPlataforma.DataBindings.Add("EditValue", this.bsCondicoes, "Plataforma");

         this.ckdCondicaoTEF.DataBindings.Add("Checked", this.bsCondicoes, "CondicaoTEF");


         // These three bindings feed the FLEX commission tab; their validation rules are added
         // only in FormManCondicoes_Shown when that tab is visible.
         this.edtFlexPercDescontoPartida.DataBindings.Add("EditValue", this.bsCondicoes, "FlexPercDescontoPartida");
         this.edtFlexPercDescontoPermitido.DataBindings.Add("EditValue", this.bsCondicoes, "FlexPercDescontoPermitido");
         this.edtFlexVariacaoComissao.DataBindings.Add("EditValue", this.bsCondicoes, "FlexVariacaoComissao");

         lkpTipoDocumento.SetDataSource(new EntityManagerBLL().List<TipoDocumento>(), "Descricao", "Handle");
         lkpFormaPgto.SetDataSource(new EntityManagerBLL().List<FormaPagto>(), "Descricao", "Handle");
         // Both integration lookups list values from getTradeListasOrderByValor, keyed by the list
         // name passed in.
         lkpCodigoIntegracaoPagamento.SetDataSource(new FuncoesBLL().getTradeListasOrderByValor("CodigoIntegracaoPagamento"), "Descricao", "Valor");
         lkpFoodyDelivery.SetDataSource(new FuncoesBLL().getTradeListasOrderByValor("FoodyDelivery_Pagto"), "Descricao", "Valor");

         // Description, payment method, document type and a positive installment quantity are
         // required; IncluirCondicao and btnIncluir_Click check these rules through
         // dxValidationProvider.Validate.
         dxValidationProvider.SetValidationRule(this.lkpFormaPgto, this.ValidationRuleNotSelected);
         dxValidationProvider.SetValidationRule(this.edtDescricao, this.ValidationRuleNotEmpty);
         dxValidationProvider.SetValidationRule(this.edtQtParcelas, this.ValidationRuleGreaterZero);
         dxValidationProvider.SetValidationRule(this.lkpTipoDocumento, this.ValidationRuleNotSelected);

         // Defaults go onto the new entity bound above; LoadKey later replaces the data source, so
         // they affect only records that are being created.
         this.setValoresPadroes();
      }

      /// <summary>
      /// Loads the record for the given integer key, aborting if it does not exist, then lists its
      /// installments for the grid; value must be an int or the cast throws.
      /// </summary>
      protected override void LoadKey(object value)
      {
         Condicoes condicao = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Condicoes>((int)value);
         this.bsCondicoes.DataSource = condicao;
         this.bsCondicoesParc.DataSource = new CondicoesBLL().ListParcelasCondicoes(condicao);
      }

      /// <summary>
      /// Copies the selected FormaPagto object into the entity when the lookup is validated,
      /// because its binding never updates the source.
      /// </summary>
      private void edtFormapgto_Validated(object sender, EventArgs e)
      {
         (bsCondicoes.DataSource as Condicoes).FpgtoHandle = this.lkpFormaPgto.GetSelectedObject<FormaPagto>();
      }

      /// <summary>
      /// Chooses insert or update by Handle and then, when the WhatsApp orders license is enabled,
      /// syncs the saved condition, showing the returned message if the sync is not valid; it
      /// returns true in every path that does not throw.
      /// </summary>
      protected override bool Save()
      {
         // Handle 0 means the record was never inserted; once an installment has been added,
         // btnIncluir_Click has already inserted it, so this takes the update branch.
         if ((this.bsCondicoes.DataSource as Condicoes).Handle == 0)
            this.IncluirCondicao();
         else
         {
            // Clearing the entity manager before the update mirrors the insert path.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().UpdateAutoTransaction(this.bsCondicoes.DataSource as Condicoes, (this.bsCondicoes.DataSource as Condicoes).Handle);
         }

         //Pedidos WhatsApp
         if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
         {
            Zalneren.Forms.Util.PedidosWhatsApp.SyncCondicao syncCondicao = new Zalneren.Forms.Util.PedidosWhatsApp.SyncCondicao();
            Zalneren.Entity.DTO.RetornoDto ret = syncCondicao.Executar(this.bsCondicoes.DataSource as Zalneren.Entity.Condicoes);

            if (!ret.IsValid)
               ControlMessage.ShowMessage(ret.Message);
         }

         return true;
      }

      //IF para poder obter o handle caso seja uma nova condição e então salvar as parcelas
      public void IncluirCondicao()
      {
         // Validation runs here too because btnIncluir_Click and Save can both reach this method.
         if (this.dxValidationProvider.Validate())
         {
            try
            {
               (bsCondicoes.DataSource as Condicoes).Handle = new HandleBLL().GeraHandle("Condicoes");
               // The handle is generated before the insert so the entity carries its key into
               // InsertAutoTransaction and into the installment dialog afterwards.
               new EntityManagerBLL().Clear();
               new EntityManagerBLL().InsertAutoTransaction(this.bsCondicoes.DataSource as Condicoes);

            }
            catch (Exception)
            {
               (bsCondicoes.DataSource as Condicoes).Handle = 0;
               // Resetting Handle to 0 before rethrowing keeps the record marked as new, so a
               // later Save or installment add tries the insert again instead of updating a row
               // that does not exist.
               throw;
            }
            
         }
         else
            ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.PreenchaTodosCamposObrigatorios);

      }

      /// <summary>
      /// Adds an installment through FormManCondicoesParc, inserting the condition first when it
      /// has no Handle yet, then reloads the grid from the database.
      /// </summary>
      private void btnIncluir_Click(object sender, EventArgs e)
      {
         if (this.dxValidationProvider.Validate())
         {
            // A positive Handle means the parent row exists and the installment can reference it
            // directly.
            if ((bsCondicoes.DataSource as Condicoes).Handle > 0)
            {
               FormManCondicoesParc formManParc = new FormManCondicoesParc();
               formManParc.Condicao = (Condicoes)this.bsCondicoes.DataSource;
               formManParc.Operation = OperationForm.Insert;
               formManParc.ShowDialog();

               // The grid is reloaded from storage so it shows whatever the dialog saved.
               this.bsCondicoesParc.DataSource = new CondicoesBLL().ListParcelasCondicoes(bsCondicoes.Current as Condicoes);
            }
            else
            {
               // For a new condition, this insert supplies the Handle that the installment dialog
               // links to.
               this.IncluirCondicao();

               FormManCondicoesParc formManParc = new FormManCondicoesParc();
               formManParc.Condicao = (Condicoes)this.bsCondicoes.DataSource;
               formManParc.ShowDialog();

               this.bsCondicoesParc.DataSource = new CondicoesBLL().ListParcelasCondicoes(bsCondicoes.Current as Condicoes);
            }
         }
         else
            ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.PreenchaTodosCamposObrigatorios);
      }

      /// <summary>
      /// Opens the focused installment in the dialog with the given operation, reloads the list and
      /// refocuses the same grid row; nothing happens when no installment is current.
      /// </summary>
      private void AlterarParcela(OperationForm op = OperationForm.None)
      {
         if (this.bsCondicoesParc.Current != null)
         {
            // The row position is read before the reload, because replacing the data source resets
            // the focus.
            int rowHandle = this.grdvwParcelas.FocusedRowHandle;
            FormManCondicoesParc formManParc = new FormManCondicoesParc();
            formManParc.Condicao = (Condicoes)this.bsCondicoes.DataSource;
            // The dialog receives both the parent condition and the installment's Handle as its
            // key.
            formManParc.KeyValue = (this.bsCondicoesParc.Current as CondicoesParc).Handle;
            formManParc.Operation = op;
            formManParc.ShowDialog();

            this.bsCondicoesParc.DataSource = new CondicoesBLL().ListParcelasCondicoes(bsCondicoes.Current as Condicoes);
            // Restores the earlier focus by row handle, so after inserts or deletions elsewhere it
            // may land on a different installment.
            this.grid_setPosicionarRegistroNoGrid(this.grdvwParcelas, rowHandle);
         }
      }

      private void btnAlterar_Click(object sender, EventArgs e)
      {
         this.AlterarParcela(OperationForm.Update);
      }

      /// <summary>
      /// Deletes the current installment after confirmation, both from storage and from the binding
      /// source, without reloading the list.
      /// </summary>
      private void btnExcluir_Click(object sender, EventArgs e)
      {
         if (this.bsCondicoesParc.Current != null)
         {
            // Requires both a current binding item and a focused grid row before asking for
            // confirmation.
            if (this.grdvwParcelas.GetFocusedRow() != null)
            {
               if (ControlMessage.ShowMessageConfirmation(Zalneren.Forms.Properties.ResourceMessage.DesejaExcluirRegistro))
               {
                  // The delete is committed in its own transaction immediately, independent of
                  // whether the condition itself is later saved.
                  new EntityManagerBLL().DeleteAutoTransaction(this.bsCondicoesParc.Current);
                  this.bsCondicoesParc.RemoveCurrent();
               }
            }
         }
      }

      /// <summary>
      /// The Plus button opens the payment-method search; the Delete button clears the selection.
      /// </summary>
      private void lkpFormaPgto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
      {
         if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
         {
            FormPesFormaPagto formPesq = new FormPesFormaPagto();
            formPesq.ShowDialog();

            // The list is reloaded after the search dialog so that methods created there can be
            // selected.
            lkpFormaPgto.SetDataSource(new EntityManagerBLL().List<FormaPagto>(), "Descricao", "Handle");

            // Selects by setting the display text to the chosen description; when donotlookup is
            // set, or no description comes back, the text becomes empty.
            lkpFormaPgto.Text = formPesq.donotlookup ? "" : formPesq.GetValueSelectedByFieldName("descricao")?.ToString() ?? "";
            lkpFormaPgto.Focus();
         }

         if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            this.lkpFormaPgto.EditValue = null;
      }

      /// <summary>
      /// Returns the condition's Handle as the result of persisting.
      /// </summary>
      protected override Object AfterPersist()
      {
         return (this.bsCondicoes.DataSource as Condicoes).Handle;
      }

      /// <summary>
      /// Stores the selected TipoDocumento object on the entity, because the binding for this
      /// lookup is display-only.
      /// </summary>
      private void lkpTipoDocumento_Validated(object sender, EventArgs e)
      {
         (this.bsCondicoes.DataSource as Condicoes).TpdocHandle = this.lkpTipoDocumento.GetSelectedObject<TipoDocumento>();
      }

      /// <summary>
      /// Same Plus and Delete handling as the payment-method lookup, using the document-type search
      /// form and list.
      /// </summary>
      private void lkpTipoDocumento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
      {
         if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
         {
            FormPesTipoDocumento formPesq = new FormPesTipoDocumento();
            formPesq.ShowDialog();

            lkpTipoDocumento.SetDataSource(new EntityManagerBLL().List<TipoDocumento>(), "Descricao", "Handle");

            lkpTipoDocumento.Text = formPesq.donotlookup ? "" : formPesq.GetValueSelectedByFieldName("descricao")?.ToString() ?? "";
            lkpTipoDocumento.Focus();
         }

         if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            this.lkpTipoDocumento.EditValue = null;
      }

      /// <summary>
      /// Sets Acrescimo and EntradaParc to 0, Divide and ParcCentavo to 1, Arredonda to 0.01, and
      /// clears Inativo, ExportaMobile and VisivelModuloFoods.
      /// </summary>
      private void setValoresPadroes()
      {
         (this.bsCondicoes.DataSource as Condicoes).Acrescimo = 0.00M;
         (this.bsCondicoes.DataSource as Condicoes).EntradaParc = 0.00M;
         (this.bsCondicoes.DataSource as Condicoes).Divide = 1;
         (this.bsCondicoes.DataSource as Condicoes).Arredonda = 0.0100M;
         (this.bsCondicoes.DataSource as Condicoes).ParcCentavo = 1;
         (this.bsCondicoes.DataSource as Condicoes).Inativo = false;
         (this.bsCondicoes.DataSource as Condicoes).ExportaMobile = false;
         (this.bsCondicoes.DataSource as Condicoes).VisivelModuloFoods = false;
      }

      /// <summary>
      /// Blocks saving unless at least one installment exists and the quantity field matches the
      /// stored installment count; the cash warning only informs and still returns true.
      /// </summary>
      protected override bool ValidateBeforeSave()
      {
         if (this.bsCondicoesParc.Count == 0)
         {
            ControlMessage.ShowMessage("A condição deve possuir alguma parcela.");
            return false;
         }

         // For example, a quantity of 3 with two listed installments shows a message quoting 3 and
         // 2, focuses the quantity field if possible, and returns false.
         if (this.edtQtParcelas.Value != this.bsCondicoesParc.Count)
         {
            ControlMessage.ShowMessage("A quantidade parcelas informada (" + this.edtQtParcelas.Value.ToString() + ") não confere com a quantidade de parcelas cadastradas (" + this.bsCondicoesParc.Count.ToString() + ").");
            if (this.edtQtParcelas.CanFocus)
               this.edtQtParcelas.Focus();

            return false;
         }

         // Shows an informational warning naming 'DINHEIRO' when the chosen payment method's
         // NfceYa02TPag is "01"; the null check covers conditions with no payment method chosen.
         if ((this.bsCondicoes.DataSource as Condicoes).FpgtoHandle != null && (this.bsCondicoes.DataSource as Condicoes).FpgtoHandle.NfceYa02TPag == "01")
            ControlMessage.ShowMessageInformation("Atenção, esta condição utiliza a forma de pagamento 'DINHEIRO'.\nÉ aconselhável existir apenas uma condição com forma de pagamento igual 'DINHEIRO'.");

         return true;
      }

      /// <summary>
      /// The FLEX commission tab shows only when getTipoCalculoComissao returns "3".
      /// </summary>
      private void FormManCondicoes_Shown(object sender, EventArgs e)
      {
         this.tabComissaoFLEX.PageVisible = ComissaoBLL.getTipoCalculoComissao() == "3";

         if (this.tabComissaoFLEX.PageVisible)
         {
            // The positive-value rules are added only when the tab is visible, so hidden FLEX
            // fields never fail validation.
            dxValidationProvider.SetValidationRule(this.edtFlexPercDescontoPartida, this.ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(this.edtFlexPercDescontoPermitido, this.ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(this.edtFlexVariacaoComissao, this.ValidationRuleGreaterZero);
         }
      }

      /// <summary>
      /// The Plus button opens the person lookup filtered by "FORNECEDOR" and fills the combo box.
      /// </summary>
      private void lkpPessoaAdministradora_ButtonClick(object sender, ButtonPressedEventArgs e)
      {
         if (e.Button.Kind == ButtonPredefines.Plus)
         {
            LookupPessoa lookupPessoa = new LookupPessoa();
            lookupPessoa.abrirLookupPessoas(lkpPessoaAdministradora, "codigo", "FORNECEDOR");
         }
      }

      /// <summary>
      /// On leaving the field, resolves the typed text to a Pessoas record, stores it on the entity
      /// and rewrites the text; when nothing matches, the entity gets null and the text is cleared.
      /// </summary>
      private void lkpPessoaAdministradora_Leave(object sender, EventArgs e)
      {
         // Skipped when the editor is disabled or read-only, so a form opened for viewing does not
         // change the administrator.
         if (lkpPessoaAdministradora.Enabled && !lkpPessoaAdministradora.Properties.ReadOnly)
         {
            LookupPessoa lookupPessoa = new LookupPessoa();
            Pessoas pessoa = lookupPessoa.LookupPessoasPorCodigoNome<Pessoas>(lkpPessoaAdministradora, "Codigo_Nome_Documento", "FORNECEDOR");
            (this.bsCondicoes.DataSource as Condicoes).PesHandleAdministradora = pessoa;
            lkpPessoaAdministradora.Text = pessoa != null ? pessoa.Codigo_Nome_Documento : "";
         }
      }

      /// <summary>
      /// Opens a check-list dialog of platforms showing Nome and returning Reduzido values,
      /// preselected from the current text.
      /// </summary>
      private void cbbPlataforma_Click(object sender, EventArgs e)
      {
         using (FormUtilCheckSelecao formUCS = new FormUtilCheckSelecao())
         {
            formUCS.Tipo = typeof(PlataformaDTO);
            formUCS._lista = new ListaPlataforma().GetPlataformas();
            formUCS._display = "Nome";
            formUCS._value = "Reduzido";

            // The current text is passed so the dialog starts with the existing choices checked.
            formUCS._value_Selecionados = cbbPlataforma.Text;

            formUCS.ShowDialog();

            // Only an OK result replaces the text; cancelling keeps the previous selection.
            if (formUCS.DialogResult.ToString() == "OK")
               cbbPlataforma.Text = formUCS._value_Selecionados;
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         // Disposes the designer container only on explicit disposal, then lets the base form
         // release its own resources.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManCondicoes));
         DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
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
         DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
         this.lblQtParcelas = new DevExpress.XtraEditors.LabelControl();
         this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
         this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
         this.lblFormaPgto = new DevExpress.XtraEditors.LabelControl();
         this.bsCondicoes = new System.Windows.Forms.BindingSource(this.components);
         this.lkpFormaPgto = new DevExpress.XtraEditors.LookUpEdit();
         this.edtQtParcelas = new DevExpress.XtraEditors.SpinEdit();
         this.lblAcrescimo = new DevExpress.XtraEditors.LabelControl();
         this.edtAcrescimo = new DevExpress.XtraEditors.CalcEdit();
         this.chkAvista = new DevExpress.XtraEditors.CheckEdit();
         this.lblEntradaParc = new DevExpress.XtraEditors.LabelControl();
         this.edtEntradaParc = new DevExpress.XtraEditors.CalcEdit();
         this.chkDivide = new DevExpress.XtraEditors.CheckEdit();
         this.lblArredondamento = new DevExpress.XtraEditors.LabelControl();
         this.edtArredondamento = new DevExpress.XtraEditors.CalcEdit();
         this.chkPromocao = new DevExpress.XtraEditors.CheckEdit();
         this.chkEditParcFin = new DevExpress.XtraEditors.CheckEdit();
         this.rdgClassificacao = new DevExpress.XtraEditors.RadioGroup();
         this.lblClassificacao = new DevExpress.XtraEditors.LabelControl();
         this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
         this.tabParcelas = new DevExpress.XtraTab.XtraTabPage();
         this.pnlManutParcelas = new DevExpress.XtraEditors.PanelControl();
         this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
         this.btnAlterar = new DevExpress.XtraEditors.SimpleButton();
         this.btnIncluir = new DevExpress.XtraEditors.SimpleButton();
         this.grdParcelas = new DevExpress.XtraGrid.GridControl();
         this.bsCondicoesParc = new System.Windows.Forms.BindingSource(this.components);
         this.grdvwParcelas = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.tabComissaoFLEX = new DevExpress.XtraTab.XtraTabPage();
         this.edtFlexVariacaoComissao = new DevExpress.XtraEditors.SpinEdit();
         this.lblFlexVariacaoComissao = new DevExpress.XtraEditors.LabelControl();
         this.edtFlexPercDescontoPermitido = new DevExpress.XtraEditors.SpinEdit();
         this.lblFlexPercDescontoPermitido = new DevExpress.XtraEditors.LabelControl();
         this.edtFlexPercDescontoPartida = new DevExpress.XtraEditors.SpinEdit();
         this.lblFlexPercDescontoPartida = new DevExpress.XtraEditors.LabelControl();
         this.lkpTipoDocumento = new DevExpress.XtraEditors.LookUpEdit();
         this.lblTipoDocumento = new DevExpress.XtraEditors.LabelControl();
         this.lblParcCent = new DevExpress.XtraEditors.LabelControl();
         this.edtParcCent = new DevExpress.XtraEditors.SpinEdit();
         this.chkInativo = new DevExpress.XtraEditors.CheckEdit();
         this.chkExportaMobile = new DevExpress.XtraEditors.CheckEdit();
         this.chkVisivelModuloFoods = new DevExpress.XtraEditors.CheckEdit();
         this.lblPessoaAdministradora = new DevExpress.XtraEditors.LabelControl();
         this.lkpPessoaAdministradora = new DevExpress.XtraEditors.ComboBoxEdit();
         this.chkUtilizarBancoTipoNota = new DevExpress.XtraEditors.CheckEdit();
         this.lkpFoodyDelivery = new DevExpress.XtraEditors.LookUpEdit();
         this.lbFoodyDelivery = new DevExpress.XtraEditors.LabelControl();
         this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
         this.cbbPlataforma = new DevExpress.XtraEditors.ButtonEdit();
         this.lblCodigoIntegracaoPagamento = new DevExpress.XtraEditors.LabelControl();
         this.lkpCodigoIntegracaoPagamento = new DevExpress.XtraEditors.LookUpEdit();
         this.ckdCondicaoTEF = new DevExpress.XtraEditors.CheckEdit();
         ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
         this.panelControlBarra.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
         this.pnlTitulo.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.bsCondicoes)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lkpFormaPgto.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edtQtParcelas.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edtAcrescimo.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkAvista.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edtEntradaParc.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkDivide.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edtArredondamento.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkPromocao.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkEditParcFin.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.rdgClassificacao.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
         this.xtraTabControl1.SuspendLayout();
         this.tabParcelas.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pnlManutParcelas)).BeginInit();
         this.pnlManutParcelas.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.grdParcelas)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.bsCondicoesParc)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.grdvwParcelas)).BeginInit();
         this.tabComissaoFLEX.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.edtFlexVariacaoComissao.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edtFlexPercDescontoPermitido.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edtFlexPercDescontoPartida.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocumento.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edtParcCent.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkInativo.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkExportaMobile.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkVisivelModuloFoods.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lkpPessoaAdministradora.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarBancoTipoNota.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lkpFoodyDelivery.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lkpCodigoIntegracaoPagamento.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ckdCondicaoTEF.Properties)).BeginInit();
         this.SuspendLayout();
         // 
         // btnConfirmar
         // 
         this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnConfirmar.Appearance.Options.UseFont = true;
         this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
         this.btnConfirmar.Location = new System.Drawing.Point(388, 5);
         // 
         // btnFechar
         // 
         this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnFechar.Appearance.Options.UseFont = true;
         this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
         this.btnFechar.Location = new System.Drawing.Point(468, 5);
         // 
         // panelControlLinhaBottom
         // 
         this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 476);
         this.panelControlLinhaBottom.Size = new System.Drawing.Size(553, 2);
         this.panelControlLinhaBottom.TabIndex = 29;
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
         this.panelControlBarra.Location = new System.Drawing.Point(0, 478);
         this.panelControlBarra.Size = new System.Drawing.Size(553, 36);
         this.panelControlBarra.TabIndex = 30;
         // 
         // pnlTitulo
         // 
         this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
         this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
         this.pnlTitulo.Appearance.Options.UseBackColor = true;
         this.pnlTitulo.Appearance.Options.UseForeColor = true;
         this.pnlTitulo.Size = new System.Drawing.Size(553, 28);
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
         // lblQtParcelas
         // 
         this.lblQtParcelas.Location = new System.Drawing.Point(34, 91);
         this.lblQtParcelas.Name = "lblQtParcelas";
         this.lblQtParcelas.Size = new System.Drawing.Size(87, 13);
         this.lblQtParcelas.TabIndex = 7;
         this.lblQtParcelas.Text = "Qtd. de Parcelas :";
         // 
         // lblDescricao
         // 
         this.lblDescricao.Location = new System.Drawing.Point(68, 41);
         this.lblDescricao.Name = "lblDescricao";
         this.lblDescricao.Size = new System.Drawing.Size(53, 13);
         this.lblDescricao.TabIndex = 0;
         this.lblDescricao.Text = "Descrição :";
         // 
         // edtDescricao
         // 
         this.edtDescricao.EditValue = "";
         this.edtDescricao.Location = new System.Drawing.Point(127, 38);
         this.edtDescricao.Name = "edtDescricao";
         this.edtDescricao.Properties.MaxLength = 30;
         this.edtDescricao.Size = new System.Drawing.Size(400, 20);
         this.edtDescricao.StyleController = this.styleController;
         this.edtDescricao.TabIndex = 1;
         // 
         // lblFormaPgto
         // 
         this.lblFormaPgto.Location = new System.Drawing.Point(27, 191);
         this.lblFormaPgto.Name = "lblFormaPgto";
         this.lblFormaPgto.Size = new System.Drawing.Size(94, 13);
         this.lblFormaPgto.TabIndex = 22;
         this.lblFormaPgto.Text = "Forma Pagamento :";
         // 
         // lkpFormaPgto
         // 
         this.lkpFormaPgto.Location = new System.Drawing.Point(127, 188);
         this.lkpFormaPgto.Name = "lkpFormaPgto";
         this.lkpFormaPgto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.lkpFormaPgto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
         this.lkpFormaPgto.Properties.DisplayMember = "Descricao";
         this.lkpFormaPgto.Properties.NullText = "";
         this.lkpFormaPgto.Properties.ValueMember = "Handle";
         this.lkpFormaPgto.Size = new System.Drawing.Size(194, 20);
         this.lkpFormaPgto.StyleController = this.styleController;
         this.lkpFormaPgto.TabIndex = 23;
         this.lkpFormaPgto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFormaPgto_ButtonClick);
         this.lkpFormaPgto.Validated += new System.EventHandler(this.edtFormapgto_Validated);
         // 
         // edtQtParcelas
         // 
         this.edtQtParcelas.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.edtQtParcelas.Location = new System.Drawing.Point(127, 88);
         this.edtQtParcelas.Name = "edtQtParcelas";
         this.edtQtParcelas.Properties.IsFloatValue = false;
         this.edtQtParcelas.Properties.Mask.EditMask = "N00";
         this.edtQtParcelas.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
         this.edtQtParcelas.Size = new System.Drawing.Size(60, 20);
         this.edtQtParcelas.StyleController = this.styleController;
         this.edtQtParcelas.TabIndex = 8;
         // 
         // lblAcrescimo
         // 
         this.lblAcrescimo.Location = new System.Drawing.Point(20, 66);
         this.lblAcrescimo.Name = "lblAcrescimo";
         this.lblAcrescimo.Size = new System.Drawing.Size(101, 13);
         this.lblAcrescimo.TabIndex = 2;
         this.lblAcrescimo.Text = "Acréscimo/Desconto:";
         // 
         // edtAcrescimo
         // 
         this.edtAcrescimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.edtAcrescimo.Location = new System.Drawing.Point(127, 63);
         this.edtAcrescimo.Name = "edtAcrescimo";
         this.edtAcrescimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.edtAcrescimo.Properties.Mask.EditMask = "N02";
         this.edtAcrescimo.Size = new System.Drawing.Size(60, 20);
         this.edtAcrescimo.StyleController = this.styleController;
         this.edtAcrescimo.TabIndex = 3;
         // 
         // chkAvista
         // 
         this.chkAvista.Location = new System.Drawing.Point(197, 64);
         this.chkAvista.Name = "chkAvista";
         this.chkAvista.Properties.Caption = "A vista";
         this.chkAvista.Size = new System.Drawing.Size(57, 20);
         this.chkAvista.StyleController = this.styleController;
         this.chkAvista.TabIndex = 4;
         // 
         // lblEntradaParc
         // 
         this.lblEntradaParc.Location = new System.Drawing.Point(375, 68);
         this.lblEntradaParc.Name = "lblEntradaParc";
         this.lblEntradaParc.Size = new System.Drawing.Size(83, 13);
         this.lblEntradaParc.TabIndex = 5;
         this.lblEntradaParc.Text = "Entrada parcela :";
         // 
         // edtEntradaParc
         // 
         this.edtEntradaParc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.edtEntradaParc.Location = new System.Drawing.Point(464, 64);
         this.edtEntradaParc.Name = "edtEntradaParc";
         this.edtEntradaParc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.edtEntradaParc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.edtEntradaParc.Properties.Mask.EditMask = "N02";
         this.edtEntradaParc.Size = new System.Drawing.Size(63, 20);
         this.edtEntradaParc.StyleController = this.styleController;
         this.edtEntradaParc.TabIndex = 6;
         // 
         // chkDivide
         // 
         this.chkDivide.Location = new System.Drawing.Point(197, 89);
         this.chkDivide.Name = "chkDivide";
         this.chkDivide.Properties.Caption = "Divide";
         this.chkDivide.Size = new System.Drawing.Size(57, 20);
         this.chkDivide.StyleController = this.styleController;
         this.chkDivide.TabIndex = 9;
         // 
         // lblArredondamento
         // 
         this.lblArredondamento.Location = new System.Drawing.Point(33, 116);
         this.lblArredondamento.Name = "lblArredondamento";
         this.lblArredondamento.Size = new System.Drawing.Size(88, 13);
         this.lblArredondamento.TabIndex = 12;
         this.lblArredondamento.Text = "Arredondamento :";
         // 
         // edtArredondamento
         // 
         this.edtArredondamento.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.edtArredondamento.Location = new System.Drawing.Point(127, 113);
         this.edtArredondamento.Name = "edtArredondamento";
         this.edtArredondamento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.edtArredondamento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.edtArredondamento.Properties.Mask.EditMask = "N04";
         this.edtArredondamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
         this.edtArredondamento.Size = new System.Drawing.Size(60, 20);
         this.edtArredondamento.StyleController = this.styleController;
         this.edtArredondamento.TabIndex = 13;
         // 
         // chkPromocao
         // 
         this.chkPromocao.Location = new System.Drawing.Point(197, 114);
         this.chkPromocao.Name = "chkPromocao";
         this.chkPromocao.Properties.Caption = "Promoção";
         this.chkPromocao.Size = new System.Drawing.Size(73, 20);
         this.chkPromocao.StyleController = this.styleController;
         this.chkPromocao.TabIndex = 14;
         // 
         // chkEditParcFin
         // 
         this.chkEditParcFin.Location = new System.Drawing.Point(294, 90);
         this.chkEditParcFin.Name = "chkEditParcFin";
         this.chkEditParcFin.Properties.Caption = "Editar no Financeiro";
         this.chkEditParcFin.Size = new System.Drawing.Size(117, 20);
         this.chkEditParcFin.StyleController = this.styleController;
         this.chkEditParcFin.TabIndex = 10;
         this.chkEditParcFin.ToolTip = "Editar parcela no financeiro";
         // 
         // rdgClassificacao
         // 
         this.rdgClassificacao.EditValue = "";
         this.rdgClassificacao.Location = new System.Drawing.Point(127, 213);
         this.rdgClassificacao.Name = "rdgClassificacao";
         this.rdgClassificacao.Properties.Columns = 3;
         this.rdgClassificacao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Compra", "Compra"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Venda", "Venda"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Ambas", "Ambas")});
         this.rdgClassificacao.Size = new System.Drawing.Size(400, 23);
         this.rdgClassificacao.StyleController = this.styleController;
         this.rdgClassificacao.TabIndex = 27;
         // 
         // lblClassificacao
         // 
         this.lblClassificacao.Location = new System.Drawing.Point(53, 218);
         this.lblClassificacao.Name = "lblClassificacao";
         this.lblClassificacao.Size = new System.Drawing.Size(68, 13);
         this.lblClassificacao.TabIndex = 26;
         this.lblClassificacao.Text = "Classificação :";
         // 
         // xtraTabControl1
         // 
         this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.xtraTabControl1.Location = new System.Drawing.Point(0, 293);
         this.xtraTabControl1.Name = "xtraTabControl1";
         this.xtraTabControl1.SelectedTabPage = this.tabParcelas;
         this.xtraTabControl1.Size = new System.Drawing.Size(553, 183);
         this.xtraTabControl1.TabIndex = 32;
         this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabParcelas,
            this.tabComissaoFLEX});
         this.xtraTabControl1.TabStop = false;
         // 
         // tabParcelas
         // 
         this.tabParcelas.Controls.Add(this.pnlManutParcelas);
         this.tabParcelas.Controls.Add(this.grdParcelas);
         this.tabParcelas.Name = "tabParcelas";
         this.tabParcelas.Size = new System.Drawing.Size(551, 158);
         this.tabParcelas.Text = "Parcelas";
         // 
         // pnlManutParcelas
         // 
         this.pnlManutParcelas.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
         this.pnlManutParcelas.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
         this.pnlManutParcelas.Appearance.Options.UseBackColor = true;
         this.pnlManutParcelas.Appearance.Options.UseForeColor = true;
         this.pnlManutParcelas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.pnlManutParcelas.Controls.Add(this.btnExcluir);
         this.pnlManutParcelas.Controls.Add(this.btnAlterar);
         this.pnlManutParcelas.Controls.Add(this.btnIncluir);
         this.pnlManutParcelas.Dock = System.Windows.Forms.DockStyle.Right;
         this.pnlManutParcelas.Location = new System.Drawing.Point(511, 0);
         this.pnlManutParcelas.Margin = new System.Windows.Forms.Padding(5);
         this.pnlManutParcelas.Name = "pnlManutParcelas";
         this.pnlManutParcelas.Padding = new System.Windows.Forms.Padding(5);
         this.pnlManutParcelas.Size = new System.Drawing.Size(40, 158);
         this.pnlManutParcelas.TabIndex = 3;
         // 
         // btnExcluir
         // 
         this.btnExcluir.Dock = System.Windows.Forms.DockStyle.Top;
         this.btnExcluir.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
         this.btnExcluir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
         this.btnExcluir.Location = new System.Drawing.Point(5, 65);
         this.btnExcluir.Margin = new System.Windows.Forms.Padding(0);
         this.btnExcluir.Name = "btnExcluir";
         this.btnExcluir.Size = new System.Drawing.Size(30, 30);
         this.btnExcluir.TabIndex = 2;
         this.btnExcluir.TabStop = false;
         this.btnExcluir.Tag = "-1";
         this.btnExcluir.ToolTip = "Excluir parcela";
         this.btnExcluir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.ExclamationLarge;
         this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
         // 
         // btnAlterar
         // 
         this.btnAlterar.Dock = System.Windows.Forms.DockStyle.Top;
         this.btnAlterar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
         this.btnAlterar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
         this.btnAlterar.Location = new System.Drawing.Point(5, 35);
         this.btnAlterar.Margin = new System.Windows.Forms.Padding(0);
         this.btnAlterar.Name = "btnAlterar";
         this.btnAlterar.Size = new System.Drawing.Size(30, 30);
         this.btnAlterar.TabIndex = 1;
         this.btnAlterar.TabStop = false;
         this.btnAlterar.Tag = "-1";
         this.btnAlterar.ToolTip = "Alterar parcela";
         this.btnAlterar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.ExclamationLarge;
         this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
         // 
         // btnIncluir
         // 
         this.btnIncluir.Dock = System.Windows.Forms.DockStyle.Top;
         this.btnIncluir.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
         this.btnIncluir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
         this.btnIncluir.Location = new System.Drawing.Point(5, 5);
         this.btnIncluir.Margin = new System.Windows.Forms.Padding(0);
         this.btnIncluir.Name = "btnIncluir";
         this.btnIncluir.Size = new System.Drawing.Size(30, 30);
         this.btnIncluir.TabIndex = 0;
         this.btnIncluir.Tag = "-1";
         this.btnIncluir.ToolTip = "Incluir parcela";
         this.btnIncluir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.ExclamationLarge;
         this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
         // 
         // grdParcelas
         // 
         this.grdParcelas.DataSource = this.bsCondicoesParc;
         this.grdParcelas.Dock = System.Windows.Forms.DockStyle.Fill;
         // 
         // 
         // 
         this.grdParcelas.EmbeddedNavigator.Buttons.Append.Enabled = false;
         this.grdParcelas.EmbeddedNavigator.Buttons.Append.Visible = false;
         this.grdParcelas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
         this.grdParcelas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
         this.grdParcelas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
         this.grdParcelas.EmbeddedNavigator.Buttons.Edit.Visible = false;
         this.grdParcelas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
         this.grdParcelas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
         this.grdParcelas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
         this.grdParcelas.EmbeddedNavigator.Buttons.Remove.Visible = false;
         this.grdParcelas.Location = new System.Drawing.Point(0, 0);
         this.grdParcelas.LookAndFeel.UseWindowsXPTheme = true;
         this.grdParcelas.MainView = this.grdvwParcelas;
         this.grdParcelas.Name = "grdParcelas";
         this.grdParcelas.Size = new System.Drawing.Size(551, 158);
         this.grdParcelas.TabIndex = 14;
         this.grdParcelas.TabStop = false;
         this.grdParcelas.UseEmbeddedNavigator = true;
         this.grdParcelas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwParcelas});
         // 
         // grdvwParcelas
         // 
         this.grdvwParcelas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
         this.grdvwParcelas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
         this.grdvwParcelas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
         this.grdvwParcelas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
         this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseBackColor = true;
         this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
         this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseForeColor = true;
         this.grdvwParcelas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
         this.grdvwParcelas.GridControl = this.grdParcelas;
         this.grdvwParcelas.GroupFormat = "{0} : [#image]{1} {2}";
         this.grdvwParcelas.Name = "grdvwParcelas";
         this.grdvwParcelas.OptionsBehavior.AllowIncrementalSearch = true;
         this.grdvwParcelas.OptionsBehavior.AutoExpandAllGroups = true;
         this.grdvwParcelas.OptionsBehavior.Editable = false;
         this.grdvwParcelas.OptionsPrint.ExpandAllDetails = true;
         this.grdvwParcelas.OptionsView.ColumnAutoWidth = false;
         this.grdvwParcelas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
         this.grdvwParcelas.OptionsView.ShowFooter = true;
         this.grdvwParcelas.OptionsView.ShowGroupedColumns = true;
         this.grdvwParcelas.OptionsView.ShowGroupPanel = false;
         // 
         // gridColumn1
         // 
         this.gridColumn1.Caption = "Dia / Mês";
         this.gridColumn1.FieldName = "MesDia";
         this.gridColumn1.Name = "gridColumn1";
         this.gridColumn1.Visible = true;
         this.gridColumn1.VisibleIndex = 0;
         this.gridColumn1.Width = 55;
         // 
         // gridColumn3
         // 
         this.gridColumn3.Caption = "Dia";
         this.gridColumn3.FieldName = "Dia";
         this.gridColumn3.Name = "gridColumn3";
         this.gridColumn3.Visible = true;
         this.gridColumn3.VisibleIndex = 1;
         this.gridColumn3.Width = 35;
         // 
         // gridColumn2
         // 
         this.gridColumn2.Caption = "Mês";
         this.gridColumn2.FieldName = "Mes";
         this.gridColumn2.Name = "gridColumn2";
         this.gridColumn2.Visible = true;
         this.gridColumn2.VisibleIndex = 2;
         this.gridColumn2.Width = 35;
         // 
         // gridColumn4
         // 
         this.gridColumn4.Caption = "Data Fixa";
         this.gridColumn4.FieldName = "Data";
         this.gridColumn4.Name = "gridColumn4";
         this.gridColumn4.Visible = true;
         this.gridColumn4.VisibleIndex = 3;
         this.gridColumn4.Width = 70;
         // 
         // gridColumn5
         // 
         this.gridColumn5.Caption = "Tipo Valor";
         this.gridColumn5.FieldName = "Tipo";
         this.gridColumn5.Name = "gridColumn5";
         this.gridColumn5.Visible = true;
         this.gridColumn5.VisibleIndex = 4;
         this.gridColumn5.Width = 65;
         // 
         // gridColumn6
         // 
         this.gridColumn6.Caption = "Parc";
         this.gridColumn6.FieldName = "Parc";
         this.gridColumn6.Name = "gridColumn6";
         this.gridColumn6.Visible = true;
         this.gridColumn6.VisibleIndex = 5;
         this.gridColumn6.Width = 33;
         // 
         // gridColumn7
         // 
         this.gridColumn7.Caption = "Valor";
         this.gridColumn7.FieldName = "Valor";
         this.gridColumn7.Name = "gridColumn7";
         this.gridColumn7.Visible = true;
         this.gridColumn7.VisibleIndex = 6;
         this.gridColumn7.Width = 73;
         // 
         // tabComissaoFLEX
         // 
         this.tabComissaoFLEX.Controls.Add(this.edtFlexVariacaoComissao);
         this.tabComissaoFLEX.Controls.Add(this.lblFlexVariacaoComissao);
         this.tabComissaoFLEX.Controls.Add(this.edtFlexPercDescontoPermitido);
         this.tabComissaoFLEX.Controls.Add(this.lblFlexPercDescontoPermitido);
         this.tabComissaoFLEX.Controls.Add(this.edtFlexPercDescontoPartida);
         this.tabComissaoFLEX.Controls.Add(this.lblFlexPercDescontoPartida);
         this.tabComissaoFLEX.Name = "tabComissaoFLEX";
         this.tabComissaoFLEX.Size = new System.Drawing.Size(551, 158);
         this.tabComissaoFLEX.Text = "Comissão FLEX";
         // 
         // edtFlexVariacaoComissao
         // 
         this.edtFlexVariacaoComissao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.edtFlexVariacaoComissao.Location = new System.Drawing.Point(135, 71);
         this.edtFlexVariacaoComissao.Name = "edtFlexVariacaoComissao";
         this.edtFlexVariacaoComissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.edtFlexVariacaoComissao.Properties.DisplayFormat.FormatString = "N02";
         this.edtFlexVariacaoComissao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.edtFlexVariacaoComissao.Properties.EditFormat.FormatString = "N02";
         this.edtFlexVariacaoComissao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.edtFlexVariacaoComissao.Properties.Mask.EditMask = "N02";
         this.edtFlexVariacaoComissao.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
         this.edtFlexVariacaoComissao.Size = new System.Drawing.Size(51, 20);
         this.edtFlexVariacaoComissao.StyleController = this.styleController;
         this.edtFlexVariacaoComissao.TabIndex = 48;
         this.edtFlexVariacaoComissao.ToolTip = "Variação que será aplicada entre a partida e o desconto dado pelo vendedor.";
         this.edtFlexVariacaoComissao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.ExclamationLarge;
         // 
         // lblFlexVariacaoComissao
         // 
         this.lblFlexVariacaoComissao.Location = new System.Drawing.Point(12, 75);
         this.lblFlexVariacaoComissao.Name = "lblFlexVariacaoComissao";
         this.lblFlexVariacaoComissao.Size = new System.Drawing.Size(96, 13);
         this.lblFlexVariacaoComissao.TabIndex = 47;
         this.lblFlexVariacaoComissao.Text = "Variação Comissão :";
         // 
         // edtFlexPercDescontoPermitido
         // 
         this.edtFlexPercDescontoPermitido.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.edtFlexPercDescontoPermitido.Location = new System.Drawing.Point(135, 45);
         this.edtFlexPercDescontoPermitido.Name = "edtFlexPercDescontoPermitido";
         this.edtFlexPercDescontoPermitido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.edtFlexPercDescontoPermitido.Properties.DisplayFormat.FormatString = "N02";
         this.edtFlexPercDescontoPermitido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.edtFlexPercDescontoPermitido.Properties.EditFormat.FormatString = "N02";
         this.edtFlexPercDescontoPermitido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.edtFlexPercDescontoPermitido.Properties.Mask.EditMask = "N02";
         this.edtFlexPercDescontoPermitido.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
         this.edtFlexPercDescontoPermitido.Size = new System.Drawing.Size(51, 20);
         this.edtFlexPercDescontoPermitido.StyleController = this.styleController;
         this.edtFlexPercDescontoPermitido.TabIndex = 46;
         this.edtFlexPercDescontoPermitido.ToolTip = "Percentual de desconto máximo que será permitido lançar.";
         this.edtFlexPercDescontoPermitido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.ExclamationLarge;
         // 
         // lblFlexPercDescontoPermitido
         // 
         this.lblFlexPercDescontoPermitido.Location = new System.Drawing.Point(11, 49);
         this.lblFlexPercDescontoPermitido.Name = "lblFlexPercDescontoPermitido";
         this.lblFlexPercDescontoPermitido.Size = new System.Drawing.Size(113, 13);
         this.lblFlexPercDescontoPermitido.TabIndex = 45;
         this.lblFlexPercDescontoPermitido.Text = "% Desconto Permitido :";
         // 
         // edtFlexPercDescontoPartida
         // 
         this.edtFlexPercDescontoPartida.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.edtFlexPercDescontoPartida.Location = new System.Drawing.Point(135, 19);
         this.edtFlexPercDescontoPartida.Name = "edtFlexPercDescontoPartida";
         this.edtFlexPercDescontoPartida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.edtFlexPercDescontoPartida.Properties.DisplayFormat.FormatString = "N02";
         this.edtFlexPercDescontoPartida.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.edtFlexPercDescontoPartida.Properties.EditFormat.FormatString = "N02";
         this.edtFlexPercDescontoPartida.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.edtFlexPercDescontoPartida.Properties.Mask.EditMask = "N02";
         this.edtFlexPercDescontoPartida.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
         this.edtFlexPercDescontoPartida.Size = new System.Drawing.Size(51, 20);
         this.edtFlexPercDescontoPartida.StyleController = this.styleController;
         this.edtFlexPercDescontoPartida.TabIndex = 44;
         this.edtFlexPercDescontoPartida.ToolTip = "Percentual de desconto que será considerado como ponto de partida para o cálculo " +
    "de comissão FLEX";
         this.edtFlexPercDescontoPartida.ToolTipIconType = DevExpress.Utils.ToolTipIconType.ExclamationLarge;
         // 
         // lblFlexPercDescontoPartida
         // 
         this.lblFlexPercDescontoPartida.Location = new System.Drawing.Point(11, 23);
         this.lblFlexPercDescontoPartida.Name = "lblFlexPercDescontoPartida";
         this.lblFlexPercDescontoPartida.Size = new System.Drawing.Size(103, 13);
         this.lblFlexPercDescontoPartida.TabIndex = 43;
         this.lblFlexPercDescontoPartida.Text = "% Desconto Partida :";
         // 
         // lkpTipoDocumento
         // 
         this.lkpTipoDocumento.Location = new System.Drawing.Point(127, 163);
         this.lkpTipoDocumento.Name = "lkpTipoDocumento";
         this.lkpTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
         this.lkpTipoDocumento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
         this.lkpTipoDocumento.Properties.DisplayMember = "Descricao";
         this.lkpTipoDocumento.Properties.NullText = "";
         this.lkpTipoDocumento.Properties.ValueMember = "Handle";
         this.lkpTipoDocumento.Size = new System.Drawing.Size(400, 20);
         this.lkpTipoDocumento.StyleController = this.styleController;
         this.lkpTipoDocumento.TabIndex = 21;
         this.lkpTipoDocumento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDocumento_ButtonClick);
         this.lkpTipoDocumento.Validated += new System.EventHandler(this.lkpTipoDocumento_Validated);
         // 
         // lblTipoDocumento
         // 
         this.lblTipoDocumento.Location = new System.Drawing.Point(37, 166);
         this.lblTipoDocumento.Name = "lblTipoDocumento";
         this.lblTipoDocumento.Size = new System.Drawing.Size(84, 13);
         this.lblTipoDocumento.TabIndex = 20;
         this.lblTipoDocumento.Text = "Tipo Documento :";
         // 
         // lblParcCent
         // 
         this.lblParcCent.Location = new System.Drawing.Point(30, 142);
         this.lblParcCent.Name = "lblParcCent";
         this.lblParcCent.Size = new System.Drawing.Size(91, 13);
         this.lblParcCent.TabIndex = 16;
         this.lblParcCent.Text = "Parcela Centavos :";
         // 
         // edtParcCent
         // 
         this.edtParcCent.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.edtParcCent.Location = new System.Drawing.Point(127, 138);
         this.edtParcCent.Name = "edtParcCent";
         this.edtParcCent.Properties.IsFloatValue = false;
         this.edtParcCent.Properties.Mask.EditMask = "N00";
         this.edtParcCent.Size = new System.Drawing.Size(60, 20);
         this.edtParcCent.StyleController = this.styleController;
         this.edtParcCent.TabIndex = 17;
         // 
         // chkInativo
         // 
         this.chkInativo.Location = new System.Drawing.Point(197, 139);
         this.chkInativo.Name = "chkInativo";
         this.chkInativo.Properties.Caption = "Inativo";
         this.chkInativo.Size = new System.Drawing.Size(57, 20);
         this.chkInativo.StyleController = this.styleController;
         this.chkInativo.TabIndex = 18;
         // 
         // chkExportaMobile
         // 
         this.chkExportaMobile.Location = new System.Drawing.Point(416, 89);
         this.chkExportaMobile.Name = "chkExportaMobile";
         this.chkExportaMobile.Properties.Caption = "Exportar p/ Mobile";
         this.chkExportaMobile.Size = new System.Drawing.Size(111, 20);
         this.chkExportaMobile.StyleController = this.styleController;
         this.chkExportaMobile.TabIndex = 11;
         // 
         // chkVisivelModuloFoods
         // 
         this.chkVisivelModuloFoods.Location = new System.Drawing.Point(294, 137);
         this.chkVisivelModuloFoods.Name = "chkVisivelModuloFoods";
         this.chkVisivelModuloFoods.Properties.Caption = "Visível no Foods";
         this.chkVisivelModuloFoods.Size = new System.Drawing.Size(98, 20);
         this.chkVisivelModuloFoods.StyleController = this.styleController;
         this.chkVisivelModuloFoods.TabIndex = 19;
         this.chkVisivelModuloFoods.ToolTip = "Indica se é para ser visível no módulo Foods";
         // 
         // lblPessoaAdministradora
         // 
         this.lblPessoaAdministradora.Location = new System.Drawing.Point(42, 244);
         this.lblPessoaAdministradora.Name = "lblPessoaAdministradora";
         this.lblPessoaAdministradora.Size = new System.Drawing.Size(79, 13);
         this.lblPessoaAdministradora.TabIndex = 28;
         this.lblPessoaAdministradora.Text = "Administradora :";
         // 
         // lkpPessoaAdministradora
         // 
         this.lkpPessoaAdministradora.EditValue = "";
         this.lkpPessoaAdministradora.Location = new System.Drawing.Point(127, 241);
         this.lkpPessoaAdministradora.Name = "lkpPessoaAdministradora";
         this.lkpPessoaAdministradora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.lkpPessoaAdministradora.Size = new System.Drawing.Size(400, 20);
         this.lkpPessoaAdministradora.StyleController = this.styleController;
         this.lkpPessoaAdministradora.TabIndex = 29;
         this.lkpPessoaAdministradora.ToolTip = "Informação para SPED Fiscal registro 1600";
         this.lkpPessoaAdministradora.ToolTipIconType = DevExpress.Utils.ToolTipIconType.ExclamationLarge;
         this.lkpPessoaAdministradora.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoaAdministradora_ButtonClick);
         this.lkpPessoaAdministradora.Leave += new System.EventHandler(this.lkpPessoaAdministradora_Leave);
         // 
         // chkUtilizarBancoTipoNota
         // 
         this.chkUtilizarBancoTipoNota.Location = new System.Drawing.Point(294, 113);
         this.chkUtilizarBancoTipoNota.Name = "chkUtilizarBancoTipoNota";
         this.chkUtilizarBancoTipoNota.Properties.Caption = "Utilizar Banco do Tipo de Movimentação?";
         this.chkUtilizarBancoTipoNota.Size = new System.Drawing.Size(233, 20);
         this.chkUtilizarBancoTipoNota.StyleController = this.styleController;
         this.chkUtilizarBancoTipoNota.TabIndex = 15;
         this.chkUtilizarBancoTipoNota.ToolTip = "Indica se é para ser visível no módulo Foods";
         // 
         // lkpFoodyDelivery
         // 
         this.lkpFoodyDelivery.Location = new System.Drawing.Point(408, 188);
         this.lkpFoodyDelivery.Name = "lkpFoodyDelivery";
         this.lkpFoodyDelivery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.lkpFoodyDelivery.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
         this.lkpFoodyDelivery.Properties.DisplayMember = "Descricao";
         this.lkpFoodyDelivery.Properties.NullText = "";
         this.lkpFoodyDelivery.Properties.ShowHeader = false;
         this.lkpFoodyDelivery.Properties.ValueMember = "Codigo";
         this.lkpFoodyDelivery.Size = new System.Drawing.Size(119, 20);
         this.lkpFoodyDelivery.StyleController = this.styleController;
         this.lkpFoodyDelivery.TabIndex = 25;
         this.lkpFoodyDelivery.ToolTip = "Informar o Tipo de Pagamento para NF-e/NFC-e";
         this.lkpFoodyDelivery.ToolTipIconType = DevExpress.Utils.ToolTipIconType.ExclamationLarge;
         // 
         // lbFoodyDelivery
         // 
         this.lbFoodyDelivery.Location = new System.Drawing.Point(327, 191);
         this.lbFoodyDelivery.Name = "lbFoodyDelivery";
         this.lbFoodyDelivery.Size = new System.Drawing.Size(79, 13);
         this.lbFoodyDelivery.TabIndex = 24;
         this.lbFoodyDelivery.Text = "Foody Delivery :";
         // 
         // labelControl6
         // 
         this.labelControl6.Location = new System.Drawing.Point(62, 270);
         this.labelControl6.Name = "labelControl6";
         this.labelControl6.Size = new System.Drawing.Size(59, 13);
         this.labelControl6.TabIndex = 30;
         this.labelControl6.Text = "Plataforma :";
         // 
         // cbbPlataforma
         // 
         this.cbbPlataforma.Location = new System.Drawing.Point(127, 266);
         this.cbbPlataforma.Name = "cbbPlataforma";
         this.cbbPlataforma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.cbbPlataforma.Size = new System.Drawing.Size(151, 20);
         this.cbbPlataforma.StyleController = this.styleController;
         this.cbbPlataforma.TabIndex = 10037;
         this.cbbPlataforma.Click += new System.EventHandler(this.cbbPlataforma_Click);
         // 
         // lblCodigoIntegracaoPagamento
         // 
         this.lblCodigoIntegracaoPagamento.Location = new System.Drawing.Point(292, 270);
         this.lblCodigoIntegracaoPagamento.Name = "lblCodigoIntegracaoPagamento";
         this.lblCodigoIntegracaoPagamento.Size = new System.Drawing.Size(114, 13);
         this.lblCodigoIntegracaoPagamento.TabIndex = 10038;
         this.lblCodigoIntegracaoPagamento.Text = "Código Integração Pag:";
         // 
         // lkpCodigoIntegracaoPagamento
         // 
         this.lkpCodigoIntegracaoPagamento.Location = new System.Drawing.Point(408, 267);
         this.lkpCodigoIntegracaoPagamento.Name = "lkpCodigoIntegracaoPagamento";
         this.lkpCodigoIntegracaoPagamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.lkpCodigoIntegracaoPagamento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
         this.lkpCodigoIntegracaoPagamento.Properties.DisplayMember = "Descricao";
         this.lkpCodigoIntegracaoPagamento.Properties.NullText = "";
         this.lkpCodigoIntegracaoPagamento.Properties.ShowHeader = false;
         this.lkpCodigoIntegracaoPagamento.Properties.ValueMember = "Codigo";
         this.lkpCodigoIntegracaoPagamento.Size = new System.Drawing.Size(119, 20);
         this.lkpCodigoIntegracaoPagamento.StyleController = this.styleController;
         this.lkpCodigoIntegracaoPagamento.TabIndex = 10039;
         this.lkpCodigoIntegracaoPagamento.ToolTip = "Informar o Tipo de Pagamento para NF-e/NFC-e";
         this.lkpCodigoIntegracaoPagamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.ExclamationLarge;
         // 
         // ckdCondicaoTEF
         // 
         this.ckdCondicaoTEF.Location = new System.Drawing.Point(416, 137);
         this.ckdCondicaoTEF.Name = "ckdCondicaoTEF";
         this.ckdCondicaoTEF.Properties.Caption = "Condicao TEF";
         this.ckdCondicaoTEF.Size = new System.Drawing.Size(111, 20);
         this.ckdCondicaoTEF.StyleController = this.styleController;
         this.ckdCondicaoTEF.TabIndex = 10040;
         // 
         // FormManCondicoes
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.ClientSize = new System.Drawing.Size(553, 514);
         this.Controls.Add(this.ckdCondicaoTEF);
         this.Controls.Add(this.lkpCodigoIntegracaoPagamento);
         this.Controls.Add(this.lblCodigoIntegracaoPagamento);
         this.Controls.Add(this.cbbPlataforma);
         this.Controls.Add(this.labelControl6);
         this.Controls.Add(this.lkpFoodyDelivery);
         this.Controls.Add(this.lbFoodyDelivery);
         this.Controls.Add(this.chkUtilizarBancoTipoNota);
         this.Controls.Add(this.lblPessoaAdministradora);
         this.Controls.Add(this.lkpPessoaAdministradora);
         this.Controls.Add(this.chkVisivelModuloFoods);
         this.Controls.Add(this.chkExportaMobile);
         this.Controls.Add(this.chkInativo);
         this.Controls.Add(this.edtParcCent);
         this.Controls.Add(this.lblParcCent);
         this.Controls.Add(this.lblTipoDocumento);
         this.Controls.Add(this.lkpTipoDocumento);
         this.Controls.Add(this.xtraTabControl1);
         this.Controls.Add(this.lblClassificacao);
         this.Controls.Add(this.rdgClassificacao);
         this.Controls.Add(this.chkEditParcFin);
         this.Controls.Add(this.chkPromocao);
         this.Controls.Add(this.edtArredondamento);
         this.Controls.Add(this.lblArredondamento);
         this.Controls.Add(this.chkDivide);
         this.Controls.Add(this.edtEntradaParc);
         this.Controls.Add(this.lblEntradaParc);
         this.Controls.Add(this.chkAvista);
         this.Controls.Add(this.edtAcrescimo);
         this.Controls.Add(this.lblAcrescimo);
         this.Controls.Add(this.edtQtParcelas);
         this.Controls.Add(this.lkpFormaPgto);
         this.Controls.Add(this.lblFormaPgto);
         this.Controls.Add(this.lblQtParcelas);
         this.Controls.Add(this.lblDescricao);
         this.Controls.Add(this.edtDescricao);
         this.IconOptions.ShowIcon = false;
         this.Name = "FormManCondicoes";
         this.Text = "Condição";
         this.Shown += new System.EventHandler(this.FormManCondicoes_Shown);
         this.Controls.SetChildIndex(this.panelControlBarra, 0);
         this.Controls.SetChildIndex(this.pnlTitulo, 0);
         this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
         this.Controls.SetChildIndex(this.edtDescricao, 0);
         this.Controls.SetChildIndex(this.lblDescricao, 0);
         this.Controls.SetChildIndex(this.lblQtParcelas, 0);
         this.Controls.SetChildIndex(this.lblFormaPgto, 0);
         this.Controls.SetChildIndex(this.lkpFormaPgto, 0);
         this.Controls.SetChildIndex(this.edtQtParcelas, 0);
         this.Controls.SetChildIndex(this.lblAcrescimo, 0);
         this.Controls.SetChildIndex(this.edtAcrescimo, 0);
         this.Controls.SetChildIndex(this.chkAvista, 0);
         this.Controls.SetChildIndex(this.lblEntradaParc, 0);
         this.Controls.SetChildIndex(this.edtEntradaParc, 0);
         this.Controls.SetChildIndex(this.chkDivide, 0);
         this.Controls.SetChildIndex(this.lblArredondamento, 0);
         this.Controls.SetChildIndex(this.edtArredondamento, 0);
         this.Controls.SetChildIndex(this.chkPromocao, 0);
         this.Controls.SetChildIndex(this.chkEditParcFin, 0);
         this.Controls.SetChildIndex(this.rdgClassificacao, 0);
         this.Controls.SetChildIndex(this.lblClassificacao, 0);
         this.Controls.SetChildIndex(this.xtraTabControl1, 0);
         this.Controls.SetChildIndex(this.lkpTipoDocumento, 0);
         this.Controls.SetChildIndex(this.lblTipoDocumento, 0);
         this.Controls.SetChildIndex(this.lblParcCent, 0);
         this.Controls.SetChildIndex(this.edtParcCent, 0);
         this.Controls.SetChildIndex(this.chkInativo, 0);
         this.Controls.SetChildIndex(this.chkExportaMobile, 0);
         this.Controls.SetChildIndex(this.chkVisivelModuloFoods, 0);
         this.Controls.SetChildIndex(this.lkpPessoaAdministradora, 0);
         this.Controls.SetChildIndex(this.lblPessoaAdministradora, 0);
         this.Controls.SetChildIndex(this.chkUtilizarBancoTipoNota, 0);
         this.Controls.SetChildIndex(this.lbFoodyDelivery, 0);
         this.Controls.SetChildIndex(this.lkpFoodyDelivery, 0);
         this.Controls.SetChildIndex(this.labelControl6, 0);
         this.Controls.SetChildIndex(this.cbbPlataforma, 0);
         this.Controls.SetChildIndex(this.lblCodigoIntegracaoPagamento, 0);
         this.Controls.SetChildIndex(this.lkpCodigoIntegracaoPagamento, 0);
         this.Controls.SetChildIndex(this.ckdCondicaoTEF, 0);
         ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
         this.panelControlBarra.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
         this.pnlTitulo.ResumeLayout(false);
         this.pnlTitulo.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.bsCondicoes)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lkpFormaPgto.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edtQtParcelas.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edtAcrescimo.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkAvista.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edtEntradaParc.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkDivide.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edtArredondamento.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkPromocao.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkEditParcFin.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.rdgClassificacao.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
         this.xtraTabControl1.ResumeLayout(false);
         this.tabParcelas.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.pnlManutParcelas)).EndInit();
         this.pnlManutParcelas.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.grdParcelas)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.bsCondicoesParc)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.grdvwParcelas)).EndInit();
         this.tabComissaoFLEX.ResumeLayout(false);
         this.tabComissaoFLEX.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.edtFlexVariacaoComissao.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edtFlexPercDescontoPermitido.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edtFlexPercDescontoPartida.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocumento.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edtParcCent.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkInativo.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkExportaMobile.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkVisivelModuloFoods.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lkpPessoaAdministradora.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarBancoTipoNota.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lkpFoodyDelivery.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lkpCodigoIntegracaoPagamento.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ckdCondicaoTEF.Properties)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
   }
}
