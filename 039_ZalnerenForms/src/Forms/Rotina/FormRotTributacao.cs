using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// Tax rules in force for a branch, origin state, model and destination state (missing from the
    /// first commit; opened with Ctrl+F7): one tab per rule level, each loaded through its
    /// TributacaoBLL.LoadTributacao..._PorFilialUfOrigemModeloUfDestino.
    /// </summary>
    public class FormRotTributacao : FormUtil
    {
        private LookUpEdit lkpFilial;
        private LookUpEdit lkpUfOrigem;
        private LookUpEdit lkpModelo;
        private LookUpEdit lkpUfDestino;
        private XtraTabControl tabNiveis;

        public FormRotTributacao()
        {
            Text = "Tributação";
            Size = new Size(820, 520);
            panelControlPrincipal.TabIndex = 0;
            var pnlFiltro = new PanelControl { Dock = DockStyle.Top, Height = 64, TabIndex = 0 };
            lkpFilial = CriarFiltro(pnlFiltro, "Filial :", 10, 8);
            lkpModelo = CriarFiltro(pnlFiltro, "Modelo :", 10, 34);
            lkpUfOrigem = CriarFiltro(pnlFiltro, "UF Origem :", 330, 8);
            lkpUfDestino = CriarFiltro(pnlFiltro, "UF Destino :", 330, 34);
            var btnConsultar = new SimpleButton { Text = "&Consultar", Location = new Point(650, 20), Size = new Size(90, 26) };
            btnConsultar.Click += btnConsultar_Click;
            pnlFiltro.Controls.Add(btnConsultar);
            tabNiveis = new XtraTabControl { Dock = DockStyle.Fill, TabIndex = 1 };
            foreach (string nivel in new[] { "CNPJ", "Cidade", "Produto", "NCM", "Ramo de Atividade", "Geral" })
            {
                var gridView = new GridView();
                var grid = new GridControl { Dock = DockStyle.Fill, MainView = gridView };
                grid.ViewCollection.Add(gridView);
                gridView.GridControl = grid;
                gridView.OptionsBehavior.Editable = false;
                var page = new XtraTabPage(nivel);
                page.Controls.Add(grid);
                tabNiveis.TabPages.Add(page);
            }
            panelControlPrincipal.Controls.Add(tabNiveis);
            panelControlPrincipal.Controls.Add(pnlFiltro);
            Load += FormRotTributacao_Load;
        }

        private static LookUpEdit CriarFiltro(Control pai, string rotulo, int left, int top)
        {
            pai.Controls.Add(new LabelControl { Text = rotulo, Location = new Point(left, top + 4) });
            var edit = new LookUpEdit { Location = new Point(left + 70, top), Size = new Size(230, 20) };
            pai.Controls.Add(edit);
            return edit;
        }

        private void FormRotTributacao_Load(object sender, EventArgs e)
        {
            var manager = new EntityManagerBLL();
            lkpFilial.SetDataSource(manager.List<SigFiliais>(), "HandleNome", "Handle");
            lkpModelo.SetDataSource(manager.List<Modelos>(), "Handle_Descricao", "Handle");
            lkpUfOrigem.SetDataSource(manager.List<Uf>(), "Sigla", "Handle");
            lkpUfDestino.SetDataSource(manager.List<Uf>(), "Sigla", "Handle");
            if (GlobalConfig.Config != null && GlobalConfig.Config.FilHandle != null)
                lkpFilial.EditValue = GlobalConfig.Config.FilHandle.Handle;
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            if (lkpFilial.EditValue == null || lkpUfOrigem.EditValue == null || lkpModelo.EditValue == null || lkpUfDestino.EditValue == null)
            {
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
                return;
            }
            int filial = Convert.ToInt32(lkpFilial.EditValue), ufOrigem = Convert.ToInt32(lkpUfOrigem.EditValue);
            int modelo = Convert.ToInt32(lkpModelo.EditValue), ufDestino = Convert.ToInt32(lkpUfDestino.EditValue);
            try
            {
                var bll = new TributacaoBLL();
                IList[] niveis =
                {
                    (IList)bll.LoadTributacaoCnpj_PorFilialUfOrigemModeloUfDestino(filial, ufOrigem, modelo, ufDestino),
                    (IList)bll.LoadTributacaoCidade_PorFilialUfOrigemModeloUfDestino(filial, ufOrigem, modelo, ufDestino),
                    (IList)bll.LoadTributacaoProduto_PorFilialUfOrigemModeloUfDestino(filial, ufOrigem, modelo, ufDestino),
                    (IList)bll.LoadTributacaoNcm_PorFilialUfOrigemModeloUfDestino(filial, ufOrigem, modelo, ufDestino),
                    (IList)bll.LoadTributacaoAtividade_PorFilialUfOrigemModeloUfDestino(filial, ufOrigem, modelo, ufDestino),
                    (IList)bll.LoadTributacaoGeral_PorFilialUfOrigemModeloUfDestino(filial, ufOrigem, modelo, ufDestino)
                };
                for (int i = 0; i < niveis.Length; i++)
                    ((GridControl)tabNiveis.TabPages[i].Controls[0]).DataSource = niveis[i];
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.Message);
            }
        }
    }
}
