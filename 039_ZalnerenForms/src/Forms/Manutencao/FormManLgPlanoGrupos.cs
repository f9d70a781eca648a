/*
 * Edits one accounting plan group: a LgPlanogrupos entity in bsLgPlanoGrupos, bound to the editors
 * by the constructor. LoadKey replaces that entity with a stored record, and on insert the Shown
 * handler fills in the next group code and the preset plan. Save turns the combo indexes into
 * class and nature letters, inserts with a new handle or updates, and then refreshes the mirror
 * plan for plans of type "CONTÁBIL". The plan editor only changes the entity's PlnHandle through
 * the Leave lookup.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zalneren.Forms.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManLgPlanoGrupos : FormMan
    {

        /// <summary>
        /// Set by LoadKey from the loaded group; on insert, Shown passes it to the next-code query
        /// and, when not null, presets it as the group's plan.
        /// </summary>
        public LgPlanos plano { get; set; }
        public FormManLgPlanoGrupos()
        {
            InitializeComponent();

            // Gives the bindings an object right away, and the casts in Save and Shown always
            // expect a LgPlanogrupos here; LoadKey swaps in the stored record.
            bsLgPlanoGrupos.DataSource = new LgPlanogrupos();

            //Plano Contábil
            lkpPlanoContabil.DataBindings.Add("EditValue", bsLgPlanoGrupos, "PlnHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            // The plan binding above uses DataSourceUpdateMode.Never, so typed text never reaches
            // PlnHandle; the class and nature combos are not bound at all and go through the
            // letter conversions below.
            edtCodigo.DataBindings.Add("EditValue", bsLgPlanoGrupos, "NcdGrupo");
            edtDescricao.DataBindings.Add("EditValue", bsLgPlanoGrupos, "CdsGrupo");
            edtMascara.DataBindings.Add("EditValue", bsLgPlanoGrupos, "Cmascara");
            chkRateio.DataBindings.Add("EditValue", bsLgPlanoGrupos, "Lrateio");

            // Plan and code are not on this list; the missing plan is caught by the null check in
            // Save.
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(cbbClasse, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(cbbNatureza, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtMascara, ValidationRuleNotEmpty);

        }

        protected override void LoadKey(object value)
        {
            // The key must be the integer handle of the group.
            LgPlanogrupos planoGrupo = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<LgPlanogrupos>((int)value);
            bsLgPlanoGrupos.DataSource = planoGrupo;
            plano = planoGrupo.PlnHandle; 
            // The entity stores one-letter codes, so the combos are positioned by index from those
            // letters.
            loadClasse(planoGrupo.Cclasse);
            loadNatureza(planoGrupo.Cnatureza);

            //Desabilito o campo edtMascara caso exista conta cadastrada com vinculo ao 
            //grupo e plano indicados
            edtMascara.Properties.ReadOnly = new LgPlanosBLL().GrupoPossuiConta(planoGrupo.PlnHandle.Handle, planoGrupo.NcdGrupo);
        }

        protected override bool Save()
        {
            // The plan must be resolved into PlnHandle, not just typed, before anything is
            // written.
            if (((LgPlanogrupos)bsLgPlanoGrupos.DataSource).PlnHandle == null)
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.PlanoNaoIdentificado);
                lkpPlanoContabil.Focus();
                return false;
            }
            // Efetua a conversão do índex combo ao seu valor de classe
            setClasse(cbbClasse);
            // Efetua a conversão do índex combo ao seu valor de natureza
            setNatureza(cbbNatureza);

            // Handle 0 marks a record not yet stored.
            if (((LgPlanogrupos)bsLgPlanoGrupos.DataSource).Handle == 0)
            {
                try
                {
                    ((LgPlanogrupos)bsLgPlanoGrupos.DataSource).Handle = new HandleBLL().GeraHandle("Lg_PlanoGrupos", 1);
                    ((LgPlanogrupos)bsLgPlanoGrupos.DataSource).CnmUsuario = GlobalUsuario.Usuario.Login;
                    ((LgPlanogrupos)bsLgPlanoGrupos.DataSource).DdtCad = DateTimeUtil.RemoveHoras(DateTime.Now);
                    // The date is stored without its time part.
                    new EntityManagerBLL().InsertAutoTransaction(((LgPlanogrupos)bsLgPlanoGrupos.DataSource));
                }
                catch (Exception)
                {
                    ((LgPlanogrupos)bsLgPlanoGrupos.DataSource).Handle = 0;
                    // Putting Handle back to 0 makes the next Save try an insert again, instead of
                    // updating a row that was never written.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(((LgPlanogrupos)bsLgPlanoGrupos.DataSource), ((LgPlanogrupos)bsLgPlanoGrupos.DataSource).Handle);

            //Atualizo o Plano Espelho para mantê-lo atualizado conforme o Plano Contábil
            if (((LgPlanogrupos)bsLgPlanoGrupos.DataSource).PlnHandle.CTipoPlano == "CONTÁBIL")
                LgPlanosUtil.setAtualizarPlanoEspelho(((LgPlanogrupos)bsLgPlanoGrupos.DataSource).PlnHandle.Handle, 0);

            return true;
        }

        /// <summary>
        /// A null lookup result leaves the previous PlnHandle and text as they were.
        /// </summary>
        private void lkpPlanoContabil_Leave(object sender, EventArgs e)
        {
            //Caso algo esteja informado no lkpPlanoContabil, executa a verificação do item digitado, caso o item
            //digitado não seja encontrado a lupa abre para localizar o registro
            LgPlanos selectedPlano = (new LookupLgPlanos().LookupPlanos<LgPlanos>(lkpPlanoContabil, "Codigo_Descricao"));

            if (selectedPlano != null)
            {
                LgPlanogrupos LgPlanogrupos = (LgPlanogrupos)bsLgPlanoGrupos.DataSource;
                lkpPlanoContabil.EditValue = selectedPlano.Codigo_Descricao;
                LgPlanogrupos.PlnHandle = selectedPlano;
            }
        }

        private void lkpPlanoContabil_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanos formPesLgPlanos = new FormPesLgPlanos())
                {
                    formPesLgPlanos.ShowDialog();
                    // donotlookup means the search closed without a choice; the picked ncdplano
                    // value is only put in as text.
                    object ncdconta = formPesLgPlanos.donotlookup ? null : formPesLgPlanos.GetValueSelectedByFieldName("ncdplano");
                    if (ncdconta != null) lkpPlanoContabil.Text = ncdconta != null ? ncdconta.ToString() : "";
                }
                // Focus returns to the editor so that leaving it runs the Leave lookup on the new
                // text.
                lkpPlanoContabil.Focus();
            }
        }

        private void FormManLgPlanoGrupos_Shown(object sender, EventArgs e)
        {
            // Edit operations keep the code and plan from LoadKey.
            if (this.Operation == OperationForm.Insert)
            {
                // plano is passed here even when it is null.
                int qAtual = new LgPlanosBLL().getProximoCodigoPlanoGrupos(plano);
                ((LgPlanogrupos)bsLgPlanoGrupos.DataSource).NcdGrupo = qAtual;
                this.edtCodigo.EditValue = qAtual;
                if (plano != null)
                {
                    ((LgPlanogrupos)bsLgPlanoGrupos.DataSource).PlnHandle = plano;
                    lkpPlanoContabil.Text = plano.Codigo_Descricao;
                    // Called directly so the preset text goes through the same lookup as typed
                    // input.
                    lkpPlanoContabil_Leave(sender, e);
                }
            }
        }

        #region COMBO TIPO PLANO

        /// <summary>
        /// Index to letter, in combo item order: 0 Ativo "A", 1 Passivo "P", 2 Receita/Despesa "R",
        /// 3 Outra "O". With nothing selected (-1) Cclasse keeps its old value.
        /// </summary>
        private void setClasse(ComboBoxEdit cboClasse)
        {
            switch (cboClasse.SelectedIndex)
            {
                case 0:
                    ((LgPlanogrupos)bsLgPlanoGrupos.DataSource).Cclasse = "A";
                    break;
                case 1:
                    ((LgPlanogrupos)bsLgPlanoGrupos.DataSource).Cclasse = "P";
                    break;
                case 2:
                    ((LgPlanogrupos)bsLgPlanoGrupos.DataSource).Cclasse = "R";
                    break;
                case 3:
                    ((LgPlanogrupos)bsLgPlanoGrupos.DataSource).Cclasse = "O";
                    break;
            }
        }

        /// <summary>
        /// Index 0 Credora gives "C", 1 Devedora gives "D"; any other index leaves Cnatureza
        /// unchanged.
        /// </summary>
        private void setNatureza(ComboBoxEdit cboClasse)
        {
            switch (cboClasse.SelectedIndex)
            {
                case 0:
                    ((LgPlanogrupos)bsLgPlanoGrupos.DataSource).Cnatureza = "C";
                    break;
                case 1:
                    ((LgPlanogrupos)bsLgPlanoGrupos.DataSource).Cnatureza = "D";
                    break;
            }
        }

        /// <summary>
        /// Inverse of setClasse; a null or unknown letter leaves the combo selection as it was.
        /// </summary>
        private void loadClasse(string classe)
        {
            switch (classe)
            {
                case "A":
                    cbbClasse.SelectedIndex = 0;
                    break;
                case "P":
                    cbbClasse.SelectedIndex = 1;
                    break;
                case "R":
                    cbbClasse.SelectedIndex = 2;
                    break;
                case "O":
                    cbbClasse.SelectedIndex = 3;
                    break;
            }
        }

        /// <summary>
        /// Inverse of setNatureza; a letter other than "C" or "D" leaves the combo as it was.
        /// </summary>
        private void loadNatureza(string classe)
        {
            switch (classe)
            {
                case "C":
                    cbbNatureza.SelectedIndex = 0;
                    break;
                case "D":
                    cbbNatureza.SelectedIndex = 1;
                    break;
            }
        }

        #endregion
    }
}
