/*
 * Edits one Entity.Fmtcheque record through editors that are all bound to the single BindingSource
 * bsFmtCheque. The constructor wires each editor to a property by name. LoadKey swaps the bound
 * entity for a stored one. Save inserts or updates it depending on whether its Handle is zero.
 * Replacing bsFmtCheque.DataSource is what refreshes every control at once, so each method works
 * through that one shared object rather than through the editors. LoadKey and Save override
 * FormMan, so when they run is decided by that base class.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Component;
using DevExpress.Utils;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFmtCheque : FormMan
    {
        public FormManFmtCheque()
        {
            // Must run before the bindings below, since it creates bsFmtCheque and every editor
            // they attach to.
            InitializeComponent();

            // An empty entity gives the bindings a target straight away, so a blank form edits a
            // fresh object whose Handle Save later inspects.
            bsFmtCheque.DataSource = new Entity.Fmtcheque();

            // The code is displayed but never pushed back to the entity, so typing in the
            // read-only box cannot change the key that decides insert versus update.
            edtCodigo.DataBindings.Add("EditValue", bsFmtCheque, "Handle", true, DataSourceUpdateMode.Never);
            // Property names are plain strings resolved when each binding is added, so every name
            // must match an Entity.Fmtcheque property exactly, spelling included; a mismatch fails
            // at run time here, not at compile time.
            edtDescricao.DataBindings.Add("EditValue", bsFmtCheque, "Descricao");
            edtCLinha.DataBindings.Add("EditValue", bsFmtCheque, "Linhas");
            edtLValor.DataBindings.Add("EditValue", bsFmtCheque, "LValor");
            edtLExtenso.DataBindings.Add("EditValue", bsFmtCheque, "LExtenso1");
            edtLExtenso2.DataBindings.Add("Editvalue", bsFmtCheque, "LExtenso2");
            edtLPessoa.DataBindings.Add("EditValue", bsFmtCheque, "LPessoa");
            edtLPortador.DataBindings.Add("EditValue", bsFmtCheque, "LPortador");
            edtLNCheque.DataBindings.Add("EditValue", bsFmtCheque, "LMumeroch");
            edtCValor.DataBindings.Add("EditValue", bsFmtCheque, "CValor");
            edtCExtenso.DataBindings.Add("EditValue", bsFmtCheque, "CExtenso1");
            edtCExtenso2.DataBindings.Add("EditValue", bsFmtCheque, "CExtenso2");
            edtCPessoa.DataBindings.Add("EditValue", bsFmtCheque, "CPessoa");
            edtCPortador.DataBindings.Add("EditValue", bsFmtCheque, "CPortador");
            edtCNCheque.DataBindings.Add("EditValue", bsFmtCheque, "CMumeroch");
            edtLControle.DataBindings.Add("EditValue", bsFmtCheque, "LControle");
            edtLCidade.DataBindings.Add("EditValue", bsFmtCheque, "LCidade");
            edtLDia.DataBindings.Add("EditValue", bsFmtCheque, "LDia");
            edtLMes.DataBindings.Add("EditValue", bsFmtCheque, "LMes");
            edtLAno.DataBindings.Add("EditValue", bsFmtCheque, "LAno");
            edtLObs.DataBindings.Add("EditValue", bsFmtCheque, "LObs");
            edtLObs2.DataBindings.Add("EditValue", bsFmtCheque, "LObs2");
            edtCControle.DataBindings.Add("EditValue", bsFmtCheque, "CControle");
            edtCCidade.DataBindings.Add("EditValue", bsFmtCheque, "CCidade");
            edtCDia.DataBindings.Add("EditValue", bsFmtCheque, "CDia");
            edtCMes.DataBindings.Add("EditValue", bsFmtCheque, "CMes");
            edtCAno.DataBindings.Add("EditValue", bsFmtCheque, "CAno");
            edtCObs.DataBindings.Add("EditValue", bsFmtCheque, "CObs");
            edtCObs2.DataBindings.Add("EditValue", bsFmtCheque, "CObs2");
            edtLTexto1.DataBindings.Add("EditValue", bsFmtCheque, "LTexto1");
            edtLTexto2.DataBindings.Add("EditValue", bsFmtCheque, "LTexto2");
            edtLTexto3.DataBindings.Add("EditValue", bsFmtCheque, "LTexto3");
            edtLTexto4.DataBindings.Add("EditValue", bsFmtCheque, "LTexto4");
            edtLTexto5.DataBindings.Add("EditValue", bsFmtCheque, "LTexto5");
            edtLTexto6.DataBindings.Add("EditValue", bsFmtCheque, "LTexto6");
            edtCTexto1.DataBindings.Add("EditValue", bsFmtCheque, "CTexto1");
            edtCTexto2.DataBindings.Add("EditValue", bsFmtCheque, "CTexto2");
            edtCTexto3.DataBindings.Add("EditValue", bsFmtCheque, "CTexto3");
            edtCTexto4.DataBindings.Add("EditValue", bsFmtCheque, "CTexto4");
            edtCTexto5.DataBindings.Add("EditValue", bsFmtCheque, "CTexto5");
            edtCTexto6.DataBindings.Add("EditValue", bsFmtCheque, "CTexto6");

            edtAno.DataBindings.Add("EditValue", bsFmtCheque, "DigiAno");
            edtCidade.DataBindings.Add("EditValue", bsFmtCheque, "Cidade");
            edtVias.DataBindings.Add("EditValue", bsFmtCheque, "QtdVias");
            edtTexto1.DataBindings.Add("EditValue", bsFmtCheque, "Texto1");
            edtTexto2.DataBindings.Add("EditValue", bsFmtCheque, "Texto2");
            edtTexto3.DataBindings.Add("EditValue", bsFmtCheque, "Texto3");
            edtTexto4.DataBindings.Add("EditValue", bsFmtCheque, "Texto4");
            edtTexto5.DataBindings.Add("EditValue", bsFmtCheque, "Texto5");
            edtTexto6.DataBindings.Add("EditValue", bsFmtCheque, "Texto6");

            // Signature placement on the Detalhes tab: a line and columns for the responsible
            // name, reduced name and signature text, plus its print style flags.
            edtRespALinha.DataBindings.Add("EditValue", bsFmtCheque, "LRespNome");
            edtResACol.DataBindings.Add("EditValue", bsFmtCheque, "CRespNome");
            edtRespTratCol.DataBindings.Add("EditValue", bsFmtCheque, "CRespReduzido");
            edtAssinat.DataBindings.Add("EditValue", bsFmtCheque, "CRespTexto");
            edtAAssinatura.DataBindings.Add("EditValue", bsFmtCheque, "RespTexto");
            chkNegrito.DataBindings.Add("Checked", bsFmtCheque, "RespNeg");
            chkExpandido.DataBindings.Add("EditValue", bsFmtCheque, "RespExp");

            // Starting line, page-overflow flag, and four column/text pairs for the document
            // lines.
            edtDocLinhaInicial.DataBindings.Add("EditValue", bsFmtCheque, "LinhaDoc");
            chkUltrapassarTam.DataBindings.Add("Checked", bsFmtCheque, "PermiteEstourarPagina");
            edtDocCol1.DataBindings.Add("EditValue", bsFmtCheque, "CTextdoc1");
            edtDocCol2.DataBindings.Add("EditValue", bsFmtCheque, "CTextdoc2");
            edtDocCol3.DataBindings.Add("EditValue", bsFmtCheque, "CTextdoc3");
            edtDocCol4.DataBindings.Add("EditValue", bsFmtCheque, "CTextdoc4");
            edtDocLinha1.DataBindings.Add("EditValue", bsFmtCheque, "TextDoc1");
            edtDocLinha2.DataBindings.Add("EditValue", bsFmtCheque, "TextDoc2");
            edtDocLinha3.DataBindings.Add("EditValue", bsFmtCheque, "TextDoc3");
            edtDocLinha4.DataBindings.Add("EditValue", bsFmtCheque, "TextDoc4");
        }

        protected override void LoadKey(object value)
        {
            // value is unboxed straight to Int32, so the caller must pass a boxed int; the
            // returned entity replaces the DataSource and all bound editors show it.
            bsFmtCheque.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Entity.Fmtcheque>((Int32)value);
        }

        protected override bool Save()
        {
            // A Handle of 0 marks a record not yet stored, so this branch inserts; any other value
            // updates the row with that Handle.
            if ((bsFmtCheque.DataSource as Entity.Fmtcheque).Handle == 0)
            {
                // The key is generated before the insert so the entity already carries it when
                // written.
                try
                {
                    (bsFmtCheque.DataSource as Entity.Fmtcheque).Handle = new HandleBLL().GeraHandle("FMTCHEQUE", 1);

                    new EntityManagerBLL().InsertAutoTransaction(
                        (bsFmtCheque.DataSource as Entity.Fmtcheque)
                        );
                }
                catch (Exception)
                {
                    (bsFmtCheque.DataSource as Entity.Fmtcheque).Handle = 0;
                    // Handle was reset to 0 just above, so a retry takes the insert path again and
                    // requests a fresh handle; the bare throw keeps the original exception and
                    // stack.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction((bsFmtCheque.DataSource as Entity.Fmtcheque), (bsFmtCheque.DataSource as Entity.Fmtcheque).Handle);

            // Success always returns true; failures reach the caller only as exceptions from the
            // BLL calls.
            return true;
        }

        #region Events

        /// <summary>
        /// Wired to Shown in InitializeComponent; the CanFocus check skips focusing when the
        /// description editor cannot take focus, such as when it is hidden or disabled.
        /// </summary>
        private void FormManFormatoCheque_Shown(object sender, EventArgs e)
        {
            if (edtDescricao.CanFocus)
                edtDescricao.Focus();

        }

        #endregion
    }

}
