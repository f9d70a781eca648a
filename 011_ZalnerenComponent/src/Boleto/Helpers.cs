/*
 * Wraps the WinForms open, save and folder dialogs in static methods that set up a dialog, show it
 * modally, dispose it when the using block ends and return the chosen path. On cancel the three
 * file methods return null, but SelectFolder returns string.Empty, so callers must check each one
 * differently.
 */
namespace Zalneren.Component.Boleto
{
    using System.Windows.Forms;

    public static class Helpers
    {
        /// <summary>
        /// filters uses the WinForms Filter syntax of description|pattern pairs, and the Filter
        /// setter throws on a malformed string.
        /// </summary>
        public static string OpenFile(string filters, string title = "Abrir", bool checkFileExists = true)
        {
            using (OpenFileDialog sfg = new OpenFileDialog())
            {
                sfg.CheckPathExists = true;
                // Passing false lets the user type the name of a file that does not exist yet.
                sfg.CheckFileExists = checkFileExists;
                sfg.Multiselect = false;
                sfg.Filter = filters;
                sfg.Title = title;

                // Only Cancel maps to null; any other dialog result returns FileName.
                return sfg.ShowDialog().Equals(DialogResult.Cancel) ? null : sfg.FileName;
            }
        }

        public static string[] OpenFiles(string filters, string title = "Abrir")
        {
            using (OpenFileDialog sfg = new OpenFileDialog())
            {
                sfg.CheckPathExists = true;
                sfg.CheckFileExists = true;
                sfg.Multiselect = true;
                sfg.Filter = filters;
                sfg.Title = title;

                return sfg.ShowDialog().Equals(DialogResult.Cancel) ? null : sfg.FileNames;
            }
        }

        public static string SaveFile(string filters, string title = "Salvar")
        {
            using (SaveFileDialog sfg = new SaveFileDialog())
            {
                sfg.CheckPathExists = true;
                sfg.Filter = filters;
                sfg.Title = title;

                return sfg.ShowDialog().Equals(DialogResult.Cancel) ? null : sfg.FileName;
            }
        }

        public static string SelectFolder(string initialPath = "")
        {
            using (FolderBrowserDialog ofd = new FolderBrowserDialog())
            {
                // A null or empty initialPath leaves the dialog at its default starting folder.
                if (!string.IsNullOrEmpty(initialPath))
                    ofd.SelectedPath = initialPath;
                ofd.ShowNewFolderButton = true;
                return ofd.ShowDialog().Equals(DialogResult.Cancel) ? string.Empty : ofd.SelectedPath;
            }
        }
    }
}
