#region

using DevExpress.XtraEditors;

#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManTributacaoFormula : FormMan
    {
        private void btnCopiarDePisParaCofins_Click(object sender, System.EventArgs e)
        {
            if (Zalneren.Forms.Controls.ControlMessage.ShowMessageConfirmation("Deseja aplicar as configurações do PIS para o COFINS ?"))
            {
                (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).SimplesCofinsCst = (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).SimplesPisCst;
                (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).ContribCofinsAliq = (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).ContribPisAliq;
                (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).ContribCofinsBase = (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).ContribPisBase;
                (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).ContribCofinsCst = (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).ContribPisCst;
                (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).ContribCofinsConsidDescNota = (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).ContribPisConsidDescNota;
                (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).ContribCofinsConsidAcrescimo = (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).ContribPisConsidAcrescimo;
                (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).ContribCofinsConsidFrete = (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).ContribPisConsidFrete;
                (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).ContribCofinsConsidSeguro = (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).ContribPisConsidSeguro;
                (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).ContribCofinsDeduzIcms = (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).ContribPisDeduzIcms;
                (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).NcontribCofinsAliq = (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).NcontribPisAliq;
                (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).NcontribCofinsBase = (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).NcontribPisBase;
                (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).NcontribCofinsCst = (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).NcontribPisCst;
                (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).NcontribCofinsConsidDescNota = (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).NcontribPisConsidDescNota;
                (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).NcontribCofinsConsidAcrescimo = (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).NcontribPisConsidAcrescimo;
                (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).NcontribCofinsConsidFrete = (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).NcontribPisConsidFrete;
                (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).NcontribCofinsConsidSeguro = (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).NcontribPisConsidSeguro;
                (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).NContribCofinsDeduzIcms = (bsTributacaoFormula.DataSource as Entity.TributacaoFormula).NContribPisDeduzIcms;
                lkpSimplesCofinsCst.EditValue = lkpSimplesPisCst.EditValue;
                edtContribCofinsAliq.EditValue = edtContribPisAliq.EditValue;
                edtContribCofinsBase.EditValue = edtContribPisBase.EditValue;
                lkpContribCofinsCst.EditValue = lkpContribPisCst.EditValue;
                chkContribCofinsConsidDescNota.EditValue = chkContribPisConsidDescNota.EditValue;
                chkContribCofinsConsidAcrescimo.EditValue = chkContribPisConsidAcrescimo.EditValue;
                chkContribCofinsConsidFrete.EditValue = chkContribPisConsidFrete.EditValue;
                chkContribCofinsConsidSeguro.EditValue = chkContribPisConsidSeguro.EditValue;
                chkContribCofinsDeduzIcms.EditValue = chkContribPisDeduzIcms.EditValue;
                edtNcontribCofinsAliq.EditValue = edtNcontribPisAliq.EditValue;
                edtNcontribCofinsBase.EditValue = edtNcontribPisBase.EditValue;
                lkpNcontribCofinsCst.EditValue = lkpNcontribPisCst.EditValue;
                chkNcontribCofinsConsidDescNota.EditValue = chkNcontribPisConsidDescNota.EditValue;
                chkNcontribCofinsConsidAcrescimo.EditValue = chkNcontribPisConsidAcrescimo.EditValue;
                chkNcontribCofinsConsidFrete.EditValue = chkNcontribPisConsidFrete.EditValue;
                chkNcontribCofinsConsidSeguro.EditValue = chkNcontribPisConsidSeguro.EditValue;
                chkNContribCofinsDeduzIcms.EditValue = chkNContribPisDeduzIcms.EditValue;
            }
        }
        #region Component Designer generated code

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
