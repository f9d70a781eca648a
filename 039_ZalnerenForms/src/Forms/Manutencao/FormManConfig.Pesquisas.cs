using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// What the configuration screen uses and no file of the first commit holds: the lookup
    /// handlers its designer parts wire, written as the screen's own handlers of the same kind are
    /// (the ellipsis button opens the search and puts the chosen handle in the field, the delete
    /// button clears the field and its setting, and leaving the field resolves the typed text into
    /// the bound Config and its description), and the Save that its Confirmar runs.
    /// </summary>
    public partial class FormManConfig
    {
        private Config ConfigAtual { get { return bsConfig.DataSource as Config; } }

        /// <summary>
        /// Stores the edited configuration (the stored one that the screen loads when shown) and
        /// makes it the program's active one, as the accounting configuration screen does.
        /// </summary>
        protected override bool Save()
        {
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().UpdateAutoTransaction(ConfigAtual, ConfigAtual.Handle);
            GlobalConfig.Config = ConfigAtual;
            return true;
        }

        private static void Pesquisar(ComboBoxEdit lkp, ButtonPressedEventArgs e, Func<FormPes> nova, string campo = "handle")
        {
            if (e.Button.Kind != ButtonPredefines.Ellipsis) return;
            using (FormPes pesquisa = nova())
            {
                pesquisa.ShowDialog();
                object ret = !pesquisa.donotlookup ? pesquisa.GetValueSelectedByFieldName(campo) : null;
                if (ret != null) lkp.Text = ret.ToString();
            }
            lkp.Focus();
        }

        private static void PesquisarConta(ComboBoxEdit lkp, ButtonPressedEventArgs e, int plano)
        {
            Pesquisar(lkp, e, () => new FormPesLgPlanoContas { handlePlano = plano });
        }

        /// <summary>The account's handle (0 for none), its description and binding source set.</summary>
        private static int ValidarConta(ComboBoxEdit lkp, TextEdit desc, BindingSource bs, int plano)
        {
            LgPlanoctas pl = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkp, "Handle", plano);
            LgPlanoctas conta = pl != null ? new EntityManagerBLL().Load<LgPlanoctas>(pl.Handle) : null;
            desc.EditValue = conta != null ? conta.CDsConta : null;
            if (conta != null) bs.DataSource = conta;
            return conta != null ? conta.Handle : 0;
        }

        private static int ValidarPlano(ComboBoxEdit lkp, TextEdit desc, BindingSource bs)
        {
            LgPlanos pl = new LookupLgPlanos().LookupPlanos<LgPlanos>(lkp, "Handle");
            LgPlanos plano = pl != null ? new EntityManagerBLL().Load<LgPlanos>(pl.Handle) : null;
            desc.EditValue = plano != null ? plano.CDsPlano : null;
            if (plano != null) bs.DataSource = plano;
            return plano != null ? plano.Handle : 0;
        }

        private void lkpCtaCtbRecJuro_ButtonClick(object sender, ButtonPressedEventArgs e) { PesquisarConta(lkpCtaCtbRecJuro, e, GlobalConfig.Config.PlnHandle); }
        private void lkpCtaCtbRecMulta_ButtonClick(object sender, ButtonPressedEventArgs e) { PesquisarConta(lkpCtaCtbRecMulta, e, GlobalConfig.Config.PlnHandle); }
        private void lkpCtaCtbRecAcrescimo_ButtonClick(object sender, ButtonPressedEventArgs e) { PesquisarConta(lkpCtaCtbRecAcrescimo, e, GlobalConfig.Config.PlnHandle); }
        private void lkpCtaCtbRecDesconto_ButtonClick(object sender, ButtonPressedEventArgs e) { PesquisarConta(lkpCtaCtbRecDesconto, e, GlobalConfig.Config.PlnHandle); }
        private void lkpCtaFinRecJuro_ButtonClick(object sender, ButtonPressedEventArgs e) { PesquisarConta(lkpCtaFinRecJuro, e, GlobalConfig.Config.PlnHandleFin); }

        private void lkpCtaCtbRecJuro_Validated(object sender, EventArgs e) { ConfigAtual.LgPctaHandleJurR = ValidarConta(lkpCtaCtbRecJuro, edtCtaCtbRecDescJuro, bsCtaCtbRecJuro, GlobalConfig.Config.PlnHandle); }
        private void lkpCtaCtbRecMulta_Validated(object sender, EventArgs e) { ConfigAtual.LgPctaHandleMulR = ValidarConta(lkpCtaCtbRecMulta, edtCtaCtbRecDescMulta, bsCtaCtbRecMulta, GlobalConfig.Config.PlnHandle); }
        private void lkpCtaCtbRecAcrescimo_Validated(object sender, EventArgs e) { ConfigAtual.LgPctaHandleAcrR = ValidarConta(lkpCtaCtbRecAcrescimo, edtCtaCtbRecDescAcres, bsCtaCtbRecAcres, GlobalConfig.Config.PlnHandle); }
        private void lkpCtaCtbRecDesconto_Validated(object sender, EventArgs e) { ConfigAtual.LgPctaHandleDescR = ValidarConta(lkpCtaCtbRecDesconto, edtCtaCtbRecDesconto, bsCtaCtbRecDesconto, GlobalConfig.Config.PlnHandle); }
        private void lkpCtaCtbPagJuro_Validated(object sender, EventArgs e) { ConfigAtual.LgPctaHandleJurP = ValidarConta(lkpCtaCtbPagJuro, edtCtaCtbPagDescJuro, bsCtaCtbPagJuro, GlobalConfig.Config.PlnHandle); }
        private void lkpCtaCtbPagMulta_Validated(object sender, EventArgs e) { ConfigAtual.LgPctaHandleMulP = ValidarConta(lkpCtaCtbPagMulta, edtCtaCtbPagDescMulta, bsCtaCtbPagMulta, GlobalConfig.Config.PlnHandle); }
        private void lkpCtaCtbPagAcr_Validated(object sender, EventArgs e) { ConfigAtual.LgPctaHandleAcrP = ValidarConta(lkpCtaCtbPagAcr, edtCtaCtbPagDescAcres, bsCtaCtbPagAcr, GlobalConfig.Config.PlnHandle); }
        private void lkpCtaCtbPagDesconto_Validated(object sender, EventArgs e) { ConfigAtual.LgPctaHandleDescP = ValidarConta(lkpCtaCtbPagDesconto, edtCtaCtbPagDesconto, bsCtaCtbPagDesconto, GlobalConfig.Config.PlnHandle); }
        private void lkpCtaFinRecJuro_Validated(object sender, EventArgs e) { ConfigAtual.LgPctaFinJurR = ValidarConta(lkpCtaFinRecJuro, edtCtaFinRecJuro, bsCtaFinRecJuro, GlobalConfig.Config.PlnHandleFin); }
        private void lkpCtaFinRecMulta_Validated(object sender, EventArgs e) { ConfigAtual.LgPctaFinMulR = ValidarConta(lkpCtaFinRecMulta, edtCtaFinRecMulta, bsCtaFinRecMulta, GlobalConfig.Config.PlnHandleFin); }
        private void lkpCtaFinRecAcres_Validated(object sender, EventArgs e) { ConfigAtual.LgPctaFinAcrR = ValidarConta(lkpCtaFinRecAcres, edtCtaFinRecAcres, bsCtaFinRecAcres, GlobalConfig.Config.PlnHandleFin); }
        private void lkpCtaFinRecDesc_Validated(object sender, EventArgs e) { ConfigAtual.LgPctaFinDescR = ValidarConta(lkpCtaFinRecDesc, edtCtaFinRecDesconto, bsCtaFinRecDesconto, GlobalConfig.Config.PlnHandleFin); }

        private void lkpPlanoCtb_ButtonClick(object sender, ButtonPressedEventArgs e) { Pesquisar(lkpPlanoCtb, e, () => new FormPesLgPlanos()); }
        private void lkpPlanoFin_ButtonClick(object sender, ButtonPressedEventArgs e) { Pesquisar(lkpPlanoFin, e, () => new FormPesLgPlanos()); }
        private void lkpPlanoCtb_Validated(object sender, EventArgs e) { ConfigAtual.PlnHandle = ValidarPlano(lkpPlanoCtb, edtPlanoCtbDesc, bsPlanoContabil); }
        private void lkpPlanoFin_Validated(object sender, EventArgs e) { ConfigAtual.PlnHandleFin = ValidarPlano(lkpPlanoFin, edtPlanoFinDesc, bsPlanoFin); }

        private void lkpBanco_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Pesquisar(lkpBanco, e, () => new FormPesBancos());
            if (e.Button.Kind != ButtonPredefines.Delete) return;
            lkpBanco.EditValue = null;
            ConfigAtual.PesBanco = null;
            edtBancoDesc.EditValue = null;
        }

        private void lkpCategoria_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Pesquisar(lkpCategoria, e, () => new FormPesCategorias());
            if (e.Button.Kind != ButtonPredefines.Delete) return;
            lkpCategoria.EditValue = null;
            ConfigAtual.PesCategCli = null;
            edtCategoriaDesc.EditValue = null;
        }

        /// <summary>PesCategCli keeps the category's handle as text, as the screen reads it back.</summary>
        private void lkpCategoria_Validated(object sender, EventArgs e)
        {
            if (!lkpCategoria.Enabled || lkpCategoria.Properties.ReadOnly) return;
            Categorias categoria = new LookupCategoria().LookupCategorias<Categorias>(lkpCategoria, "Handle");
            ConfigAtual.PesCategCli = categoria != null ? categoria.Handle.ToString() : null;
            edtCategoriaDesc.EditValue = categoria != null ? categoria.Nome : null;
            if (categoria != null) bsCategoria.DataSource = categoria;
        }

        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e) { Pesquisar(lkpFilial, e, () => new FormPesFiliais()); }

        private void lkpFilial_Validated(object sender, EventArgs e)
        {
            if (!lkpFilial.Enabled || lkpFilial.Properties.ReadOnly) return;
            SigFiliais filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
            if (filial == null) return;
            lkpFilial.Text = filial.HandleNome;
            ConfigAtual.FilHandle = filial;
        }

        private void lkpTipoNotaSaida_ButtonClick(object sender, ButtonPressedEventArgs e) { Pesquisar(lkpTipoNotaSaida, e, () => new FormPesTipoNota()); }
        private void lkpTipoNotaEntrada_ButtonClick(object sender, ButtonPressedEventArgs e) { Pesquisar(lkpTipoNotaEntrada, e, () => new FormPesTipoNota()); }

        private void lkpTipoNotaEntrada_Validated(object sender, EventArgs e)
        {
            if (!lkpTipoNotaEntrada.Enabled || lkpTipoNotaEntrada.Properties.ReadOnly) return;
            Tiponota tipoNota = new LookupTipoNota().LookupTipoNotaHandleDescricaoTodos<Tiponota>(lkpTipoNotaEntrada, "Handle");
            ConfigAtual.TnoAcertoEnt = tipoNota != null ? tipoNota.Handle : 0;
        }

        private void lkpTabela_ButtonClick(object sender, ButtonPressedEventArgs e) { Pesquisar(lkpTabela, e, () => new FormPesTabelas()); }

        private void lkpTabela_Validated(object sender, EventArgs e)
        {
            if (!lkpTabela.Enabled || lkpTabela.Properties.ReadOnly) return;
            Tabelas tabela = LookupTabelas.Lookup<Tabelas>(lkpTabela, "Handle");
            ConfigAtual.TabHandle = tabela != null ? tabela.Handle : 0;
        }

        private void lkpCentroCusto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Pesquisar(lkpCentroCusto, e, () => new FormPesLgCentroCustos { handlePlano = GlobalConfig.Config.PlnHandle }, "ncdccusto");
            if (e.Button.Kind != ButtonPredefines.Delete) return;
            lkpCentroCusto.EditValue = null;
            ConfigAtual.LgCentroCusto = null;
        }

        private void lkpCentroCusto_Validated(object sender, EventArgs e)
        {
            LgCentcust centroCusto = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);
            if (centroCusto == null) return;
            lkpCentroCusto.Text = centroCusto.Codigo_Descricao;
            ConfigAtual.LgCentroCusto = centroCusto;
        }
    }
}
