/*
 * Edits one BiDashboard record and splits BiVisao entries among four quadrant lists, which the
 * user fills by dragging rows between five grids. The constructor fills the pool list DadosVisoes
 * with every BiVisao. LoadKey then reads the dashboard and its links per quadrant, fills the
 * quadrant lists and takes the linked entries out of the pool. A drag stores the source grid and
 * row in GridHandle, and the drop moves that one item between the backing lists and rebinds both
 * grids. Save writes the dashboard first, then deletes all of its links and writes them again from
 * the four lists in list order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Zalneren;
using DevExpress.XtraEditors;
using Zalneren.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using Zalneren.Entity;
using log4net;
using Zalneren.Forms.Forms.Manutencao;
namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManBI_Dashboard : FormMan
    {
        #region Objetos Globais
        /// <summary>
        /// The record being edited: an empty instance from the constructor, replaced by LoadKey
        /// when the key matches; Save copies the control values into it.
        /// </summary>
        private BiDashboard Dashboard { get; set; }
        private BLL.EntityManagerBLL repositorio;
        /// <summary>
        /// Set by gridMouseMove to the source grid's Name and the dragged row handle, and read by
        /// gridDragDrop to find the source list and the index to move.
        /// </summary>
        private Tuple<string, int> GridHandle { get; set; }
        #endregion

        #region List de VISÂO
        /// <summary>
        /// Each quadrant list is the data source of its grid, so moving items between lists and
        /// rebinding is what changes the screen; Save turns list position into Sequencia (index 0
        /// becomes 1).
        /// </summary>
        private List<BiVisao> DadosQuadranteUm { get; set; }
        private List<BiVisao> DadosQuadranteDois { get; set; }
        private List<BiVisao> DadosQuadranteTres { get; set; }
        private List<BiVisao> DadosQuadranteQuatro { get; set; }
        /// <summary>
        /// The pool of unassigned visões: every BiVisao at construction, minus those LoadKey finds
        /// linked to the loaded dashboard.
        /// </summary>
        private List<BiVisao> DadosVisoes { get; set; }
        #endregion

        #region Propriedades

        /// <summary>
        /// Creates one EntityManagerBLL on first access and reuses it for every query and save made
        /// by this form.
        /// </summary>
        private BLL.EntityManagerBLL Repositorio
        {
            get
            {
                if (repositorio == null)
                    repositorio = new BLL.EntityManagerBLL();

                return repositorio;
            }
        }
        #endregion

        #region Construtores
        /// <summary>
        /// The pool is loaded here, before any key is known, so LoadKey only has to subtract from
        /// it.
        /// </summary>
        public FormManBI_Dashboard()
        {
            InitializeComponent();

            //Inicia o Entity
            Dashboard = new BiDashboard();

            //Limpas as Listas
            DadosQuadranteUm = new List<BiVisao>();
            DadosQuadranteDois = new List<BiVisao>();
            DadosQuadranteTres = new List<BiVisao>();
            DadosQuadranteQuatro = new List<BiVisao>();
            DadosVisoes = Repositorio.Consultar<BiVisao>(x => true).ToList();
        }


        #endregion

        #region Métodos

        /// <summary>
        /// Finds the dashboard by comparing Handle and value as strings; if none matches, Dashboard
        /// stays the new instance and the grids are bound to the lists as they are. The quadrant
        /// lists are appended to, not cleared first.
        /// </summary>
        protected override void LoadKey(object value)
        {
            var query = Repositorio.Consultar<BiDashboard>(x => x.Handle.ToString() == value.ToString());
            if (query.Any())
            {
                Dashboard = query.First();

                edtTitulo.Text = Dashboard.Titulo;
                rdgTipo.EditValue = Dashboard.Tipo.ToString();
                chkShowModal.Checked = Dashboard.ShowModal == 1;
                // ShowModal is stored as an int where 1 means checked; a null AbirAoLogarSistema
                // shows as unchecked.
                chkAbrirAoLogarSistema.Checked = Dashboard.AbirAoLogarSistema ?? false;

                // Buscar Dados da Visao

                var dashQuadranteUm = Repositorio.Consultar<BiDashboardVisao>(x => x.HandleDashboard.ToString() == value.ToString() && x.Quadrante == 1).Select(x => x.HandleVisao);
                var dashQuadranteDois = Repositorio.Consultar<BiDashboardVisao>(x => x.HandleDashboard.ToString() == value.ToString() && x.Quadrante == 2).Select(x => x.HandleVisao);
                var dashQuadranteTres = Repositorio.Consultar<BiDashboardVisao>(x => x.HandleDashboard.ToString() == value.ToString() && x.Quadrante == 3).Select(x => x.HandleVisao);
                var dashQuadranteQuatro = Repositorio.Consultar<BiDashboardVisao>(x => x.HandleDashboard.ToString() == value.ToString() && x.Quadrante == 4).Select(x => x.HandleVisao);
                // Holds the links of every quadrant and is used only to strip those visões from
                // the pool.
                var dashVisao = Repositorio.Consultar<BiDashboardVisao>(x => x.HandleDashboard.ToString() == value.ToString()).Select(x => x.HandleVisao);

                // Each linked HandleVisao is looked up in BiVisao, and handles with no matching
                // BiVisao are skipped, so a list can hold fewer items than links. The list order
                // is the order the query returns, since no ordering by Sequencia is applied.
                if (dashQuadranteUm.Any())
                {
                    foreach (var item in dashQuadranteUm)
                    {
                        var queryVisao = Repositorio.Consultar<BiVisao>(x => x.Handle == item);
                        if (queryVisao.Any())
                        {
                            var visao = queryVisao.First();
                            DadosQuadranteUm.Add(visao);
                        }
                    }
                }
                if (dashQuadranteDois.Any())
                {
                    foreach (var item in dashQuadranteDois)
                    {
                        var queryVisao = Repositorio.Consultar<BiVisao>(x => x.Handle == item);
                        if (queryVisao.Any())
                        {
                            var visao = queryVisao.First();
                            DadosQuadranteDois.Add(visao);
                        }
                    }
                }
                if (dashQuadranteTres.Any())
                {
                    foreach (var item in dashQuadranteTres)
                    {
                        var queryVisao = Repositorio.Consultar<BiVisao>(x => x.Handle == item);
                        if (queryVisao.Any())
                        {
                            var visao = queryVisao.First();
                            DadosQuadranteTres.Add(visao);
                        }
                    }
                }
                if (dashQuadranteQuatro.Any())
                {
                    foreach (var item in dashQuadranteQuatro)
                    {
                        var queryVisao = Repositorio.Consultar<BiVisao>(x => x.Handle == item);
                        if (!queryVisao.Any())
                            continue;
                        var visao = queryVisao.First();
                        DadosQuadranteQuatro.Add(visao);
                    }
                }
                if (dashVisao.Any())
                {
                    // RemoveAt(ano--) steps the index back so the item that shifts into the freed
                    // slot is checked next. With pool [A,B,C] and A, B linked: ano 0 removes A,
                    // then 0 again removes B, then 0 checks C.
                    for (int ano = 0; ano < DadosVisoes.Count(); ano++)
                    {
                        BiVisao visao = DadosVisoes[ano];
                        if (dashVisao.Any(x => x == visao.Handle))
                            DadosVisoes.RemoveAt(ano--);
                    }
                }

                // A system record (RegistroSistema true; null counts as false) locks title, type
                // and ShowModal and disables both quadrant split containers. The pool grid and
                // chkAbrirAoLogarSistema stay usable.
                this.edtTitulo.ReadOnly = Dashboard.RegistroSistema ?? false;
                this.rdgTipo.ReadOnly = Dashboard.RegistroSistema ?? false;
                this.pnlQuadranteTresEQuatro.Enabled = !(Dashboard.RegistroSistema ?? false);
                this.pnlQuadranteUmEDois.Enabled = !(Dashboard.RegistroSistema ?? false);
                this.chkShowModal.ReadOnly = Dashboard.RegistroSistema ?? false;
            }
            // Carregar os Grids
            CarregarGrids();
        }
        /// <summary>
        /// The dashboard is saved before its links because SaveDashboardVisao reads
        /// Dashboard.Handle for every link. These are separate SaveAutoTransaction calls, and any
        /// exception is rethrown to the caller.
        /// </summary>
        protected override bool Save()
        {
            try
            {
                Dashboard.Titulo = edtTitulo.Text;
                // The radio values are the strings "1", "2", "4", "5" and "6", so this yields the
                // matching int.
                Dashboard.Tipo = Convert.ToInt32(rdgTipo.EditValue);
                Dashboard.ShowModal = (chkShowModal.Checked == true) ? 1: 0 ;
                Dashboard.AbirAoLogarSistema = chkAbrirAoLogarSistema.Checked;
                Repositorio.SaveAutoTransaction(Dashboard);

                // Salvando as Visões
                SaveDashboardVisao();

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes every existing link of the dashboard, then inserts one row per list entry, with
        /// Sequencia set to index + 1 and Intervalo fixed at 30. A quadrant two list [X,Y] gives
        /// (X, 2, 1) and (Y, 2, 2). An empty list leaves that quadrant with no links, and pool
        /// entries are not saved.
        /// </summary>
        private void SaveDashboardVisao()
        {
            new BLL.BiBLL().ExcluirBiDashboardVisao(Dashboard.Handle);
            // Salvando as Visões
            for (int item = 0; item < DadosQuadranteUm.Count(); item++)
            {
                BiDashboardVisao dashboardVisao = new BiDashboardVisao
                {
                    HandleDashboard = Dashboard.Handle,
                    HandleVisao = DadosQuadranteUm[item].Handle,
                    Quadrante = 1,
                    Sequencia = item + 1,
                    Intervalo = 30
                };
                Repositorio.SaveAutoTransaction(dashboardVisao);
            }
            for (int item = 0; item < DadosQuadranteDois.Count(); item++)
            {
                BiDashboardVisao dashboardVisao = new BiDashboardVisao
                {
                    HandleDashboard = Dashboard.Handle,
                    HandleVisao = DadosQuadranteDois[item].Handle,
                    Quadrante = 2,
                    Sequencia = item + 1,
                    Intervalo = 30
                };
                Repositorio.SaveAutoTransaction(dashboardVisao);
            }
            for (int item = 0; item < DadosQuadranteTres.Count(); item++)
            {
                BiDashboardVisao dashboardVisao = new BiDashboardVisao
                {
                    HandleDashboard = Dashboard.Handle,
                    HandleVisao = DadosQuadranteTres[item].Handle,
                    Quadrante = 3,
                    Sequencia = item + 1,
                    Intervalo = 30
                };
                Repositorio.SaveAutoTransaction(dashboardVisao);
            }
            for (int item = 0; item < DadosQuadranteQuatro.Count(); item++)
            {
                BiDashboardVisao dashboardVisao = new BiDashboardVisao
                {
                    HandleDashboard = Dashboard.Handle,
                    HandleVisao = DadosQuadranteQuatro[item].Handle,
                    Quadrante = 4,
                    Sequencia = item + 1,
                    Intervalo = 30
                };
                Repositorio.SaveAutoTransaction(dashboardVisao);
            }
        }
        /// <summary>
        /// Hands back the Handle of the dashboard that was just persisted.
        /// </summary>
        protected override object AfterPersist()
        {
            return Dashboard.Handle;
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Drag and drop events go on each GridControl and the mouse events on its GridView,
        /// because the hit test needs the view. The same four handlers serve all five grids, and
        /// they tell the grids apart by Name.
        /// </summary>
        private void FormManDashboard_Load(object sender, EventArgs e)
        {
            CarregarGrids();

            grdQuadranteUm.DragDrop += gridDragDrop;
            grdQuadranteUm.DragOver += gridDragOver;
            grdvwQuadranteUm.MouseMove += gridMouseMove;
            grdvwQuadranteUm.MouseDown += gridMouseDown;

            grdQuadranteDois.DragDrop += gridDragDrop;
            grdQuadranteDois.DragOver += gridDragOver;
            grdvwQuadranteDois.MouseMove += gridMouseMove;
            grdvwQuadranteDois.MouseDown += gridMouseDown;

            grdQuadranteTres.DragDrop += gridDragDrop;
            grdQuadranteTres.DragOver += gridDragOver;
            grdvwQuadranteTres.MouseMove += gridMouseMove;
            grdvwQuadranteTres.MouseDown += gridMouseDown;

            grdQuadranteQuatro.DragDrop += gridDragDrop;
            grdQuadranteQuatro.DragOver += gridDragOver;
            grdvwQuadranteQuatro.MouseMove += gridMouseMove;
            grdvwQuadranteQuatro.MouseDown += gridMouseDown;

            grdVisoes.DragDrop += gridDragDrop;
            grdVisoes.DragOver += gridDragOver;
            grdvwVisoes.MouseMove += gridMouseMove;
            grdvwVisoes.MouseDown += gridMouseDown;
        }
        /// <summary>
        /// Uses the form's outer Width and Height with integer division. Width 792 puts the main
        /// splitter at (792/3)*2 = 528, and Height 561 makes the top quadrant pair 561/2 - 40 = 240
        /// high. Both inner splitters are set to half the width of the top pair.
        /// </summary>
        private void FormManDashboard_Resize(object sender, EventArgs e)
        {
            int LarguraTotal = Width;
            int AlturaTotal = Height;
            pnlDashboardVisao.SplitterPosition = (LarguraTotal / 3) * 2;
            pnlQuadranteUmEDois.Height = (AlturaTotal / 2) - 40;
            LarguraTotal = pnlQuadranteUmEDois.Width;
            pnlQuadranteUmEDois.SplitterPosition = LarguraTotal / 2;
            pnlQuadranteTresEQuatro.SplitterPosition = LarguraTotal / 2;
        }
        #endregion

        #region dragDrop
        /// <summary>
        /// The row hit by the last left press with no modifier keys held; null means no drag is
        /// pending.
        /// </summary>
        private GridHitInfo downHitInfo = null;
        /// <summary>
        /// It is cleared first, so a press with a modifier key held, or one off a data row
        /// (RowHandle below zero), cancels any pending drag.
        /// </summary>
        private void gridMouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            downHitInfo = null;

            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (ModifierKeys != Keys.None)
                return;
            if (e.Button == MouseButtons.Left && hitInfo.RowHandle >= 0)
                downHitInfo = hitInfo;
        }
        /// <summary>
        /// The drag starts only once the pointer leaves a SystemInformation.DragSize rectangle
        /// centred on the press point, so a plain click never moves a row.
        /// </summary>
        private void gridMouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2,
                    downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (dragRect.Contains(new Point(e.X, e.Y))) return;

                int rowHandle = downHitInfo.RowHandle;

                // The drop handler relies on this tuple rather than the dragged data object, and
                // LoadDadosGrid uses the row handle directly as the index into the source list.
                GridHandle = new Tuple<string, int>(view.GridControl.Name, rowHandle);

                // drag
                view.GridControl.DoDragDrop(rowHandle, DragDropEffects.Move);
                downHitInfo = null;
                // Marks the mouse event handled so the view does no further work on this move.
                DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
            }
        }
        /// <summary>
        /// Every grid accepts any drag as a Move.
        /// </summary>
        private void gridDragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        /// <summary>
        /// A drop onto the grid it started from does nothing because the names match. The switch
        /// cases must match the Name values set in the designer. Setting DataSource to null before
        /// the same list instance forces each grid to show the changed contents.
        /// </summary>
        private void gridDragDrop(object sender, DragEventArgs e)
        {
            GridControl grid = sender as GridControl;
            if (GridHandle != null && GridHandle.Item1 != grid.Name)
            {
                // Origem
                List<BiVisao> gridOrigem = new List<BiVisao>();
                List<BiVisao> gridDestino = new List<BiVisao>();
                switch (GridHandle.Item1)
                {
                    case "grdQuadranteUm":
                        gridOrigem = DadosQuadranteUm;
                        break;

                    case "grdQuadranteDois":
                        gridOrigem = DadosQuadranteDois;
                        break;
                    case "grdQuadranteTres":
                        gridOrigem = DadosQuadranteTres;
                        break;
                    case "grdQuadranteQuatro":
                        gridOrigem = DadosQuadranteQuatro;
                        break;
                    case "grdVisoes":
                        gridOrigem = DadosVisoes;
                        break;
                }

                switch (grid.Name)
                {
                    case "grdQuadranteUm":
                        gridDestino = DadosQuadranteUm;
                        break;
                    case "grdQuadranteDois":
                        gridDestino = DadosQuadranteDois;
                        break;
                    case "grdQuadranteTres":
                        gridDestino = DadosQuadranteTres;
                        break;
                    case "grdQuadranteQuatro":
                        gridDestino = DadosQuadranteQuatro;
                        break;
                    case "grdVisoes":
                        gridDestino = DadosVisoes;
                        break;
                }
                LoadDadosGrid(gridOrigem, gridDestino, GridHandle.Item2);

                switch (GridHandle.Item1)
                {
                    case "grdQuadranteUm":
                        grdQuadranteUm.DataSource = null;
                        grdQuadranteUm.DataSource = gridOrigem;

                        break;
                    case "grdQuadranteDois":
                        grdQuadranteDois.DataSource = null;
                        grdQuadranteDois.DataSource = gridOrigem;

                        break;
                    case "grdQuadranteTres":
                        grdQuadranteTres.DataSource = null;
                        grdQuadranteTres.DataSource = gridOrigem;
                        break;
                    case "grdQuadranteQuatro":
                        grdQuadranteQuatro.DataSource = null;
                        grdQuadranteQuatro.DataSource = gridOrigem;
                        break;
                    case "grdVisoes":
                        grdVisoes.DataSource = null;
                        grdVisoes.DataSource = gridOrigem;
                        break;
                }

                grid.DataSource = null;
                grid.DataSource = gridDestino;
            }
        }
        /// <summary>
        /// Moves the element at index linha from origem to the end of destino, so in a quadrant it
        /// gets the last Sequencia on save. With origem [A,B,C] and linha 1, destino gains B and
        /// origem becomes [A,C]. An index out of range moves nothing.
        /// </summary>
        private void LoadDadosGrid(List<BiVisao> origem, List<BiVisao> destino, int linha)
        {
            for (int row = 0; row < origem.Count(); row++)
            {
                if (linha == row)
                {
                    destino.Add(origem[row]);
                    origem.RemoveAt(row);
                    return;
                }
            }
        }
        #endregion

        /// <summary>
        /// Called from both Load and LoadKey; it binds each grid to its list and then applies the
        /// type's quadrant rule.
        /// </summary>
        private void CarregarGrids()
        {
            grdQuadranteUm.DataSource = DadosQuadranteUm;
            grdQuadranteDois.DataSource = DadosQuadranteDois;
            grdQuadranteTres.DataSource = DadosQuadranteTres;
            grdQuadranteQuatro.DataSource = DadosQuadranteQuatro;
            grdVisoes.DataSource = DadosVisoes;

            HabilitarQuadrantes();
        }

        /// <summary>
        /// Leave and SelectedIndexChanged both re-apply the quadrant rule, so it follows the radio
        /// value however that value changed.
        /// </summary>
        private void rdgTipo_Leave(object sender, EventArgs e)
        {
            HabilitarQuadrantes();
        }

        /// <summary>
        /// Types 2 and 5 leave only quadrant one and the pool enabled, and every other type enables
        /// all four quadrants. Disabling a grid blocks dragging into and out of it, but items
        /// already in its list stay there and are still saved.
        /// </summary>
        private void HabilitarQuadrantes()
        {
            if (Convert.ToInt32(rdgTipo.EditValue) == 2 || Convert.ToInt32(rdgTipo.EditValue) == 5)
            {
                grdQuadranteDois.Enabled = false;
                grdQuadranteTres.Enabled = false;
                grdQuadranteQuatro.Enabled = false;
            }
            else
            {
                grdQuadranteDois.Enabled = true;
                grdQuadranteTres.Enabled = true;
                grdQuadranteQuatro.Enabled = true;
            }
        }

        private void rdgTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            HabilitarQuadrantes();
        }
    }
}
