/*
 * Resolves the text of a DevExpress ComboBoxEdit to a person-related record, refilling the combo's
 * items with the candidates as it goes. Most lookups follow one path. A selected item is returned
 * directly. Otherwise the text is classified (integer, "codigo|nome" pair, date, document number
 * or free text) and one or more queries run through PessoasBLL or EntityManagerBLL. Each result is
 * added as an ItemLookUpValue whose Display is read by reflection. Only a single match is
 * returned, and the caller gets null otherwise. abrirLookupPessoas instead fills the edit's text
 * from a value chosen in a search form.
 */
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using System;
using System.Collections.Generic;

namespace Zalneren.Forms.Util {
    public class LookupPessoa: LookupBase {

        /// <summary>
        /// Property names passed as field names into the query templates and NHibernate
        /// Restrictions, so each must match the mapped property spelling exactly.
        /// </summary>
        public const string NOME = "Nome";
        public const string FANTASIA = "Fantasia";
        public const string CPF_CNPJ = "CgcCpf";
        public const string CODIGO = "Codigo";
        public const string DtNascimento = "DtNascimento";
        public const string CODIGO_NOME = "Codigo_Nome";
        public const string HANDLE = "Handle";
        public const string CONTATO = "Contato";
        public const string ENDERECO = "Endereco";
        public const string NUMERO_SEM_MASCARA = "NumeroSemMascara";

        /// <summary>
        /// Doubles single quotes so typed text can sit inside a quoted literal of the formatted
        /// query; "a'b" becomes "a''b", and null stays null.
        /// </summary>
        private static string EscaparAspas(string valor) {
            return valor?.Replace("'", "''");
        }

        /// <summary>
        /// Finds a person by Codigo or by name. With no selected item and non-empty text, an
        /// integer text is looked up by Codigo. Other text is first searched with a LIKE on Nome.
        /// If that finds nothing, the part before the first '|' is used: by Codigo when it is an
        /// integer, by a LIKE on Nome otherwise. Example: "123|ABC" finds nothing by name, so "123"
        /// is looked up by Codigo.
        /// </summary>
        public T LookupPessoasPorCodigoNome<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember, string especPessoa=null) where T : class,new() {

            if (edit.SelectedIndex == -1) {
                if (!string.IsNullOrEmpty(edit.Text)) {

                    string whereEspecPessoa = "";

                    // Each fragment is appended after the formatted template and names the row as
                    // r, so it relies on the template's query using that alias. A null or unlisted
                    // especPessoa adds no filter.
                    if (especPessoa == "CLIENTE") whereEspecPessoa = " and r.Indcli = 1";
                    else if (especPessoa == "FORNECEDOR") whereEspecPessoa = " and r.Indfor = 1";
                    else if (especPessoa == "FUNCIONARIO") whereEspecPessoa = " and r.Funcionario = 1";
                    else if (especPessoa == "MOTORISTA") whereEspecPessoa = " and r.Motorista = 1";
                    else if (especPessoa == "MECANICO") whereEspecPessoa = " and r.Mecanico = 1";

                    IList<Pessoas> list = null;
                    // typeof(T).Name is the entity name put into the query, so T has to be the
                    // mapped class for both the query and the later cast to agree.
                    if (IsInteger(edit.Text))
                        list = new PessoasBLL().QueryPessoas(string.Format(SELECT_INTEGER, typeof(T).Name, LookupPessoa.CODIGO, edit.Text, LookupPessoa.CODIGO) + whereEspecPessoa);
                    else {
                        list = new PessoasBLL().QueryPessoas(string.Format(SELECT_STRING_LIKE, typeof(T).Name, NOME, EscaparAspas(edit.Text), NOME) + whereEspecPessoa);
                        if (list.Count == 0) {
                            string[] itemEdit = edit.Text.Split('|'); //Quando selecionado/preenchido, o valor vem com o codigo|nome
                            if (IsInteger(itemEdit[0])) {
                                list = new PessoasBLL().QueryPessoas(string.Format(SELECT_INTEGER, typeof(T).Name, LookupPessoa.CODIGO, itemEdit[0], LookupPessoa.CODIGO) + whereEspecPessoa);
                            }
                            else { //Para compatibilidade anterior, antes as pesquisas eram efetuadas somente no campo sxCodigo, depois foi mudado para Codigo
                                list = new PessoasBLL().QueryPessoas(string.Format(SELECT_STRING_LIKE, typeof(T).Name, NOME, EscaparAspas(itemEdit[0].Trim()), NOME) + whereEspecPessoa);
                            }
                        }
                    }

                    // Items are replaced on every lookup, so an earlier candidate list never mixes
                    // with the new one.
                    edit.Properties.Items.Clear();

                    // displayMember is looked up by reflection on each record. A name with no
                    // public property makes GetProperty return null, and the call then throws.
                    foreach (Pessoas e in list) {
                        edit.Properties.Items.Add(new ItemLookUpValue() {
                            Item = e,
                            Display = e.GetType().GetProperty(displayMember).GetValue(e, null).ToString()
                        });
                    }

                    // The cast goes through object because the signature gives T no relation to
                    // Pessoas. A T that the record cannot be cast to throws InvalidCastException
                    // here.
                    if (list.Count == 1) {
                        return (T)(object)list[0];
                    } else {
                        // Zero and several matches are handled alike: the text is cleared and the
                        // popup opens, empty in the zero case, and null is returned.
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }else {
                    return null;
                }
            }
            else {
                // Items must be ItemLookUpValue objects like those added above; any other item
                // type throws at this cast.
                ItemLookUpValue itemlookupValue = (ItemLookUpValue)edit.SelectedItem as ItemLookUpValue;

                return (T)itemlookupValue.Item;
            }
        }

        /// <summary>
        /// Same classification as LookupPessoasPorCodigoNome, but integer input is matched against
        /// Handle instead of Codigo. It differs when nothing matches: the typed text stays and no
        /// popup opens. Only several matches clear the text and show the list.
        /// </summary>
        public T LookupPessoasPorHandleNome<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember, string especPessoa=null) where T : class,new() {

            if (edit.SelectedIndex == -1) {
                if (!string.IsNullOrEmpty(edit.Text)) {

                    string whereEspecPessoa = "";

                    if (especPessoa == "CLIENTE") whereEspecPessoa = " and r.Indcli = 1";
                    else if (especPessoa == "FORNECEDOR") whereEspecPessoa = " and r.Indfor = 1";
                    else if (especPessoa == "FUNCIONARIO") whereEspecPessoa = " and r.Funcionario = 1";
                    else if (especPessoa == "MOTORISTA") whereEspecPessoa = " and r.Motorista = 1";
                    else if (especPessoa == "MECANICO") whereEspecPessoa = " and r.Mecanico = 1";

                    IList<Pessoas> list = null;
                    if (IsInteger(edit.Text))
                        list = new PessoasBLL().QueryPessoas(string.Format(SELECT_INTEGER, typeof(T).Name, LookupPessoa.HANDLE, edit.Text, LookupPessoa.HANDLE) + whereEspecPessoa);
                    else {
                        list = new PessoasBLL().QueryPessoas(string.Format(SELECT_STRING_LIKE, typeof(T).Name, NOME, EscaparAspas(edit.Text), NOME) + whereEspecPessoa);
                        if (list.Count == 0) {
                            string[] itemEdit = edit.Text.Split('|'); //Quando selecionado/preenchido, o valor vem com o codigo|nome
                            if (IsInteger(itemEdit[0])) {
                                list = new PessoasBLL().QueryPessoas(string.Format(SELECT_INTEGER, typeof(T).Name, LookupPessoa.HANDLE, itemEdit[0], LookupPessoa.HANDLE) + whereEspecPessoa);
                            }
                            else { //Para compatibilidade anterior, antes as pesquisas eram efetuadas somente no campo sxCodigo, depois foi mudado para Codigo
                                list = new PessoasBLL().QueryPessoas(string.Format(SELECT_STRING_LIKE, typeof(T).Name, NOME, EscaparAspas(itemEdit[0].Trim()), NOME) + whereEspecPessoa);
                            }
                        }
                    }

                    edit.Properties.Items.Clear();

                    foreach (Pessoas e in list) {
                        edit.Properties.Items.Add(new ItemLookUpValue() {
                            Item = e,
                            Display = e.GetType().GetProperty(displayMember).GetValue(e, null).ToString()
                        });
                    }

                    if (list.Count == 1) {
                        return (T)(object)list[0];
                    } else if (list.Count > 1) {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }
                // Reached both for empty text and for zero matches, so in either case the edit
                // keeps whatever text it had.
                return null;
            }
            else {
                ItemLookUpValue itemlookupValue = (ItemLookUpValue)edit.SelectedItem as ItemLookUpValue;

                return (T)itemlookupValue.Item;
            }
        }

        /// <summary>
        /// Finds a contact belonging to one person and one address. An integer before '|' is tried
        /// first against Handle. If that gives nothing, or there is no integer head, the whole text
        /// is used as a prefix match on Contato. Both queries also require PesHandle to equal
        /// pessoas and PecHandle to equal pessoasComplemento.
        /// </summary>
        public T LookupPessoasContato<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember, Pessoas pessoas, PessoasComplemento pessoasComplemento) where T : class,new() {

            if (edit.SelectedIndex == -1) {
                if (!string.IsNullOrEmpty(edit.Text)) {

                    IList<PessoasContato> list = new List<PessoasContato>();

                    string[] itemEdit = edit.Text.Split('|'); //Quando selecionado, o valor vem com o codigo|nome, quando digitado válida apenas o nome
                    // Example: "15|Compras" queries Handle 15 first. Plain "Compras" fails to
                    // parse and goes straight to the Contato prefix search with "Compras%".
                    if (int.TryParse(itemEdit[0], out int pecHandle)) {
                        list = new EntityManagerBLL().List<PessoasContato>(
                            Restrictions.Like(HANDLE, pecHandle),
                            Restrictions.Eq("PesHandle", pessoas),
                            Restrictions.Eq("PecHandle", pessoasComplemento)
                        );
                    }
                    // The prefix search uses the full text, '|' and all, not just its first part.
                    if (list.Count == 0) {
                        list = new EntityManagerBLL().List<PessoasContato>(
                            Restrictions.Like(LookupPessoa.CONTATO, $"{edit.Text}%"),
                            Restrictions.Eq("PesHandle", pessoas),
                            Restrictions.Eq("PecHandle", pessoasComplemento)
                        );
                    }
                    edit.Properties.Items.Clear();

                    foreach (PessoasContato e in list) {
                        edit.Properties.Items.Add(new ItemLookUpValue() {
                            Item = e,
                            Display = e.GetType().GetProperty(displayMember).GetValue(e, null).ToString()
                        });
                    }

                    if (list.Count == 1) {
                        return (T)(object)list[0];
                    } else {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }
                else {
                    return null;
                }
            }
            else {
                ItemLookUpValue itemlookupValue = (ItemLookUpValue)edit.SelectedItem as ItemLookUpValue;

                return (T)itemlookupValue.Item;
            }
        }

        /// <summary>
        /// Address lookup for one person. It uses the same handle-then-prefix order as
        /// LookupPessoasContato, against PessoasComplemento, with Endereco as the prefix field and
        /// PesHandle as the only owner filter.
        /// </summary>
        public T LookupPessoasEnderecos<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember, Pessoas pessoas) where T : class,new() {

            if (edit.SelectedIndex == -1) {
                if (!string.IsNullOrEmpty(edit.Text)) {

                    IList<PessoasComplemento> list = new List<PessoasComplemento>();

                    string[] itemEdit = edit.Text.Split('|'); //Quando selecionado, o valor vem com o codigo|nome, quando digitado válida apenas o nome
                    if (int.TryParse(itemEdit[0], out int pecHandle)) {
                        list = new EntityManagerBLL().List<PessoasComplemento>(
                            Restrictions.Like(HANDLE, pecHandle),
                            Restrictions.Eq("PesHandle", pessoas)
                        );
                    }
                    if (list.Count == 0) {
                        list = new EntityManagerBLL().List<PessoasComplemento>(
                            Restrictions.Like(LookupPessoa.ENDERECO, $"{edit.Text}%"),
                            Restrictions.Eq("PesHandle", pessoas)
                        );
                    }
                    edit.Properties.Items.Clear();

                    foreach (PessoasComplemento e in list) {
                        edit.Properties.Items.Add(new ItemLookUpValue() {
                            Item = e,
                            Display = e.GetType().GetProperty(displayMember).GetValue(e, null).ToString()
                        });
                    }

                    if (list.Count == 1) {
                        return (T)(object)list[0];
                    } else {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }
                else {
                    return null;
                }
            }
            else {
                ItemLookUpValue itemlookupValue = (ItemLookUpValue)edit.SelectedItem as ItemLookUpValue;

                return (T)itemlookupValue.Item;
            }
        }

        /// <summary>
        /// Point-of-sale customer search by birth date, Codigo, CPF/CNPJ or name. Unlike the other
        /// person lookups, it always adds active and non-anonymous filters. It keeps the typed text
        /// when several records match and returns null without a popup when none do.
        /// </summary>
        public T LookupPessoasFrenteLojaPorCodigoNomeDocumento<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember, string especPessoa) where T : class,new() {

            if (edit.SelectedIndex == -1) {
                if (!string.IsNullOrEmpty(edit.Text)) {

                    string whereEspecPessoa = "";

                    if (especPessoa == "CLIENTE") whereEspecPessoa = " and r.Indcli = 1";
                    else if (especPessoa == "FORNECEDOR") whereEspecPessoa = " and r.Indfor = 1";
                    else if (especPessoa == "FUNCIONARIO") whereEspecPessoa = " and r.Funcionario = 1";
                    else if (especPessoa == "MOTORISTA") whereEspecPessoa = " and r.Motorista = 1";
                    else if (especPessoa == "MECANICO") whereEspecPessoa = " and r.Mecanico = 1";

                    // Ativo must be 1. Anonimo is treated as 0 when null, so records without that
                    // flag set still qualify.
                    whereEspecPessoa += " and r.Ativo = 1";
                    whereEspecPessoa += " and COALESCE(r.Anonimo,0) = 0";

                    int nCodigo;
                    string[] itemEdit = edit.Text.Split('|');
                    IList<Pessoas> list = null;

                    // Only the part before '|' is classified. A 10-character part with '-' at
                    // index 4, shaped like a yyyy-MM-dd date, is compared for equality with
                    // DtNascimento. A part that parses as int and is shorter than 11 characters is
                    // treated as a Codigo. Anything else goes on to the document and name
                    // searches.
                    if (itemEdit[0].Length == 10 && itemEdit[0].Substring(4, 1) == "-")  //Yyyy-Mm-Dd
                        list = new PessoasBLL().QueryPessoas(string.Format(SELECT_STRING_IGUAL, typeof(T).Name, LookupPessoa.DtNascimento, EscaparAspas(itemEdit[0].Trim()), LookupPessoa.DtNascimento) + whereEspecPessoa);
                    else if (int.TryParse(itemEdit[0].Trim(), out nCodigo) && (itemEdit[0].Length < 11))
                        list = new PessoasBLL().QueryPessoas(string.Format(SELECT_INTEGER, typeof(T).Name, LookupPessoa.CODIGO, nCodigo, LookupPessoa.CODIGO) + whereEspecPessoa);
                    else {
                        // After the mask is removed, 11 characters is taken as a CPF and 14 as a
                        // CNPJ. The unmasked form is tried first. When that does not give exactly
                        // one record and the text is all digits, the value is retried in its
                        // formatted form, so either stored style is found.
                        string Cnpj_Cpf = Validacao.RemoverMascara(itemEdit[0].Trim());
                        if (Cnpj_Cpf.Length == 11 || Cnpj_Cpf.Length == 14) {
                            list = new PessoasBLL().QueryPessoas(string.Format(SELECT_STRING_IGUAL, typeof(T).Name, LookupPessoa.CPF_CNPJ, EscaparAspas(Cnpj_Cpf), LookupPessoa.CPF_CNPJ) + whereEspecPessoa);
                            ulong digitos;
                            // ulong is used for the digit test because a 14-digit CNPJ exceeds
                            // int's range.
                            if (list.Count != 1 && ulong.TryParse(Cnpj_Cpf, out digitos))
                                list = new PessoasBLL().QueryPessoas(string.Format(SELECT_STRING_IGUAL, typeof(T).Name, LookupPessoa.CPF_CNPJ, Cnpj_Cpf.Length == 11 ? Validacao.FormatarCPF(Cnpj_Cpf) : Validacao.FormatarCNPJ(Cnpj_Cpf), LookupPessoa.CPF_CNPJ) + whereEspecPessoa);
                        }

                        // list is still null here when the unmasked text was neither 11 nor 14
                        // characters long. It holds zero or several rows when the document
                        // searches were inconclusive. Both cases fall back to a LIKE on Nome with
                        // the trimmed part as typed, mask included.
                        if (list == null || list.Count != 1)
                            list = new PessoasBLL().QueryPessoas(string.Format(SELECT_STRING_LIKE, typeof(T).Name, LookupPessoa.NOME, EscaparAspas(itemEdit[0].Trim()), LookupPessoa.NOME) + whereEspecPessoa);
                    }

                    // BeginUpdate and EndUpdate batch the item changes, so the list is updated
                    // once for the whole set instead of once per added item.
                    edit.Properties.Items.BeginUpdate();
                    edit.Properties.Items.Clear();

                    foreach (Pessoas e in list) {
                        edit.Properties.Items.Add(new ItemLookUpValue() {
                            Item = e,
                            Display = e.GetType().GetProperty(displayMember).GetValue(e, null).ToString()
                        });
                    }

                    edit.Properties.Items.EndUpdate();

                    if (list.Count == 1) {
                        return (T)(object)list[0];
                    } else if (list.Count > 1) {
                        // Several matches open the popup without clearing the typed text.
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                    else
                        return null;
                } else {
                    return null;
                }
            }
            else {
                ItemLookUpValue itemlookupValue = (ItemLookUpValue)edit.SelectedItem as ItemLookUpValue;

                return (T)itemlookupValue.Item;
            }
        }

        /// <summary>
        /// Same search order as LookupPessoasPorCodigoNome, but through QueryPessoasDTO. The items
        /// therefore hold PessoasDTO rows, and T must be castable from PessoasDTO.
        /// </summary>
        public T LookupPessoasDTOPorCodigoNome<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember, string especPessoa = null) where T : class, new() {

            if (edit.SelectedIndex == -1) {
                if (!string.IsNullOrEmpty(edit.Text)) {

                    string whereEspecPessoa = "";

                    if (especPessoa == "CLIENTE") whereEspecPessoa = " and r.Indcli = 1";
                    else if (especPessoa == "FORNECEDOR") whereEspecPessoa = " and r.Indfor = 1";
                    else if (especPessoa == "FUNCIONARIO") whereEspecPessoa = " and r.Funcionario = 1";
                    else if (especPessoa == "MOTORISTA") whereEspecPessoa = " and r.Motorista = 1";
                    else if (especPessoa == "MECANICO") whereEspecPessoa = " and r.Mecanico = 1";

                    IList<PessoasDTO> list = null;
                    if (IsInteger(edit.Text))
                        list = new PessoasBLL().QueryPessoasDTO(string.Format(SELECT_INTEGER, typeof(T).Name, LookupPessoa.CODIGO, edit.Text, LookupPessoa.CODIGO) + whereEspecPessoa);
                    else {
                        list = new PessoasBLL().QueryPessoasDTO(string.Format(SELECT_STRING_LIKE, typeof(T).Name, NOME, EscaparAspas(edit.Text), NOME) + whereEspecPessoa);
                        if (list.Count == 0) {
                            string[] itemEdit = edit.Text.Split('|'); //Quando selecionado/preenchido, o valor vem com o codigo|nome
                            if (IsInteger(itemEdit[0])) {
                                list = new PessoasBLL().QueryPessoasDTO(string.Format(SELECT_INTEGER, typeof(T).Name, LookupPessoa.CODIGO, itemEdit[0], LookupPessoa.CODIGO) + whereEspecPessoa);
                            }
                            else { //Para compatibilidade anterior, antes as pesquisas eram efetuadas somente no campo sxCodigo, depois foi mudado para Codigo
                                list = new PessoasBLL().QueryPessoasDTO(string.Format(SELECT_STRING_LIKE, typeof(T).Name, NOME, EscaparAspas(itemEdit[0].Trim()), NOME) + whereEspecPessoa);
                            }
                        }
                    }

                    edit.Properties.Items.Clear();

                    foreach (PessoasDTO e in list) {
                        edit.Properties.Items.Add(new ItemLookUpValue() {
                            Item = e,
                            Display = e.GetType().GetProperty(displayMember).GetValue(e, null).ToString()
                        });
                    }

                    if (list.Count == 1) {
                        return (T)(object)list[0];
                    }
                    else {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }
                else {
                    return null;
                }
            }
            else {
                ItemLookUpValue itemlookupValue = (ItemLookUpValue)edit.SelectedItem as ItemLookUpValue;

                return (T)itemlookupValue.Item;
            }
        }

        /// <summary>
        /// Like LookupPessoasDTOPorCodigoNome, except that free text is first matched with LIKE on
        /// Fantasia. The fallback on the part before '|' still uses Codigo or Nome, so that part is
        /// searched by Nome, not Fantasia.
        /// </summary>
        public T LookupPessoasDTOPorCodigoNomeFantasia<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember, string especPessoa = null) where T : class, new() {

            if (edit.SelectedIndex == -1) {
                if (!string.IsNullOrEmpty(edit.Text)) {

                    string whereEspecPessoa = "";

                    if (especPessoa == "CLIENTE") whereEspecPessoa = " and r.Indcli = 1";
                    else if (especPessoa == "FORNECEDOR") whereEspecPessoa = " and r.Indfor = 1";
                    else if (especPessoa == "FUNCIONARIO") whereEspecPessoa = " and r.Funcionario = 1";
                    else if (especPessoa == "MOTORISTA") whereEspecPessoa = " and r.Motorista = 1";
                    else if (especPessoa == "MECANICO") whereEspecPessoa = " and r.Mecanico = 1";

                    IList<PessoasDTO> list = null;
                    if (IsInteger(edit.Text))
                        list = new PessoasBLL().QueryPessoasDTO(string.Format(SELECT_INTEGER, typeof(T).Name, LookupPessoa.CODIGO, edit.Text, LookupPessoa.CODIGO) + whereEspecPessoa);
                    else {
                        list = new PessoasBLL().QueryPessoasDTO(string.Format(SELECT_STRING_LIKE, typeof(T).Name, FANTASIA, EscaparAspas(edit.Text), FANTASIA) + whereEspecPessoa);
                        if (list.Count == 0) {
                            string[] itemEdit = edit.Text.Split('|'); //Quando selecionado/preenchido, o valor vem com o codigo|nome
                            if (IsInteger(itemEdit[0])) {
                                list = new PessoasBLL().QueryPessoasDTO(string.Format(SELECT_INTEGER, typeof(T).Name, LookupPessoa.CODIGO, itemEdit[0], LookupPessoa.CODIGO) + whereEspecPessoa);
                            }
                            else { //Para compatibilidade anterior, antes as pesquisas eram efetuadas somente no campo sxCodigo, depois foi mudado para Codigo
                                list = new PessoasBLL().QueryPessoasDTO(string.Format(SELECT_STRING_LIKE, typeof(T).Name, NOME, EscaparAspas(itemEdit[0].Trim()), NOME) + whereEspecPessoa);
                            }
                        }
                    }

                    edit.Properties.Items.Clear();

                    foreach (PessoasDTO e in list) {
                        edit.Properties.Items.Add(new ItemLookUpValue() {
                            Item = e,
                            Display = e.GetType().GetProperty(displayMember).GetValue(e, null).ToString()
                        });
                    }

                    if (list.Count == 1) {
                        return (T)(object)list[0];
                    }
                    else {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }
                else {
                    return null;
                }
            }
            else {
                ItemLookUpValue itemlookupValue = (ItemLookUpValue)edit.SelectedItem as ItemLookUpValue;

                return (T)itemlookupValue.Item;
            }
        }

        /// <summary>
        /// Finds a phone record from the edit's text. It ignores SelectedIndex and always queries.
        /// Text whose RemoverNaoNumericos result is empty returns null at once. A "handle|telefone"
        /// text with an integer handle is fetched by Handle. Otherwise that result is matched
        /// exactly on NumeroSemMascara, then anywhere inside it through a LIKE with '%' on both
        /// sides.
        /// </summary>
        public T LookupPessoasFonePorHandleTelefoneSemMascara<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember, string displayMemberMuliplos) where T : class, new() {

            string numeroSemMascara = "";

            numeroSemMascara = edit.Text.RemoverNaoNumericos();

            if (!string.IsNullOrEmpty(edit.Text) && !string.IsNullOrEmpty(numeroSemMascara)) {

                IList<PessoasFone> list = new List<PessoasFone>();
                string[] itemEdit = edit.Text.Split('|'); //Quando selecionado, o valor vem com o handle|telefone

                // Requiring more than one part keeps a plain typed number, which is also an
                // integer, from being read as a Handle.
                if ((itemEdit.Length > 1) && IsInteger(itemEdit[0])) {
                    list = new EntityManagerBLL().List<PessoasFone>(
                        Restrictions.Eq(HANDLE, Convert.ToInt32(itemEdit[0]))
                    );
                } else {
                    list = new EntityManagerBLL().List<PessoasFone>(
                        Restrictions.Eq(NUMERO_SEM_MASCARA, numeroSemMascara)
                    );
                    if (list.Count == 0) {
                        list = new EntityManagerBLL().List<PessoasFone>(
                            Restrictions.Like(NUMERO_SEM_MASCARA, $"%{numeroSemMascara}%")
                        );
                    }
                }
                
                edit.Properties.Items.Clear();

                // With one match, the display comes from displayMember and is also kept in
                // numeroSemMascara for the text written below. Several matches are labelled with
                // displayMemberMuliplos instead.
                if (list.Count == 1) {
                    foreach (PessoasFone e in list) {
                        numeroSemMascara = e.GetType().GetProperty(displayMember).GetValue(e, null).ToString();
                        edit.Properties.Items.Add(new ItemLookUpValue() {
                            Item = e,
                            Display = numeroSemMascara
                        });
                    }
                }
                else if (list.Count > 1) {
                    foreach (PessoasFone e in list) {
                        edit.Properties.Items.Add(new ItemLookUpValue() {
                            Item = e,
                            Display = e.GetType().GetProperty(displayMemberMuliplos).GetValue(e, null).ToString()
                        });
                    }
                }

                if (list.Count == 1) {
                    // The edit's text is replaced by the displayMember value of the single match,
                    // not by the digits that were typed.
                    edit.Text = numeroSemMascara;
                    return (T)(object)list[0];
                } else {
                    // Zero matches also reach this branch, so the popup opens empty and the typed
                    // text is left as it was.
                    edit.Focus();
                    edit.ShowPopup();
                    return null;
                }
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Opens the person search form modally, filtered by tipoDaPessoa, with its
        /// inactive-records checkbox hidden. Unless the form sets donotlookup, the value that
        /// GetValueSelectedByFieldName returns for campoRetorno is written into edit.Text. A null
        /// value leaves the text unchanged. Focus returns to the edit after the form is disposed.
        /// </summary>
        public void abrirLookupPessoas(DevExpress.XtraEditors.ComboBoxEdit edit, string campoRetorno, string tipoDaPessoa) {

            using (FormPesPessoas f = new FormPesPessoas() { tipoPessoa = tipoDaPessoa }) {

                f.chkInativos.Visible = false;
                f.ShowDialog();

                object valorSelecionado = null;

                if (!f.donotlookup)
                    valorSelecionado = f.GetValueSelectedByFieldName(campoRetorno);

                if (valorSelecionado != null)
                    edit.Text = valorSelecionado.ToString();
            }

            edit.Focus();
        }
    }
}
