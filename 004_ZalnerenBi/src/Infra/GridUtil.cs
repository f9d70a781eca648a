/*
 * Saves, restores and deletes DevExpress grid, banded grid and tree list layouts as XML files in
 * the user settings folder, one file per form and grid pair. It also focuses a grid row and sets
 * up grid printing.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using System.Drawing.Printing;
using System.IO;

namespace Zalneren.Bi.Infra
{
    public class GridUtil
    {
        /// <summary>
        /// The file path is the settings folder, then a backslash, then the form and grid names
        /// joined by an underscore, plus ".xml". For example, folder X, form "FrmA" and grid "gv1"
        /// give X\FrmA_gv1.xml. Each format call reads PathConfig again, which may create the
        /// folder.
        /// </summary>
        private const string _formatNameGrid = @"{0}\{1}_{2}.xml";

        /// <summary>
        /// Writes the full layout, overwriting any earlier file for the same form and grid. A later
        /// load call with the same names reads it back.
        /// </summary>
        public static void saveConfXmlGrid(GridView gridView, string nameForm, string nameGrid)
        {
            gridView.SaveLayoutToXml(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid), OptionsLayoutBase.FullLayout);
        }
        public static void saveConfXmlTreeList(TreeList gridTreeList, string nameForm, string nameGrid)
        {
            gridTreeList.SaveLayoutToXml(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid), OptionsLayoutBase.FullLayout);
        }

        public static void saveConfXmlGridBand(BandedGridView gridBandView, string nameForm, string nameGrid)
        {
            gridBandView.SaveLayoutToXml(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid), OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// The file is restored only if it exists. Otherwise the grid keeps the layout it already
        /// has, which is the case the first time a screen is opened.
        /// </summary>
        public static void loadConfXmlGrid(GridView gridView, string nameForm, string nameGrid)
        {
            if (File.Exists(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid)))
            {
                gridView.RestoreLayoutFromXml(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid), OptionsLayoutBase.FullLayout);
            }
        }
        public static void loadConfXmlTreeList(TreeList gridTreeList, string nameForm, string nameGrid)
        {
            if (File.Exists(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid)))
            {
                gridTreeList.RestoreLayoutFromXml(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid), OptionsLayoutBase.FullLayout);
            }
        }


        public static void loadConfXmlGridBand(BandedGridView gridBandView, string nameForm, string nameGrid)
        {
            if (File.Exists(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid)))
            {
                gridBandView.RestoreLayoutFromXml(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid), OptionsLayoutBase.FullLayout);
            }
        }

        /// <summary>
        /// The user is asked before anything happens. Removing the file restores the default layout
        /// because the load methods then find no file.
        /// </summary>
        public static void deleteConfXmlGrid(string nameForm, string nameGrid)
        {
            if (ControlMessage.ShowMessageConfirmation("Deseja restaurar a configuração padrão da pesquisa ?"))
            {
                if (File.Exists(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid)))
                {
                    File.Delete(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid));
                }
              // The success message is shown even when there was no file to delete. The open grid
              // is not changed until the screen is loaded again.
              ControlMessage.ShowMessage("Configuração foi restaurada com sucesso.\nAs alterações terão efeito na próxima vez que o usuário abrir a tela.");
            }
        }

        /// <summary>
        /// Does the same deletion as deleteConfXmlGrid without asking, so it can be called from
        /// code that needs no prompt.
        /// </summary>
        public static void deleteConfXmlGridSemConfirmacao(string nameForm, string nameGrid)
        {
            if (File.Exists(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid)))
            {
                File.Delete(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid));
            }
        }

        /// <summary>
        /// A search by value is done only when the caller passes handle 0 together with a field
        /// name and a non-empty value. A nonzero handle is used as given.
        /// </summary>
        public static void setPosicionarRegistroNoGrid(GridView gridView, int focusedRowHandle, string nomeCampoLocalizar, object valorCampoLocalizar)
        {
            if (focusedRowHandle == 0 && !string.IsNullOrEmpty(nomeCampoLocalizar) && !string.IsNullOrEmpty(valorCampoLocalizar.ToString()))
            {
                focusedRowHandle = gridView.LocateByValue(nomeCampoLocalizar, valorCampoLocalizar);
            }
            // Any handle that is not positive is clamped to the first row, including a negative
            // result from a search that found nothing. For example, a row found at handle 5 is
            // focused, while a search miss focuses row 0.
            gridView.FocusedRowHandle = focusedRowHandle > 0 ? focusedRowHandle : 0;
            gridView.Focus();
        }
        /// <summary>
        /// Sets the page to A4 landscape with all four margins set to 20, in the units PageSettings
        /// uses.
        /// </summary>
        public static void setConfigurarImpressaoGrid(PrintingSystemBase psb)
        {
            psb.PageSettings.PaperKind = PaperKind.A4;
            psb.PageSettings.Landscape = true;
            psb.PageSettings.RightMargin = 20;
            psb.PageSettings.LeftMargin = 20;
            psb.PageSettings.TopMargin = 20;
            psb.PageSettings.BottomMargin = 20;
        }
    }

}
