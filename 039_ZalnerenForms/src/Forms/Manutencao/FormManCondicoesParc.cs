/*
 * Edits one CondicoesParc record held in bsCondicoesParc. The constructor binds the editors to a
 * blank record. LoadKey swaps in a stored record and sets the vencimento type from its MesDia
 * code. cbbTipoVencimento_EditValueChanged shows the day or month editor and empties both. Save
 * copies Condicao and the chosen type into the record, then inserts it when Handle is 0 and
 * updates it otherwise. Because the lookup binding never writes back, the chosen TipoDocumento
 * object is copied into the record on Validated.
 */
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System;
using System.Windows.Forms;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Util;
using System.Collections.Generic;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManCondicoesParc : FormMan
    {

        #region consts declaracoes

        /// <summary>
        /// MesDia codes: Dia goes with combo index 0 ("Dia") and Mes with index 1 ("Mês"). Mes and
        /// Mensal hold the same "M" text.
        /// </summary>
        public const string Mes = "M";
        public const string Dia = "D";
        public const string Quinzena = "Q";
        public const string Mensal = "M";
        public const string Fixo = "F";

        #endregion consts declaracoes

        #region contrutores declaracoes

        public FormManCondicoesParc()
        {
            this.InitializeComponent();

            this.bsCondicoesParc.DataSource = new CondicoesParc();

            this.edtDia.DataBindings.Add("EditValue", this.bsCondicoesParc, "Dia");
            // DataSourceUpdateMode.Never makes the lookup only display TpdocHandle.Handle;
            // lkpTipoDocto_Validated assigns the whole TipoDocumento instead.
            this.lkpTipoDocto.DataBindings.Add("EditValue", this.bsCondicoesParc, "TpdocHandle.Handle", true, DataSourceUpdateMode.Never);
            this.edtMes.DataBindings.Add("EditValue", this.bsCondicoesParc, "Mes");
            this.edtData.DataBindings.Add("EditValue", this.bsCondicoesParc, "Data");
            this.ckbGerarParcelaBaixada.DataBindings.Add("Checked", this.bsCondicoesParc, "GerarParcelaBaixada");

            this.lkpTipoDocto.SetDataSource(new EntityManagerBLL().List<TipoDocumento>(), "Descricao", "Handle");
            this.dxValidationProvider.SetValidationRule(this.lkpTipoDocto, this.ValidationRuleNotSelected);
            this.dxValidationProvider.SetValidationRule(this.cbbTipoVencimento, this.ValidationRuleNotSelected);
        }

        #endregion contrutores declaracoes

        #region propriedades declaracoes

        /// <summary>
        /// Parent condition, set by the caller before saving; Save assigns it to CndHandle without
        /// checking it.
        /// </summary>
        public Condicoes Condicao { get; set; }

        #endregion propriedades declaracoes

        #region metodos declaracoes

        /// <summary>
        /// value must be a boxed int key. Setting SelectedIndex raises
        /// cbbTipoVencimento_EditValueChanged, which empties edtDia and edtMes, so the loaded
        /// record is bound only afterwards, at the end, to keep its Dia and Mes from being blanked.
        /// A MesDia matching neither code leaves the combo unselected and both editors hidden.
        /// </summary>
        protected override void LoadKey(object value)
        {
            Zalneren.Entity.CondicoesParc obj = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<CondicoesParc>((int)value);
            if (obj.MesDia == Dia)
            {
                this.cbbTipoVencimento.SelectedIndex = 0;
                this.lblDia.Visible = true;
                this.edtDia.Visible = true;
            }
            if (obj.MesDia == Mes)
            {
                this.cbbTipoVencimento.SelectedIndex = 1;
                this.lblMes.Visible = true;
                this.edtMes.Visible = true;
            }
            this.bsCondicoesParc.DataSource = obj;
        }

        /// <summary>
        /// Returns true when it finishes; failures reach the caller as exceptions. With no combo
        /// selection (index -1) MesDia keeps its old value.
        /// </summary>
        protected override bool Save()
        {
           (this.bsCondicoesParc.DataSource as CondicoesParc).CndHandle = Condicao;
                        
            if (this.cbbTipoVencimento.SelectedIndex == 0) (this.bsCondicoesParc.DataSource as Zalneren.Entity.CondicoesParc).MesDia = Dia;
            if (this.cbbTipoVencimento.SelectedIndex == 1) (this.bsCondicoesParc.DataSource as Zalneren.Entity.CondicoesParc).MesDia = Mes;

            if ((this.bsCondicoesParc.DataSource as Zalneren.Entity.CondicoesParc).Handle == 0)
            {
                // The handle is reserved before the insert; if either step throws it is put back
                // to 0, so the next Save takes the insert path again instead of updating a row
                // that was never written.
                try
                {
                    (this.bsCondicoesParc.DataSource as Zalneren.Entity.CondicoesParc).Handle = new HandleBLL().GeraHandle("Condicoes_Parc", 1);
                    new EntityManagerBLL().InsertAutoTransaction((this.bsCondicoesParc.DataSource as Zalneren.Entity.CondicoesParc));
                }
                catch (Exception)
                {
                    (this.bsCondicoesParc.DataSource as Zalneren.Entity.CondicoesParc).Handle = 0;
                    throw;
                }
            }
            else
            {
                // On update the field not used by the chosen type is stored as 0, e.g. a record
                // switched to Mes with Dia 15 is saved with Dia 0.
                if ((this.bsCondicoesParc.DataSource as Zalneren.Entity.CondicoesParc).MesDia == Mes)
                    (this.bsCondicoesParc.DataSource as Zalneren.Entity.CondicoesParc).Dia = 0;
                if ((this.bsCondicoesParc.DataSource as Zalneren.Entity.CondicoesParc).MesDia == Dia)
                    (this.bsCondicoesParc.DataSource as Zalneren.Entity.CondicoesParc).Mes = 0;

                new EntityManagerBLL().UpdateAutoTransaction((this.bsCondicoesParc.DataSource as Zalneren.Entity.CondicoesParc), (this.bsCondicoesParc.DataSource as Zalneren.Entity.CondicoesParc).Handle);
            }

            return true;
        }

        #endregion metodos declaracoes

        #region eventos declaracoes

        /// <summary>
        /// Each branch empties both spin editors, so a day value never survives into month mode or
        /// the reverse. Index 0 shows only the day editor, index 1 only the month editor, and any
        /// other index hides both.
        /// </summary>
        private void cbbTipoVencimento_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cbbTipoVencimento.SelectedIndex == 0)
            {
                this.lblDia.Visible = true;
                this.edtDia.Visible = true;
                this.edtMes.Text = "";
                this.edtMes.EditValue = null;
                this.edtDia.Text = "";
                this.edtDia.EditValue = null;
            }
            else
            {
                this.lblDia.Visible = false;
                this.edtDia.Visible = false;
            }

            if (this.cbbTipoVencimento.SelectedIndex == 1)
            {
                this.lblMes.Visible = true;
                this.edtMes.Visible = true;
                this.edtDia.Text = "";
                this.edtDia.EditValue = null;
                this.edtMes.Text = "";
                this.edtMes.EditValue = null;
            }
            else
            {
                this.lblMes.Visible = false;
                this.edtMes.Visible = false;
            }
        }

        /// <summary>
        /// Runs after the lookup loses focus with a valid value, so a selection made through the
        /// buttons reaches the record only then.
        /// </summary>
        private void lkpTipoDocto_Validated(object sender, EventArgs e)
        {
            (this.bsCondicoesParc.DataSource as CondicoesParc).TpdocHandle = lkpTipoDocto.GetSelectedObject<TipoDocumento>();
        }

        /// <summary>
        /// Ellipsis opens the search form, then reloads the list so types added there appear, and
        /// shows the chosen descricao unless donotlookup is set. Delete clears the selection.
        /// </summary>
        private void lkpTipoDocto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoDocumento fpesq = new FormPesTipoDocumento())
                {
                    fpesq.ShowDialog();
                    lkpTipoDocto.SetDataSource(new EntityManagerBLL().List<TipoDocumento>(), "Descricao", "Handle");

                    object texto = fpesq.donotlookup ? null : fpesq.GetValueSelectedByFieldName("descricao");
                    lkpTipoDocto.Text = (texto != null) ? texto.ToString() : "";
                }

                this.lkpTipoDocto.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpTipoDocto.EditValue = null;
            }
        }

        #endregion eventos declaracoes

    }
}
