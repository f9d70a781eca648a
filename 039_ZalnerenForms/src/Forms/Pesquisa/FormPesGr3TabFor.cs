/*
 * Search screen, built on FormPes, for the rows that tie one Grupos3 record to a table and a
 * formula. BeforeLoadData narrows the listing to the assigned _grupos3. Insert and Update pass
 * that same record into a FormManGr3TabFor dialog, so new or edited rows stay linked to it. Delete
 * sends the selected key to GruposBLL. Set _grupos3 before the data loads, or the listing is not
 * filtered.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Util;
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

namespace Zalneren.Forms.Forms.Pesquisa
{
	public partial class FormPesGr3TabFor : FormPes
	{
        public Grupos3 _grupos3 { get; set; }

		public FormPesGr3TabFor()
		{
			InitializeComponent();
			Key = "handle";
			Chave = "PesGr3TabFor";
			// ClassForm names the maintenance dialog type, and Update checks it before opening
			// one.
			ClassForm = typeof(FormManGr3TabFor);
		}

		public override void BeforeLoadData()
		{
			// Filter is cleared first so that a filter from an earlier load never carries over
			// when _grupos3 is null. A Handle of 7 gives "GTF.GR3_HANDLE = 7".
			Filter = "";

            if (_grupos3 != null)
                Filter = "GTF.GR3_HANDLE = " + _grupos3.Handle.ToString();
		}
		protected override bool Insert()
		{
			try
			{
				FormManGr3TabFor form = new FormManGr3TabFor();
                form._grupos3 = _grupos3;
				form.Operation = OperationForm.Insert;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // handleManutencao changes only when the dialog set a KeyValue. On OK the
                    // method returns true either way.
                    if (form.KeyValue != null)
                        handleManutencao = form.KeyValue;

                    return true;
                }
                
			}
			catch (Exception e)
			{
				// If there is an inner exception, its message follows the outer one after a blank
				// line. Then false is returned.
				ControlMessage.ShowMessageError(e.InnerException != null ? string.Format("{0}\n\n{1}", e.Message, e.InnerException.Message) : string.Format("{0}\n", e.Message));
			}

			return false;
		}

		protected override bool Update(object value, OperationForm op = OperationForm.None)
		{
			try
			{
				if (ClassForm != null)
				{
					FormManGr3TabFor form = new FormManGr3TabFor();
                    form._grupos3 = _grupos3;
					form.KeyValue = value;
                    // handleManutencao is set before the dialog opens, so it holds value even if
                    // the user cancels.
                    handleManutencao = value;
					form.Operation = op;
					if (form.ShowDialog() == DialogResult.OK)
						return true;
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
			GruposBLL gruposBLL = new GruposBLL();

			// value is unboxed to int, so a key boxed as any other type throws
			// InvalidCastException, which nothing here catches. The success message appears only
			// when ExcluirGr3TabFor returns true.
			if (gruposBLL.ExcluirGr3TabFor((int)value))
				ControlMessage.ShowMessageInformation(Properties.ResourceMessage.ProcessoExecutadoComSucesso);	
		}
    }
}
