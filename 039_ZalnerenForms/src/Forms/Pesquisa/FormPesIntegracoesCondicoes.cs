/*
 * Search screen, built on FormPes, listing the conditions that belong to one Integracoes record.
 * BeforeLoadData limits the rows to the assigned _integracao. Insert and Update open a
 * FormManIntegracoesCondicoes dialog that carries that same record, and each dialog is disposed
 * when the call ends. Delete passes the selected key to IntegracoesBLL. Assign _integracao before
 * loading, or every condition is listed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Util;
using Zalneren.DAL;
using NHibernate;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Integracao.Foods.Solucoes;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Pesquisa
{
	public partial class FormPesIntegracoesCondicoes : FormPes
	{
        public Integracoes _integracao { get; set; }

		public FormPesIntegracoesCondicoes()
		{
			InitializeComponent();
			Key = "handle";
			Chave = "PesIntegracoesCondicoes";
			ClassForm = typeof(FormManIntegracoesCondicoes);
		}

		public override void BeforeLoadData()
		{
			// Filter is reset on every load so that an earlier filter does not survive when
			// _integracao is null. A Handle of 12 yields "IC.HandleIntegracao = 12".
			Filter = "";
            if (_integracao != null)
                Filter = "IC.HandleIntegracao = " + _integracao.Handle.ToString();
		}

		protected override bool Insert()
		{
			try
			{
				// The using block disposes the dialog on every exit, including the return true
				// inside it and an exception that reaches the catch.
				using (FormManIntegracoesCondicoes form = new FormManIntegracoesCondicoes())
				{
	                form._integracao = _integracao;
					form.Operation = OperationForm.Insert;
	                if (form.ShowDialog() == DialogResult.OK)
	                {
	                    // If the dialog left KeyValue null, the previous handleManutencao is kept,
	                    // but OK still returns true.
	                    if (form.KeyValue != null)
	                        handleManutencao = form.KeyValue;

	                    return true;
	                }
				}
                
			}
			catch (Exception e)
			{
				// The message shows the outer text, then the inner exception's text after a blank
				// line when there is one. The method then falls through to false.
				ControlMessage.ShowMessageError(e.InnerException != null ? string.Format("{0}\n\n{1}", e.Message, e.InnerException.Message) : string.Format("{0}\n", e.Message));
			}

			return false;
		}

		protected override bool Update(object value, OperationForm op = OperationForm.None)
		{
			try
			{
				// When ClassForm is null, false comes back and no dialog is shown.
				if (ClassForm != null)
				{
					using (FormManIntegracoesCondicoes form = new FormManIntegracoesCondicoes())
					{
	                    form._integracao = _integracao;
						form.KeyValue = value;
	                    // handleManutencao is assigned before ShowDialog, so a cancelled edit
	                    // still updates it.
	                    handleManutencao = value;
						form.Operation = op;
						if (form.ShowDialog() == DialogResult.OK)
							return true;
					}
				}
			}
			catch (Exception e)
			{
				ControlMessage.ShowMessageError(e.InnerException != null ? string.Format("{0}\n\n{1}", e.Message, e.InnerException.Message) : string.Format("{0}\n", e.Message));
			}
			return false;
		}

		protected override void Delete(object value)
		{
			IntegracoesBLL integracoesBLL = new IntegracoesBLL();

			// The cast to int throws InvalidCastException for a key boxed as any other type. The
			// confirmation appears only when ExcluirIntegracoesCondicoes returns true.
			if (integracoesBLL.ExcluirIntegracoesCondicoes((int)value))
				ControlMessage.ShowMessageInformation(Properties.ResourceMessage.ProcessoExecutadoComSucesso);	
		}
    }
}
