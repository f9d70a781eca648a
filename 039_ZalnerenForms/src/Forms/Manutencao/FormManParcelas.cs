using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao {
    public partial class FormManParcelas : FormMan {
    } // FormManParcelas
} // Zalneren.Forms.Forms.Manutencao
