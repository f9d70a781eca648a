/*
 * Loads the single configuration record when the form is shown and binds it to the form. For each
 * foreign-key setting it queries the referenced record and gives the matching lookup's binding
 * source a list holding just that record. Any stored reference that no longer resolves is recorded
 * by column name, written to a per-user text file and opened in Notepad. The form's other handlers
 * read and change the same Config object held by bsConfig. ValidateBeforeSave checks inactive
 * banks and the date range, and a button resets order numbering.
 */
using DevExpress.XtraEditors;
using Zalneren.Component;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManConfig : FormMan
    {
        /// <summary>
        /// The order of steps matters here: the lookup binding sources are filled first, and
        /// bsConfig is bound to the entity last. Each setting follows the same pattern. A null or
        /// non-positive value means "not configured" and is skipped. A positive value is queried by
        /// Handle. A non-empty result becomes the lookup's data source, and an empty one adds the
        /// column name to the error list.
        /// </summary>
        private void FormManConfig_Shown(object sender, EventArgs e)
        {
            // A Config row must exist for the global handle, because entity is dereferenced below
            // without a null check. A separate EntityManagerBLL instance is then used for all of
            // the lookup queries.
            Config entity = new EntityManagerBLL().Load<Config>(GlobalConfig.Config.Handle);
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // The first entry is a fixed header line, so the list always starts with one item. An
            // error has been found only when Count exceeds 1.
            List<string> foramtoErrado = new List<string>();
            foramtoErrado.Add("Os campos abaixo estão com conteúdo inválido e devem ser corrigidos:");
            // For a nullable value, both null and zero fail this test, so the lookup keeps its
            // current data source and nothing is reported.
            if (entity.PesBanco != null && entity.PesBanco > 0)
            {
                // PesBanco goes through Convert.ToInt32 before it is compared with the integer
                // Handle of Bancos.
                List<Bancos> pesBanco = entityManagerBLL.Consultar<Bancos>(x => x.Handle == Convert.ToInt32(entity.PesBanco)).ToList();

                // An empty result means the stored handle points to no existing bank. That is
                // reported as "PES_BANCO" instead of leaving the lookup bound to nothing silently.
                if (pesBanco.Count > 0)
                    bsBanco.DataSource = pesBanco;
                else
                    foramtoErrado.Add("PES_BANCO");
            }

            // PesCategCli is a string, so the guard is null-or-empty rather than a positive
            // number. The text is parsed with Convert.ToInt32 in the query, so it must hold an
            // integer such as "12".
            if (!string.IsNullOrEmpty(entity.PesCategCli))
            {
                List<Categorias> pesCategCli = entityManagerBLL.Consultar<Categorias>(x => x.Handle == Convert.ToInt32(entity.PesCategCli)).ToList();

                if (pesCategCli.Count > 0)
                    bsCategoria.DataSource = pesCategCli;
                else
                    foramtoErrado.Add("PES_CATEG_CLI");
            }

            if (entity.RpAcrescimo != null && entity.RpAcrescimo > 0)
            {
                List<Acrescimos> rpAcrescimo = entityManagerBLL.Consultar<Acrescimos>(x => x.Handle == entity.RpAcrescimo).ToList();
                if (rpAcrescimo.Count > 0)
                    bsAcrescimo.DataSource = rpAcrescimo;
                else
                    foramtoErrado.Add("RP_ACRESCIMO");
            }
            if (entity.RpBanco != null && entity.RpBanco > 0)
            {
                List<Bancos> rpBanco = entityManagerBLL.Consultar<Bancos>(x => x.Handle == entity.RpBanco).ToList();

                if (rpBanco.Count > 0)
                    bsFinBanco.DataSource = rpBanco;
                else
                    foramtoErrado.Add("RP_BANCO");
            }
            if (entity.RpPortador != null && entity.RpPortador > 0)
            {
                List<Portadores> rpPortador = entityManagerBLL.Consultar<Portadores>(x => x.Handle == entity.RpPortador).ToList();

                if (rpPortador.Count > 0)
                    bsPortadores.DataSource = rpPortador;
                else
                    foramtoErrado.Add("RP_PORTADOR");
            }
            if (entity.RpMoeda != null && entity.RpMoeda > 0)
            {
                List<Moedas> rpMoeda = entityManagerBLL.Consultar<Moedas>(x => x.Handle == entity.RpMoeda).ToList();

                if (rpMoeda.Count > 0)
                    bsMoedas.DataSource = rpMoeda;
                else
                    foramtoErrado.Add("RP_MOEDA");
            }
            if (entity.RpTipodocumento != null && entity.RpTipodocumento > 0)
            {
                List<TipoDocumento> rpTpDoc = entityManagerBLL.Consultar<TipoDocumento>(x => x.Handle == entity.RpTipodocumento).ToList();

                if (rpTpDoc.Count > 0)
                    bsTipoDoc.DataSource = rpTpDoc;
                else
                    foramtoErrado.Add("RP_TIPODOCUMENTO");
            }
            // PlnHandle and PlnHandleFin are compared only with zero, with no null check. Both
            // query LgPlanos, but they fill different binding sources.
            if (entity.PlnHandle > 0)
            {
                List<LgPlanos> pln = entityManagerBLL.Consultar<LgPlanos>(x => x.Handle == entity.PlnHandle).ToList();

                if (pln.Count > 0)
                    bsPlanoContabil.DataSource = pln;
                else
                    foramtoErrado.Add("PLN_HANDLE");
            }
            if (entity.PlnHandleFin > 0)
            {
                List<LgPlanos> pln = entityManagerBLL.Consultar<LgPlanos>(x => x.Handle == entity.PlnHandleFin).ToList();

                if (pln.Count > 0)
                    bsPlanoFin.DataSource = pln;
                else
                    foramtoErrado.Add("PLN_HANDLE_FIN");

            }
            // Starting here, each LgPcta* field queries LgPlanoctas by Handle. Each pairs
            // one-to-one with its own bsCtaCtb* or bsCtaFin* binding source and its own column
            // name in the error list. When adding a field, keep all three names aligned.
            if (entity.LgPctaHandleJurR > 0)
            {
                List<LgPlanoctas> ect = entityManagerBLL.Consultar<LgPlanoctas>(x => x.Handle == entity.LgPctaHandleJurR).ToList();

                if (ect.Count > 0)
                    bsCtaCtbRecJuro.DataSource = ect;
                else
                    foramtoErrado.Add("LG_PCTA_HANDLE_JUR_R");
            }
            if (entity.LgPctaHandleMulR > 0)
            {
                List<LgPlanoctas> ect = entityManagerBLL.Consultar<LgPlanoctas>(x => x.Handle == entity.LgPctaHandleMulR).ToList();

                if (ect.Count > 0)
                    bsCtaCtbRecMulta.DataSource = ect;
                else
                    foramtoErrado.Add("LG_PCTA_HANDLE_MUL_R");
            }
            if (entity.LgPctaHandleAcrR > 0)
            {
                List<LgPlanoctas> ect = entityManagerBLL.Consultar<LgPlanoctas>(x => x.Handle == entity.LgPctaHandleAcrR).ToList();

                if (ect.Count > 0)
                    bsCtaCtbRecAcres.DataSource = ect;
                else
                    foramtoErrado.Add("LG_PCTA_HANDLE_ACR_R");
            }
            if (entity.LgPctaHandleDescR > 0)
            {
                List<LgPlanoctas> ect = entityManagerBLL.Consultar<LgPlanoctas>(x => x.Handle == entity.LgPctaHandleDescR).ToList();

                if (ect.Count > 0)
                    bsCtaCtbRecDesconto.DataSource = ect;
                else
                    foramtoErrado.Add("LG_PCTA_HANDLE_DESC_R");
            }
            if (entity.LgPctaHandleJurP > 0)
            {
                List<LgPlanoctas> ect = entityManagerBLL.Consultar<LgPlanoctas>(x => x.Handle == entity.LgPctaHandleJurP).ToList();

                if (ect.Count > 0)
                    bsCtaCtbPagJuro.DataSource = ect;
                else
                    foramtoErrado.Add("LG_PCTA_HANDLE_JUR_P");
            }
            if (entity.LgPctaHandleAcrP > 0)
            {
                List<LgPlanoctas> ect = entityManagerBLL.Consultar<LgPlanoctas>(x => x.Handle == entity.LgPctaHandleAcrP).ToList();

                if (ect.Count > 0)
                    bsCtaCtbPagAcr.DataSource = ect;
                else
                    foramtoErrado.Add("LG_PCTA_HANDLE_ACR_P");
            }
            if (entity.LgPctaHandleMulP > 0)
            {
                List<LgPlanoctas> ect = entityManagerBLL.Consultar<LgPlanoctas>(x => x.Handle == entity.LgPctaHandleMulP).ToList();

                if (ect.Count > 0)
                    bsCtaCtbPagMulta.DataSource = ect;
                else
                    foramtoErrado.Add("LG_PCTA_HANDLE_MUL_P");
            }
            if (entity.LgPctaHandleDescP > 0)
            {
                List<LgPlanoctas> ect = entityManagerBLL.Consultar<LgPlanoctas>(x => x.Handle == entity.LgPctaHandleDescP).ToList();

                if (ect.Count > 0)
                    bsCtaCtbPagDesconto.DataSource = ect;
                else
                    foramtoErrado.Add("LG_PCTA_HANDLE_DESC_P");
            }
            // Same pattern as the LgPctaHandle* block above, but these fields fill the bsCtaFin*
            // binding sources.
            if (entity.LgPctaFinJurR > 0)
            {
                List<LgPlanoctas> ect = entityManagerBLL.Consultar<LgPlanoctas>(x => x.Handle == entity.LgPctaFinJurR).ToList();

                if (ect.Count > 0)
                    bsCtaFinRecJuro.DataSource = ect;
                else
                    foramtoErrado.Add("LG_PCTA_FIN_JUR_R");
            }
            if (entity.LgPctaFinMulR > 0)
            {
                List<LgPlanoctas> ect = entityManagerBLL.Consultar<LgPlanoctas>(x => x.Handle == entity.LgPctaFinMulR).ToList();

                if (ect.Count > 0)
                    bsCtaFinRecMulta.DataSource = ect;
                else
                    foramtoErrado.Add("LG_PCTA_FIN_MUL_R");
            }
            if (entity.LgPctaFinAcrR > 0)
            {
                List<LgPlanoctas> ect = entityManagerBLL.Consultar<LgPlanoctas>(x => x.Handle == entity.LgPctaFinAcrR).ToList();

                if (ect.Count > 0)
                    bsCtaFinRecAcres.DataSource = ect;
                else
                    foramtoErrado.Add("LG_PCTA_FIN_ACR_R");
            }
            if (entity.LgPctaFinDescR > 0)
            {
                List<LgPlanoctas> ect = entityManagerBLL.Consultar<LgPlanoctas>(x => x.Handle == entity.LgPctaFinDescR).ToList();

                if (ect.Count > 0)
                    bsCtaFinRecDesconto.DataSource = ect;
                else
                    foramtoErrado.Add("LG_PCTA_FIN_DESC_R");
            }
            if (entity.LgPctaFinJurP > 0)
            {
                List<LgPlanoctas> ect = entityManagerBLL.Consultar<LgPlanoctas>(x => x.Handle == entity.LgPctaFinJurP).ToList();

                if (ect.Count > 0)
                    bsCtaFinPagJuro.DataSource = ect;
                else
                    foramtoErrado.Add("LG_PCTA_FIN_JUR_P");
            }
            if (entity.LgPctaFinMulP > 0)
            {
                List<LgPlanoctas> ect = entityManagerBLL.Consultar<LgPlanoctas>(x => x.Handle == entity.LgPctaFinMulP).ToList();

                if (ect.Count > 0)
                    bsCtaFinPagMulta.DataSource = ect;
                else
                    foramtoErrado.Add("LG_PCTA_FIN_MUL_P");
            }
            if (entity.LgPctaFinAcrP > 0)
            {
                List<LgPlanoctas> ect = entityManagerBLL.Consultar<LgPlanoctas>(x => x.Handle == entity.LgPctaFinAcrP).ToList();

                if (ect.Count > 0)
                    bsCtaFinPagAcr.DataSource = ect;
                else
                    foramtoErrado.Add("LG_PCTA_FIN_ACR_P");
            }
            if (entity.LgPctaFinDescP > 0)
            {
                List<LgPlanoctas> ect = entityManagerBLL.Consultar<LgPlanoctas>(x => x.Handle == entity.LgPctaFinDescP).ToList();

                if (ect.Count > 0)
                    bsCtaFinPagDesconto.DataSource = ect;
                else
                    foramtoErrado.Add("LG_PCTA_FIN_DESC_P");
            }

            // From here on, the nullable fields are resolved against TipoAbatimento, TipoDocumento
            // and Historicos in the same way. Each has its own binding source and its own error
            // column name.
            if (entity.AbtHandleIr != null && entity.AbtHandleIr > 0)
            {
                List<TipoAbatimento> rpTpDoc = entityManagerBLL.Consultar<TipoAbatimento>(x => x.Handle == entity.AbtHandleIr).ToList();

                if (rpTpDoc.Count > 0)
                    bsAbatIrrf.DataSource = rpTpDoc;
                else
                    foramtoErrado.Add("ABT_HANDLE_IR");
            }
            if (entity.TpdocDiversos != null && entity.TpdocDiversos > 0)
            {
                List<TipoDocumento> rpTpDoc = entityManagerBLL.Consultar<TipoDocumento>(x => x.Handle == entity.TpdocDiversos).ToList();

                if (rpTpDoc.Count > 0)
                    bsTpDocBaixaLote.DataSource = rpTpDoc;
                else
                    foramtoErrado.Add("TPDOC_DIVERSOS");
            }

            // All eight HisHandle* fields query Historicos. The local name rpTpDoc is reused in
            // each block, but each block still fills a distinct bsHist* source.
            if (entity.HisHandleJurR != null && entity.HisHandleJurR > 0)
            {
                List<Historicos> rpTpDoc = entityManagerBLL.Consultar<Historicos>(x => x.Handle == entity.HisHandleJurR).ToList();

                if (rpTpDoc.Count > 0)
                    bsHistRecJuro.DataSource = rpTpDoc;
                else
                    foramtoErrado.Add("HIS_HANDLE_JUR_R");
            }
            if (entity.HisHandleMulR != null && entity.HisHandleMulR > 0)
            {
                List<Historicos> rpTpDoc = entityManagerBLL.Consultar<Historicos>(x => x.Handle == entity.HisHandleMulR).ToList();

                if (rpTpDoc.Count > 0)
                    bsHistRecMulta.DataSource = rpTpDoc;
                else
                    foramtoErrado.Add("HIS_HANDLE_MUL_R");
            }
            if (entity.HisHandleAcrR != null && entity.HisHandleAcrR > 0)
            {
                List<Historicos> rpTpDoc = entityManagerBLL.Consultar<Historicos>(x => x.Handle == entity.HisHandleAcrR).ToList();

                if (rpTpDoc.Count > 0)
                    bsHistRecAcr.DataSource = rpTpDoc;
                else
                    foramtoErrado.Add("HIS_HANDLE_ACR_R");
            }
            if (entity.HisHandleDescR != null && entity.HisHandleDescR > 0)
            {
                List<Historicos> rpTpDoc = entityManagerBLL.Consultar<Historicos>(x => x.Handle == entity.HisHandleDescR).ToList();

                if (rpTpDoc.Count > 0)
                    bsHistRecDesconto.DataSource = rpTpDoc;
                else
                    foramtoErrado.Add("HIS_HANDLE_DESC_R");
            }
            if (entity.HisHandleJurP != null && entity.HisHandleJurP > 0)
            {
                List<Historicos> rpTpDoc = entityManagerBLL.Consultar<Historicos>(x => x.Handle == entity.HisHandleJurP).ToList();

                if (rpTpDoc.Count > 0)
                    bsHistPagJuro.DataSource = rpTpDoc;
                else
                    foramtoErrado.Add("HIS_HANDLE_JUR_P");
            }
            if (entity.HisHandleAcrP != null && entity.HisHandleAcrP > 0)
            {
                List<Historicos> rpTpDoc = entityManagerBLL.Consultar<Historicos>(x => x.Handle == entity.HisHandleAcrP).ToList();

                if (rpTpDoc.Count > 0)
                    bsHistPagAcr.DataSource = rpTpDoc;
                else
                    foramtoErrado.Add("HIS_HANDLE_ACR_P");
            }
            if (entity.HisHandleMulP != null && entity.HisHandleMulP > 0)
            {
                List<Historicos> rpTpDoc = entityManagerBLL.Consultar<Historicos>(x => x.Handle == entity.HisHandleMulP).ToList();

                if (rpTpDoc.Count > 0)
                    bsHistPagMulta.DataSource = rpTpDoc;
                else
                    foramtoErrado.Add("HIS_HANDLE_MUL_P");
            }
            if (entity.HisHandleDescP != null && entity.HisHandleDescP > 0)
            {
                List<Historicos> rpTpDoc = entityManagerBLL.Consultar<Historicos>(x => x.Handle == entity.HisHandleDescP).ToList();

                if (rpTpDoc.Count > 0)
                    bsHistPagDesconto.DataSource = rpTpDoc;
                else
                    foramtoErrado.Add("HIS_HANDLE_DESC_P");
            }

            // Example: if PES_BANCO and RP_MOEDA fail to resolve, the list holds 3 entries, Count
            // > 1 holds, and the file is written. If only the header is present, no file is
            // written.
            if (foramtoErrado.Count > 1)
            {
                // The file name is concatenated directly onto the per-user path, so
                // getPathTradeUsuario must return a path that already ends with a directory
                // separator.
                string dir = AppConfig.getPathTradeUsuario(GlobalUsuario.Usuario.Login) + "LogErrosConfig.txt";
                if (File.Exists(dir))
                    File.Delete(dir);

                // Each list entry becomes one line, so the header is the first line and each
                // unresolved column name follows on its own line.
                File.WriteAllLines(dir, foramtoErrado);
                // Notepad is started only when the file exists after writing. It runs as a
                // separate process, so the form does not wait for it to close.
                if (File.Exists(dir))
                    Process.Start("notepad.exe", dir);
            }

            // Only the value 1 selects the first item. Any other value, including 0, selects the
            // second.
            if (entity.SubstTribTipo == 1)
                cboTipoSubstTrib.SelectedIndex = 0;
            else
                cboTipoSubstTrib.SelectedIndex = 1;

            // Binding happens after every lookup source has been set. Later handlers cast
            // bsConfig.DataSource back to Config and change this same instance, so edits made
            // through them land on the object that will be saved.
            bsConfig.DataSource = entity;
        }

        /// <summary>
        /// The checks run in a fixed order: the first bank, then the date range, then the second
        /// bank. The first failure shows a message, switches to tabGeral, focuses the offending
        /// control when it can take focus, and returns false. True is returned only when all three
        /// checks pass.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            // Both bank handles come from the bound Config. Convert.ToInt32 turns a null into 0,
            // and 0 skips the load below.
            int pesBanco = Convert.ToInt32((bsConfig.DataSource as Config).PesBanco);
            int finBanco = Convert.ToInt32((bsConfig.DataSource as Config).RpBanco);

            // Each bank is loaded only for a positive handle. A null result also skips the
            // inactive check, so an unresolved handle passes validation.
            Bancos banco = pesBanco > 0 ? new EntityManagerBLL().Load<Bancos>(pesBanco) : null;
            Bancos banco2 = finBanco > 0 ? new EntityManagerBLL().Load<Bancos>(finBanco) : null;

            if (banco != null && banco.Inativo)
            {
                ControlMessage.ShowMessage(ResourceMessage.BancoInativo);
                pgcPrincipal.SelectedTabPage = tabGeral;
                if (lkpBanco.CanFocus)
                    lkpBanco.Focus();
                return false;
            }
            else if (edtDataPermissaoLanctoIni.DateTime > edtDataPermissaoLanctoFim.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                pgcPrincipal.SelectedTabPage = tabGeral;
                if (edtDataPermissaoLanctoIni.CanFocus)
                    edtDataPermissaoLanctoIni.Focus();
                return false;
            }
            else if (banco2 != null && banco2.Inativo)
            {
                ControlMessage.ShowMessage(ResourceMessage.BancoInativo);
                pgcPrincipal.SelectedTabPage = tabGeral;
                if (lkpFinBancos.CanFocus)
                    lkpFinBancos.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The note type is written back only when the lookup is editable.
        /// LookupTipoNotaHandleDescricaoTodos resolves the typed value by "Handle". If nothing
        /// matches, TnoAcertoSai is set to 0 on the bound Config rather than left at its old value.
        /// </summary>
        private void lkpTipoNotaSaida_Validated(object sender, EventArgs e)
        {
            if (lkpTipoNotaSaida.Enabled && !lkpTipoNotaSaida.Properties.ReadOnly)
            {
                Tiponota tipoNota = new LookupTipoNota().LookupTipoNotaHandleDescricaoTodos<Tiponota>(this.lkpTipoNotaSaida, "Handle");
                (bsConfig.DataSource as Config).TnoAcertoSai = tipoNota != null ? tipoNota.Handle : 0;
            }
        }

        /// <summary>
        /// Only a value of exactly type DateTime is copied into the bound Config. Null or any other
        /// type leaves DataPermissaoLanctoIni unchanged.
        /// </summary>
        private void edtDataPermissaoLanctoIni_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsConfig.DataSource as Config).DataPermissaoLanctoIni = (DateTime)e.Value;
        }

        /// <summary>
        /// Same rule as the start-date handler, applied to DataPermissaoLanctoFim.
        /// </summary>
        private void edtDataPermissaoLanctoFim_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsConfig.DataSource as Config).DataPermissaoLanctoFim = (DateTime)e.Value;
        }

        /// <summary>
        /// Nothing happens unless the user confirms. ReiniciarNumeroPedido is given the current
        /// user's login. A success message appears only when it returns true, and a false result
        /// shows no message at all.
        /// </summary>
        private void btnReiniciarNumeroPedido_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation("Deseja realmente reiniciar a numeração dos pedidos ?"))
            {
                bool reiniciarNumeroPedido = new PedidoBLL().ReiniciarNumeroPedido(GlobalUsuario.Usuario.Login);
                if (reiniciarNumeroPedido)
                    ControlMessage.ShowMessageInformation("Numeração dos pedidos reiniciada com sucesso.");
            }
        }
    }
}
