/*
 * Reads and writes person records (Pessoas) and the rows that hang off them: addresses
 * (PessoasComplemento), phones, contacts, ledger links, labels and several usage checks. Most
 * methods create a fresh EntityManagerNHibernate or EntityManagerBLL and run one criteria or LINQ
 * query keyed by the person or address entity or by a handle. They then reduce the result to a
 * first element, a bool, a string, or null for an empty list. Write methods choose between insert
 * and update by whether an existing row was found, take new handles from HandleBLL.GeraHandle, and
 * stamp the I* (insert) or A* (update) user, date and time fields. Stored procedures, functions
 * and views run as named queries on the session from NHibernateSessionManager, and each row is
 * mapped through the first constructor of its result type. SavePessoaSimplificada writes the
 * person, then the address, then phones and ledger links, because each later row references the
 * one saved before it.
 */
using NHibernate;
using NHibernate.Transform;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.EDoc.Entity;
using Zalneren.DAL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Zalneren.Entity.Procedures;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity.Functions;

namespace Zalneren.BLL
{
    /// <summary>
    /// Holds no per-instance state, so instances are cheap to create; setPessoaContato and
    /// setPessoaFone create another PessoasBLL just to reach sibling lookups.
    /// </summary>
    public class PessoasBLL
    {
        /// <summary>
        /// Each read asks the singleton manager for its session. The named-query methods use this
        /// property directly instead of an entity manager, so they run on the session that manager
        /// returns.
        /// </summary>
        private static ISession NHibernateSession
        {
            get
            {
                return NHibernateSessionManager.Instance.GetSession();
            }
        }

        /// <summary>
        /// Matches the PesHandle association against the person entity itself. Returns null rather
        /// than an empty list when the person has no address rows, so callers must check for null
        /// before iterating.
        /// </summary>
        public IList<PessoasComplemento> ListEnderecosDaPessoa(Pessoas pessoa)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<PessoasComplemento> lpessoaComplemento = entityManager.List<PessoasComplemento>(NHibernate.Criterion.Restrictions.Eq("PesHandle", pessoa));
            if (lpessoaComplemento.Count > 0)
                return lpessoaComplemento;
            else
                return null;
        }

        /// <summary>
        /// The result is built with ToList, so an address without phones gives an empty list, never
        /// null. ExcluirPessoasFoneDoEndereco loops over it without a null check.
        /// </summary>
        public IList<PessoasFone> ListTelefonesDoEndereco(PessoasComplemento pessoaComplemento)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();

            // Phones come back by Ordem, and within the same Ordem the newest handle comes first.
            return entityManager.Consultar<PessoasFone>(x => x.PecHandle == pessoaComplemento).OrderBy(p => p.Ordem).ThenByDescending(p => p.Handle).ToList();
        }

        /// <summary>
        /// The criteria result is returned as is, with none of the empty-to-null conversion that
        /// ListEnderecosDaPessoa does. ExcluirPessoasContatoDoEndereco iterates it directly.
        /// </summary>
        public IList<PessoasContato> ListContatosDoEndereco(PessoasComplemento pessoaComplemento)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            return entityManager.List<PessoasContato>(NHibernate.Criterion.Restrictions.Eq("PecHandle", pessoaComplemento));
        }

        /// <summary>
        /// Returns the criteria list unchanged, with no null substitution, like
        /// ListCrediarioDaPessoa below.
        /// </summary>
        public IList<PessoasEspecialidades> ListEspecialidadesDaPessoa(Pessoas pessoa)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            return entityManager.List<PessoasEspecialidades>(NHibernate.Criterion.Restrictions.Eq("PesHandle", pessoa));
        }

        public IList<PessoasCrediario> ListCrediarioDaPessoa(Pessoas pessoa)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            return entityManager.List<PessoasCrediario>(NHibernate.Criterion.Restrictions.Eq("PesHandle", pessoa));
        }

        /// <summary>
        /// The caller supplies the complete query text, and the rows are mapped to Pessoas; this
        /// method adds no filter of its own. QueryPessoasDTO does the same for PessoasDTO.
        /// </summary>
        public IList<Pessoas> QueryPessoas(string sql)
        {
            return new EntityManagerNHibernate().Query<Pessoas>(sql);
        }

        public IList<PessoasDTO> QueryPessoasDTO(string sql)
        {
            return new EntityManagerNHibernate().Query<PessoasDTO>(sql);
        }

        /// <summary>
        /// Uses Load by handle instead of a query. SavePessoaSimplificada calls this for a positive
        /// handle and then treats a Handle of 0 on the result as a new person.
        /// </summary>
        public Pessoas getDadosPessoa(int handle)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            Pessoas Pessoa = entityManager.Load<Pessoas>(handle);
            return Pessoa;
        }

        /// <summary>
        /// Reads all rows with this handle into a list and returns the first one, or null when
        /// there are none.
        /// </summary>
        public PessoasDTO getPessoaDtoPorHandle(int handle)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            List<PessoasDTO> PessoaDTO = entityManager.Consultar<PessoasDTO>(x => x.Handle == handle).ToList();
            return PessoaDTO.Any() ? PessoaDTO[0] : null;
        }

        /// <summary>
        /// CgcCpf is compared as an exact string, so a masked and an unmasked form of the same
        /// number do not match; pass the document in the format it was stored in.
        /// </summary>
        public PessoasDTO getPessoaDtoPorDocumento(string cpfCnpj)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            List<PessoasDTO> PessoaDTO = entityManager.Consultar<PessoasDTO>(x => x.CgcCpf == cpfCnpj).ToList();
            return PessoaDTO.Any() ? PessoaDTO[0] : null;
        }

        public Pessoas getPessoaPorDocumento(string cpfCnpj)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            // Clear runs before the query, resetting what this manager already tracks before the
            // document lookup, the same step used by several lookups below.
            entityManager.Clear();
            List<Pessoas> pessoa = entityManager.Consultar<Pessoas>(x => x.CgcCpf == cpfCnpj).ToList();
            return pessoa.Any() ? pessoa[0] : null;
        }

        /// <summary>
        /// True when the person has another address with Cobranca = 1 whose Handle is not
        /// HandleDesconsiderar. Pass the handle of the address being edited so it does not count
        /// itself. For example, with addresses 10 (Cobranca 1) and 11, editing 10 gives false and
        /// editing 11 gives true. A handle that no row has excludes nothing.
        /// </summary>
        public bool PossuiEnderecoCobranca(Pessoas pessoa, int HandleDesconsiderar)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<PessoasComplemento> lpessoaComplemento = entityManager.List<PessoasComplemento>(NHibernate.Criterion.Restrictions.Eq("PesHandle", pessoa), NHibernate.Criterion.Restrictions.Eq("Cobranca", (byte)1), NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Handle", HandleDesconsiderar)));
            if (lpessoaComplemento.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Counts every address row of the person, with no filter on Cobranca or Inativo, and
        /// answers true only for two or more.
        /// </summary>
        public bool PossuiMaisDeUmEndereco(Pessoas pessoa)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<PessoasComplemento> lpessoaComplemento = entityManager.List<PessoasComplemento>(NHibernate.Criterion.Restrictions.Eq("PesHandle", pessoa));
            if (lpessoaComplemento.Count > 1)
                return true;
            else
                return false;
        }

        public PessoasComplemento getEnderecoCobranca(Pessoas pessoa)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            // The manager is cleared first so the Cobranca flag is read from a fresh query rather
            // than from addresses already held by the manager.
            entityManager.Clear();

            // If several addresses carry Cobranca = 1, the first row the criteria query returns is
            // the one used.
            IList<PessoasComplemento> lpessoaComplemento = entityManager.List<PessoasComplemento>(NHibernate.Criterion.Restrictions.Eq("PesHandle", pessoa), NHibernate.Criterion.Restrictions.Eq("Cobranca", (byte)1));
            if (lpessoaComplemento.Count > 0)
                return lpessoaComplemento[0];
            else
                return null;
        }

        /// <summary>
        /// Same filter as getEnderecoCobranca, but it goes through the PesHandle.Handle path, so
        /// the caller needs only the person's handle, not a loaded Pessoas.
        /// </summary>
        public PessoasComplemento getEnderecoCobrancaPorHandlePessoa(int handlePessoa)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            entityManager.Clear();

            IList<PessoasComplemento> lpessoaComplemento = entityManager.List<PessoasComplemento>(NHibernate.Criterion.Restrictions.Eq("PesHandle.Handle", handlePessoa), NHibernate.Criterion.Restrictions.Eq("Cobranca", (byte)1));
            if (lpessoaComplemento.Count > 0)
                return lpessoaComplemento[0];
            else
                return null;
        }

        /// <summary>
        /// Uses a query by handle rather than Load, so a handle with no row gives null.
        /// SavePessoaSimplificada falls back to a new PessoasComplemento in that case.
        /// </summary>
        public PessoasComplemento getEnderecoPorHandle(int handle)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            List<PessoasComplemento> pessoa = entityManager.Consultar<PessoasComplemento>(x => x.Handle == handle).ToList();

            return pessoa.Count > 0 ? pessoa[0] : null;
        }

        /// <summary>
        /// Duplicate check: true when the person already has another PessoasEspecialidades row for
        /// the same Especialidades handle. handleDesconsiderar keeps the row being edited from
        /// matching itself. especialidade must not be null, because its Handle is read while the
        /// criteria are built.
        /// </summary>
        public bool PossuiEspecialidade(Pessoas pessoa, Especialidades especialidade, int handleDesconsiderar)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<PessoasEspecialidades> lpessoaEspecialidades = entityManager.List<PessoasEspecialidades>(NHibernate.Criterion.Restrictions.Eq("PesHandle", pessoa), NHibernate.Criterion.Restrictions.Eq("EspHandle.Handle", especialidade.Handle), NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Handle", handleDesconsiderar)));
            return lpessoaEspecialidades.Count > 0;
        }

        /// <summary>
        /// Same duplicate rule as PossuiEspecialidade, applied to PessoasAbatimentos and the
        /// TipoAbatimento handle. abatimento must not be null.
        /// </summary>
        public bool PossuiAbatimento(Pessoas pessoa, TipoAbatimento abatimento, int handleDesconsiderar)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<PessoasAbatimentos> lpessoaAbatimentos = entityManager.List<PessoasAbatimentos>(NHibernate.Criterion.Restrictions.Eq("PesHandle", pessoa), NHibernate.Criterion.Restrictions.Eq("AbtHandle.Handle", abatimento.Handle), NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Handle", handleDesconsiderar)));
            return lpessoaAbatimentos.Count > 0;
        }

        /// <summary>
        /// True when any OsItens row names this person handle as HandlePessoaMecanico. All matching
        /// rows are loaded just to test the count.
        /// </summary>
        public bool MecanicoEmOS(int pessoa)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<OsItens> losItens = entityManager.List<OsItens>(NHibernate.Criterion.Restrictions.Eq("HandlePessoaMecanico.Handle", pessoa));
            if (losItens.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same check as MecanicoEmOS, on the HandlePessoaFornecedor reference of OsItens.
        /// </summary>
        public bool FornecedorEmOS(int pessoa)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<OsItens> losItens = entityManager.List<OsItens>(NHibernate.Criterion.Restrictions.Eq("HandlePessoaFornecedor.Handle", pessoa));
            if (losItens.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Checks Os rows through their HandlePessoas reference instead of OsItens.
        /// </summary>
        public bool ClienteEmOS(int pessoa)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Os> lOs = entityManager.List<Os>(NHibernate.Criterion.Restrictions.Eq("HandlePessoas.Handle", pessoa));
            if (lOs.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the Contato text of the first contact across all of the person's addresses, not
        /// one chosen address. Returns an empty string when the person has none.
        /// </summary>
        public string GetPessoaContato(Pessoas pessoa)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<PessoasContato> LpessoaContato = entityManager.List<PessoasContato>(NHibernate.Criterion.Restrictions.Eq("PesHandle", pessoa));
            if (LpessoaContato.Count > 0)
                return LpessoaContato[0].Contato;
            else
                return "";
        }

        /// <summary>
        /// Looks up the person by Codigo and returns the handle as text, or an empty string when
        /// none is found. If several persons share a Codigo, only the first row is used.
        /// GetHandlePessoaPorIntCodigo returns the same handle as an int, with 0 for not found.
        /// </summary>
        public string GetHandlePessoaPorCodigo(int codigo)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Pessoas> pessoa = entityManager.List<Pessoas>(NHibernate.Criterion.Restrictions.Eq("Codigo", codigo));
            if (pessoa.Count > 0)
                return pessoa[0].Handle.ToString();
            else
                return "";
        }

        /// <summary>
        /// Returns Codigo_Nome of the person with this handle, or an empty string when there is
        /// none.
        /// </summary>
        public string GetNomePessoaPorHandle(int handle)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Pessoas> pessoa = entityManager.List<Pessoas>(NHibernate.Criterion.Restrictions.Eq("Handle", handle));

            if (pessoa.Count > 0)
                return pessoa[0].Codigo_Nome;
            else
                return "";
        }

        public int GetHandlePessoaPorIntCodigo(int codigo)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Pessoas> pessoa = entityManager.List<Pessoas>(NHibernate.Criterion.Restrictions.Eq("Codigo", codigo));
            if (pessoa.Count > 0)
                return pessoa[0].Handle;
            else
                return 0;
        }

        /// <summary>
        /// The argument is matched against SigHandle.Handle, the SiglaLogradouro reference that
        /// SavePessoaSimplificada assigns to an address. True when any address uses it.
        /// </summary>
        public bool LogradouroEmEndereco(int endereco)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<PessoasComplemento> losItens = entityManager.List<PessoasComplemento>(NHibernate.Criterion.Restrictions.Eq("SigHandle.Handle", endereco));
            if (losItens.Count > 0)
                return true;
            else
                return false;
        }

        public bool getPessoaJaCadastrada(string cnpj_cpf, int HandleDesconsiderar)
        {
            // These two masked all-nines documents are never reported as already registered, so
            // any number of persons may hold them. The return happens before any query runs.
            if (cnpj_cpf == "999.999.999-99" || cnpj_cpf == "99.999.999/9999-99")
                return false;

            EntityManagerBLL entityManager = new EntityManagerBLL();

            // Exact match on the masked CgcCpf. The row whose Handle equals HandleDesconsiderar is
            // excluded so that a person being edited does not collide with itself.
            IList<Pessoas> pessoa = entityManager.List<Pessoas>(NHibernate.Criterion.Restrictions.Eq("CgcCpf", cnpj_cpf), NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Handle", HandleDesconsiderar)));
            if (pessoa.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Convert.ToInt32 throws FormatException for non-numeric text and turns a null string into
        /// 0. The lookup then runs with Handle 0.
        /// </summary>
        public static Pessoas GetPessoasPorHandle(string handle)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Pessoas> lPessoa = entityManager.List<Pessoas>(NHibernate.Criterion.Restrictions.Eq("Handle", Convert.ToInt32(handle)));
            return lPessoa.Count > 0 ? lPessoa[0] : null;
        }

        /// <summary>
        /// Despite returning one item, this method gives only the first PessoasLgPlanoctas row of
        /// the given Tipo, or null. SavePessoaLgPlanoCta writes Tipo as "Cliente" or "Fornecedor".
        /// </summary>
        public PessoasLgPlanoctas ListContasDaPessoa(Pessoas pessoa, string tipo)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<PessoasLgPlanoctas> losItens = entityManager.List<PessoasLgPlanoctas>(NHibernate.Criterion.Restrictions.Eq("PesHandle", pessoa), NHibernate.Criterion.Restrictions.Eq("Tipo", tipo));
            if (losItens.Count > 0)
                return losItens[0];
            else
                return null;
        }

        /// <summary>
        /// Same query and result as ListContasDaPessoa.
        /// </summary>
        public PessoasLgPlanoctas getContaDaPessoaPorTipo(Pessoas pessoa, string tipo)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<PessoasLgPlanoctas> losItens = entityManager.List<PessoasLgPlanoctas>(NHibernate.Criterion.Restrictions.Eq("PesHandle", pessoa), NHibernate.Criterion.Restrictions.Eq("Tipo", tipo));

            return losItens.Count > 0 ? losItens[0] : null;
        }

        /// <summary>
        /// True when any Veiculos row references this handle as HandleMotorista. MotoristaEmBalanca
        /// does the same check on Balanca rows.
        /// </summary>
        public bool MotoristaEmVeiculos(int motorista)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Veiculos> losItens = entityManager.List<Veiculos>(NHibernate.Criterion.Restrictions.Eq("HandleMotorista.Handle", motorista));
            if (losItens.Count > 0)
                return true;
            else
                return false;
        }

        public bool MotoristaEmBalanca(int motorista)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();

            IList<Balanca> losItens = entityManager.List<Balanca>(NHibernate.Criterion.Restrictions.Eq("HandleMotorista.Handle", motorista));
            if (losItens.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// True when the person has any PessoasVigencia row.
        /// </summary>
        public bool PessoaEmVigenciaPrecoItem(int pessoa)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<PessoasVigencia> losItens = entityManager.List<PessoasVigencia>(NHibernate.Criterion.Restrictions.Eq("PesHandle.Handle", pessoa));
            return losItens.Count > 0;
        }

        /// <summary>
        /// Loads every PessoasDTO and every BalancaDTO into memory and joins them in LINQ. A person
        /// is kept when at least one Balanca row whose HandleCliente is that person has Data
        /// between datainicial and datafinal, both ends inclusive. If datafinal has no time part,
        /// rows later on that day fall outside the range.
        /// </summary>
        public static IList<PessoasDTO> ListaPessoasPorPeriodo(DateTime datainicial, DateTime datafinal)
        {
            IList<PessoasDTO> lstPessoas = new EntityManagerBLL().List<PessoasDTO>();
            IList<BalancaDTO> lstBalancas = new EntityManagerBLL().List<BalancaDTO>();

            // The join yields the same ps object once per matching Balanca row. Distinct collapses
            // those repeats by reference, and the result is sorted by Nome.
            List<PessoasDTO> pessoas = (from ps in lstPessoas
                                        join b1 in lstBalancas on ps.Handle equals b1.HandleCliente.Handle
                                        into p
                                        from a in p
                                        where a.Data >= datainicial
                                        && a.Data <= datafinal
                                        select ps).Distinct().OrderBy(p => p.Nome).ToList();
            return pessoas;
        }

        /// <summary>
        /// Load by handle. setPessoaFone treats a null result as the insert case.
        /// </summary>
        public PessoasFone getTelefonePorHandle(int handle)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            return entityManager.Load<PessoasFone>(handle);
        }

        /// <summary>
        /// Returns the newest phone (highest Handle) for this address with the given classification
        /// and tipo, or null. The two methods that follow use the same newest-first rule with other
        /// filters.
        /// </summary>
        public PessoasFone getTelefonePorEnderecoClassificacaoTipo(PessoasComplemento endereco, string classificacao, string tipo)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            List<PessoasFone> pessoasFone = entityManager.Consultar<PessoasFone>(x => x.PecHandle == endereco && x.Classificacao == classificacao && x.Tipo == tipo).OrderByDescending(p => p.Handle).ToList();

            return pessoasFone.Count > 0 ? pessoasFone.First() : null;
        }

        /// <summary>
        /// Newest phone on the address with this exact Tipo and Numero, so the masked text must
        /// match as stored. SaveTelefonePessoaSimplificada uses it as its second way of finding an
        /// existing row to reuse.
        /// </summary>
        public PessoasFone getTelefonePorEnderecoTipoNumero(PessoasComplemento endereco, string tipo, string numero)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            List<PessoasFone> pessoasFone = entityManager.Consultar<PessoasFone>(x => x.PecHandle == endereco && x.Tipo == tipo && x.Numero == numero).OrderByDescending(p => p.Handle).ToList();

            return pessoasFone.Count > 0 ? pessoasFone.First() : null;
        }

        /// <summary>
        /// Filters only by Tipo, ignoring classification. getCelularEndereco and
        /// getTelefoneEndereco build on it.
        /// </summary>
        public PessoasFone getTelefonePorEnderecoTipo(PessoasComplemento endereco, string tipo)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            List<PessoasFone> pessoasFone = entityManager.Consultar<PessoasFone>(x => x.PecHandle == endereco && x.Tipo == tipo).OrderByDescending(p => p.Handle).ToList();

            return pessoasFone.Count > 0 ? pessoasFone.First() : null;
        }

        public PessoasContato getPessoaContatoPorHandle(int handle)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            return entityManager.Load<PessoasContato>(handle);
        }

        /// <summary>
        /// Saves or deletes by handle. A non-empty contato updates the loaded row, or inserts a new
        /// one with a fresh handle and I* stamps when none is found. An empty contato deletes the
        /// existing row, or does nothing when there is none. A null contato is not equal to "", so
        /// it takes the save branch.
        /// </summary>
        public void setPessoaContato(Pessoas pessoa, PessoasComplemento endereco, int handle, string usuario, string contato)
        {
            PessoasBLL pessoaBLL = new PessoasBLL();
            PessoasContato pessoasContato = pessoaBLL.getPessoaContatoPorHandle(handle);

            bool inclusao = false;
            if (contato != "")
            {
                if (pessoasContato == null)
                {
                    pessoasContato = new PessoasContato();
                    inclusao = true;
                }

                // The person and address are reassigned on updates too, so saving an existing
                // handle can move the contact to a different address.
                pessoasContato.PesHandle = pessoa;
                pessoasContato.PecHandle = endereco;
                pessoasContato.Contato = contato;

                if (inclusao)
                {
                    pessoasContato.Handle = new HandleBLL().GeraHandle("PESSOAS_CONTATO", 1);
                    pessoasContato.IUsu = usuario;
                    // IData takes DateTime.Now through RemoveHoras and IHora takes it through
                    // RemoveData. Every I* and A* stamp in this class uses this split into
                    // separate date and time fields.
                    pessoasContato.IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    pessoasContato.IHora = DateTimeUtil.RemoveData(DateTime.Now);
                    new EntityManagerBLL().InsertAutoTransaction(pessoasContato);
                }
                else
                {
                    pessoasContato.AUsu = usuario;
                    pessoasContato.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    pessoasContato.AHora = DateTimeUtil.RemoveData(DateTime.Now);
                    new EntityManagerBLL().UpdateAutoTransaction(pessoasContato, pessoasContato.Handle);
                }
            }
            else if (pessoasContato != null)
                new EntityManagerBLL().DeleteAutoTransaction(pessoasContato);
        }

        /// <summary>
        /// Follows the same save-or-delete rule as setPessoaContato, keyed by the phone handle,
        /// with numero deciding between saving and deleting. Before writing, it normalizes the
        /// number and sets the sort order and the classification.
        /// </summary>
        public void setPessoaFone(Pessoas pessoa, PessoasComplemento endereco, int handle, string usuario, string tipo, string classificacao, string numero)
        {
            PessoasBLL pessoaBLL = new PessoasBLL();
            PessoasFone pessoasFone = pessoaBLL.getTelefonePorHandle(handle);

            bool inclusao = false;
            if (numero != "")
            {
                if (pessoasFone == null)
                {
                    pessoasFone = new PessoasFone();
                    inclusao = true;
                }

                pessoasFone.PesHandle = pessoa;
                pessoasFone.PecHandle = endereco;
                pessoasFone.Numero = numero;
                // NumeroSemMascara stores the number after RemoverNaoNumericos.
                // getListaTelefonesPorNumeroSemMascara searches this column.
                pessoasFone.NumeroSemMascara = numero.RemoverNaoNumericos("");
                pessoasFone.Tipo = tipo;
                pessoasFone.Classificacao = classificacao;
                // Ordem is computed from the caller's tipo and classificacao before the overrides
                // below. For Celular and Fax the rank does not depend on classification: Celular
                // is always 3 and Fax always 4.
                pessoasFone.Ordem = getOrdemTelefone(tipo, classificacao);

                // A Celular is forced to Whatsapp = true with Classificacao "Comercial". The next
                // block forces Tipo "Comercial" or "Fax" to Whatsapp = false with "Comercial". Any
                // other tipo keeps the caller's classification and its current Whatsapp value.
                if (pessoasFone.NumeroSemMascara != null && pessoasFone.Tipo == "Celular")
                {
                    pessoasFone.Whatsapp = true;
                    pessoasFone.Classificacao = "Comercial";
                }

                if (pessoasFone.NumeroSemMascara != null && (pessoasFone.Tipo == "Comercial" || pessoasFone.Tipo == "Fax"))
                {
                    pessoasFone.Whatsapp = false;
                    pessoasFone.Classificacao = "Comercial";
                }

                if (inclusao)
                {
                    pessoasFone.Handle = new HandleBLL().GeraHandle("PESSOAS_FONE", 1);
                    pessoasFone.IUsu = usuario;
                    pessoasFone.IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    pessoasFone.IHora = DateTimeUtil.RemoveData(DateTime.Now);
                    new EntityManagerBLL().InsertAutoTransaction(pessoasFone);
                }
                else
                {
                    pessoasFone.AUsu = usuario;
                    pessoasFone.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    pessoasFone.AHora = DateTimeUtil.RemoveData(DateTime.Now);
                    new EntityManagerBLL().UpdateAutoTransaction(pessoasFone, pessoasFone.Handle);
                }
            }
            else if (pessoasFone != null)
                new EntityManagerBLL().DeleteAutoTransaction(pessoasFone);
        }

        public bool getCnpjCpfObrigatorio()
        {
            // The parameter value is compared with "SIM" after ToUpper, so "sim" also counts. Any
            // other text, including an empty value, gives false. The two methods below read their
            // flags from the same PESSOAS group.
            return new ParametrosBLL().getValorParametro("PESSOAS", "CNPJ_CPF_OBRIGATORIO").ToUpper() == "SIM";
        }

        public bool getValidarCnpjCpf()
        {
            return new ParametrosBLL().getValorParametro("PESSOAS", "VALIDAR_CNPJ_CPF").ToUpper() == "SIM";
        }

        public bool getCadastroBairroObrigatorio()
        {
            return new ParametrosBLL().getValorParametro("PESSOAS", "CADASTRO_BAIRRO_OBRIGATORIO").ToUpper() == "SIM";
        }

        public bool getUtilizaTabelaFreteKm()
        {
            // Same "SIM" test, but the flag is read from the "FRENTE_LOJA / FOODS" parameter group
            // instead of PESSOAS.
            return new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "UTILIZA_TABELA_FRETE_KM").ToUpper() == "SIM";
        }

        /// <summary>
        /// Builds a comma-separated string of the Handles of the non-null Fornecedor01 to
        /// Fornecedor06 slots, splits it back into strings, and loads those persons with one In
        /// restriction. When Fornecedor01 is null the string starts with a comma, which
        /// RemoveEmptyEntries drops. For example, slots 2 and 5 holding handles 7 and 9 give ",7,9"
        /// and the array {"7","9"}. Returns null when nothing matches.
        /// </summary>
        public static IList<Pessoas> ListaFornecedores(Cotacoes cotacoes)
        {
            string handles = string.Empty;

            if (cotacoes.Fornecedor01 != null) handles += cotacoes.Fornecedor01.Handle.ToString();
            if (cotacoes.Fornecedor02 != null) handles += "," + cotacoes.Fornecedor02.Handle.ToString();
            if (cotacoes.Fornecedor03 != null) handles += "," + cotacoes.Fornecedor03.Handle.ToString();
            if (cotacoes.Fornecedor04 != null) handles += "," + cotacoes.Fornecedor04.Handle.ToString();
            if (cotacoes.Fornecedor05 != null) handles += "," + cotacoes.Fornecedor05.Handle.ToString();
            if (cotacoes.Fornecedor06 != null) handles += "," + cotacoes.Fornecedor06.Handle.ToString();

            string[] arrhandle = handles.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Pessoas> lpessoas = entityManager.List<Pessoas>(new NHibernate.Criterion.ICriterion[] { NHibernate.Criterion.Restrictions.In("Handle", arrhandle) }, true);
            if (lpessoas.Count > 0)
                return lpessoas;
            else
                return null;

        }

        /// <summary>
        /// Filters only by Codigo, exactly like GetHandlePessoaPorIntCodigo, with no restriction on
        /// Indfor.
        /// </summary>
        public int GetHandlePessoaFornecedorPorCodigo(int codigo)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Pessoas> pessoa = entityManager.List<Pessoas>(NHibernate.Criterion.Restrictions.Eq("Codigo", codigo));
            if (pessoa.Count > 0)
                return pessoa[0].Handle;
            else
                return 0;
        }

        /// <summary>
        /// Convert.ToInt32 throws on non-numeric text before any query runs. Returns the whole
        /// matching list, or null when no person has that Codigo.
        /// </summary>
        public IList<Pessoas> GetHandleFornecedorPorCodigo(string codigo)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Pessoas> pessoa = entityManager.List<Pessoas>(NHibernate.Criterion.Restrictions.Eq("Codigo", Convert.ToInt32(codigo)));
            if (pessoa.Count > 0)
                return pessoa;
            else
                return null;
        }

        /// <summary>
        /// Both the person and the address must match. Returns null instead of an empty list.
        /// </summary>
        public IList<PessoasContato> ListContatosPorEnderecoEPessoa(Pessoas pessoa, PessoasComplemento complemento)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<PessoasContato> pessoacontato = entityManager.List<PessoasContato>(NHibernate.Criterion.Restrictions.Eq("PesHandle", pessoa), NHibernate.Criterion.Restrictions.Eq("PecHandle", complemento));

            if (pessoacontato.Count > 0)
                return pessoacontato;
            else
                return null;
        }

        /// <summary>
        /// Loads the contact through a separate EntityManagerBLL, then deletes it inside a
        /// transaction on entityManager. On any failure the transaction is rolled back and the
        /// inner exception, if there is one, is thrown in place of its wrapper. The method returns
        /// true or throws; it never returns false.
        /// </summary>
        public bool ExcluirPessoasContato(int handlePessoaContato)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            try
            {
                PessoasContato pessoasContato = new EntityManagerBLL().Load<PessoasContato>(handlePessoaContato);
                entityManager.BeginTransaction();
                entityManager.Delete(pessoasContato);
                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
            return true;
        }

        /// <summary>
        /// contato must not be null, because its Handle is read to match
        /// GPedidos.PesContato.Handle. The three methods below run the same existence check by
        /// person handle on GPedidos, Notas and Recpag.
        /// </summary>
        public bool ContatoEmPedido(PessoasContato contato)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<GPedidos> lpedidos = entityManager.List<GPedidos>(NHibernate.Criterion.Restrictions.Eq("PesContato.Handle", contato.Handle));
            return lpedidos != null && lpedidos.Count > 0;
        }

        public bool PessoaEmPedido(int pessoa)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<GPedidos> lpedidos = entityManager.List<GPedidos>(NHibernate.Criterion.Restrictions.Eq("PesHandle.Handle", pessoa));
            return lpedidos != null && lpedidos.Count > 0;
        }

        public bool PessoaEmNota(int pessoa)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Notas> lnotas = entityManager.List<Notas>(NHibernate.Criterion.Restrictions.Eq("PesHandle.Handle", pessoa));
            return lnotas != null && lnotas.Count > 0;
        }

        public bool PessoaEmFinanceiro(int pessoa)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Recpag> lfinanceiro = entityManager.List<Recpag>(NHibernate.Criterion.Restrictions.Eq("PesHandle.Handle", pessoa));
            return lfinanceiro != null && lfinanceiro.Count > 0;
        }

        /// <summary>
        /// Returns the person's PessoasSpc rows, or null when there are none.
        /// </summary>
        public IList<PessoasSpc> ListConsultaSpcDaPessoa(Pessoas pessoa)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<PessoasSpc> pessoaCedula = entityManager.List<PessoasSpc>(NHibernate.Criterion.Restrictions.Eq("PesHandle", pessoa));

            if (pessoaCedula.Count > 0)
                return pessoaCedula;
            else
                return null;
        }

        /// <summary>
        /// Runs the named query f_RetornarPendenciasPessoa with the person handle, the three
        /// integer flags, the grace days and the base date; RemoveHoras removes the time part of
        /// the date before it is bound. Each row is passed to the first constructor that reflection
        /// lists for f_RetornarPendenciasPessoa, so that constructor's parameters must line up with
        /// the returned columns.
        /// </summary>
        public static List<f_RetornarPendenciasPessoa> RetornarPendenciasPessoa(int handlePessoa, int verificaPedidosAbertos, int verificaContasAbertas, int verificaContasVencidas, DateTime database, int diasCarencia)
        {
            IQuery query = NHibernateSession.GetNamedQuery("f_RetornarPendenciasPessoa");
            query.SetInt32("p_HandlePessoa", handlePessoa);
            query.SetInt32("p_VerificaPedidosAbertos", verificaPedidosAbertos);
            query.SetInt32("p_VerificaContasAbertas", verificaContasAbertas);
            query.SetInt32("p_VerificaContasVencidas", verificaContasVencidas);
            query.SetDateTime("p_DataBase", DateTimeUtil.RemoveHoras(database));
            query.SetInt32("p_DiasCarencia", diasCarencia);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(f_RetornarPendenciasPessoa).GetConstructors()[0]));
            return query.List<f_RetornarPendenciasPessoa>() as List<f_RetornarPendenciasPessoa>;
        }

        /// <summary>
        /// Returns the person's CacambaPrecoPessoa rows, or null when there are none.
        /// </summary>
        public IList<CacambaPrecoPessoa> ListCacambaPessoa(Pessoas pessoa)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<CacambaPrecoPessoa> cacambaPrecoPessoa = entityManager.List<CacambaPrecoPessoa>(NHibernate.Criterion.Restrictions.Eq("PesHandle", pessoa));
            if (cacambaPrecoPessoa.Count > 0)
                return cacambaPrecoPessoa;
            else
                return null;
        }

        /// <summary>
        /// Filters by the person's handle and by the Cacamba entity, and returns the first price
        /// row or null.
        /// </summary>
        public CacambaPrecoPessoa ListCacambaPessoaPorCacamba(int handlePessoa, Cacamba cacamba)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<CacambaPrecoPessoa> cacambaPrecoPessoa = entityManager.List<CacambaPrecoPessoa>(NHibernate.Criterion.Restrictions.Eq("PesHandle.Handle", handlePessoa), NHibernate.Criterion.Restrictions.Eq("CacambaHandle", cacamba));
            if (cacambaPrecoPessoa.Count > 0)
                return cacambaPrecoPessoa[0];
            else
                return null;
        }

        /// <summary>
        /// Static counterpart of GetHandlePessoaPorIntCodigo that returns the whole entity, or
        /// null, and needs no instance.
        /// </summary>
        public static Pessoas GetPessoaPorCodigo(int codigo)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Pessoas> lpessoas = entityManager.List<Pessoas>(NHibernate.Criterion.Restrictions.Eq("Codigo", codigo));
            if (lpessoas.Count > 0)
                return lpessoas[0];
            else
                return null;
        }

        /// <summary>
        /// Returns the person's PessoasVigencia rows, or null when there are none.
        /// </summary>
        public IList<PessoasVigencia> ListPessoaVigencia(Pessoas pessoa)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            IList<PessoasVigencia> pessoavigencia = entityManager.Consultar<PessoasVigencia>(x => x.PesHandle == pessoa).ToList();

            return pessoavigencia.Count > 0 ? pessoavigencia : null;
        }


        /// <summary>
        /// Takes EquipamentoServicos rows that have a person and a Data inside the inclusive range,
        /// and projects the distinct PesHandle persons. Returns null, never an empty list, when no
        /// service matches.
        /// </summary>
        public IList<Pessoas> ListPessoasEmEquipamentoServico(DateTime datainicial, DateTime datafinal)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            var equipamentoServicos = entityManager.Consultar<EquipamentoServicos>(x => x.PesHandle != null).Where(y => y.Data >= datainicial && y.Data <= datafinal);

            IList<Pessoas> pessoas = new List<Pessoas>();

            if (equipamentoServicos.Any())
            {
                var query = equipamentoServicos.Select(item => item.PesHandle).Distinct();

                if (query.Count() > 0)
                {
                    pessoas = query.ToList();
                    return pessoas;
                }
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// A true result means the person already has another PessoasItens row for this item, which
        /// is a duplicate. It does not mean the inclusion is valid. handleDesconsiderar excludes
        /// the row being edited.
        /// </summary>
        public bool ValidaInclusaoItemPessoa(Pessoas pessoa, Itens item, int handleDesconsiderar)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<PessoasItens> lpessoaItens = entityManager.List<PessoasItens>(NHibernate.Criterion.Restrictions.Eq("PesHandle", pessoa), NHibernate.Criterion.Restrictions.Eq("IteHandle", item), NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Handle", handleDesconsiderar)));
            return lpessoaItens.Count > 0;
        }

        /// <summary>
        /// True when any PessoasItens row references the person handle. PessoaEmFilial runs the
        /// same check against SigFiliais.
        /// </summary>
        public bool PessoaEmPessoasItens(int pessoa)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<PessoasItens> lpessoasItens = entityManager.List<PessoasItens>(NHibernate.Criterion.Restrictions.Eq("PesHandle.Handle", pessoa));
            return lpessoasItens != null && lpessoasItens.Count > 0;
        }

        public bool PessoaEmFilial(int pessoa)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<SigFiliais> lSigFiliais = entityManager.List<SigFiliais>(NHibernate.Criterion.Restrictions.Eq("PesHandle.Handle", pessoa));
            return lSigFiliais != null && lSigFiliais.Count > 0;
        }

        /// <summary>
        /// Returns the number of the newest phone with Tipo "Celular" on the address, whatever its
        /// classification, or an empty string.
        /// </summary>
        public string getCelularEndereco(PessoasComplemento endereco)
        {
            PessoasFone lDados = getTelefonePorEnderecoTipo(endereco, "Celular");
            return lDados != null ? lDados.Numero : "";
        }

        /// <summary>
        /// Returns the newest Tipo "Telefone" on the address, whatever its classification. The two
        /// methods below narrow this to Comercial or Residencial.
        /// </summary>
        public string getTelefoneEndereco(PessoasComplemento endereco)
        {
            PessoasFone lDados = getTelefonePorEnderecoTipo(endereco, "Telefone");
            return lDados != null ? lDados.Numero : "";
        }

        public string getTelefoneComercialEndereco(PessoasComplemento endereco)
        {
            PessoasFone lDados = getTelefonePorEnderecoClassificacaoTipo(endereco, "Comercial", "Telefone");
            return lDados != null ? lDados.Numero : "";
        }

        public string getTelefoneResidencialEndereco(PessoasComplemento endereco)
        {
            PessoasFone lDados = getTelefonePorEnderecoClassificacaoTipo(endereco, "Residencial", "Telefone");
            return lDados != null ? lDados.Numero : "";
        }

        /// <summary>
        /// Joins the celular, comercial and residencial numbers of the first Cobranca address, in
        /// that order, separated by ", " and skipping empty ones. For example, only celular "A" and
        /// residencial "B" give "A, B", and no numbers give an empty string.
        /// </summary>
        public string getListaTelefonesPrincipaisDaPessoa(Pessoas pessoa)
        {
            PessoasComplemento lEndereco = getEnderecoCobranca(pessoa);
            string lcelular = getCelularEndereco(lEndereco);
            string lcomercial = getTelefoneComercialEndereco(lEndereco);
            string lresidencial = getTelefoneResidencialEndereco(lEndereco);

            string retorno = "";
            if (!string.IsNullOrEmpty(lcelular))
                retorno = lcelular;

            if (!string.IsNullOrEmpty(lcomercial))
            {
                if (!string.IsNullOrEmpty(retorno)) retorno += ", ";
                retorno += lcomercial;
            }

            if (!string.IsNullOrEmpty(lresidencial))
            {
                if (!string.IsNullOrEmpty(retorno)) retorno += ", ";
                retorno += lresidencial;
            }

            return retorno;
        }

        /// <summary>
        /// Creates or updates a person and one of its addresses from flat fields and returns the
        /// person's Handle. A handlePessoa or handlePessoaEndereco of 0 or less means a new record,
        /// and a positive address handle with no row also falls back to a new address. A new person
        /// gets a generated Handle, the next Codigo, Indcli true, Ativo true, "Simples", and the
        /// given filial and the user's vendedor. The insert or update of each entity is its own
        /// call.
        /// </summary>
        public int SavePessoaSimplificada(int handlePessoa, int handlePessoaEndereco, int handleFilial,
                                          string nome, string cpfCnpj, string inscRg, int handleLogradouro,
                                          string endereco, int numero, string complemento, int handleCidade,
                                          string bairro, string cep, string celular, string foneComercial, string email,
                                          string usuario, int contaCliPadrao, int contaForPadrao, Bairros bairros,
                                          DateTime? dtNascimento, decimal limiteCredito, decimal km)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            Pessoas pessoa = new Pessoas();
            PessoasComplemento pessoacomplemento = new PessoasComplemento();

            // All three are loaded up front. sigFiliais is assigned only to a new person, while
            // the logradouro and the city are written on every save.
            SiglaLogradouro siglalogradouro = entityManager.Load<SiglaLogradouro>(handleLogradouro);
            Cidades cidades = entityManager.Load<Cidades>(handleCidade);
            SigFiliais sigFiliais = entityManager.Load<SigFiliais>(handleFilial);
            if (handlePessoa > 0)
                pessoa = getDadosPessoa(handlePessoa);

            if (handlePessoaEndereco > 0)
                pessoacomplemento = getEnderecoPorHandle(handlePessoaEndereco) ?? new PessoasComplemento();

            // Insert or update is decided by Handle == 0 on the object at hand. With handlePessoa
            // 0, the fresh Pessoas created above keeps Handle 0 and takes the insert path.
            bool inclusaoPessoa = pessoa == null || pessoa.Handle == 0;
            bool inclusaoEndereco = pessoacomplemento == null || pessoacomplemento.Handle == 0;

            try
            {
                if (inclusaoPessoa)
                {
                    pessoa.Handle = new HandleBLL().GeraHandle("PESSOAS", 1);
                    pessoa.Codigo = entityManagerBLL.LoadNextCodigo("PESSOAS", "CODIGO");
                    pessoa.Indcli = true;
                    pessoa.Indfor = false;
                    pessoa.Ativo = true;
                    pessoa.Contribuinte = false;
                    pessoa.SimplesNormal = "Simples";
                    pessoa.FilHandle = sigFiliais;
                    pessoa.VenHandle = new UsuarioBLL().getVendedorDoUsuario(usuario);
                }

                pessoa.Nome = nome;
                pessoa.CgcCpf = cpfCnpj;
                // The document length chooses the fields. 14 characters, the length of a masked
                // CPF such as 000.000.000-00, stores inscRg as Rg and sets Tipo "F". 18
                // characters, the length of a masked CNPJ, stores it as Insc and sets Tipo "J".
                // Any other length clears both and sets Tipo "F".
                pessoa.Rg = cpfCnpj.Length == 14 ? inscRg : "";
                pessoa.Insc = cpfCnpj.Length == 18 ? inscRg : "";
                pessoa.Tipo = cpfCnpj.Length == 18 ? "J" : "F";
                pessoa.Email1 = email;
                // A date equal to DateTimeUtil.DataNula() is stored as null. Any other value,
                // including null, is stored as given.
                pessoa.DtNascimento = dtNascimento == DateTimeUtil.DataNula() ? pessoa.DtNascimento = null : dtNascimento;
                pessoa.LimiteCredito = limiteCredito;
                if (inclusaoPessoa)
                {
                    pessoa.IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    pessoa.IHora = DateTimeUtil.RemoveData(DateTime.Now);
                    pessoa.IUsu = usuario;
                    // The person is written before the address because the address references it
                    // through PesHandle, and a new person's Handle is generated just above.
                    entityManager.InsertAutoTransaction(pessoa);
                }
                else
                {
                    pessoa.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    pessoa.AHora = DateTimeUtil.RemoveData(DateTime.Now);
                    pessoa.AUsu = usuario;
                    entityManager.UpdateAutoTransaction(pessoa, pessoa.Handle);
                }

                if (inclusaoEndereco)
                {
                    pessoacomplemento.Handle = new HandleBLL().GeraHandle("PESSOAS_COMPLEMENTO", 1);
                    pessoacomplemento.PesHandle = pessoa;
                    // Only the first address of a newly created person gets Cobranca 1. A new
                    // address added to an existing person gets 0, so the Cobranca address the
                    // person already has keeps its flag.
                    pessoacomplemento.Cobranca = inclusaoPessoa == true ? (byte)1 : (byte)0;
                    pessoacomplemento.Inativo = 0;
                    pessoacomplemento.Classificacao = "Residencial";
                }

                pessoacomplemento.Descricao = nome;
                pessoacomplemento.SigHandle = siglalogradouro;
                pessoacomplemento.Bairro = bairro;
                pessoacomplemento.Endereco = endereco;
                pessoacomplemento.Numero = numero;
                pessoacomplemento.Complemento = complemento;
                pessoacomplemento.Cep = cep;
                pessoacomplemento.CgcCpf = cpfCnpj;
                // Insc and Rg are copied from the person after they were set from the document
                // length above, so the address follows the same rule.
                pessoacomplemento.Insc = pessoa.Insc;
                pessoacomplemento.Rg = pessoa.Rg;
                pessoacomplemento.CidHandle = cidades;
                pessoacomplemento.BaiHandle = bairros;
                pessoacomplemento.Km = km;

                if (inclusaoEndereco)
                {
                    pessoacomplemento.IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    pessoacomplemento.IHora = DateTimeUtil.RemoveData(DateTime.Now);
                    pessoacomplemento.IUsu = usuario;
                    entityManager.InsertAutoTransaction(pessoacomplemento);
                }
                else
                {
                    pessoacomplemento.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    pessoacomplemento.AHora = DateTimeUtil.RemoveData(DateTime.Now);
                    pessoacomplemento.AUsu = usuario;
                    entityManager.UpdateAutoTransaction(pessoacomplemento, pessoacomplemento.Handle);
                }

                // Phones are saved after the address because each PessoasFone references it.
                // Passing inclusaoEndereco lets SaveTelefonePessoaSimplificada skip the search for
                // an existing phone when the address is brand new.
                if (!string.IsNullOrEmpty(celular))
                    SaveTelefonePessoaSimplificada(inclusaoEndereco, pessoa, pessoacomplemento, celular, "Celular", "Residencial", usuario);

                // foneComercial is saved as Tipo "Telefone" with classification "Residencial", the
                // same classification as the celular, so getOrdemTelefone ranks it 1.
                if (!string.IsNullOrEmpty(foneComercial))
                    SaveTelefonePessoaSimplificada(inclusaoEndereco, pessoa, pessoacomplemento, foneComercial, "Telefone", "Residencial", usuario);

                // Default ledger links are created only for a newly inserted person. A value of 0
                // or less skips that link.
                if (inclusaoPessoa)
                {
                    if (contaCliPadrao > 0)
                        SavePessoaLgPlanoCta(pessoa, contaCliPadrao, "Cliente");

                    if (contaForPadrao > 0)
                        SavePessoaLgPlanoCta(pessoa, contaForPadrao, "Fornecedor");
                }

                return pessoa.Handle;
            }
            catch (Exception ex)
            {
                // When there is an inner exception it is thrown in place of its wrapper, so
                // callers see the underlying error. Otherwise the original exception is rethrown.
                // The other catch blocks that use this pattern behave the same way.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Inserts one link between the person and the LgPlanoctas with handleconta, tagged with
        /// tipo. It does not look for an existing link of that tipo. In this class it is called
        /// only for newly inserted persons.
        /// </summary>
        private void SavePessoaLgPlanoCta(Pessoas pessoas, int handleconta, string tipo)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            LgPlanoctas lgplanoctas = entityManagerBLL.Load<LgPlanoctas>(handleconta);
            try
            {
                PessoasLgPlanoctas pessoaconta = new PessoasLgPlanoctas();

                int handle = new HandleBLL().GeraHandle("PESSOAS_LG_PLANOCTAS", 1);
                pessoaconta.Handle = handle;
                pessoaconta.PesHandle = pessoas;
                pessoaconta.LgPctaHandle = lgplanoctas;
                pessoaconta.Tipo = tipo;

                entityManagerBLL.InsertAutoTransaction(pessoaconta);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Saves one phone for an address. When inclusao is true the address is new and a phone is
        /// always inserted. Otherwise it reuses the newest phone with the same classification and
        /// tipo, then the newest with the same tipo and numero, and inserts only when neither
        /// exists. For example, an existing address that already has a Celular/Residencial row gets
        /// that row's number overwritten instead of a second celular.
        /// </summary>
        public void SaveTelefonePessoaSimplificada(bool inclusao, Pessoas pessoa, PessoasComplemento endereco, string numero, string tipo, string classificacao, string usuario)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            try
            {
                PessoasFone pessoafone = new PessoasFone();
                bool efetuarInclusao = true;

                if (!inclusao)
                {
                    PessoasFone lpessoafone = getTelefonePorEnderecoClassificacaoTipo(endereco, classificacao, tipo);
                    if (lpessoafone != null)
                    {
                        pessoafone = lpessoafone;
                        efetuarInclusao = false;
                    }
                    else
                    {
                        lpessoafone = getTelefonePorEnderecoTipoNumero(endereco, tipo, numero);
                        if (lpessoafone != null)
                        {
                            pessoafone = lpessoafone;
                            efetuarInclusao = false;
                        }
                    }
                }

                if (efetuarInclusao)
                {
                    // The handle, person and address are set only on insert, so a reused phone
                    // keeps its owner and its address.
                    pessoafone.Handle = new HandleBLL().GeraHandle("PESSOAS_FONE", 1);
                    pessoafone.PesHandle = pessoa;
                    pessoafone.PecHandle = endereco;
                }

                pessoafone.Classificacao = classificacao;
                pessoafone.Tipo = tipo;
                pessoafone.Numero = numero;
                pessoafone.NumeroSemMascara = numero.RemoverNaoNumericos("");
                // Ordem comes from getOrdemTelefone; for example, Celular gives 3 and
                // Telefone/Residencial gives 1. Unlike setPessoaFone, no Whatsapp or
                // classification override is applied here.
                pessoafone.Ordem = getOrdemTelefone(tipo, classificacao);

                if (efetuarInclusao)
                {
                    pessoafone.IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    pessoafone.IHora = DateTimeUtil.RemoveData(DateTime.Now);
                    pessoafone.IUsu = usuario;
                    entityManager.InsertAutoTransaction(pessoafone);
                }
                else
                {
                    pessoafone.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    pessoafone.AHora = DateTimeUtil.RemoveData(DateTime.Now);
                    pessoafone.AUsu = usuario;
                    entityManager.UpdateAutoTransaction(pessoafone, pessoafone.Handle);
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Returns the person's PessoasObs rows, or null when there are none. The next two methods
        /// follow the same pattern for PessoasAbatimentos and PessoasOtica.
        /// </summary>
        public IList<PessoasObs> ListPessoaObservacao(Pessoas pessoa)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            var defop = entityManager.Consultar<PessoasObs>(x => x.PesHandle == pessoa).ToList();

            return defop.Any() ? defop : null;
        }

        public IList<PessoasAbatimentos> ListAbatimentosDaPessoa(Pessoas pessoa)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            var pessoaAbat = entityManager.Consultar<PessoasAbatimentos>(x => x.PesHandle == pessoa).ToList();

            return pessoaAbat.Any() ? pessoaAbat : null;
        }

        public IList<PessoasOtica> ListPessoasOtica(Pessoas pessoa)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            var pessoaOptica = entityManager.Consultar<PessoasOtica>(x => x.PesHandle == pessoa).ToList();

            return pessoaOptica.Any() ? pessoaOptica : null;
        }

        /// <summary>
        /// Binds the person handle, the name and the user to the named query
        /// p_Incluir_Pessoas_Contas. Each returned row is mapped through the first constructor of
        /// p_Incluir_Pessoas_Contas.
        /// </summary>
        public static List<p_Incluir_Pessoas_Contas> IncluirContasDaPessoa(int handlePessoa, string nomePessoa, string usuario)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("p_Incluir_Pessoas_Contas");
                query.SetInt32("p_HandlePessoa", handlePessoa);
                query.SetString("p_NomePessoa", nomePessoa);
                query.SetString("p_Usuario", usuario);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_Incluir_Pessoas_Contas).GetConstructors()[0]));
                return query.List<p_Incluir_Pessoas_Contas>() as List<p_Incluir_Pessoas_Contas>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Loads the person, then sets the fields and calls Update between BeginTransaction and
        /// CommitTransaction, rolling back on any exception. The length rule matches
        /// SavePessoaSimplificada: 18 characters put inscEst in Insc with Tipo "J", 14 put it in
        /// Rg, and other lengths clear both with Tipo "F". No A* audit fields are set. A null cnpj
        /// throws inside the try when Length is read, so the rollback still runs.
        /// </summary>
        public void setDadosPessoa(int handle, string razaoSocial, string fantasia, string cnpj, string inscEst, string inscMun, string tipoEmpresa, string email)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();
            Pessoas pessoa = entityManager.Load<Pessoas>(handle);
            try
            {
                entityManager.BeginTransaction();
                pessoa.Nome = razaoSocial;
                pessoa.Fantasia = fantasia;
                pessoa.CgcCpf = cnpj;
                pessoa.Insc = cnpj.Length == 18 ? inscEst : "";
                pessoa.Rg = cnpj.Length == 14 ? inscEst : "";
                pessoa.Tipo = cnpj.Length == 18 ? "J" : "F";
                pessoa.InscricaoMunicipal = inscMun;
                pessoa.SimplesNormal = tipoEmpresa;
                pessoa.Email1 = email;
                entityManager.Update(pessoa, handle);
                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Same transactional pattern and Insc/Rg length rule as setDadosPessoa, applied to one
        /// address loaded by handle. The address has no Tipo to derive.
        /// </summary>
        public void setDadosEndereco(int handle, string nome, string endereco, string complemento, int numero,
                                     string cep, string cnpj, string inscEst, Cidades cidade, string bairro)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();
            PessoasComplemento pessoacomplemento = entityManager.Load<PessoasComplemento>(handle);
            try
            {
                entityManager.BeginTransaction();
                pessoacomplemento.Descricao = nome;
                pessoacomplemento.CgcCpf = cnpj;
                pessoacomplemento.Insc = cnpj.Length == 18 ? inscEst : "";
                pessoacomplemento.Rg = cnpj.Length == 14 ? inscEst : "";
                pessoacomplemento.Endereco = endereco;
                pessoacomplemento.Numero = numero;
                pessoacomplemento.Complemento = complemento;
                pessoacomplemento.Cep = cep;
                pessoacomplemento.CidHandle = cidade;
                pessoacomplemento.Bairro = bairro;
                entityManager.Update(pessoacomplemento, handle);
                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Removes the mask, left-pads 6 to 10 digits to 11 and 12 to 13 digits to 14, then formats
        /// 11 digits as a CPF and 14 as a CNPJ. For example, a 10-digit value gains one leading
        /// zero and becomes a formatted CPF. Values of 5 or fewer digits, or more than 14, come
        /// back unmasked.
        /// </summary>
        private string getDocumentoFormatado(string CpfCnpj)
        {
            CpfCnpj = Validacao.RemoverMascara(CpfCnpj);
            if (CpfCnpj.Length > 5 && CpfCnpj.Length < 11)
                CpfCnpj = CpfCnpj.PadLeft(11, '0');
            else if (CpfCnpj.Length > 11 && CpfCnpj.Length < 14)
                CpfCnpj = CpfCnpj.PadLeft(14, '0');

            if (CpfCnpj.Length == 11)
                CpfCnpj = Validacao.FormatarCPF(CpfCnpj);
            else if (CpfCnpj.Length == 14)
                CpfCnpj = Validacao.FormatarCNPJ(CpfCnpj);

            return CpfCnpj;
        }

        /// <summary>
        /// An 8-digit value becomes five digits, a hyphen and three digits, so "12345678" gives
        /// "12345-678". Any other length comes back with only its mask removed.
        /// </summary>
        private string getCepFormatado(string CEP)
        {
            CEP = Validacao.RemoverMascara(CEP);
            return CEP.Length == 8 ? CEP.Substring(0, 5) + "-" + CEP.Substring(5, 3) : CEP;
        }

        /// <summary>
        /// Imports one spreadsheet row and returns an empty string on success, or a "Linha NNNNN
        /// -&gt; ..." message on failure. Errors in the row are turned into that message rather
        /// than thrown. The transaction belongs to this call's own entity manager;
        /// transacaoIndividual only decides whether it is opened, committed and rolled back by the
        /// inner block or by the outer one.
        /// </summary>
        public string ImportarPessoasExcel(DataRow row, int nrLinhaArquivo, bool transacaoIndividual, string usuario)
        {
            string erroImportacao = "";
            IEntityManager entityManager = new EntityManagerNHibernate();
            try
            {
                Usuario lusuario = entityManager.Consultar<Usuario>(c => c.Login == usuario).FirstOrDefault();
                // The user's default filial (Padrao == 1) supplies the fallback address fields
                // below. If the user has none, sigFilUsu is null, and the first fallback that is
                // needed throws inside the try, which becomes the row's error message.
                SigFiliaisUsu sigFilUsu = entityManager.Consultar<SigFiliaisUsu>(c => c.Usuario == usuario).ToList().Where(w => w.Padrao == 1).FirstOrDefault();

                if (!transacaoIndividual)
                    entityManager.BeginTransaction();

                try
                {
                    if (transacaoIndividual)
                        entityManager.BeginTransaction();

                    // Indexing a DataRow by a column name it lacks throws, so the sheet must carry
                    // every one of these columns. A DBNull cell is not null, and its ToString
                    // gives an empty string.
                    string nome = row["Nome"] != null ? row["Nome"].ToString() : "";
                    string fantasiaApelido = row["Fantasia_Apelido"] != null ? row["Fantasia_Apelido"].ToString() : "";
                    string cnpjCpf = row["CNPJ_CPF"] != null ? row["CNPJ_CPF"].ToString() : "";
                    string ieRg = row["InscricaoEstadual_RG"] != null ? row["InscricaoEstadual_RG"].ToString() : "";
                    // An empty cell becomes default(DateTime). ImportarPessoa later raises any
                    // such early value to its fixed floor date.
                    DateTime dtNascimento = string.IsNullOrEmpty(row["Data_Nascimento"].ToString()) ? default(DateTime) : Convert.ToDateTime(row["Data_Nascimento"].ToString());
                    string cep = getCepFormatado(row["CEP"].ToString());
                    string endereco = row["Endereco"] != null ? row["Endereco"].ToString() : "";
                    // Keeps only the digits of Numero_Endereco, or "0" when the cell is empty. If
                    // no digits remain, the IsNullOrEmpty test at the ImportarPessoa call passes
                    // 0.
                    string numero = !string.IsNullOrEmpty(row["Numero_Endereco"].ToString()) ? row["Numero_Endereco"].ToString().RemoverNaoNumericos("") : "0";
                    string complemento = row["Complemento"] != null ? row["Complemento"].ToString() : "";
                    string bairro = row["Bairro"] != null ? row["Bairro"].ToString() : "";
                    string cidade = row["Cidade"] != null ? row["Cidade"].ToString() : null;
                    string uf = row["UF"] != null ? row["UF"].ToString() : null;
                    string celular = row["Telefone_Celular"] != null ? row["Telefone_Celular"].ToString() : "";
                    string telComercial = row["Telefone_Comercial"] != null ? row["Telefone_Comercial"].ToString() : "";
                    string telResidencial = row["Telefone_Residencial"] != null ? row["Telefone_Residencial"].ToString() : "";
                    string email = row["Email"] != null ? row["Email"].ToString() : "";
                    string contato = row["Contato"] != null ? row["Contato"].ToString() : "";
                    string observacao = row["Observacao"] != null ? row["Observacao"].ToString() : "";
                    string fornecedor = row["Fornecedor"] != null ? row["Fornecedor"].ToString() : "";
                    string cliente = row["Cliente"] != null ? row["Cliente"].ToString() : "";

                    // Each empty address field falls back to the matching field of the default
                    // filial. cidade and uf come from the filial's city and that city's UfHandle.
                    if (string.IsNullOrEmpty(endereco))
                        endereco = sigFilUsu.FilHandle.Endereco;

                    if (string.IsNullOrEmpty(complemento))
                        complemento = sigFilUsu.FilHandle.Complemento;

                    if (string.IsNullOrEmpty(bairro))
                        bairro = sigFilUsu.FilHandle.Bairro;

                    if (string.IsNullOrEmpty(cidade))
                        cidade = sigFilUsu.FilHandle.CidHandle.Nome;

                    if (string.IsNullOrEmpty(uf))
                        uf = sigFilUsu.FilHandle.CidHandle.UfHandle.Sigla;

                    if (string.IsNullOrEmpty(bairro))
                        bairro = sigFilUsu.FilHandle.Bairro;

                    if (string.IsNullOrEmpty(complemento))
                        complemento = sigFilUsu.FilHandle.Complemento;

                    if (string.IsNullOrEmpty(cep))
                        cep = sigFilUsu.FilHandle.Cep;

                    string validarCnpjCpf = new ParametrosBLL().getValorParametro("PESSOAS", "VALIDAR_CNPJ_CPF");

                    string documento = Validacao.RemoverMascara(cnpjCpf);
                    // When VALIDAR_CNPJ_CPF is "SIM", a non-empty document is checked. 11 digits
                    // or fewer go through ValidaCPF and exactly 14 go through ValidaCNPJ. 12 or 13
                    // digits, and an empty cell, are not validated.
                    if (validarCnpjCpf.ToUpper() == "SIM")
                    {
                        if (!string.IsNullOrEmpty(cnpjCpf))
                        {
                            if (documento.Length <= 11 && !Validacao.ValidaCPF(documento))
                                throw new Exception("O CPF (" + documento + ") é inválido.");

                            if (documento.Length == 14 && !Validacao.ValidaCNPJ(documento))
                                throw new Exception("O CNPJ (" + documento + ") é inválido.");                            
                        }
                    }

                    // Formatting starts from the original text. Up to 11 digits are formatted as a
                    // CPF and exactly 14 as a CNPJ. 12, 13 or more than 14 digits stay in their
                    // unmasked form.
                    if (!(documento.Length > 11)) documento = Validacao.FormatarCPF(cnpjCpf);
                    else if (documento.Length == 14) documento = Validacao.FormatarCNPJ(cnpjCpf);

                    // The duplicate check compares the formatted document, so it finds persons
                    // stored with the same mask. Any match aborts the row with an error.
                    Pessoas pessoaBD = entityManager.Consultar<Pessoas>(c => c.CgcCpf == documento).FirstOrDefault();

                    if (pessoaBD != null)
                        throw new Exception("Esta pessoa informada já tem cadastro no sistema!");

                    // ImportarPessoa returns HANDLE_PESSOA from the first row of p_ImportarPessoa,
                    // or 0 when no row comes back. The lookup below then searches for that handle.
                    int handlePessoa = ImportarPessoa(nome, fantasiaApelido, documento, ieRg, dtNascimento,
                    endereco, string.IsNullOrEmpty(numero) ? 0 : Convert.ToInt32(numero), complemento, bairro, cep, cidade, uf, celular, telComercial, telResidencial,
                    email, usuario);

                    pessoaBD = entityManager.Consultar<Pessoas>(c => c.Handle == handlePessoa).FirstOrDefault();
                    
                    if (pessoaBD != null)
                    { 
                        // Observacao is applied only when non-empty. Indfor and Indcli change only
                        // when their cell holds exactly "1" or "0". Any other text leaves the
                        // loaded values unchanged.
                        if (observacao != "") { pessoaBD.Observacao = observacao; }

                        if (fornecedor != "" && (fornecedor == "1" || fornecedor == "0"))
                        {
                            pessoaBD.Indfor = (fornecedor == "1" ? 1 : 0) == 1;
                        }

                        if (cliente != "" && (cliente == "1" || cliente == "0"))
                        {
                            pessoaBD.Indcli = (cliente == "1" ? 1 : 0) == 1;
                        }

                        // Tipo is derived again from the digit count: 11 or fewer give "F",
                        // exactly 14 give "J", and any other count keeps the loaded value.
                        if (!(Validacao.RemoverMascara(documento).Length > 11)) pessoaBD.Tipo = "F";
                        if (Validacao.RemoverMascara(documento).Length == 14) pessoaBD.Tipo = "J";

                        entityManager.SaveAutoTransaction(pessoaBD);
                        entityManager.Clear();
                        if (contato != "")
                        {
                            // The contact is tied to the first address found for the person.
                            // PecHandle stays null if the person has no address.
                            PessoasComplemento pessoaendereco = entityManager.Consultar<PessoasComplemento>(c => c.PesHandle == pessoaBD).FirstOrDefault();

                            PessoasContato pesContato = new PessoasContato();
                            pesContato.Handle = new HandleBLL().GeraHandle("PESSOAS_CONTATO", 1);
                            pesContato.PesHandle = pessoaBD;
                            pesContato.PecHandle = pessoaendereco;
                            pesContato.Contato = contato;

                            entityManager.InsertAutoTransaction(pesContato);
                        }
                    }

                    if (transacaoIndividual)
                        entityManager.CommitTransaction();
                }
                catch (Exception)
                {
                    if (transacaoIndividual)
                        entityManager.RollBackTransaction();
                    throw;
                }

                if (!transacaoIndividual)
                    entityManager.CommitTransaction();
            }
            catch (Exception exception)
            {
                if (!transacaoIndividual)
                    entityManager.RollBackTransaction();

                // The error carries the row number padded to five digits, so row 42 gives "Linha
                // 00042 -> ". It is followed by the inner exception's text when there is one, or
                // else the outer message.
                if (exception.InnerException != null)
                    erroImportacao = "Linha " + nrLinhaArquivo.ToString().PadLeft(5, '0') + " -> " + exception.InnerException;
                else
                    erroImportacao = "Linha " + nrLinhaArquivo.ToString().PadLeft(5, '0') + " -> " + exception.Message;
            }

            return erroImportacao;
        }

        /// <summary>
        /// Binds every field to the p_ImportarPessoa named query as a string, except the number and
        /// the date. A birth date not later than the fixed floor date, including default(DateTime)
        /// from an empty cell, is replaced by that floor.
        /// </summary>
        private static int ImportarPessoa(string nome, string fantasiaApelido, string cnpjCpf, string ieRG, DateTime dtNascimento,
                                  string endereco, int numero, string complemento, string bairro, string cep, string cidade,
                                  string uf, string celular, string telComercial, string telResidencial, string email, string usuario)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("p_ImportarPessoa");
                query.SetString("p_Nome",  nome);
                query.SetString("p_FantasiaApelido", fantasiaApelido);
                query.SetString("p_CnpjCpf", cnpjCpf);
                query.SetString("p_IeRg", ieRG);
                query.SetDateTime("p_DataNascimento", dtNascimento > Convert.ToDateTime("01/01/1900") ? dtNascimento : Convert.ToDateTime("01/01/1900"));
                query.SetString("p_Endereco", endereco);
                query.SetInt32("p_Numero", numero);
                query.SetString("p_Complemento", complemento);
                query.SetString("p_Bairro", bairro);
                query.SetString("p_CEP", cep);
                query.SetString("p_Cidade", cidade);
                query.SetString("p_UF", uf);
                query.SetString("p_TelefoneCelular", celular);
                query.SetString("p_TelefoneComercial", telComercial);
                query.SetString("p_TelefoneResidencial", telResidencial);
                query.SetString("p_Email", email);
                query.SetString("p_Usuario", usuario);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_ImportarPessoa).GetConstructors()[0]));
                var returnProcedure = query.List<p_ImportarPessoa>() as List<p_ImportarPessoa>;
                return returnProcedure.Count > 0 ? returnProcedure[0].HANDLE_PESSOA : 0;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Exact match on NumeroSemMascara, so pass digits in the same form setPessoaFone stores.
        /// Results come newest first, or null when there are none.
        /// </summary>
        public IList<PessoasFone> getListaTelefonesPorNumeroSemMascara(string numeroTelefone)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            entityManager.Clear();
            var pessoasFone = entityManager.Consultar<PessoasFone>(x => x.NumeroSemMascara == numeroTelefone).OrderByDescending(x => x.Handle).ToList();
            return pessoasFone.Any() ? pessoasFone : null;
        }
        
        /// <summary>
        /// Inserts one PessoasEtiqueta for the address. It stores the address and person handles as
        /// plain ints and copies the person's Nome into Ordem.
        /// </summary>
        public void GerarEtiquetaPessoa(PessoasComplemento endereco)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();
            PessoasEtiqueta etiqueta = new PessoasEtiqueta();
            try
            {
                int handle = new HandleBLL().GeraHandle("Pessoas_Etiqueta", 1);
                etiqueta.Handle = handle;
                etiqueta.PecHandle = endereco.Handle;
                etiqueta.Ordem = endereco.PesHandle.Nome;
                etiqueta.PesHandle = endereco.PesHandle != null ? endereco.PesHandle.Handle : 0;

                entityManager.InsertAutoTransaction(etiqueta);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same load, delete and rollback pattern as ExcluirPessoasContato, applied to one
        /// PessoasEtiqueta. Returns true or throws.
        /// </summary>
        public bool ExcluirPessoasEtiquetas(int handle)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            try
            {
                PessoasEtiqueta pessoaetiqueta = new EntityManagerBLL().Load<PessoasEtiqueta>(handle);
                entityManager.BeginTransaction();
                entityManager.Delete(pessoaetiqueta);
                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }

            return true;
        }

        public bool LimparPessoasEtiquetas()
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            try
            {
                // Deletes every PESSOAS_ETIQUETA row with one native statement, not only the
                // labels of a given address or person.
                entityManager.NativeQuery("DELETE FROM PESSOAS_ETIQUETA");
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
            return true;
        }

        /// <summary>
        /// Binds four boolean flags and a day count to p_Verificar_Movimentacao_Pessoas. Each row
        /// is mapped through the first constructor of its result type.
        /// </summary>
        public static List<p_Verificar_Movimentacao_Pessoas> Verificar_Movimentacao_Pessoas(bool balanca, bool financeiro, bool notas, bool os, int qtde_dias)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("p_Verificar_Movimentacao_Pessoas");
                query.SetBoolean("p_BALANCA", balanca);
                query.SetBoolean("p_FINANCEIRO", financeiro);
                query.SetBoolean("p_NOTAS", notas);
                query.SetBoolean("p_OS", os);
                query.SetInt32("p_QTDE_DIAS", qtde_dias);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_Verificar_Movimentacao_Pessoas).GetConstructors()[0]));
                return query.List<p_Verificar_Movimentacao_Pessoas>() as List<p_Verificar_Movimentacao_Pessoas>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Marks the person inactive and overwrites Observacao with motivo, so earlier observation
        /// text is replaced. The date, hour and user are stored as passed, and null dates are
        /// allowed.
        /// </summary>
        public void InativarPessoa(int handlePessoa, string motivo, string usuario, DateTime? dataInativacao, DateTime? horaInativacao)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();
            Pessoas pessoa = entityManager.Load<Pessoas>(handlePessoa);
            try
            {
                pessoa.Ativo = false;
                pessoa.Observacao = motivo;
                pessoa.DataInativacao = dataInativacao;
                pessoa.HoraInativacao = horaInativacao;
                pessoa.UsuarioInativacao = usuario;
                entityManager.UpdateAutoTransaction(pessoa, handlePessoa);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool getInformarEnderecoTelaPessoaSimplificada(InformacoesPessoa informacoesPessoa, Pessoas consumidorPadrao)
        {
            // True only when at least one of Cep, Endereco, Telefone or Celular is filled and the
            // person differs from consumidorPadrao by handle or by document. For example, the
            // default consumer's own handle and document with a CEP typed in still give false.
            bool dadosInformados = ((!string.IsNullOrEmpty(informacoesPessoa.Cep) || !string.IsNullOrEmpty(informacoesPessoa.Endereco) || (!string.IsNullOrEmpty(informacoesPessoa.Telefone))) || !string.IsNullOrEmpty(informacoesPessoa.Celular));
            bool pessoaPreenchida = (informacoesPessoa.Handle != consumidorPadrao.Handle || informacoesPessoa.CnpjCpf != consumidorPadrao.CgcCpf);

            return dadosInformados && pessoaPreenchida;
        }

        public bool ExcluirPessoasFoneDoEndereco(PessoasComplemento pessoaComplemento)
        {
            IList<PessoasFone> pessoaFone = ListTelefonesDoEndereco(pessoaComplemento);
            // The index stays 0 and RemoveAt shrinks the list after each delete, so the loop ends
            // when the list is empty. Each phone is deleted in its own auto-transaction call.
            for (int loop = 0; loop < pessoaFone.Count;)
            {
                new EntityManagerBLL().DeleteAutoTransaction(pessoaFone[loop]);
                pessoaFone.RemoveAt(loop);
            }

            return true;
        }

        public bool ExcluirPessoasContatoDoEndereco(PessoasComplemento pessoaComplemento)
        {
            IList<PessoasContato> pessoaContato = ListContatosDoEndereco(pessoaComplemento);
            // Same shrinking-list loop as ExcluirPessoasFoneDoEndereco, applied to the address's
            // contacts. It returns true or throws.
            for (int loop = 0; loop < pessoaContato.Count;)
            {
                new EntityManagerBLL().DeleteAutoTransaction(pessoaContato[loop]);
                pessoaContato.RemoveAt(loop);
            }

            return true;
        }

        /// <summary>
        /// Sort rank for phones: Telefone/Residencial 1, Telefone/Comercial 2, Celular 3, Fax 4,
        /// and 5 for anything else, such as Telefone with no classification or Tipo "Comercial".
        /// The comparisons are case-sensitive. ListTelefonesDoEndereco sorts by this value.
        /// </summary>
        public short getOrdemTelefone(string tipo, string classificacao)
        {
            short ordem = 0;
            if (tipo == "Telefone" && classificacao == "Residencial") ordem = 1;
            else if (tipo == "Telefone" && classificacao == "Comercial") ordem = 2;
            else if (tipo == "Celular") ordem = 3;
            else if (tipo == "Fax") ordem = 4;
            else ordem = 5;
            return ordem;
        }

        public bool ExcluirCcPessoa(int handleCcPessoa)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            try
            {
                CcPessoa ccpessoa = new EntityManagerBLL().Load<CcPessoa>(handleCcPessoa);
                entityManager.BeginTransaction();
                // A row with MbaHandle above 0 is removed through
                // TesourariaBLL.p_Excluir_Tesouraria instead of a direct Delete. A null MbaHandle
                // compares as false, so that row is deleted directly.
                if (ccpessoa.MbaHandle > 0)
                    TesourariaBLL.p_Excluir_Tesouraria(ccpessoa.MbaHandle.Value);
                else
                    entityManager.Delete(ccpessoa);
                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }

            return true;
        }
                
        /// <summary>
        /// Returns Saldo from the first row of f_CcPessoaSaldo. If the function returns no row,
        /// indexing [0] throws, and the catch rethrows it.
        /// </summary>
        public static decimal getSaldoCcPessoa(int handlePessoa)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("f_CcPessoaSaldo");
                query.SetInt32("p_PesHandle", handlePessoa);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(f_CcPessoaSaldo).GetConstructors()[0]));
                var returnProcedure = query.List<f_CcPessoaSaldo>() as List<f_CcPessoaSaldo>;
                return returnProcedure[0].Saldo;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Sums Valor in memory over every CcPessoa row of the person with the given EntSai. The
        /// result is 0 when there are no such rows.
        /// </summary>
        public decimal getTotalCcPessoaPorEntSai(int handlePessoa, string entSai)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            entityManager.Clear();
            decimal total = entityManager.Consultar<CcPessoa>(x => x.PesHandle.Handle == handlePessoa && x.EntSai == entSai).ToList().Sum(s => s.Valor);
            return total;
        }

        /// <summary>
        /// Returns the distinct active persons that appear on any FaturasHono, sorted by Nome in
        /// memory, or null when there are none.
        /// </summary>
        public IList<Pessoas> ListPessoasEmFaturasHono()
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            var faturasHono = entityManager.Consultar<FaturasHono>(x => x.PesHandle != null && x.PesHandle.Ativo == true);

            if (faturasHono.Any())
            {
                var pessoas = (faturasHono.Select(item => item.PesHandle).Distinct()).ToList().OrderBy(o => o.Nome).ToList();

                return pessoas.Any() ? pessoas : null;
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the newest PessoasSuporte of the person (highest Handle), read after Clear, or
        /// null.
        /// </summary>
        public PessoasSuporte getPessoaSuporte(Pessoas pessoa)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            entityManager.Clear();

            var pessoassuporte = entityManager.Consultar<PessoasSuporte>(x => x.PesHandle == pessoa).OrderByDescending(x=> x.Handle).ToList();

            return pessoassuporte.Any() ? pessoassuporte[0] : null;
        }

        /// <summary>
        /// Builds "sigla endereco, numero complemento" and drops each empty piece. For example,
        /// ("Av", "Central", "10", "sala 2") gives "Av Central, 10 sala 2", and an empty sigla
        /// gives "Central, 10 sala 2". It returns "" only when both endereco and complemento are
        /// empty. A null numero or complemento is not "", so its separator is still added.
        /// </summary>
        public static string getEnderecoCompleto(string siglaLogradouro, string endereco, string numero, string complemento)
        {
            if (String.IsNullOrEmpty(endereco) && String.IsNullOrEmpty(complemento)) return "";

            string span_numero = (numero != "" ? ", " + numero : "");
            string span_complemento = (complemento != "" ? " " + complemento : "");

            string retorno = siglaLogradouro != "" ? siglaLogradouro + " " + endereco + span_numero + span_complemento : endereco + span_numero + span_complemento;
            return retorno;
        }

        /// <summary>
        /// Keeps only digits, cuts the text to 20 characters and parses it as a decimal, which
        /// drops leading zeros. It returns true when the result starts with 9, or when it has 10 or
        /// more digits and the third is 9. For example, "11987654321" gives true and "1133334444"
        /// gives false.
        /// </summary>
        public static bool getTelefoneIsCelular(string numeroTelefone)
        {
            numeroTelefone = numeroTelefone.RemoverNaoNumericos("");

            if (!string.IsNullOrEmpty(numeroTelefone))
            {
                if (numeroTelefone.Length > 20)
                    numeroTelefone = numeroTelefone.Substring(0, 20);

                numeroTelefone = Convert.ToDecimal(numeroTelefone).ToString();

                // 9 Dígito
                if (numeroTelefone.Length > 0 && numeroTelefone.Substring(0, 1) == "9")
                    return true;

                // DDD seguido de 9
                if (numeroTelefone.Length >= 10 && numeroTelefone.Substring(2, 1) == "9")
                    return true;
            }

            return false;
        }

        /// <summary>
        /// True when any phone references this address; the manager is cleared first. The next two
        /// methods check GPedidos and Notas the same way.
        /// </summary>
        public bool EnderecoEmTelefone(PessoasComplemento endereco)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            entityManager.Clear();

            var pessoasfone = entityManager.Consultar<PessoasFone>(x => x.PecHandle == endereco).ToList();
            return pessoasfone.Any() ? true : false;
        }

        public bool EnderecoEmPedido(PessoasComplemento endereco)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            entityManager.Clear();

            var pedidos = entityManager.Consultar<GPedidos>(x => x.PecHandle == endereco).ToList();
            return pedidos.Any() ? true : false;
        }

        public bool EnderecoEmNota(PessoasComplemento endereco)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            entityManager.Clear();
            var notas = entityManager.Consultar<Notas>(x => x.PecHandle == endereco).ToList();
            return notas.Any() ? true : false;
        }

        /// <summary>
        /// Returns active persons as DTOs sorted by Nome, or null when there are none.
        /// </summary>
        public IList<PessoasDTO> ListPessoasDtoAtivas()
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            List<PessoasDTO> pessoas = entityManager.Consultar<PessoasDTO>(x => x.Ativo == true).OrderBy(o=> o.Nome).ToList();
            return pessoas.Count > 0 ? pessoas : null;
        }

        /// <summary>
        /// Runs the named view query with no parameters. Each row is mapped through the first
        /// constructor of v_PessoasParaAnonimarInformacao. getPessoasSemMovimentacao follows the
        /// same pattern.
        /// </summary>
        public static List<v_PessoasParaAnonimarInformacao> getPessoasParaAnonimarInformacao()
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_PessoasParaAnonimarInformacao");            
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_PessoasParaAnonimarInformacao).GetConstructors()[0]));
            List<v_PessoasParaAnonimarInformacao> retorno = query.List<v_PessoasParaAnonimarInformacao>() as List<v_PessoasParaAnonimarInformacao>;
            return retorno;
        }

        public static List<v_PessoasSemMovimentacao> getPessoasSemMovimentacao()
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_PessoasSemMovimentacao");
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_PessoasSemMovimentacao).GetConstructors()[0]));
            List<v_PessoasSemMovimentacao> retorno = query.List<v_PessoasSemMovimentacao>() as List<v_PessoasSemMovimentacao>;
            return retorno;
        }

        public void AnonimarInformacaoDePessoa(List<int> listaHandlePessoas)
        {
            try
            {
                // The handle list is turned into one string by TransformarLista with ',' and bound
                // as the single p_ListaHandlePessoa parameter.
                string transformarLista = listaHandlePessoas.TransformarLista(',');
                IQuery query = NHibernateSession.GetNamedQuery("p_AnonimarInformacao");
                query.SetString("p_ListaHandlePessoa", transformarLista);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_AnonimarInformacao).GetConstructors()[0]));
                List<p_AnonimarInformacao> retorno = query.List<p_AnonimarInformacao>() as List<p_AnonimarInformacao>;
            }
            catch(Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        public bool PessoaOrigemWeb(int pessoa)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            entityManager.Clear();

            // PesHandle on WebPessoa is compared directly with the int handle. The result is true
            // when any row exists.
            var lpessoa = entityManager.Consultar<WebPessoa>(c => c.PesHandle == pessoa).ToList().Select(s => s.PesHandle).ToList();
            return lpessoa.Any() ? true : false;
        }

        /// <summary>
        /// Unlike the other procedure calls, any exception here is swallowed and reported as false.
        /// A true result only means p_LimparDadosPessoa ran without throwing.
        /// </summary>
        public bool LimparPessoas(int qtdDias, int handlePessoaPadrao)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("p_LimparDadosPessoa");
                query.SetInt32("QtdDias", qtdDias);
                query.SetInt32("PesHandlePadrao", handlePessoaPadrao);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_LimparDadosPessoa).GetConstructors()[0]));
                List<p_LimparDadosPessoa> retorno = query.List<p_LimparDadosPessoa>() as List<p_LimparDadosPessoa>;
                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }
    }
}
