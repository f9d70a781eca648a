/*
 * Price-table help form that only inherits the library help form and runs its own designer setup
 * when constructed.
 */
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Help
{
    public partial class FormHelpTabelaPrecos : Zalneren.LibForms.FormHelpTabelaPreco
    {
        public FormHelpTabelaPrecos()
        {
            InitializeComponent();
        }
    }
}
