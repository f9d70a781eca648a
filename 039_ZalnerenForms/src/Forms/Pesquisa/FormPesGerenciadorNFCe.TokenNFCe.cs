using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Data.Utils.ServiceIndicators;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using NHibernate;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using DevExpress.XtraReports.UI;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Nome da Classe : FormPesGerenciadorNFCe<br></br>
    /// Nome da Tela.cs: Pesquisa de Gerenciador de Nota<br></br>
    /// Descrição: Tela de pesquisa dos registros NFCe<br></br>
    /// </summary>
    public partial class FormPesGerenciadorNFCe : FormBase
    {
        #region Classes Suporte
        /// <summary>
        /// Holds one token record for consumer invoices. Id and Numero are strings, so leading
        /// zeros or non-numeric text pass through unchanged. No numeric checks or conversions are
        /// applied here.
        /// </summary>
        private class TokenNFCe
        {
            public string Id { get; set; }
            public string Numero { get; set; }
        }
        #endregion
    }
}
