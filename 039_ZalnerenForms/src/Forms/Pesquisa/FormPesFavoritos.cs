/*
 * Lists the logged-in user's favorites as picture cards, each with a bitmap loaded from the
 * .\image\ folder, and opens the screen a card points to when it is double-clicked. LoadData is
 * the single refresh path, run on Load, on Enter, on F5 and after a delete. The Favoritos list it
 * fills is the lookup source for double-clicks. Delete, triggered by the Delete key or Alt+E,
 * confirms with the user, re-queries the record by user and handle, removes it and reloads.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesFavoritos : FormBase
    {
        /// <summary>
        /// The list bound to the grid; the double-click handler finds the clicked handle here.
        /// Delete briefly overwrites it with a filtered query before LoadData rebuilds it.
        /// </summary>
        private List<Favoritos> Favoritos { get; set; }
        public FormPesFavoritos()
        {
            InitializeComponent();
        }

        private void FormPesFavoritos_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            // The binding is cleared before the previous list's bitmaps are disposed, so the card
            // view is no longer bound to those images.
            var anteriores = bsFavoritos.DataSource as List<Favoritos>;
            bsFavoritos.DataSource = null;
            if (anteriores != null)
            {
                foreach (Favoritos anterior in anteriores)
                {
                    var imagemAnterior = anterior.Imagem as IDisposable;
                    if (imagemAnterior != null)
                        imagemAnterior.Dispose();
                }
            }

            // Only rows whose HandleUsuario equals the logged-in user's handle are loaded.
            Favoritos = managerBll.Consultar<Favoritos>(x => x.HandleUsuario == GlobalUsuario.Usuario.Handle).ToList();
            foreach (Favoritos item in Favoritos)
            {
                // A null or empty PathImagem, or a file that does not exist, falls back to the
                // placeholder. For example, "x.png" missing from .\image\ gives
                // .\image\SemIcone-zalneren.png. The relative path resolves against the process's
                // current directory.
                string nameImage = (!string.IsNullOrEmpty(item.PathImagem)) ? item.PathImagem : "SemIcone-zalneren.png";

                var path = Path.Combine(@".\image\", nameImage);

                if (File.Exists(path))
                    item.Imagem = new Bitmap(path);
                else
                    item.Imagem = new Bitmap(Path.Combine(@".\image\", "SemIcone-zalneren.png"));
            }

            bsFavoritos.DataSource = null;

            bsFavoritos.DataSource = Favoritos;
        }

        /// <summary>
        /// Cria o formulario de acordo com o handle da tela.
        /// </summary>
        private void CreateForm(int handle, int handleMenuItem, string parametro)
        {
            var Tela = new TelaBLL().LoadTela(handle);
            var MenuItem = new MenuItemBLL().LoadMenuItem(handleMenuItem);

            if (Tela != null)
            {
                // Type.GetType returns null when Classefull cannot be resolved from the loaded
                // assemblies, and Activator.CreateInstance then throws.
                Type objType = Type.GetType(Tela.Classefull);
                System.Windows.Forms.Form acao = (System.Windows.Forms.Form)Activator.CreateInstance(objType);

                // Only a form whose direct base or grandparent is FormBase receives the menu
                // item's screen settings and the parametro.
                if (acao.GetType().BaseType == typeof(Zalneren.Forms.FormBase) || acao.GetType().BaseType.BaseType == typeof(Zalneren.Forms.FormBase))
                {
                    (acao as FormBase).modeloTela = MenuItem.Modelotela;
                    (acao as FormBase).textoTela = MenuItem.Textotela;
                    (acao as FormBase).handleTela = MenuItem.Htela.Handle;
                    (acao as FormBase).parametro = parametro;

                }
                if (acao.GetType().BaseType == typeof(Zalneren.Forms.Pesquisa.FormPes))
                    (acao as FormPes).isLookup = false;

                // ShowModal equal to 1 blocks until the form closes; any other value opens it as a
                // child of this form's MDI parent.
                if (Tela.ShowModal == 1)
                {
                    acao.ShowDialog();
                }
                else
                {
                    acao.MdiParent = this.MdiParent;
                    acao.Show();
                }
            }

        }

        private void Delete()
        {
            if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
            {
                // Only the first selected card is acted on.
                int[] Rows = cardView1.GetSelectedRows();

                int Total = Rows.Count();
                if (Total > 0)
                {
                    Object rowView = cardView1.GetRow(Rows[0]);

                    if (rowView != null)
                    {
                        int Handle = (rowView as Favoritos).Handle;

                        // Re-reading by user and handle checks the record still exists before
                        // deleting; the result replaces Favoritos until LoadData runs.
                        Favoritos = managerBll.Consultar<Favoritos>(x => x.HandleUsuario == GlobalUsuario.Usuario.Handle && x.Handle == Handle).ToList();

                        if (Favoritos.Any())
                        {
                            Favoritos FavoritosExcluir = Favoritos.FirstOrDefault(x => x.Handle == Handle);
                            managerBll.DeleteAutoTransaction(FavoritosExcluir);

                            LoadData();
                        }
                        else
                        {
                            // The record is already gone, so the cards are refreshed before the
                            // user is told the delete failed.
                            LoadData();
                            ControlMessage.ShowMessage(ResourceMessage.NaoFoiPossivelExcluirRegistro);
                        }
                    }
                    else
                        ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void cardView1_DoubleClick(object sender, EventArgs e)
        {
            int[] Rows = cardView1.GetSelectedRows();

            int Total = Rows.Count();
            if (Total > 0)
            {
                Object rowView = cardView1.GetRow(Rows[0]);

                if (rowView != null)
                {
                    int Handle = (rowView as Favoritos).Handle;

                    // The handle is looked up in Favoritos rather than read again from the
                    // database, so the screen opened uses the data from the last load.
                    if (Favoritos.Any(x => x.Handle == Handle))
                    {
                        Favoritos FavoritosExcluir = Favoritos.FirstOrDefault(x => x.Handle == Handle);

                        CreateForm(FavoritosExcluir.HandleTela, FavoritosExcluir.HandleMenuItem, FavoritosExcluir.Parametro);

                    }


                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void FormPesFavoritos_KeyDown(object sender, KeyEventArgs e)
        {
            // Skipped in the designer so key handling never queries the database there.
            if (!DesignMode)
            {
                if (e.KeyCode == Keys.F5)
                    LoadData();

                if (e.KeyCode == Keys.Delete)
                    Delete();

                if (e.KeyCode == Keys.E && e.Modifiers == Keys.Alt)
                    Delete();

            }
        }

        /// <summary>
        /// Runs each time the form becomes active, so every visit reloads the list and disposes the
        /// earlier images.
        /// </summary>
        private void FormPesFavoritos_Enter(object sender, EventArgs e)
        {
            LoadData();
        }
    }
}
