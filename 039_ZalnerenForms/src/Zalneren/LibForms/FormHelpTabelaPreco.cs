/*
 * Price-table help form built on FormHelp; its constructor only runs InitializeComponent to create
 * its controls.
 */
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.LibForms;
using System.Windows.Forms;

namespace Zalneren.LibForms
{
    public partial class FormHelpTabelaPreco : FormHelp
    {
        public FormHelpTabelaPreco()
        {
            InitializeComponent();
        }
    }
}
