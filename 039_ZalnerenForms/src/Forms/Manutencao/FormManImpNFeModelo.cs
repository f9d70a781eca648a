/*
 * Edits one ImpnfeModelo record in a DevExpress maintenance form built on FormMan. The constructor
 * binds each editor to a property of the entity held in bsImpNFeModelo, fills the CST lookups from
 * SpedBLL and attaches validation rules. LoadKey swaps a stored record into the binding source,
 * Save inserts or updates it depending on whether its Handle is still 0, and AfterPersist hands
 * the handle back. The six reference editors are bound read-only, so only their Leave handlers
 * (which resolve typed text to an entity) and their Delete buttons change the entity. Their Plus
 * buttons open a search dialog and just write the chosen handle into the editor, to be resolved on
 * Leave. The two CFOP editors also resolve on Leave and fill a read-only description box beside
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.DAL;
using Zalneren.Component.Infra.Extensions;
using Nucleo.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Form for one ImpnfeModelo. The entity in bsImpNFeModelo is the shared state that the
    /// constructor, LoadKey, Save and every Leave or Delete handler read and write.
    /// </summary>
    public class FormManImpNFeModelo : Zalneren.Forms.FormMan
    {
        /// <summary>
        /// Holds the single ImpnfeModelo being edited. Every handler casts DataSource back to
        /// ImpnfeModelo with "as", so it must always hold that type or those casts yield null.
        /// </summary>
        private BindingSource bsImpNFeModelo;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        protected DevExpress.XtraEditors.ComboBoxEdit edtCfop;
        private DevExpress.XtraEditors.TextEdit edtCfopDesc;
        private DevExpress.XtraEditors.LabelControl lblCFOP;
        private DevExpress.XtraEditors.LabelControl lblCfopSubst;
        protected DevExpress.XtraEditors.ComboBoxEdit edtCfopSubst;
        private DevExpress.XtraEditors.TextEdit edtCfopSubstDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNota;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        private DevExpress.XtraEditors.LabelControl lblTabela;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTabela;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPortador;
        private DevExpress.XtraEditors.LabelControl lblPortador;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoDocumento;
        private DevExpress.XtraEditors.LabelControl lblTipoDocto;
        private DevExpress.XtraEditors.GroupControl grpAproveitaImposto;
        private DevExpress.XtraEditors.CheckEdit chkIPI;
        private DevExpress.XtraEditors.CheckEdit chkICMSSubstituicao;
        private DevExpress.XtraEditors.CheckEdit chkCOFINS;
        private DevExpress.XtraEditors.CheckEdit chkPIS;
        private DevExpress.XtraEditors.CheckEdit chkICMS;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit lkpCstIcmsOrig;
        private DevExpress.XtraEditors.LabelControl lblOrigemProduto;
        private DevExpress.XtraEditors.LookUpEdit lkpCstIcms;
        private DevExpress.XtraEditors.LabelControl lblContribIcmsCst;
        private DevExpress.XtraEditors.LookUpEdit lkpCstIpi;
        private DevExpress.XtraEditors.LabelControl lblIPI;
        private DevExpress.XtraEditors.LookUpEdit lkpCstCofins;
        private DevExpress.XtraEditors.LabelControl lblCofins;
        private DevExpress.XtraEditors.LookUpEdit lkpCstPis;
        private DevExpress.XtraEditors.LabelControl lblPis;
        private DevExpress.XtraEditors.ComboBoxEdit cbbPreco;
        private DevExpress.XtraEditors.LabelControl lblPreco;
        /// <summary>
        /// Designer container that owns bsImpNFeModelo. It is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters here. InitializeComponent creates the controls, then the data source is
        /// set, then the bindings, lookups and rules are attached to those controls.
        /// </summary>
        public FormManImpNFeModelo()
        {
            InitializeComponent();
			// Gives the bindings an empty entity for a new record; LoadKey replaces it when an
			// existing record is opened. Set before the bindings, which need its members.
			this.bsImpNFeModelo.DataSource = new ImpnfeModelo();

            #region DataBinding
            // Plain two-way bindings: edits flow straight into the entity's Descricao, Cfop,
            // CfopSubst and Preco properties.
            this.edtDescricao.DataBindings.Add("EditValue", this.bsImpNFeModelo, "Descricao");
            this.edtCfop.DataBindings.Add("EditValue", this.bsImpNFeModelo, "Cfop");
            this.edtCfopSubst.DataBindings.Add("EditValue", this.bsImpNFeModelo, "CfopSubst");
            // DataSourceUpdateMode.Never shows the related entity's Handle_Descricao text but
            // never writes typed text back. Tiponota changes only through lkpTipoNota_Leave or the
            // Delete button. The same pattern applies to the five lines below.
            this.lkpTipoNota.DataBindings.Add("EditValue", this.bsImpNFeModelo, "Tiponota.Handle_Descricao", true, DataSourceUpdateMode.Never);
            this.lkpTabela.DataBindings.Add("EditValue", this.bsImpNFeModelo, "Tabelas.Handle_Descricao", true, DataSourceUpdateMode.Never);
            this.cbbPreco.DataBindings.Add("EditValue", this.bsImpNFeModelo, "Preco");
            this.lkpPortador.DataBindings.Add("EditValue", this.bsImpNFeModelo, "Portadores.Handle_Nome", true, DataSourceUpdateMode.Never);
            this.lkpBanco.DataBindings.Add("EditValue", this.bsImpNFeModelo, "Bancos.Handle_Nome", true, DataSourceUpdateMode.Never);
            this.lkpTipoDocumento.DataBindings.Add("EditValue", this.bsImpNFeModelo, "TipoDocumento.Handle_Descricao", true, DataSourceUpdateMode.Never);
            // SigFiliais exposes HandleNome without the underscore, matching what lkpFilial_Leave
            // writes into the editor.
            this.lkpFilial.DataBindings.Add("EditValue", this.bsImpNFeModelo, "SigFiliais.HandleNome", true, DataSourceUpdateMode.Never);
            // Each check box maps to a flag of the entity. The designer groups these flags under
            // "Aproveitar do XML".
            this.chkICMS.DataBindings.Add("Checked", this.bsImpNFeModelo, "Icms");
            this.chkICMSSubstituicao.DataBindings.Add("Checked", this.bsImpNFeModelo, "IcmsSubst");
            this.chkIPI.DataBindings.Add("Checked", this.bsImpNFeModelo, "Ipi");
            this.chkPIS.DataBindings.Add("Checked", this.bsImpNFeModelo, "Pis");
            this.chkCOFINS.DataBindings.Add("Checked", this.bsImpNFeModelo, "Cofins");
            // The CST lookups store the value member of the selected row in the entity's code
            // property, not the displayed text.
            this.lkpCstIcmsOrig.DataBindings.Add("EditValue", this.bsImpNFeModelo, "CstIcmsOrig");
            this.lkpCstIcms.DataBindings.Add("EditValue", this.bsImpNFeModelo, "CstIcms");
            this.lkpCstIpi.DataBindings.Add("EditValue", this.bsImpNFeModelo, "CstIpi");
            this.lkpCstPis.DataBindings.Add("EditValue", this.bsImpNFeModelo, "CstPis");
            this.lkpCstCofins.DataBindings.Add("EditValue", this.bsImpNFeModelo, "CstCofins");
            #endregion

            #region Popula Lookup
            // Each call loads one list from SpedBLL using the filter string shown. The field names
            // passed match the display and value members set in the designer for these lookups
            // ("Descricao"/"Valor" for the origin list).
            SpedBLL spedBLL = new SpedBLL();
            this.lkpCstIcmsOrig.SetDataSource<EfdLista>(spedBLL.getEfdLista("ORIGEM_ICMS"), "Descricao", "Valor");
            this.lkpCstIcms.SetDataSource<CodigoSituacaoTributaria>(spedBLL.getListCstImpostoModelo("ICMS_"), "Codigo", "Codigo");
            this.lkpCstIpi.SetDataSource<CodigoSituacaoTributaria>(spedBLL.getListCstImpostoModelo("IPI"), "Codigo", "Codigo");
            this.lkpCstPis.SetDataSource<CodigoSituacaoTributaria>(spedBLL.getListCstImpostoModelo("PIS_"), "Codigo", "Codigo");
            this.lkpCstCofins.SetDataSource<CodigoSituacaoTributaria>(spedBLL.getListCstImpostoModelo("PIS_"), "Codigo", "Codigo");
            #endregion

            #region dxValidationProvider
            // Each editor listed in this region gets the inherited ValidationRuleNotSelected. An
            // editor absent from the list carries no rule on the inherited dxValidationProvider.
            dxValidationProvider.SetValidationRule(this.lkpCstIcmsOrig, this.ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(this.lkpCstIcms, this.ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(this.lkpCstIpi, this.ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(this.lkpCstPis, this.ValidationRuleNotSelected);
            
            dxValidationProvider.SetValidationRule(this.edtDescricao, this.ValidationRuleNotSelected);
			dxValidationProvider.SetValidationRule(this.edtCfop, this.ValidationRuleNotSelected);
			dxValidationProvider.SetValidationRule(this.edtCfopSubst, this.ValidationRuleNotSelected);
			dxValidationProvider.SetValidationRule(this.lkpTipoNota, this.ValidationRuleNotSelected);
			dxValidationProvider.SetValidationRule(this.lkpTabela, this.ValidationRuleNotSelected);    
			dxValidationProvider.SetValidationRule(this.cbbPreco, this.ValidationRuleNotSelected);   
			dxValidationProvider.SetValidationRule(this.lkpPortador, this.ValidationRuleNotSelected);
			dxValidationProvider.SetValidationRule(this.lkpBanco, this.ValidationRuleNotSelected);
			dxValidationProvider.SetValidationRule(this.lkpTipoDocumento, this.ValidationRuleNotSelected);
			dxValidationProvider.SetValidationRule(this.lkpFilial, this.ValidationRuleNotSelected);
			#endregion

        }

        /// <summary>
        /// Opens an existing record. value is unboxed with (int), so the caller must pass a boxed
        /// int or the cast throws. Replacing DataSource re-reads every binding from the loaded
        /// entity.
        /// </summary>
        protected override void LoadKey(object value)
        {
			ImpnfeModelo itensDaClasse = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ImpnfeModelo>((int)value);
            this.bsImpNFeModelo.DataSource = itensDaClasse;



            // The CFOP editors now show the loaded codes. These calls only fill the description
            // boxes, and the returned CodFiscal objects are not used further.
            CodFiscal cfop = this.getDescCfop(edtCfop, this.edtCfopDesc);
            CodFiscal cfopSubst = this.getDescCfop(edtCfopSubst, this.edtCfopSubstDesc);

        }

        /// <summary>
        /// Chooses between insert and update by Handle: 0 means the entity was never stored. Either
        /// path stamps audit fields (I* on insert, A* on update) with the current login and
        /// date/time. The method returns true unless a call throws.
        /// </summary>
        protected override bool Save()
        {  

             // The new-record path generates a handle from HandleBLL for "IMPNFE_MODELO", then
             // publishes it through KeyValue before the insert.
             if ((this.bsImpNFeModelo.DataSource as ImpnfeModelo).Handle == 0)
			 {
				try
				{ 


					(this.bsImpNFeModelo.DataSource as ImpnfeModelo).Handle = new HandleBLL().GeraHandle("IMPNFE_MODELO", 1);
					// KeyValue is set before the insert, so FormMan already sees the new key while
					// the insert runs.
					this.KeyValue = (this.bsImpNFeModelo.DataSource as ImpnfeModelo).Handle;

					(this.bsImpNFeModelo.DataSource as ImpnfeModelo).IUsuario = GlobalUsuario.Usuario.Login;
					(this.bsImpNFeModelo.DataSource as ImpnfeModelo).IData = Zalneren.Component.Infra.Util.DateTimeUtil.GetDataAtual();
					(this.bsImpNFeModelo.DataSource as ImpnfeModelo).IHora = Zalneren.Component.Infra.Util.DateTimeUtil.GetDataHoraAtual();

					// If the insert throws, the catch puts Handle back to 0. A retried Save then
					// takes this insert path again instead of updating a row that does not exist,
					// and the exception is rethrown to the caller.
					new EntityManagerBLL().InsertAutoTransaction(this.bsImpNFeModelo.DataSource as ImpnfeModelo);
				}
				catch (Exception)
				{
				    (this.bsImpNFeModelo.DataSource as ImpnfeModelo).Handle = 0;
					throw;
				}
			}
			else
			{
			    (this.bsImpNFeModelo.DataSource as ImpnfeModelo).AUsuario = GlobalUsuario.Usuario.Login;
		        (this.bsImpNFeModelo.DataSource as ImpnfeModelo).AData = Zalneren.Component.Infra.Util.DateTimeUtil.GetDataAtual();
		        (this.bsImpNFeModelo.DataSource as ImpnfeModelo).AHora = Zalneren.Component.Infra.Util.DateTimeUtil.GetDataHoraAtual();   
				// The update path passes the handle separately as the key of the row to update.
				new EntityManagerBLL().UpdateAutoTransaction(this.bsImpNFeModelo.DataSource as ImpnfeModelo, (this.bsImpNFeModelo.DataSource as ImpnfeModelo).Handle);
			}

			return true;
        }

        /// <summary>
        /// Returns the handle of the entity just saved. After an insert this is the value generated
        /// in Save.
        /// </summary>
        protected override object AfterPersist()
        {
            return (this.bsImpNFeModelo.DataSource as ImpnfeModelo).Handle;
        }


        /// <summary>
        /// Resolves the code typed in edit through LookupCfop, matching on "Cfop_Descricao". On a
        /// hit it shows the description, passed through RetornarSubstring(50), the same 50 as the
        /// description box's MaxLength. On a miss it returns null and leaves the description box
        /// unchanged.
        /// </summary>
        private CodFiscal getDescCfop(ComboBoxEdit edit, TextEdit editDesc)
        {
            CodFiscal cfop = new Zalneren.Forms.Util.LookupCfop().LookupCodFiscal<CodFiscal>(edit, "Cfop_Descricao");
            if (cfop != null)
                editDesc.Text = cfop.Descricao.RetornarSubstring(50);
            return cfop;
        }

        /// <summary>
        /// Reacts only to the Plus button, which the designer also maps to F5; the Combo button
        /// falls through. The search form runs modally, and its "cfop" column is read only when
        /// donotlookup is false. Focus goes back to the editor so that leaving it fires Leave,
        /// which resolves the code.
        /// </summary>
        private void abrirLookupCfop(DevExpress.XtraEditors.ComboBoxEdit edit, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesCodFiscal fs = new Pesquisa.FormPesCodFiscal())
                {
                    fs.ShowDialog();
                    var value = fs.donotlookup ? null : fs.GetValueSelectedByFieldName("cfop");
                    if (value != null)
                        edit.Text = value.ToString();
                }
                edit.Focus();
            }
        }

        /// <summary>
        /// Shares abrirLookupCfop with edtCfopSubst; only the target editor differs.
        /// </summary>
        private void edtCfop_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.abrirLookupCfop(this.edtCfop, e);
        }

        /// <summary>
        /// On a hit, replaces the typed text with the canonical Cfop and writes it to the entity
        /// directly. On a miss, the editor, the entity and the description box keep their current
        /// values.
        /// </summary>
        private void edtCfop_Leave(object sender, EventArgs e)
        {
            CodFiscal cfop = this.getDescCfop(edtCfop, this.edtCfopDesc);
            if (cfop != null)
            {
                this.edtCfop.Text = cfop.Cfop;
                (this.bsImpNFeModelo.DataSource as ImpnfeModelo).Cfop = cfop.Cfop;
            }
        }

        /// <summary>
        /// Same flow as edtCfop_ButtonClick, aimed at the substitution CFOP editor.
        /// </summary>
        private void edtCfopSubst_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.abrirLookupCfop(this.edtCfopSubst, e);
        }

        /// <summary>
        /// Mirrors edtCfop_Leave for CfopSubst and its own description box.
        /// </summary>
        private void edtCfopSubst_Leave(object sender, EventArgs e)
        {
            CodFiscal cfopSubst = this.getDescCfop(this.edtCfopSubst, this.edtCfopSubstDesc);
            if (cfopSubst != null)
            {
                this.edtCfopSubst.Text = cfopSubst.Cfop;
                (this.bsImpNFeModelo.DataSource as ImpnfeModelo).CfopSubst = cfopSubst.Cfop;
            }
        }

        /// <summary>
        /// The Plus button sets filtrarMostra before ShowDialog so the search form opens with it
        /// applied, then writes the chosen "handle" into the editor text, which is resolved on
        /// Leave. The Delete button clears both the editor and the entity reference. Because the
        /// binding never writes back, clearing only the editor would leave Tiponota set.
        /// </summary>
        private void lkpTipoNota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesTipoNota formPesquisa = new Zalneren.Forms.Forms.Pesquisa.FormPesTipoNota())
                {
                    formPesquisa.filtrarMostra = true;
                    formPesquisa.ShowDialog();
                    var value = formPesquisa.donotlookup ? null : formPesquisa.GetValueSelectedByFieldName("handle");
                    if (value != null)
                    {
                        this.lkpTipoNota.Text = value.ToString();
                    }
                }
                this.lkpTipoNota.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpTipoNota.EditValue = null;
				(this.bsImpNFeModelo.DataSource as ImpnfeModelo).Tiponota = null;	
            }
        }

        /// <summary>
        /// Resolves the editor text with LookupTipoNotaHandleDescricao. On a hit it shows
        /// Handle_Descricao and stores the entity. On a miss it sets Tiponota to null while any
        /// typed text stays in the editor, so saving then stores no tipo nota.
        /// </summary>
        private void lkpTipoNota_Leave(object sender, EventArgs e)
        {
            Tiponota tiponotaDesc = new Zalneren.Forms.Util.LookupTipoNota().LookupTipoNotaHandleDescricao<Tiponota>(this.lkpTipoNota, "Handle_Descricao");
            if (tiponotaDesc != null)
            {
                this.lkpTipoNota.Text = tiponotaDesc.Handle_Descricao;
                (this.bsImpNFeModelo.DataSource as ImpnfeModelo).Tiponota = tiponotaDesc;
            } else (this.bsImpNFeModelo.DataSource as ImpnfeModelo).Tiponota = null;

        }

        /// <summary>
        /// Same Plus/Delete pattern as lkpTipoNota_ButtonClick, using FormPesTabelas and the
        /// Tabelas reference, without a filter flag.
        /// </summary>
        private void lkpTabela_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesTabelas formPesquisa = new Zalneren.Forms.Forms.Pesquisa.FormPesTabelas())
                {
                    formPesquisa.ShowDialog();
                    var value = formPesquisa.donotlookup ? null : formPesquisa.GetValueSelectedByFieldName("handle");
                    if (value != null)
                    {
                        this.lkpTabela.Text = value.ToString();
                    }
                }
                this.lkpTabela.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpTabela.EditValue = null;
				(this.bsImpNFeModelo.DataSource as ImpnfeModelo).Tabelas = null;	
            }
        }

        /// <summary>
        /// Resolves through the static LookupTabelas.Lookup. A miss nulls Tabelas, as in
        /// lkpTipoNota_Leave.
        /// </summary>
        private void lkpTabela_Leave(object sender, EventArgs e)
        {
            Tabelas tabela = Zalneren.Forms.Util.LookupTabelas.Lookup<Tabelas>(this.lkpTabela, "Handle_Descricao");
            if (tabela != null)
            {
                this.lkpTabela.Text = tabela.Handle_Descricao;
                (this.bsImpNFeModelo.DataSource as ImpnfeModelo).Tabelas = tabela;
            } else (this.bsImpNFeModelo.DataSource as ImpnfeModelo).Tabelas = null;

        }

        /// <summary>
        /// Same Plus/Delete pattern for the Portadores reference, using FormPesPortador.
        /// </summary>
        private void lkpPortador_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesPortador formPesquisa = new Zalneren.Forms.Forms.Pesquisa.FormPesPortador())
                {
                    formPesquisa.ShowDialog();
                    var value = formPesquisa.donotlookup ? null : formPesquisa.GetValueSelectedByFieldName("handle");
                    if (value != null)
                    {
                        this.lkpPortador.Text = value.ToString();
                    }
                }
                this.lkpPortador.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpPortador.EditValue = null;
				(this.bsImpNFeModelo.DataSource as ImpnfeModelo).Portadores = null;	
            }
        }

        /// <summary>
        /// Uses the generic LookupBase.Lookup, naming "Handle" and "Nome" as the fields to match.
        /// The editor then shows Handle_Nome. A miss nulls Portadores.
        /// </summary>
        private void lkpPortador_Leave(object sender, EventArgs e)
        {
            Portadores portador = Nucleo.Forms.Util.LookupBase.Lookup<Portadores>(this.lkpPortador, "Handle", "Nome");
            if (portador != null)
            {
                this.lkpPortador.Text = portador.Handle_Nome;
                (this.bsImpNFeModelo.DataSource as ImpnfeModelo).Portadores = portador;
            } else (this.bsImpNFeModelo.DataSource as ImpnfeModelo).Portadores = null;

        }

        /// <summary>
        /// Same Plus/Delete pattern for the Bancos reference, using FormPesBancos.
        /// </summary>
        private void lkpBanco_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesBancos formPesquisa = new Zalneren.Forms.Forms.Pesquisa.FormPesBancos())
                {
                    formPesquisa.ShowDialog();
                    var value = formPesquisa.donotlookup ? null : formPesquisa.GetValueSelectedByFieldName("handle");
                    if (value != null)
                    {
                        this.lkpBanco.Text = value.ToString();
                    }
                }
                this.lkpBanco.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpBanco.EditValue = null;
				(this.bsImpNFeModelo.DataSource as ImpnfeModelo).Bancos = null;	
            }
        }

        /// <summary>
        /// Generic lookup on "Handle" and "Nome", as in lkpPortador_Leave. A miss nulls Bancos.
        /// </summary>
        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            Bancos banco = Nucleo.Forms.Util.LookupBase.Lookup<Bancos>(this.lkpBanco, "Handle", "Nome");
            if (banco != null)
            {
                this.lkpBanco.Text = banco.Handle_Nome;
                (this.bsImpNFeModelo.DataSource as ImpnfeModelo).Bancos = banco;
            } else (this.bsImpNFeModelo.DataSource as ImpnfeModelo).Bancos = null;

        }

        /// <summary>
        /// Same Plus/Delete pattern for the TipoDocumento reference, using FormPesTipoDocumento.
        /// </summary>
        private void lkpTipoDocumento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesTipoDocumento formPesquisa = new Zalneren.Forms.Forms.Pesquisa.FormPesTipoDocumento())
                {
                    formPesquisa.ShowDialog();
                    var value = formPesquisa.donotlookup ? null : formPesquisa.GetValueSelectedByFieldName("handle");
                    if (value != null)
                    {
                        this.lkpTipoDocumento.Text = value.ToString();
                    }
                }
                this.lkpTipoDocumento.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpTipoDocumento.EditValue = null;
				(this.bsImpNFeModelo.DataSource as ImpnfeModelo).TipoDocumento = null;	
            }
        }

        /// <summary>
        /// Generic lookup on "Handle" and "Descricao". The editor then shows Handle_Descricao, and
        /// a miss nulls TipoDocumento.
        /// </summary>
        private void lkpTipoDocumento_Leave(object sender, EventArgs e)
        {
            TipoDocumento tipoDocumento = Nucleo.Forms.Util.LookupBase.Lookup<TipoDocumento>(this.lkpTipoDocumento, "Handle", "Descricao");
            if (tipoDocumento != null)
            {
                this.lkpTipoDocumento.Text = tipoDocumento.Handle_Descricao;
                (this.bsImpNFeModelo.DataSource as ImpnfeModelo).TipoDocumento = tipoDocumento;
            } else (this.bsImpNFeModelo.DataSource as ImpnfeModelo).TipoDocumento = null;

        }

        /// <summary>
        /// Same Plus/Delete pattern for the SigFiliais reference, using FormPesFiliais.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesFiliais formPesquisa = new Zalneren.Forms.Forms.Pesquisa.FormPesFiliais())
                {
                    formPesquisa.ShowDialog();
                    var value = formPesquisa.donotlookup ? null : formPesquisa.GetValueSelectedByFieldName("handle");
                    if (value != null)
                    {
                        this.lkpFilial.Text = value.ToString();
                    }
                }
                this.lkpFilial.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpFilial.EditValue = null;
				(this.bsImpNFeModelo.DataSource as ImpnfeModelo).SigFiliais = null;	
            }
        }

        /// <summary>
        /// Generic lookup on "Handle" and "Nome". The editor shows HandleNome, and a miss nulls
        /// SigFiliais.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            SigFiliais sigFiliais = Nucleo.Forms.Util.LookupBase.Lookup<SigFiliais>(this.lkpFilial, "Handle", "Nome");
            if (sigFiliais != null)
            {
                this.lkpFilial.Text = sigFiliais.HandleNome;
                (this.bsImpNFeModelo.DataSource as ImpnfeModelo).SigFiliais = sigFiliais;
            } else (this.bsImpNFeModelo.DataSource as ImpnfeModelo).SigFiliais = null;

        }

        /// <summary>
        /// Disposes the designer container, which owns bsImpNFeModelo, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. It wires every ButtonClick and Leave handler above. It gives each Plus
        /// button the F5 shortcut and each Delete button the Delete key. It limits cbbPreco to "1",
        /// "2" or "3" with typing disabled and "1" as the initial value. It caps edtDescricao and
        /// both CFOP description boxes at 50 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManImpNFeModelo));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsImpNFeModelo = new System.Windows.Forms.BindingSource(this.components);
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.edtCfop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtCfopDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblCFOP = new DevExpress.XtraEditors.LabelControl();
            this.lblCfopSubst = new DevExpress.XtraEditors.LabelControl();
            this.edtCfopSubst = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtCfopSubstDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.lblTabela = new DevExpress.XtraEditors.LabelControl();
            this.lkpTabela = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpPortador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPortador = new DevExpress.XtraEditors.LabelControl();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoDocumento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoDocto = new DevExpress.XtraEditors.LabelControl();
            this.grpAproveitaImposto = new DevExpress.XtraEditors.GroupControl();
            this.chkIPI = new DevExpress.XtraEditors.CheckEdit();
            this.chkICMSSubstituicao = new DevExpress.XtraEditors.CheckEdit();
            this.chkCOFINS = new DevExpress.XtraEditors.CheckEdit();
            this.chkPIS = new DevExpress.XtraEditors.CheckEdit();
            this.chkICMS = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lkpCstCofins = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCofins = new DevExpress.XtraEditors.LabelControl();
            this.lkpCstPis = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPis = new DevExpress.XtraEditors.LabelControl();
            this.lkpCstIpi = new DevExpress.XtraEditors.LookUpEdit();
            this.lblIPI = new DevExpress.XtraEditors.LabelControl();
            this.lkpCstIcms = new DevExpress.XtraEditors.LookUpEdit();
            this.lblContribIcmsCst = new DevExpress.XtraEditors.LabelControl();
            this.lkpCstIcmsOrig = new DevExpress.XtraEditors.LookUpEdit();
            this.lblOrigemProduto = new DevExpress.XtraEditors.LabelControl();
            this.cbbPreco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPreco = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpNFeModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfopDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfopSubst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfopSubstDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAproveitaImposto)).BeginInit();
            this.grpAproveitaImposto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkICMSSubstituicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCOFINS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPIS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkICMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstCofins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstPis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstIpi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstIcms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstIcmsOrig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(613, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(693, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 340);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(778, 2);
            this.panelControlLinhaBottom.TabIndex = 8;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 342);
            this.panelControlBarra.Size = new System.Drawing.Size(778, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(778, 28);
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
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(111, 44);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(650, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(54, 47);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(50, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição:";
            // 
            // edtCfop
            // 
            this.edtCfop.EditValue = "";
            this.edtCfop.Location = new System.Drawing.Point(111, 70);
            this.edtCfop.Name = "edtCfop";
            this.edtCfop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCfop.Size = new System.Drawing.Size(79, 20);
            this.edtCfop.StyleController = this.styleController;
            this.edtCfop.TabIndex = 3;
            this.edtCfop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCfop_ButtonClick);
            this.edtCfop.Leave += new System.EventHandler(this.edtCfop_Leave);
            // 
            // edtCfopDesc
            // 
            this.edtCfopDesc.Location = new System.Drawing.Point(196, 70);
            this.edtCfopDesc.Name = "edtCfopDesc";
            this.edtCfopDesc.Properties.MaxLength = 50;
            this.edtCfopDesc.Properties.ReadOnly = true;
            this.edtCfopDesc.Size = new System.Drawing.Size(565, 20);
            this.edtCfopDesc.StyleController = this.styleController;
            this.edtCfopDesc.TabIndex = 4;
            this.edtCfopDesc.TabStop = false;
            // 
            // lblCFOP
            // 
            this.lblCFOP.Location = new System.Drawing.Point(73, 73);
            this.lblCFOP.Name = "lblCFOP";
            this.lblCFOP.Size = new System.Drawing.Size(31, 13);
            this.lblCFOP.TabIndex = 2;
            this.lblCFOP.Text = "CFOP:";
            // 
            // lblCfopSubst
            // 
            this.lblCfopSubst.Location = new System.Drawing.Point(44, 99);
            this.lblCfopSubst.Name = "lblCfopSubst";
            this.lblCfopSubst.Size = new System.Drawing.Size(61, 13);
            this.lblCfopSubst.TabIndex = 5;
            this.lblCfopSubst.Text = "Cfop Subst.:";
            // 
            // edtCfopSubst
            // 
            this.edtCfopSubst.EditValue = "";
            this.edtCfopSubst.Location = new System.Drawing.Point(111, 96);
            this.edtCfopSubst.Name = "edtCfopSubst";
            this.edtCfopSubst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCfopSubst.Size = new System.Drawing.Size(79, 20);
            this.edtCfopSubst.StyleController = this.styleController;
            this.edtCfopSubst.TabIndex = 6;
            this.edtCfopSubst.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCfopSubst_ButtonClick);
            this.edtCfopSubst.Leave += new System.EventHandler(this.edtCfopSubst_Leave);
            // 
            // edtCfopSubstDesc
            // 
            this.edtCfopSubstDesc.Location = new System.Drawing.Point(196, 96);
            this.edtCfopSubstDesc.Name = "edtCfopSubstDesc";
            this.edtCfopSubstDesc.Properties.MaxLength = 50;
            this.edtCfopSubstDesc.Properties.ReadOnly = true;
            this.edtCfopSubstDesc.Size = new System.Drawing.Size(565, 20);
            this.edtCfopSubstDesc.StyleController = this.styleController;
            this.edtCfopSubstDesc.TabIndex = 7;
            this.edtCfopSubstDesc.TabStop = false;
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Location = new System.Drawing.Point(111, 122);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNota.Size = new System.Drawing.Size(278, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 9;
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Leave += new System.EventHandler(this.lkpTipoNota_Leave);
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(55, 125);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(50, 13);
            this.lblTipoNota.TabIndex = 8;
            this.lblTipoNota.Text = "Tipo Nota:";
            // 
            // lblTabela
            // 
            this.lblTabela.Location = new System.Drawing.Point(438, 125);
            this.lblTabela.Name = "lblTabela";
            this.lblTabela.Size = new System.Drawing.Size(39, 13);
            this.lblTabela.TabIndex = 10;
            this.lblTabela.Text = "Tabela :";
            // 
            // lkpTabela
            // 
            this.lkpTabela.Location = new System.Drawing.Point(483, 122);
            this.lkpTabela.Name = "lkpTabela";
            this.lkpTabela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTabela.Size = new System.Drawing.Size(184, 20);
            this.lkpTabela.StyleController = this.styleController;
            this.lkpTabela.TabIndex = 11;
            this.lkpTabela.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTabela_ButtonClick);
            this.lkpTabela.Leave += new System.EventHandler(this.lkpTabela_Leave);
            // 
            // lkpPortador
            // 
            this.lkpPortador.Location = new System.Drawing.Point(111, 148);
            this.lkpPortador.Name = "lkpPortador";
            this.lkpPortador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPortador.Size = new System.Drawing.Size(278, 20);
            this.lkpPortador.StyleController = this.styleController;
            this.lkpPortador.TabIndex = 15;
            this.lkpPortador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPortador_ButtonClick);
            this.lkpPortador.Leave += new System.EventHandler(this.lkpPortador_Leave);
            // 
            // lblPortador
            // 
            this.lblPortador.Location = new System.Drawing.Point(58, 151);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(46, 13);
            this.lblPortador.TabIndex = 14;
            this.lblPortador.Text = "Portador:";
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(483, 148);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBanco.Size = new System.Drawing.Size(278, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 17;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(444, 151);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(33, 13);
            this.lblBanco.TabIndex = 16;
            this.lblBanco.Text = "Banco:";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(483, 174);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(278, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 21;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(453, 177);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(24, 13);
            this.lblFilial.TabIndex = 20;
            this.lblFilial.Text = "Filial:";
            // 
            // lkpTipoDocumento
            // 
            this.lkpTipoDocumento.Location = new System.Drawing.Point(111, 174);
            this.lkpTipoDocumento.Name = "lkpTipoDocumento";
            this.lkpTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoDocumento.Size = new System.Drawing.Size(278, 20);
            this.lkpTipoDocumento.StyleController = this.styleController;
            this.lkpTipoDocumento.TabIndex = 19;
            this.lkpTipoDocumento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDocumento_ButtonClick);
            this.lkpTipoDocumento.Leave += new System.EventHandler(this.lkpTipoDocumento_Leave);
            // 
            // lblTipoDocto
            // 
            this.lblTipoDocto.Location = new System.Drawing.Point(23, 177);
            this.lblTipoDocto.Name = "lblTipoDocto";
            this.lblTipoDocto.Size = new System.Drawing.Size(81, 13);
            this.lblTipoDocto.TabIndex = 18;
            this.lblTipoDocto.Text = "Tipo Documento:";
            // 
            // grpAproveitaImposto
            // 
            this.grpAproveitaImposto.Controls.Add(this.chkIPI);
            this.grpAproveitaImposto.Controls.Add(this.chkICMSSubstituicao);
            this.grpAproveitaImposto.Controls.Add(this.chkCOFINS);
            this.grpAproveitaImposto.Controls.Add(this.chkPIS);
            this.grpAproveitaImposto.Controls.Add(this.chkICMS);
            this.grpAproveitaImposto.Location = new System.Drawing.Point(12, 200);
            this.grpAproveitaImposto.Name = "grpAproveitaImposto";
            this.grpAproveitaImposto.Size = new System.Drawing.Size(377, 123);
            this.grpAproveitaImposto.TabIndex = 22;
            this.grpAproveitaImposto.Text = "Aproveitar do XML";
            // 
            // chkIPI
            // 
            this.chkIPI.Location = new System.Drawing.Point(273, 89);
            this.chkIPI.Name = "chkIPI";
            this.chkIPI.Properties.Caption = "IPI";
            this.chkIPI.Size = new System.Drawing.Size(39, 20);
            this.chkIPI.StyleController = this.styleController;
            this.chkIPI.TabIndex = 4;
            // 
            // chkICMSSubstituicao
            // 
            this.chkICMSSubstituicao.Location = new System.Drawing.Point(12, 59);
            this.chkICMSSubstituicao.Name = "chkICMSSubstituicao";
            this.chkICMSSubstituicao.Properties.Caption = "ICMS Substituição";
            this.chkICMSSubstituicao.Size = new System.Drawing.Size(114, 20);
            this.chkICMSSubstituicao.StyleController = this.styleController;
            this.chkICMSSubstituicao.TabIndex = 2;
            // 
            // chkCOFINS
            // 
            this.chkCOFINS.Location = new System.Drawing.Point(273, 37);
            this.chkCOFINS.Name = "chkCOFINS";
            this.chkCOFINS.Properties.Caption = "COFINS";
            this.chkCOFINS.Size = new System.Drawing.Size(68, 20);
            this.chkCOFINS.StyleController = this.styleController;
            this.chkCOFINS.TabIndex = 1;
            // 
            // chkPIS
            // 
            this.chkPIS.Location = new System.Drawing.Point(12, 89);
            this.chkPIS.Name = "chkPIS";
            this.chkPIS.Properties.Caption = "PIS";
            this.chkPIS.Size = new System.Drawing.Size(47, 20);
            this.chkPIS.StyleController = this.styleController;
            this.chkPIS.TabIndex = 3;
            // 
            // chkICMS
            // 
            this.chkICMS.Location = new System.Drawing.Point(12, 33);
            this.chkICMS.Name = "chkICMS";
            this.chkICMS.Properties.Caption = "ICMS";
            this.chkICMS.Size = new System.Drawing.Size(52, 20);
            this.chkICMS.StyleController = this.styleController;
            this.chkICMS.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lkpCstCofins);
            this.groupControl1.Controls.Add(this.lblCofins);
            this.groupControl1.Controls.Add(this.lkpCstPis);
            this.groupControl1.Controls.Add(this.lblPis);
            this.groupControl1.Controls.Add(this.lkpCstIpi);
            this.groupControl1.Controls.Add(this.lblIPI);
            this.groupControl1.Controls.Add(this.lkpCstIcms);
            this.groupControl1.Controls.Add(this.lblContribIcmsCst);
            this.groupControl1.Controls.Add(this.lkpCstIcmsOrig);
            this.groupControl1.Controls.Add(this.lblOrigemProduto);
            this.groupControl1.Location = new System.Drawing.Point(407, 200);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(354, 123);
            this.groupControl1.TabIndex = 23;
            this.groupControl1.Text = "CST";
            // 
            // lkpCstCofins
            // 
            this.lkpCstCofins.Location = new System.Drawing.Point(246, 89);
            this.lkpCstCofins.Name = "lkpCstCofins";
            this.lkpCstCofins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCstCofins.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpCstCofins.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpCstCofins.Properties.DropDownRows = 15;
            this.lkpCstCofins.Properties.NullText = "";
            this.lkpCstCofins.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpCstCofins.Properties.ShowHeader = false;
            this.lkpCstCofins.Properties.ValueMember = "Codigo";
            this.lkpCstCofins.Size = new System.Drawing.Size(95, 20);
            this.lkpCstCofins.StyleController = this.styleController;
            this.lkpCstCofins.TabIndex = 9;
            this.lkpCstCofins.ToolTip = "CST para o ICMS";
            this.lkpCstCofins.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblCofins
            // 
            this.lblCofins.Location = new System.Drawing.Point(206, 92);
            this.lblCofins.Name = "lblCofins";
            this.lblCofins.Size = new System.Drawing.Size(34, 13);
            this.lblCofins.TabIndex = 8;
            this.lblCofins.Text = "Cofins:";
            // 
            // lkpCstPis
            // 
            this.lkpCstPis.Location = new System.Drawing.Point(76, 89);
            this.lkpCstPis.Name = "lkpCstPis";
            this.lkpCstPis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCstPis.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpCstPis.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpCstPis.Properties.DropDownRows = 15;
            this.lkpCstPis.Properties.NullText = "";
            this.lkpCstPis.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpCstPis.Properties.ShowHeader = false;
            this.lkpCstPis.Properties.ValueMember = "Codigo";
            this.lkpCstPis.Size = new System.Drawing.Size(95, 20);
            this.lkpCstPis.StyleController = this.styleController;
            this.lkpCstPis.TabIndex = 7;
            this.lkpCstPis.ToolTip = "CST para o ICMS";
            this.lkpCstPis.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblPis
            // 
            this.lblPis.Location = new System.Drawing.Point(53, 92);
            this.lblPis.Name = "lblPis";
            this.lblPis.Size = new System.Drawing.Size(17, 13);
            this.lblPis.TabIndex = 6;
            this.lblPis.Text = "Pis:";
            // 
            // lkpCstIpi
            // 
            this.lkpCstIpi.Location = new System.Drawing.Point(246, 63);
            this.lkpCstIpi.Name = "lkpCstIpi";
            this.lkpCstIpi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCstIpi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpCstIpi.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpCstIpi.Properties.DropDownRows = 15;
            this.lkpCstIpi.Properties.NullText = "";
            this.lkpCstIpi.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpCstIpi.Properties.ShowHeader = false;
            this.lkpCstIpi.Properties.ValueMember = "Codigo";
            this.lkpCstIpi.Size = new System.Drawing.Size(95, 20);
            this.lkpCstIpi.StyleController = this.styleController;
            this.lkpCstIpi.TabIndex = 5;
            this.lkpCstIpi.ToolTip = "CST para o ICMS";
            this.lkpCstIpi.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblIPI
            // 
            this.lblIPI.Location = new System.Drawing.Point(224, 66);
            this.lblIPI.Name = "lblIPI";
            this.lblIPI.Size = new System.Drawing.Size(16, 13);
            this.lblIPI.TabIndex = 4;
            this.lblIPI.Text = "Ipi:";
            // 
            // lkpCstIcms
            // 
            this.lkpCstIcms.Location = new System.Drawing.Point(76, 63);
            this.lkpCstIcms.Name = "lkpCstIcms";
            this.lkpCstIcms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCstIcms.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpCstIcms.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpCstIcms.Properties.DropDownRows = 15;
            this.lkpCstIcms.Properties.NullText = "";
            this.lkpCstIcms.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpCstIcms.Properties.ShowHeader = false;
            this.lkpCstIcms.Properties.ValueMember = "Codigo";
            this.lkpCstIcms.Size = new System.Drawing.Size(95, 20);
            this.lkpCstIcms.StyleController = this.styleController;
            this.lkpCstIcms.TabIndex = 3;
            this.lkpCstIcms.ToolTip = "CST para o ICMS";
            this.lkpCstIcms.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblContribIcmsCst
            // 
            this.lblContribIcmsCst.Location = new System.Drawing.Point(44, 66);
            this.lblContribIcmsCst.Name = "lblContribIcmsCst";
            this.lblContribIcmsCst.Size = new System.Drawing.Size(26, 13);
            this.lblContribIcmsCst.TabIndex = 2;
            this.lblContribIcmsCst.Text = "Icms:";
            // 
            // lkpCstIcmsOrig
            // 
            this.lkpCstIcmsOrig.Location = new System.Drawing.Point(76, 37);
            this.lkpCstIcmsOrig.Name = "lkpCstIcmsOrig";
            this.lkpCstIcmsOrig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCstIcmsOrig.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpCstIcmsOrig.Properties.DisplayMember = "Descricao";
            this.lkpCstIcmsOrig.Properties.DropDownRows = 10;
            this.lkpCstIcmsOrig.Properties.NullText = "";
            this.lkpCstIcmsOrig.Properties.PopupFormMinSize = new System.Drawing.Size(400, 400);
            this.lkpCstIcmsOrig.Properties.ShowHeader = false;
            this.lkpCstIcmsOrig.Properties.ValueMember = "Valor";
            this.lkpCstIcmsOrig.Size = new System.Drawing.Size(265, 20);
            this.lkpCstIcmsOrig.StyleController = this.styleController;
            this.lkpCstIcmsOrig.TabIndex = 1;
            this.lkpCstIcmsOrig.ToolTip = "Origem da Mercadoria ou Serviço";
            this.lkpCstIcmsOrig.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblOrigemProduto
            // 
            this.lblOrigemProduto.Location = new System.Drawing.Point(29, 40);
            this.lblOrigemProduto.Name = "lblOrigemProduto";
            this.lblOrigemProduto.Size = new System.Drawing.Size(41, 13);
            this.lblOrigemProduto.TabIndex = 0;
            this.lblOrigemProduto.Text = "Origem :";
            // 
            // cbbPreco
            // 
            this.cbbPreco.EditValue = "1";
            this.cbbPreco.Location = new System.Drawing.Point(716, 122);
            this.cbbPreco.Name = "cbbPreco";
            this.cbbPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPreco.Properties.ImmediatePopup = true;
            this.cbbPreco.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbbPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbPreco.Size = new System.Drawing.Size(45, 20);
            this.cbbPreco.StyleController = this.styleController;
            this.cbbPreco.TabIndex = 13;
            // 
            // lblPreco
            // 
            this.lblPreco.Location = new System.Drawing.Point(676, 126);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(34, 13);
            this.lblPreco.TabIndex = 12;
            this.lblPreco.Text = "Preço :";
            // 
            // FormManImpNFeModelo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(778, 378);
            this.Controls.Add(this.cbbPreco);
            this.Controls.Add(this.lblPreco);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.grpAproveitaImposto);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.lkpTipoDocumento);
            this.Controls.Add(this.lblTipoDocto);
            this.Controls.Add(this.lkpBanco);
            this.Controls.Add(this.lblBanco);
            this.Controls.Add(this.lkpPortador);
            this.Controls.Add(this.lblPortador);
            this.Controls.Add(this.lkpTabela);
            this.Controls.Add(this.lblTabela);
            this.Controls.Add(this.lkpTipoNota);
            this.Controls.Add(this.lblTipoNota);
            this.Controls.Add(this.lblCfopSubst);
            this.Controls.Add(this.edtCfopSubst);
            this.Controls.Add(this.edtCfopSubstDesc);
            this.Controls.Add(this.lblCFOP);
            this.Controls.Add(this.edtCfop);
            this.Controls.Add(this.edtCfopDesc);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.lblDescricao);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManImpNFeModelo";
            this.Text = "Modelos EFD";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.edtCfopDesc, 0);
            this.Controls.SetChildIndex(this.edtCfop, 0);
            this.Controls.SetChildIndex(this.lblCFOP, 0);
            this.Controls.SetChildIndex(this.edtCfopSubstDesc, 0);
            this.Controls.SetChildIndex(this.edtCfopSubst, 0);
            this.Controls.SetChildIndex(this.lblCfopSubst, 0);
            this.Controls.SetChildIndex(this.lblTipoNota, 0);
            this.Controls.SetChildIndex(this.lkpTipoNota, 0);
            this.Controls.SetChildIndex(this.lblTabela, 0);
            this.Controls.SetChildIndex(this.lkpTabela, 0);
            this.Controls.SetChildIndex(this.lblPortador, 0);
            this.Controls.SetChildIndex(this.lkpPortador, 0);
            this.Controls.SetChildIndex(this.lblBanco, 0);
            this.Controls.SetChildIndex(this.lkpBanco, 0);
            this.Controls.SetChildIndex(this.lblTipoDocto, 0);
            this.Controls.SetChildIndex(this.lkpTipoDocumento, 0);
            this.Controls.SetChildIndex(this.lblFilial, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.grpAproveitaImposto, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.lblPreco, 0);
            this.Controls.SetChildIndex(this.cbbPreco, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpNFeModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfopDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfopSubst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfopSubstDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAproveitaImposto)).EndInit();
            this.grpAproveitaImposto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkICMSSubstituicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCOFINS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPIS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkICMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstCofins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstPis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstIpi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstIcmsOrig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
