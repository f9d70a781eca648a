using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção de séries de notas, aberta pela pesquisa FormPesSeries. HabilitarNumeroNota lets
    /// the note screens take a typed number for notes of this series.
    /// </summary>
    public class FormManSeries : FormMan
    {
        private readonly BindingSource bsSeries = new BindingSource();
        private readonly TextEdit edtCodigo = new TextEdit { Name = "edtCodigo" };
        private readonly TextEdit edtObs = new TextEdit { Name = "edtObs" };
        private readonly CheckEdit chkHabilitarNumeroNota = new CheckEdit { Name = "chkHabilitarNumeroNota" };

        public FormManSeries()
        {
            Text = "Séries";
            ClientSize = new Size(440, 162);
            Campo("Código : ", edtCodigo, 0, 100);
            Campo("Observação : ", edtObs, 1, 300);
            Campo("", chkHabilitarNumeroNota, 2, 300);
            chkHabilitarNumeroNota.Properties.Caption = "Habilitar número da nota";

            bsSeries.DataSource = new Series();
            edtCodigo.DataBindings.Add("EditValue", bsSeries, "Codigo");
            edtObs.DataBindings.Add("EditValue", bsSeries, "Obs");
            chkHabilitarNumeroNota.DataBindings.Add("EditValue", bsSeries, "HabilitarNumeroNota");
            dxValidationProvider.SetValidationRule(edtCodigo, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsSeries.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Series>((int)value);
        }

        protected override bool Save()
        {
            Series serie = bsSeries.DataSource as Series;
            Gravar(serie, "Series", r => r.Handle, (r, h) => r.Handle = h);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsSeries.DataSource as Series).Handle;
        }
    }
}
