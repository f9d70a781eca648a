/*
 * Resolves the text typed into a DevExpress ComboBoxEdit into a single entity, or fills the combo
 * with candidates when the match is not unique. Each lookup first returns the entity behind an
 * already selected combo entry, then tries narrower matches before wider ones and stops at the
 * first step that finds rows. Steps run in this order: exact code, then zero-padded code where
 * configured, then code pattern, then description pattern, then barcode. The results replace the
 * combo's items, using the property named by displayMember as the display text. A unique result is
 * returned; otherwise most lookups clear the text, focus the combo, open its popup and return
 * null.
 */
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Forms.Util
{
    public class LookupItem : LookupBase
    {
        /// <summary>
        /// Read only by the barcode lookup, to choose how description patterns are matched.
        /// </summary>
        private ParametrosBLL parametrosBLL;

        /// <summary>
        /// Property names of the item entity, passed to the query templates and criteria as the
        /// field to compare.
        /// </summary>
        public const string DESCRICAO = "Descricao";
        public const string CODIGO = "Codigo";
        public const string CODIGO_DESCRICAO = "Codigo_Descricao";
        public const string HANDLE = "Handle";
        public const string BARRA = "Barra";

        public LookupItem()
        {
            parametrosBLL = new ParametrosBLL();
        }

        /// <summary>
        /// Matches ClassFiscal exactly first, and only if that finds nothing, by a pattern with a
        /// leading "%", so any value ending in the typed text matches. displayMember must name a
        /// public property with a non-null value on every result, or the reflection call throws.
        /// </summary>
        public T LookupClassFiscal<T>(ComboBoxEdit edit, string displayMember)
            where T : class, new()
        {
            // An entry picked from the popup wins over any typed text, so a second call after the
            // user chooses returns that entity without querying.
            if (edit.SelectedIndex != -1)
                return (T)(((ItemLookUpValue)edit.SelectedItem).Item);

            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<ClassificacaoFiscal> lst = new List<ClassificacaoFiscal>();

                lst = new EntityManagerBLL().List<ClassificacaoFiscal>(Restrictions.Eq("ClassFiscal", edit.Text));

                if (lst.Count == 0)
                    lst = new EntityManagerBLL().List<ClassificacaoFiscal>(Restrictions.Like("ClassFiscal", "%" + edit.Text));

                // Old candidates are dropped so the popup shows only this search's results.
                edit.Properties.Items.Clear();

                foreach (var item in lst)
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = item, Display = item.GetType().
           GetProperty(displayMember).GetValue(item, null).ToString() });

                // Zero results also take the else path, so the user sees an empty popup and the
                // typed text is lost.
                if (lst.Count == 1)
                    return (T)(object)lst[0];
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();
                    return null;
                }

            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// tipoItem is placed inside single quotes in the group subquery, so it is a single group
        /// type, or several joined by the caller as "a','b". An empty tipoItem leaves the search
        /// unrestricted by group.
        /// </summary>
        public T LookupItemPorCodigoNome<T>(ComboBoxEdit edit, string displayMember, string tipoItem)
          where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)(((ItemLookUpValue)edit.SelectedItem).Item);

            if (!string.IsNullOrEmpty(edit.Text))
            {
                string strFiltroGrupo = "";
                if (!string.IsNullOrEmpty(tipoItem))
                    strFiltroGrupo = @" and r.Gr1Handle IN(select g.Handle from Grupos1 g WHERE g.Tipo in ('" + tipoItem + "'))";

                IList<Itens> lst = new List<Itens>();
                IList<Itens> lst_filtro = new List<Itens>();

                // Only the text before the first '|' is searched, which lets a display string of
                // the form "value | extra" be looked up again.
                string[] e = edit.Text.Split('|');
                // Single quotes are doubled because the value is spliced into the query text; the
                // doubled value is also what int.TryParse sees below.
                e[0] = e[0].Replace("'", "''");
                int codigo = 0;

                // With ItemCodtam set, a numeric entry is padded to that width before the exact
                // code search: with ItemCodtam 6, "42" becomes "000042". Otherwise, or when that
                // finds nothing, the code is tried as typed.
                if (GlobalConfig.Config.ItemCodtam > 0
                    && int.TryParse(e[0].Trim(), out codigo))
                {
                    string codigo_completo = codigo.ToString().PadLeft(GlobalConfig.Config.ItemCodtam, '0');
                    lst = new ItensBLL().QueryItens(string.Format(SELECT_STRING_IGUAL, typeof(T).Name, CODIGO, codigo_completo) + strFiltroGrupo);
                }

                if (lst.Count == 0)
                    lst = new ItensBLL().QueryItens(string.Format(SELECT_STRING_IGUAL, typeof(T).Name, CODIGO, e[0].Trim()) + strFiltroGrupo);

                if (lst.Count == 0)
                    lst = new ItensBLL().QueryItens(string.Format(SELECT_STRING_LIKE, typeof(T).Name, CODIGO, e[0].Trim()) + strFiltroGrupo);

                // The description search passes the untrimmed text, so surrounding spaces take
                // part in the pattern.
                if (lst.Count == 0)
                    lst = new ItensBLL().QueryItens(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, e[0], DESCRICAO) + strFiltroGrupo);

                // A lone result is kept even when inactive, so typing the exact code of an
                // inactive item still resolves it. With three results, one of them inactive, two
                // are listed and the popup opens.
                bool blnListaSemItensInativos = lst.Count == 1;

                edit.Properties.Items.Clear();

                foreach (var item in lst)
                {
                    if (!blnListaSemItensInativos && item.Inativo == 1)
                        continue;

                    lst_filtro.Add(item);
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = item, Display = item.GetType().
                        GetProperty(displayMember).GetValue(item, null).ToString() });
                }

                // The decision uses the filtered list, so several raw results that leave one
                // active item still return that item.
                if (lst_filtro.Count == 1)
                    return (T)(object)lst_filtro[0];
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();
                    return null;
                }

            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// lista_grupos1 is inserted unquoted into IN ( ... ), so it must already be a
        /// comma-separated list of Gr1Handle values. An empty value applies no group filter.
        /// </summary>
        public T LookupItemPorCodigoNomeFiltroGrupos1<T>(ComboBoxEdit edit, string displayMember, string lista_grupos1)
          where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)(((ItemLookUpValue)edit.SelectedItem).Item);

            if (!string.IsNullOrEmpty(edit.Text))
            {
                string strFiltroGrupo = "";
                if (!string.IsNullOrEmpty(lista_grupos1))
                    strFiltroGrupo = @" and r.Gr1Handle IN ( " + lista_grupos1 + ")";

                IList<Itens> lst = new List<Itens>();
                IList<Itens> lst_filtro = new List<Itens>();

                string[] e = edit.Text.Split('|');
                e[0] = e[0].Replace("'", "''");
                int codigo = 0;

                if (GlobalConfig.Config.ItemCodtam > 0
                    && int.TryParse(e[0].Trim(), out codigo))
                {
                    string codigo_completo = codigo.ToString().PadLeft(GlobalConfig.Config.ItemCodtam, '0');
                    lst = new ItensBLL().QueryItens(string.Format(SELECT_STRING_IGUAL, typeof(T).Name, CODIGO, codigo_completo) + strFiltroGrupo);
                }

                if (lst.Count == 0)
                    lst = new ItensBLL().QueryItens(string.Format(SELECT_STRING_IGUAL, typeof(T).Name, CODIGO, e[0].Trim()) + strFiltroGrupo);

                if (lst.Count == 0)
                    lst = new ItensBLL().QueryItens(string.Format(SELECT_STRING_LIKE, typeof(T).Name, CODIGO, e[0].Trim()) + strFiltroGrupo);

                if (lst.Count == 0)
                    lst = new ItensBLL().QueryItens(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, e[0], DESCRICAO) + strFiltroGrupo);

                bool blnListaSemItensInativos = lst.Count == 1;

                edit.Properties.Items.Clear();

                foreach (var item in lst)
                {
                    if (!blnListaSemItensInativos && item.Inativo == 1)
                        continue;

                    lst_filtro.Add(item);
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = item, Display = item.GetType().
                        GetProperty(displayMember).GetValue(item, null).ToString() });
                }

                if (lst_filtro.Count == 1)
                    return (T)(object)lst_filtro[0];
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();
                    return null;
                }

            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Restricts every step of the search to items linked to handlePessoa through PessoasItens,
        /// and applies the same code, padded-code and description chain as the other item lookups.
        /// </summary>
        public T LookupItemPorCodigoNomePessoa<T>(ComboBoxEdit edit, string displayMember, int handlePessoa)
        where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)(((ItemLookUpValue)edit.SelectedItem).Item);

            if (!string.IsNullOrEmpty(edit.Text))
            {
                string strFiltroItensPessoa = @" and r.Handle IN(select g.IteHandle.Handle from PessoasItens g WHERE g.PesHandle.Handle = " + handlePessoa + ")";


                IList<Itens> lst = new List<Itens>();
                IList<Itens> lst_filtro = new List<Itens>();

                string[] e = edit.Text.Split('|');
                e[0] = e[0].Replace("'", "''");
                int codigo = 0;

                if (GlobalConfig.Config.ItemCodtam > 0
                    && int.TryParse(e[0].Trim(), out codigo))
                {
                    string codigo_completo = codigo.ToString().PadLeft(GlobalConfig.Config.ItemCodtam, '0');
                    lst = new ItensBLL().QueryItens(string.Format(SELECT_STRING_IGUAL, typeof(T).Name, CODIGO, codigo_completo) + strFiltroItensPessoa);
                }

                if (lst.Count == 0)
                    lst = new ItensBLL().QueryItens(string.Format(SELECT_STRING_IGUAL, typeof(T).Name, CODIGO, e[0].Trim()) + strFiltroItensPessoa);

                if (lst.Count == 0)
                    lst = new ItensBLL().QueryItens(string.Format(SELECT_STRING_LIKE, typeof(T).Name, CODIGO, e[0].Trim()) + strFiltroItensPessoa);

                if (lst.Count == 0)
                    lst = new ItensBLL().QueryItens(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, e[0], DESCRICAO) + strFiltroItensPessoa);

                bool blnListaSemItensInativos = lst.Count == 1;

                edit.Properties.Items.Clear();

                foreach (var item in lst)
                {
                    if (!blnListaSemItensInativos && item.Inativo == 1)
                        continue;

                    lst_filtro.Add(item);
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = item, Display = item.GetType().
                        GetProperty(displayMember).GetValue(item, null).ToString() });
                }

                if (lst_filtro.Count == 1)
                    return (T)(object)lst_filtro[0];
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();
                    return null;
                }

            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Adds barcode matching to the code and description chain. The two parameters read here
        /// decide whether barcodes come from the separate ItensBarra table or from the item's own
        /// Barra field. Unlike LookupItemPorCodigoNome, tipoItem is inserted without surrounding
        /// quotes, so the caller supplies them. An empty tipoItem excludes the 'Serviço' group
        /// type.
        /// </summary>
        public T LookupItemPorCodigoBarraNome<T>(ComboBoxEdit edit, string displayMember, string tipoItem)
        where T : class, new()
        {
            String codigoBarra = "";

            bool itensComVariosCodigosDeBarra = false;

            // The parameter is read on every call, even when the popup selection is returned just
            // below.
            itensComVariosCodigosDeBarra = new ParametrosBLL().getValorParametro("ITENS", "ITENS_COM_VARIOS_CODIGOS_BARRA").ToLower() == "sim";

            if (edit.SelectedIndex != -1)
                return (T)(((ItemLookUpValue)edit.SelectedItem).Item);

            if (!string.IsNullOrEmpty(edit.Text))
            {
                string strFiltroGrupo = "";
                if (!string.IsNullOrEmpty(tipoItem))
                    strFiltroGrupo = " and r.Gr1Handle IN(select g.Handle from Grupos1 g WHERE g.Tipo in (" + tipoItem + "))";
                else
                    strFiltroGrupo = " and r.Gr1Handle IN(select g.Handle from Grupos1 g WHERE g.Tipo not in ('Serviço'))";

                IList<Itens> lst = new List<Itens>();
                IList<Itens> lst_filtro = new List<Itens>();
                IList<ItensBarra> lstItensBarra = new List<ItensBarra>();

                string[] e = edit.Text.Split('|');
                int codigo = 0;

                // When the check digit is to be ignored, the last character of the full edit text
                // is dropped: "7891234567895" becomes "789123456789". Otherwise the barcode is the
                // trimmed text before the first '|'.
                if (new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "DESCONSIDERAR_DIGITO_VERIFICADOR_EAN13").ToLower() == "sim")
                    codigoBarra = edit.Text.Substring(0, edit.Text.Length - 1);
                else
                    codigoBarra = e[0].Trim();

                // The default description template applies unless CRITERIO_PESQUISA_LIKE is
                // "INICIA", which switches to the same template the code search uses. Only the
                // description step uses this choice.
                string strLike = SELECT_STRING_LIKE_ALL;

                if (parametrosBLL.getValorParametro("SISTEMA", "CRITERIO_PESQUISA_LIKE").ToUpper() == "INICIA")
                    strLike = SELECT_STRING_LIKE;

                // In multi-barcode mode the ItensBarra rows with this exact code are searched
                // first, and each distinct item they point to is loaded once. These hits take
                // precedence over every code and description step below.
                if (itensComVariosCodigosDeBarra)
                {
                    if (lst.Count == 0)
                    {
                        lstItensBarra = new EntityManagerBLL().Consultar<ItensBarra>(c => c.CodigoBarra.Equals(codigoBarra)).ToList();
                        foreach (var itemBarra in lstItensBarra)
                        {
                            if (!lst.Any(a => a.Handle == itemBarra.HandleItem))
                            {
                                Itens item = new EntityManagerBLL().Consultar<Itens>(c => c.Handle == itemBarra.HandleItem).FirstOrDefault();
                                lst.Add(item);
                            }
                        }

                    }
                }


                // The extra lst.Count == 0 check keeps the padded-code search from overwriting
                // items already found by barcode.
                if (GlobalConfig.Config.ItemCodtam > 0
                    && int.TryParse(e[0].Trim(), out codigo) && lst.Count == 0)
                {
                    string codigo_completo = codigo.ToString().PadLeft(GlobalConfig.Config.ItemCodtam, '0');
                    lst = new ItensBLL().QueryItens(string.Format(SELECT_STRING_IGUAL, typeof(T).Name, CODIGO, codigo_completo) + strFiltroGrupo);
                }

                if (lst.Count == 0)
                    lst = new ItensBLL().QueryItens(string.Format(SELECT_STRING_IGUAL, typeof(T).Name, CODIGO, e[0].Trim().Replace("'", "''")) + strFiltroGrupo);

                if (lst.Count == 0)
                    lst = new ItensBLL().QueryItens(string.Format(SELECT_STRING_LIKE, typeof(T).Name, CODIGO, e[0].Trim().Replace("'", "''")) + strFiltroGrupo);

                if (lst.Count == 0)
                    lst = new ItensBLL().QueryItens(string.Format(strLike, typeof(T).Name, DESCRICAO, e[0].Replace("'", "''"), DESCRICAO) + strFiltroGrupo);

                // Without multi-barcode mode, the item's own Barra field is searched only after
                // code and description both fail, exact match first and then by pattern.
                if (!itensComVariosCodigosDeBarra)
                {
                    if (lst.Count == 0)
                        lst = new ItensBLL().QueryItens(string.Format(SELECT_STRING_IGUAL, typeof(T).Name, BARRA, codigoBarra.Replace("'", "''")) + strFiltroGrupo);

                    if (lst.Count == 0)
                        lst = new ItensBLL().QueryItens(string.Format(SELECT_STRING_LIKE, typeof(T).Name, BARRA, codigoBarra.Replace("'", "''")) + strFiltroGrupo);
                }


                bool blnListaSemItensInativos = lst.Count == 1;

                edit.Properties.Items.Clear();

                foreach (var item in lst)
                {

                    if (!blnListaSemItensInativos && item.Inativo == 1)
                        continue;

                    // Barcode rows found by the search are reused; otherwise every barcode of the
                    // item is fetched, so a match by code or description still lists each of its
                    // packagings.
                    IList<ItensBarra> itensBarraAdd = lstItensBarra.Count == 0 ? new EntityManagerBLL().Consultar<ItensBarra>(c => c.HandleItem == item.Handle).ToList() : lstItensBarra.Where(w => w.HandleItem == item.Handle).ToList();
                    if (itensBarraAdd.Count > 0 && itensComVariosCodigosDeBarra)
                    {
                        // Each barcode becomes its own entry: a clone of the item carrying that
                        // ItemBarra, shown with " | QtdEmbalagem" appended. One item with two
                        // barcodes therefore gives two entries, and the popup opens instead of
                        // returning.
                        foreach (var itemBarra in itensBarraAdd)
                        {
                            // Cloning keeps each entry's ItemBarra separate instead of overwriting
                            // one shared item instance.
                            Itens itemX = ToCloneExtension.ToClone(item);
                            itemX.ItemBarra = itemBarra;
                            lst_filtro.Add(itemX);
                            edit.Properties.Items.Add(new ItemLookUpValue()
                            {
                                Item = itemX,
                                Display = itemX.GetType().
                            GetProperty(displayMember).GetValue(itemX, null).ToString() + string.Format(" | {0}", itemBarra.QtdEmbalagem)
                            });
                        }
                    }
                    else
                    {
                        // Items without barcode rows, or any item outside multi-barcode mode, are
                        // listed once without a packaging suffix.
                        lst_filtro.Add(item);
                        edit.Properties.Items.Add(new ItemLookUpValue()
                        {
                            Item = item,
                            Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
                        });
                    }

                }

                // A single entry returns the clone with its ItemBarra set, so the caller knows
                // which packaging was matched.
                if (lst_filtro.Count == 1)
                {
                    return (T)(object)lst_filtro[0];
                }
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();
                    return null;
                }

            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Searches only the exact Barra field of items whose group type is 'Produto' or 'Matéria
        /// Prima'. Input longer than qtdDigitosBarra is cut to that many characters: with 7,
        /// "2012345678901" becomes "2012345".
        /// </summary>
        public T LookupProdutoPorBarraComQtdDigitos<T>(ComboBoxEdit edit, string displayMember, int qtdDigitosBarra)
   where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)(((ItemLookUpValue)edit.SelectedItem).Item);

            if (!string.IsNullOrEmpty(edit.Text))
            {
                string strFiltroGrupo = " and r.Gr1Handle IN(select g.Handle from Grupos1 g WHERE g.Tipo in ('Produto','Matéria Prima'))";

                IList<Itens> lst = new List<Itens>();
                IList<Itens> lst_filtro = new List<Itens>();

                string[] e = edit.Text.Split('|');

                string codigo = e[0].Trim();

                if (codigo.Length > qtdDigitosBarra)
                    codigo = codigo.Substring(0, qtdDigitosBarra);

                // This method has no fallback chain; a miss on the exact barcode gives an empty
                // candidate list.
                lst = new ItensBLL().QueryItens(string.Format(SELECT_STRING_IGUAL, typeof(T).Name, BARRA, codigo.Replace("'", "''")) + strFiltroGrupo);

                bool blnListaSemItensInativos = lst.Count == 1;

                edit.Properties.Items.Clear();

                foreach (var item in lst)
                {
                    if (!blnListaSemItensInativos && item.Inativo == 1)
                        continue;

                    lst_filtro.Add(item);
                    edit.Properties.Items.Add(new ItemLookUpValue()
                    {
                        Item = item,
                        Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
                    });
                }

                // The combo's items are refilled, but when there is no unique match the text is
                // kept and no popup opens, so the caller decides what follows.
                if (lst_filtro.Count == 1)
                    return (T)(object)lst_filtro[0];
                else
                {
                    return null;
                }

            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Restricts the search to items with the given Grupos2 and Grupos3, matching the code
        /// exactly and then the description anywhere. The description step uses the whole edit
        /// text, not just the part before '|'. Inactive items are not filtered out.
        /// </summary>
        public T LookupComposicaoItem<T>(ComboBoxEdit edit, string displayMember, Grupos2 grupo2, Grupos3 grupo3)
            where T : class, new()
        {

            if (!string.IsNullOrEmpty(edit.Text))
            {
                // The selection is checked only after the text test, so a selected entry with
                // empty text still yields null.
                if (edit.SelectedIndex != -1)
                    return (T)(((ItemLookUpValue)edit.SelectedItem).Item);

                IList<Itens> lst = new List<Itens>();

                string[] e = edit.Text.Split('|');

                lst = new EntityManagerBLL().List<Itens>(Restrictions.Eq("Gr2Handle", grupo2), Restrictions.Eq("Gr3Handle", grupo3), Restrictions.Eq(CODIGO, e[0].Trim()));

                if (lst.Count == 0)
                    lst = new EntityManagerBLL().List<Itens>(Restrictions.Eq("Gr2Handle", grupo2), Restrictions.Eq("Gr3Handle", grupo3), Restrictions.Like(DESCRICAO, "%" + edit.Text + "%"));

                edit.Properties.Items.Clear();

                foreach (var item in lst)
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = item, Display = item.GetType().
           GetProperty(displayMember).GetValue(item, null).ToString() });

                if (lst.Count == 1)
                    return (T)(object)lst[0];
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();
                    return null;
                }
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Non-generic shortcut that fixes T to Itens.
        /// </summary>
        public Itens LookupComposicaoItem(ComboBoxEdit edit, string displayMember, IList<Itens> listaItens) => LookupComposicaoItem<Itens>(edit, displayMember, listaItens);

        /// <summary>
        /// Searches the supplied in-memory list instead of the database: exact, case-sensitive
        /// Codigo equality, then a case-insensitive containment of the whole edit text in
        /// DescricaoParaComposicao. An item with a null DescricaoParaComposicao throws in the
        /// second step.
        /// </summary>
        public T LookupComposicaoItem<T>(ComboBoxEdit edit, string displayMember, IList<Itens> listaItens)
             where T : class, new()
        {
            if (!string.IsNullOrEmpty(edit.Text))
            {
                if (edit.SelectedIndex != -1)
                    return (T)(((ItemLookUpValue)edit.SelectedItem).Item);

                IList<Itens> lst = new List<Itens>();

                string[] e = edit.Text.Split('|');

                var codigo = e[0].Trim();

                lst = listaItens.Where(y => y.Codigo == codigo).ToList();

                if (lst.Count == 0)
                    lst = listaItens.Where(y => y.DescricaoParaComposicao.ToUpper().Contains(edit.Text.ToUpper())).ToList();

                edit.Properties.Items.Clear();

                foreach (var item in lst)
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = item, Display = item.GetType().
                        GetProperty(displayMember).GetValue(item, null).ToString() });

                // Zero or several matches clear the text and open the popup, which then lists the
                // candidates, or nothing.
                if (lst.Count == 1)
                    return (T)(object)lst[0];
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
    }
}
