/*
 * Search form for OsStatus records built on FormPes. The constructor sets the key column, the
 * "pesosstatus" key and FormManOsStatus as the maintenance form. Delete removes a record by its
 * integer key, and maintenance is allowed only for administrators.
 */
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Relatorio;
using Zalneren.Forms.Pesquisa;
using Zalneren.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Forms.Manutencao;
using DevExpress.XtraReports.UI;

namespace Zalneren.Forms.Forms.Pesquisa {
    public partial class FormPesOsStatus : FormPes {
        public FormPesOsStatus() {
            InitializeComponent();
            this.Key = "handle";
            this.Chave = "pesosstatus";
            this.ClassForm = typeof(FormManOsStatus);
        }

        protected override void Delete(object value) {
            // The cast requires value to be a boxed int; any other type throws
            // InvalidCastException.
            new EntityManagerBLL().DeleteAutoTransaction<OsStatus>((int)value);
        }

        #region Validar
        protected override bool ValidarManutencao(OperationForm op) {
            // op is never read, so a missing user or a non-administrator is refused for every
            // operation.
            if (GlobalUsuario.Usuario != null && GlobalUsuario.Usuario.Administrador)
                return true;
            ControlMessage.ShowMessage(ResourceMessage.UsuarioNaoPodeExecutarAcao);
            return false;
        }
        #endregion
    }
}
