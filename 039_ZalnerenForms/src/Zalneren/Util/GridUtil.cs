using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using Zalneren.Forms.Controls;
using System;
using System.IO;
using log4net;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using Zalneren.Forms;

namespace Zalneren.Util
{
    /// <summary>
    /// Stores one layout file per user, form and grid under GlobalUsuario.PathConfig.
    /// </summary>
    public class GridUtil
    {
        /// <summary>
        /// Example: PathConfig "C:\cfg", form "Clientes", grid "gv" gives "C:\cfg\Clientes_gv.xml".
        /// Form and grid names must be unique together, or two grids share a file.
        /// </summary>
        private const string _formatNameGrid = @"{0}\{1}_{2}.xml";

        /// <summary>
        /// Salva as configurações no Grid
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="nameForm"></param>
        /// <param name="nameGrid"></param>
        public static void saveConfXmlGrid(GridView gridView, string nameForm, string nameGrid)
        {
            //Salva layout do Grid nas configurações do Usuario
            gridView.SaveLayoutToXml(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid), DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Salva as configurações no Grid Band.
        /// </summary>
        /// <param name="gridBandView"></param>
        /// <param name="nameForm"></param>
        /// <param name="nameGrid"></param>
        public static void saveConfXmlGridBand(BandedGridView gridBandView, string nameForm, string nameGrid)
        {
            //Salva layout do Grid nas configurações do Usuario
            gridBandView.SaveLayoutToXml(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid), DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Carrega as configurações no Grid
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="nameForm"></param>
        /// <param name="nameGrid"></param>
        public static void loadConfXmlGrid(GridView gridView, string nameForm, string nameGrid)
        {
            //Se o arquivo de layout existir, Carrega as configurações do usuario.
            try
            {
                // A missing file leaves the grid in its designed layout.
                if (File.Exists(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid)))
                    gridView.RestoreLayoutFromXml(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid), DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
            catch (Exception)
            {
                // A layout that fails to restore is removed so the next opening starts from the
                // default layout rather than failing again.
                if (File.Exists(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid)))
                    File.Delete(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid));

                ControlMessage.ShowMessage("Tivemos problemas ao carregar o layout da tela. Sua configuração foi restaurada no modo padrão.\nAs alterações terão efeito na próxima vez que o usuário abrir a tela.");
            }
        }

        /// <summary>
        /// Carrega as configurações no Grid Band.
        /// </summary>
        /// <param name="gridBandView"></param>
        /// <param name="nameForm"></param>
        /// <param name="nameGrid"></param>
        public static void loadConfXmlGridBand(BandedGridView gridBandView, string nameForm, string nameGrid)
        {
            //Se o arquivo de layout existir, Carrega as configurações do usuario.
            if (File.Exists(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid)))
                gridBandView.RestoreLayoutFromXml(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid), DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Deleting only affects the next opening; the grid already on screen keeps its current
        /// layout.
        /// </summary>
        public static void deleteConfXmlGrid(string nameForm, string nameGrid)
        {
            if (ControlMessage.ShowMessageConfirmation("Deseja restaurar a configuração padrão da pesquisa ?"))
            {
                if (File.Exists(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid)))
                    File.Delete(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid));

                ControlMessage.ShowMessage("Configuração foi restaurada com sucesso.\nAs alterações terão efeito na próxima vez que o usuário abrir a tela.");
            }
        }

        /// <summary>
        /// Same as deleteConfXmlGrid but with no prompt and no message, for use in code paths.
        /// </summary>
        public static void deleteConfXmlGridSemConfirmacao(string nameForm, string nameGrid)
        {
            if(File.Exists(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid)))
                File.Delete(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nameGrid));
        }

        /// <summary>
        /// Atualiza posicionamento da linha do Grid
        /// </summary>
        /// <param name="gridView"></param>
        public static void setPosicionarRegistroNoGrid(GridView gridView, int focusedRowHandle, string nomeCampoLocalizar, object valorCampoLocalizar)
        {
            // Only a handle of 0 triggers a search by value; a saved handle above 0 is used as is.
            // valorCampoLocalizar must not be null when the field name is given.
            if (focusedRowHandle == 0 && !string.IsNullOrEmpty(nomeCampoLocalizar) && !string.IsNullOrEmpty(valorCampoLocalizar.ToString()))
                focusedRowHandle = gridView.LocateByValue(nomeCampoLocalizar, valorCampoLocalizar);
            
            // Reposiciona na última pesquisa ou primeira linha.
            gridView.FocusedRowHandle = focusedRowHandle > 0 ? focusedRowHandle : 0;

            gridView.Focus();
        }
        /// <summary>
        /// Margins are in hundredths of an inch, so 20 gives 0.2 inch on every side of the
        /// landscape A4 page.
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
