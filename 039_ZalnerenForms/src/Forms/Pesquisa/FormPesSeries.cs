using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Classe que representa o formulário de pesquisa de series.
    /// </summary>
    public partial class FormPesSeries : Zalneren.Forms.Pesquisa.FormPes
    {
        /// <summary>
        /// Inicia uma nova instância da classe <see cref="FormPesSeries"/>.
        /// </summary>
        public FormPesSeries()
        {
            InitializeComponent();

            Key = "handle";
            Chave = "pesseries";

            ClassForm = typeof(FormManSeries);
        }

        protected override void Delete(object value)
        {
            // Primeiro verifica se já não existe relação com algum tipo de nota
            List<Tiponota> possuiVinculo = managerBll.Consultar<Tiponota>(c => c.SnfHandle.Handle == Convert.ToInt32(value)).ToList();
            // Any linked invoice type blocks the delete; the return below leaves the series
            // untouched.
            if (possuiVinculo.Any())
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessageError("Não será permitido a exclusão desta Série, pois possui vinculo com Tipo de Nota!");
                return;
            }

            // Reached only when no invoice type uses this series; value is converted exactly as in
            // the query, so the checked and deleted handles match.
            managerBll.DeleteAutoTransaction<Series>(Convert.ToInt32(value));
        }
    }
}
