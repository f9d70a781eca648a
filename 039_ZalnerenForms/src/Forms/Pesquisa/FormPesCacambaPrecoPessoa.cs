/*
 * Search form built on the FormPes base that declares no grid columns of its own; the constructor
 * sets the key, the identifier and FormManCacambaPrecoPessoa as the maintenance form type.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using log4net;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesCacambaPrecoPessoa : FormPes
    {
        public FormPesCacambaPrecoPessoa()
        {
            InitializeComponent();
            // Set only after InitializeComponent has applied the designer layout.
            this.Key = "handle";
            this.Chave = "pescacambaprecopessoa";
            ClassForm = typeof(FormManCacambaPrecoPessoa);
        }
    }
}
