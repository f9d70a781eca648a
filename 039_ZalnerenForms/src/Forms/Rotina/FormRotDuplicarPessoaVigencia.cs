/*
 * Duplicates a person's validity period into a new one. The caller must set pessoaVigencia before
 * showing the form: on Shown, the origin fields are filled from it and the person is copied into
 * the destination group. On Confirm, the destination dates are validated through
 * PessoaVigenciaBLL, the user confirms, and the duplication runs with the origin handle,
 * destination dates, readjustment percentage and current login. Setting DialogResult then tells
 * the caller which button ended the dialog.
 */
using DevExpress.Utils;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System;
using System.Collections.Generic;

namespace Zalneren.Forms.Forms.Rotina
{
  public partial class FormRotDuplicarPessoaVigencia : FormBase
  {
    #region Declarações

    /// <summary>
    /// Must be assigned before the form is shown, because the Shown handler and both BLL calls
    /// dereference it.
    /// </summary>
    public PessoasVigencia pessoaVigencia;

    #endregion

    public FormRotDuplicarPessoaVigencia()
    {
      InitializeComponent();
    }

    #region Componentes

    // Contains methods that must be executed when the form is shown.
    private void FormRotDuplicarPessoaVigencia_Shown(object sender, EventArgs e)
    {
      edtOrigPessoa.Text     = pessoaVigencia.PesHandle.Codigo_Nome_Documento;
      edtOrigDataIni.DateTime = pessoaVigencia.DtInicial.RemoveHoras();
      edtOrigDataFim.DateTime = pessoaVigencia.DtFinal.RemoveHoras();
      ckbOrigAtiva.Checked     = pessoaVigencia.Ativa;

      // Campos para preenchimento

      edtDestPessoa.Text = edtOrigPessoa.Text;

      // Focus is only requested when the editor can currently receive it.
      if (edtDestDataIni.CanFocus)
        edtDestDataIni.Focus();
    }

    #endregion

    #region Eventos

    // Metódos executados junto com o evento click do botão Confirmar
    private void btnConfirmar_Click(object sender, EventArgs e)
    {
      if (ValidarCampos())
      {
        if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
        {
          IList<p_DuplicarPessoaVigencia> list = new List<p_DuplicarPessoaVigencia>();

          // The cast relies on the spin editor holding a decimal, which the designer sets to 0
          // initially.
          list = PessoaVigenciaBLL.DuplicarPessoaVigencia(pessoaVigencia.Handle, edtDestDataIni.DateTime, edtDestDataFim.DateTime, (decimal)edtDestPercReajuste.EditValue, GlobalUsuario.Usuario.Login);
          
          DialogResult = System.Windows.Forms.DialogResult.OK;
        }
      }
    }

    private void btnFechar_Click(object sender, EventArgs e)
    {
      DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }
    private bool ValidarCampos()
    {
      string msg = new PessoaVigenciaBLL().getValidaInclusaoPessoaVigencia(pessoaVigencia.PesHandle, edtDestDataIni.DateTime, edtDestDataFim.DateTime, 0);
      // An empty message means the destination period passed validation.
      if (msg != "")
      {
        ControlMessage.ShowMessage(msg);
        // A message containing "data final" (found past index 0) sends focus to the end date, and
        // any other message sends it to the start date.
        if (msg.IndexOf("data final") > 0) edtDestDataFim.Focus(); else edtDestDataIni.Focus();
       
        return false;
      }
      else
        return true;
    }

    #endregion
  }
}
