/*
 * Registers, updates and searches people along with their complement, phone and two
 * PessoaLgPlanoContas rows, and offers static helpers that mask, unmask and check CPF and CNPJ
 * numbers. Incluir and Alterar both run validarInforAntesInsertUpdate first. That step normalizes
 * the DTO's CgcCpf in place through ValidarCpfCnpj and then rejects the input when BuscaPessoas
 * finds another person with the same name and phone. Incluir fills missing address parts from the
 * configured branch, resolves a street type from the address's first word and inserts five rows
 * linked by handles. Alterar reloads the existing rows and overwrites them from the DTO.
 */
using QuaviLor.Infra;
using QuaviLor.Models;
using QuaviLor.Models.Dto;
using QuaviLor.Negocio.Configuracoes;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace QuaviLor.Negocio.Pessoas
{
    public class PessoaBo : IPessoaBo
    {
        private readonly IRepository<Pessoa> _repositoryPessoa;
        private readonly IRepository<PessoaComplemento> _repositoryPessoaComplemento;
        private readonly IRepository<PessoaFone> _repositoryPessoaFone;
        private readonly IRepository<Cidade> _repositoryCidade;
        private readonly IRepository<Logradouro> _repositoryLogradouro;
        private readonly IConfiguracaoBo _configuracaoBo;
        /// <summary>
        /// Used only for GetContext, to run the branch-address SQL in PreencherEnderecoDadosFilial.
        /// </summary>
        private readonly IRepositoryReadOnly<ConfigTrade> _repositoryReadOnlyConfigTrade;
        private readonly IRepository<PessoaLgPlanoContas> _repositoryPlanoContas;
        /// <summary>
        /// Used only for GetContext, to run the CONFIG_CTB query in PreencherContaContabil.
        /// </summary>
        private readonly IRepository<ConfigContabil> _repositoryConfigContabil;

        public PessoaBo(IRepository<Pessoa> repositoryPessoa
                        , IRepository<PessoaComplemento> repositoryPessoaComplemento
                        , IRepository<PessoaFone> repositoryPessoaFone
                        , IRepository<Cidade> repositoryCidade
                        , IRepository<Logradouro> repositoryLogradouro
                        , IConfiguracaoBo configuracaoBo
                        , IRepositoryReadOnly<ConfigTrade> repositoryReadOnlyConfigTrade
                        , IRepository<PessoaLgPlanoContas> repositoryPlanoContas
                        , IRepository<ConfigContabil> repositoryConfigContabil
        )
        {
            _repositoryPessoa = repositoryPessoa;
            _repositoryPessoaComplemento = repositoryPessoaComplemento;
            _repositoryPessoaFone = repositoryPessoaFone;
            _repositoryCidade = repositoryCidade;
            _repositoryLogradouro = repositoryLogradouro;
            _repositoryPlanoContas = repositoryPlanoContas;
            _configuracaoBo = configuracaoBo;
            _repositoryReadOnlyConfigTrade = repositoryReadOnlyConfigTrade;
            _repositoryConfigContabil = repositoryConfigContabil;
        }

        /// <summary>
        /// Runs the CPF/CNPJ check first and returns on its failure, so only valid input reaches
        /// the duplicate search. ValidarCpfCnpj rewrites pessoa.CgcCpf in masked form, so both
        /// callers continue with the normalized value.
        /// </summary>
        private RetornoApi validarInforAntesInsertUpdate(PessoaDto pessoa)
        {
            RetornoApi data = new RetornoApi(true);
            data = ValidarCpfCnpj(pessoa);
            if (!data.IsValid)
                return data;

            // Another person with the same name and phone, as BuscaPessoas matches them, blocks
            // the insert or update; the RetornoApi returned by the CPF/CNPJ check is reused and
            // turned invalid.
            if (BuscaPessoas(pessoa).Any())
            {
                data.IsValid = false;
                data.Msg = "Foram encontradas pessoas com as mesmas informações no sistema!";
                return data;
            }

            return data;
        }

        /// <summary>
        /// Builds the person, complement, phone and two PessoaLgPlanoContas rows in memory and
        /// takes every handle before anything is inserted, so each child row can carry its parent's
        /// handle. On success Data holds the new Pessoa. Any exception becomes IsValid false with
        /// its message instead of propagating.
        /// </summary>
        public RetornoApi Incluir(PessoaDto pessoa)
        {
            RetornoApi data = new RetornoApi(true);

            try
            {
                //Validações na Regra de Dados
                data = validarInforAntesInsertUpdate(pessoa);

                if (!data.IsValid)
                    return data;

                Cidade objCidade = new Cidade();
                // A null CidNome leaves objCidade null, so the branch city is used further down.
                objCidade = (pessoa.CidNome == null ? null : _repositoryCidade.Consultar(c => c.Nome == pessoa.CidNome.ToUpper()).FirstOrDefault());

                Pessoa objPessoa = new Pessoa();
                objPessoa.Handle = _repositoryPessoa.BuscaFormatadaHandle(objPessoa);
                objPessoa.Codigo = _repositoryPessoa.BuscaCodigo(objPessoa, "CODIGO");
                objPessoa.FilHandle = 11;
                objPessoa.IndCli = 1;
                objPessoa.CgcCpf = (pessoa.CgcCpf == null ? "999.999.999-99" : pessoa.CgcCpf);
                // CgcCpf was masked by ValidarCpfCnpj, so 18 characters is the 00.000.000/0000-00
                // CNPJ shape and gives J. A masked CPF has 14 characters and gives F, and so does
                // 999.999.999-99, which null and both placeholder inputs become.
                if (pessoa.CgcCpf.Length == 18)
                {
                    objPessoa.Tipo = "J";
                }
                else
                {
                    objPessoa.Tipo = "F";
                }
                objPessoa.Nome = pessoa.Nome;
                objPessoa.ativo = 1;

                PessoaComplemento objPessoaComplemento = new PessoaComplemento();
                objPessoaComplemento.Handle = _repositoryPessoaComplemento.BuscaFormatadaHandle(objPessoaComplemento);
                objPessoaComplemento.HandlePessoa = objPessoa.Handle;
                objPessoaComplemento.CgcCpf = pessoa.CgcCpf;
                objPessoaComplemento.Cobranca = 1;
                objPessoaComplemento.Classificacao = "Outros";

                // Loaded once from the configured branch; its parts fill whatever the DTO leaves
                // null, and its street type is used when the DTO has no address.
                FilialDto objFilial = PreencherEnderecoDadosFilial();

                Logradouro objLogra = new Logradouro();
                // An empty string also takes the branch path, but further down only null is
                // replaced, so an empty address is stored empty while the street type still comes
                // from the branch.
                if (!string.IsNullOrEmpty(pessoa.Endereco))
                {
                    // The first word of the address is taken as the street-type abbreviation, e.g.
                    // "R Sao Paulo" gives "R". An address with no space gives no abbreviation and
                    // is kept whole.
                    string siglaAuxiliar = (pessoa.Endereco.IndexOf(" ") < 0 ? "" : pessoa.Endereco.Substring(0, pessoa.Endereco.IndexOf(" ")));

                    if (siglaAuxiliar != null && siglaAuxiliar != "")
                    {
                        // The first word is matched against either the abbreviation or the full
                        // description, so both "R" and "Rua" could resolve to the same row.
                        objLogra = _repositoryLogradouro.Consultar(c => c.Sigla == siglaAuxiliar || c.DescricaoLogradouro == siglaAuxiliar).ToList().FirstOrDefault();
                    }

                    // A match strips the first word, e.g. "R Sao Paulo" becomes "Sao Paulo";
                    // otherwise the first row returned by Consultar(null) is used and the address
                    // is kept whole.
                    if (objLogra != null && objLogra.Handle > 0)
                    {
                        pessoa.Endereco = pessoa.Endereco.Substring(pessoa.Endereco.IndexOf(" ")).Trim();
                    }
                    else
                    {
                        objLogra = _repositoryLogradouro.Consultar(null).FirstOrDefault();
                    }
                }
                else
                {
                    // The same street-type resolution is applied to the branch address; a match
                    // strips the branch address's first word, and that shortened text is what gets
                    // stored when the DTO address is null.
                    string siglaAuxiliar = objFilial.Endereco.Substring(0, objFilial.Endereco.IndexOf(" "));

                    if (siglaAuxiliar != null && siglaAuxiliar != "")
                    {
                        objLogra = _repositoryLogradouro.Consultar(c => c.Sigla == siglaAuxiliar || c.DescricaoLogradouro == siglaAuxiliar).ToList().FirstOrDefault();
                    }

                    if (objLogra != null && objLogra.Handle > 0)
                    {
                        objFilial.Endereco = objFilial.Endereco.Substring(objFilial.Endereco.IndexOf(" ")).Trim();
                    }
                    else
                    {
                        objLogra = _repositoryLogradouro.Consultar(null).FirstOrDefault();
                    }
                }
                objPessoaComplemento.SiglaHandle = objLogra.Handle;
                // Each part falls back to the branch value only when the DTO value is null, so
                // empty strings are kept. The city is the one found by the upper-cased name, or
                // else the branch's city.
                objPessoaComplemento.Cep = (pessoa.Cep == null ? objFilial.Cep : pessoa.Cep);
                objPessoaComplemento.Endereco = (pessoa.Endereco == null ? objFilial.Endereco : pessoa.Endereco);
                objPessoaComplemento.Numero = (pessoa.Numero == null ? objFilial.Numero : pessoa.Numero);
                objPessoaComplemento.Complemento = (pessoa.Complemento == null ? objFilial.Complemento : pessoa.Complemento);
                objPessoaComplemento.Bairro = (pessoa.Bairro == null ? objFilial.Bairro : pessoa.Bairro);
                objPessoaComplemento.CidHandle = (objCidade == null ? objFilial.CidHandle : objCidade.Handle);

                PessoaFone objPessoaFone = new PessoaFone();
                // The phone row points at both the new person's handle and the new complement's
                // handle.
                objPessoaFone.Handle = _repositoryPessoaFone.BuscaFormatadaHandle(objPessoaFone);
                objPessoaFone.HandlePessoa = objPessoa.Handle;
                objPessoaFone.HandlePessoaCompl = objPessoaComplemento.Handle;
                objPessoaFone.Numero = pessoa.Telefone;
                objPessoaFone.Tipo = "Telefone";
                objPessoaFone.Classificacao = "Comercial";

                // Taken from the first CONFIG_CTB row; its client and supplier accounts go into
                // two link rows typed Cliente and Fornecedor.
                ConfiguracaoContabilDto objContabil = PreencherContaContabil();

                PessoaLgPlanoContas objPessoaLPClient = new PessoaLgPlanoContas();
                objPessoaLPClient.Handle = _repositoryPlanoContas.BuscaFormatadaHandle(objPessoaLPClient);
                objPessoaLPClient.HandlePessoa = objPessoa.Handle;
                objPessoaLPClient.PctaHandle = objContabil.contaCliente;
                objPessoaLPClient.Tipo = "Cliente";

                PessoaLgPlanoContas objPessoaLPForn = new PessoaLgPlanoContas();
                objPessoaLPForn.Handle = _repositoryPlanoContas.BuscaFormatadaHandle(objPessoaLPForn);
                objPessoaLPForn.HandlePessoa = objPessoa.Handle;
                objPessoaLPForn.PctaHandle = objContabil.contaFornecedor;
                objPessoaLPForn.Tipo = "Fornecedor";

                // The Pessoa row is inserted first, then the rows that carry its handle.
                _repositoryPessoa.Insert(objPessoa);
                _repositoryPessoaComplemento.Insert(objPessoaComplemento);
                _repositoryPessoaFone.Insert(objPessoaFone);
                _repositoryPlanoContas.Insert(objPessoaLPClient);
                _repositoryPlanoContas.Insert(objPessoaLPForn);

                data.Data = objPessoa;
            }
            catch (Exception ex)
            {
                data.IsValid = false;
                data.Msg = ex.Message;
            }
            return data;
        }

        /// <summary>
        /// Reloads the person by handle, plus its first complement and first phone, overwrites them
        /// from the DTO and updates all three; PessoaLgPlanoContas rows are left as they are. There
        /// is no branch fallback here, so a null address part, Cep included, is written as null.
        /// </summary>
        public RetornoApi Alterar(PessoaDto pessoa)
        {
            RetornoApi data = new RetornoApi(true);

            try
            {
                //Validações na Regra de Dados
                data = validarInforAntesInsertUpdate(pessoa);

                if (!data.IsValid)
                    return data;

                Pessoa objPessoa = _repositoryPessoa.Consultar(c => c.Handle == pessoa.Handle).FirstOrDefault();

                Cidade objCidade = new Cidade();
                // The city is looked up by upper-cased name, with no fallback to the branch city.
                objCidade = _repositoryCidade.Consultar(c => c.Nome == pessoa.CidNome.ToUpper()).FirstOrDefault();

                objPessoa.CgcCpf = pessoa.CgcCpf;
                if (pessoa.CgcCpf.Length == 18)
                {
                    objPessoa.Tipo = "J";
                }
                else
                {
                    objPessoa.Tipo = "F";
                }
                objPessoa.Nome = pessoa.Nome;

                PessoaComplemento objPessoaComplemento = _repositoryPessoaComplemento.Consultar(c => c.HandlePessoa == objPessoa.Handle).FirstOrDefault();

                objPessoaComplemento.CgcCpf = pessoa.CgcCpf;
                objPessoaComplemento.Cep = pessoa.Cep;

                // Starts from the street type already stored, so an address whose abbreviation
                // cannot be read keeps the current type.
                Logradouro objLogra = _repositoryLogradouro.Consultar(c => c.Handle == objPessoaComplemento.SiglaHandle).FirstOrDefault();

                // Unlike Incluir, there is no empty-address guard here; a null or space-less
                // address gives no abbreviation and is kept whole.
                string siglaAuxiliar = (pessoa.Endereco == null || pessoa.Endereco.IndexOf(" ") < 0 ? "" : pessoa.Endereco.Substring(0, pessoa.Endereco.IndexOf(" ")));

                if (siglaAuxiliar != "")
                {
                    objLogra = _repositoryLogradouro.Consultar(c => c.Sigla == siglaAuxiliar || c.DescricaoLogradouro == siglaAuxiliar).ToList().FirstOrDefault();
                }

                // A match strips the first word, e.g. "Av Brasil" becomes "Brasil". If a word was
                // read but matched nothing, objLogra is null, and the first Consultar(null) row
                // replaces the stored type while the address is kept whole.
                if (objLogra != null && objLogra.Handle > 0)
                {
                    pessoa.Endereco = (pessoa.Endereco == null || pessoa.Endereco.IndexOf(" ") < 0 ? pessoa.Endereco : pessoa.Endereco.Substring(pessoa.Endereco.IndexOf(" ")).Trim());
                }
                else
                {
                    objLogra = _repositoryLogradouro.Consultar(null).FirstOrDefault();
                }

                objPessoaComplemento.SiglaHandle = objLogra.Handle;
                objPessoaComplemento.Endereco = pessoa.Endereco;
                objPessoaComplemento.Numero = pessoa.Numero;
                objPessoaComplemento.Complemento = pessoa.Complemento;
                objPessoaComplemento.Bairro = pessoa.Bairro;
                objPessoaComplemento.CidHandle = objCidade.Handle;

                // Only the person's first phone row is updated, and only its number.
                PessoaFone objPessoaFone = _repositoryPessoaFone.Consultar(C => C.HandlePessoa == objPessoa.Handle).FirstOrDefault();

                objPessoaFone.Numero = pessoa.Telefone;

                _repositoryPessoa.Update(objPessoa);
                _repositoryPessoaComplemento.Update(objPessoaComplemento);
                _repositoryPessoaFone.Update(objPessoaFone);

                data.Data = objPessoa;
            }
            catch (Exception ex)
            {
                data.IsValid = false;
                data.Msg = ex.Message;
            }
            return data;
        }

        /// <summary>
        /// A null or empty filter returns an empty list without touching the database. Otherwise
        /// the filter is matched as a substring, e.g. "silva" becomes "%silva%", against name,
        /// CPF/CNPJ or the unmasked phone; any % or _ in the filter acts as a LIKE wildcard.
        /// </summary>
        public IList<PessoaDto> Get(string filtroPesquisa)
        {
            if (String.IsNullOrEmpty(filtroPesquisa))
                return new List<PessoaDto>();

            // The inner joins drop people who lack a phone, a complement or a city, and a person
            // with several phones or complements appears once per combination. Rows whose Anonimo
            // is anything but 0 are excluded, with null counting as 0, and a null number comes
            // back as 0.
            string sql = @"SELECT
                                          PES.HANDLE as Handle
                                        , PES.CODIGO as Codigo
                                        , PES.NOME as Nome
                                        , PES.CGC_CPF as CgcCpf
                                        , PES.ATIVO as Ativo
	                                    , PES.Anonimo AS Anonimo
                                        , PC.CEP as Cep
                                        , PC.ENDERECO as Endereco
                                        , COALESCE(PC.NUMERO,0) as Numero
                                        , PC.COMPLEMENTO as Complemento
                                        , PC.BAIRRO as Bairro
                                        , PF.NUMERO AS Telefone
                                        , CD.NOME as CidNome
                                    FROM dbo.PESSOAS PES
                                    INNER JOIN PESSOAS_FONE PF ON PF.PES_HANDLE = PES.HANDLE
                                    INNER JOIN PESSOAS_COMPLEMENTO PC ON PC.PES_HANDLE = PES.HANDLE
                                    INNER JOIN CIDADES CD ON CD.HANDLE = PC.CID_HANDLE
                                    WHERE (PES.NOME LIKE @filtro OR PES.CGC_CPF LIKE @filtro OR PF.NUMERO_SEM_MASCARA LIKE @filtro)
                                    AND COALESCE(PES.Anonimo, 0) = 0";

            return _repositoryPessoa.GetContext().Database.SqlQuery<PessoaDto>(sql, new SqlParameter("@filtro", "%" + filtroPesquisa + "%")).ToList();
        }

        /// <summary>
        /// Finds other people, meaning those with a different handle, whose name and phone number
        /// equal the DTO's exactly; this serves as the duplicate check. People with no phone,
        /// complement or city row are never reported, because the joins are inner joins.
        /// </summary>
        public IList<PessoaDto> BuscaPessoas(PessoaDto pessoa)
        {
            string sql = @"SELECT
                                              PES.HANDLE as Handle
                                            , PES.CODIGO as Codigo
                                            , PES.NOME as Nome
                                            , PES.CGC_CPF as CgcCpf
                                            , PES.ATIVO as Ativo
                                            , PC.CEP as Cep
                                            , PC.ENDERECO as Endereço
                                            , PC.NUMERO as Numero
                                            , PC.COMPLEMENTO as Complemento
                                            , PC.BAIRRO as Bairro
                                            , PF.NUMERO AS Telefone
                                            , CD.NOME as CidNome
                                        FROM dbo.PESSOAS PES
                                        INNER JOIN PESSOAS_FONE PF ON PF.PES_HANDLE = PES.HANDLE
                                        INNER JOIN PESSOAS_COMPLEMENTO PC ON PC.PES_HANDLE = PES.HANDLE
                                        INNER JOIN CIDADES CD ON CD.HANDLE = PC.CID_HANDLE
                                        WHERE PES.HANDLE <> @handle AND PES.NOME = @nome AND PF.NUMERO = @telefone";

            // A null name or phone becomes an empty string so each parameter carries a value; a
            // null name then matches only people stored with an empty name.
            return _repositoryPessoa.GetContext().Database.SqlQuery<PessoaDto>(sql
                , new SqlParameter("@handle", pessoa.Handle)
                , new SqlParameter("@nome", (object)pessoa.Nome ?? string.Empty)
                , new SqlParameter("@telefone", (object)pessoa.Telefone ?? string.Empty)).ToList();
        }

        /// <summary>
        /// Unmasks the input, then rebuilds the 3.3.3-2 mask when exactly 11 characters remain,
        /// e.g. "12345678909" gives "123.456.789-09". Any other length comes back unmasked, and
        /// null comes back as an empty string.
        /// </summary>
        public static string FormatarCPF(string cpf)
        {
            cpf = RemoverMascara(cpf);
            string cpfFormatado = cpf;
            if (cpfFormatado.Length == 11)
            {
                cpfFormatado = cpf.Substring(0, 3) + ".";
                cpfFormatado = cpfFormatado + cpf.Substring(3, 3) + ".";
                cpfFormatado = cpfFormatado + cpf.Substring(6, 3) + "-";
                cpfFormatado = cpfFormatado + cpf.Substring(9, 2);
            }
            return cpfFormatado;
        }

        /// <summary>
        /// Uses the same approach with the 2.3.3/4-2 mask for 14 characters, e.g. "12345678000195"
        /// gives "12.345.678/0001-95"; other lengths come back unmasked.
        /// </summary>
        public static string FormatarCNPJ(string cnpj)
        {
            cnpj = RemoverMascara(cnpj);
            string cnpjFormatado = cnpj;
            if (cnpjFormatado.Length == 14)
            {
                cnpjFormatado = cnpj.Substring(0, 2) + ".";
                cnpjFormatado = cnpjFormatado + cnpj.Substring(2, 3) + ".";
                cnpjFormatado = cnpjFormatado + cnpj.Substring(5, 3) + "/";
                cnpjFormatado = cnpjFormatado + cnpj.Substring(8, 4) + "-";
                cnpjFormatado = cnpjFormatado + cnpj.Substring(12, 2);
            }
            return cnpjFormatado;
        }

        /// <summary>
        /// Removes dots, hyphens, slashes, parentheses and spaces, e.g. "(11) 9876-5432" gives
        /// "1198765432". Null becomes an empty string, and other characters such as letters stay in
        /// place.
        /// </summary>
        public static string RemoverMascara(string texto)
        {
            if (texto == null)
            {
                return "";
            }
            else if (!string.IsNullOrEmpty(texto))
            {
                texto = texto.Replace(".", "").Replace("-", "").Replace("/", "").Replace("(", "").Replace(")", "").Replace(" ", "").Trim();
            }
            return texto;
        }

        /// <summary>
        /// Recomputes both check digits from the first 12 digits. Each digit is weighted and the
        /// sum is taken modulo 11; a remainder below 2 gives 0, and any other remainder r gives 11
        /// − r, e.g. a remainder of 3 gives 8. The second digit repeats this over the 12 digits
        /// plus the first check digit. Only strings of 14 characters after unmasking are checked,
        /// and a non-digit among them makes int.Parse throw.
        /// </summary>
        public static bool ValidaCNPJ(string cnpj)
        {
            int[] multiplicador1 = new int[12] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] multiplicador2 = new int[13] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int soma;
            int resto;
            string digito;
            string tempCnpj;

            cnpj = RemoverMascara(cnpj);

            if (cnpj.Length != 14)
                return false;

            tempCnpj = cnpj.Substring(0, 12);
            soma = 0;

            for (int i = 0; i < 12; i++)
                soma += int.Parse(tempCnpj[i].ToString()) * multiplicador1[i];

            resto = (soma % 11);
            if (resto < 2)
                resto = 0;
            else
                resto = 11 - resto;

            digito = resto.ToString();
            tempCnpj += digito;
            soma = 0;
            for (int i = 0; i < 13; i++)
                soma += int.Parse(tempCnpj[i].ToString()) * multiplicador2[i];

            resto = (soma % 11);
            if (resto < 2)
                resto = 0;
            else
                resto = 11 - resto;

            digito += resto.ToString();

            // Both computed digits must equal the last two characters.
            return cnpj.EndsWith(digito);
        }

        /// <summary>
        /// Accepts only 11 characters after unmasking and rejects a string of one repeated digit or
        /// the literal 12345678909 before checking both check digits; a non-digit among the 11
        /// makes int.Parse throw.
        /// </summary>
        public static bool ValidaCPF(string cpf)
        {
            string valor = RemoverMascara(cpf);
            if (valor.Length != 11)
                return false;
            bool igual = true;
            for (int i = 1; i < 11 && igual; i++)
                if (valor[i] != valor[0])
                    igual = false;
            if (igual || valor == "12345678909")
                return false;
            int[] numeros = new int[11];
            for (int i = 0; i < 11; i++)
                numeros[i] = int.Parse(valor[i].ToString());

            int soma = 0;
            // First check digit: weights 10 down to 2 over the first nine digits. A remainder of 0
            // or 1 requires 0, and any other remainder r requires 11 − r, e.g. a remainder of 4
            // requires 7.
            for (int i = 0; i < 9; i++)
                soma += (10 - i) * numeros[i];
            int resultado = soma % 11;
            if (resultado == 1 || resultado == 0)
            {
                if (numeros[9] != 0)
                    return false;
            }
            else if (numeros[9] != 11 - resultado)
                return false;

            soma = 0;
            // Second check digit: weights 11 down to 2 over the first ten digits, the first check
            // digit included, with the same remainder rule.
            for (int i = 0; i < 10; i++)
                soma += (11 - i) * numeros[i];

            resultado = soma % 11;
            if (resultado == 1 || resultado == 0)
            {
                if (numeros[10] != 0)
                    return false;
            }
            else
            if (numeros[10] != 11 - resultado)
                return false;

            return true;
        }

        /// <summary>
        /// Compares the stored CgcCpf exactly, so a masked and an unmasked form of the same number
        /// do not match.
        /// </summary>
        public IList<Pessoa> getPessoaJaCadastrada(string cnpj_cpf)
        {
            return _repositoryPessoa.Consultar(c => c.CgcCpf == cnpj_cpf).ToList();
        }

        /// <summary>
        /// Null and both placeholder values are accepted and replaced by 999.999.999-99, so the
        /// CNPJ placeholder comes out in CPF shape. Any other value is unmasked and checked as a
        /// CPF at 11 digits or as a CNPJ at 14; other lengths fail with a message. A valid value is
        /// written back to pessoa.CgcCpf with its mask, which changes the caller's DTO.
        /// </summary>
        public static RetornoApi ValidarCpfCnpj(PessoaDto pessoa)
        {
            RetornoApi data = new RetornoApi(true);

            if (pessoa.CgcCpf != null && pessoa.CgcCpf != "999.999.999-99" && pessoa.CgcCpf != "99.999.999/9999-99")
            {
                string cnpj_cpf = PessoaBo.RemoverMascara(pessoa.CgcCpf);
                if (cnpj_cpf.Length != 11 && cnpj_cpf.Length != 14)
                {
                    data.IsValid = false;
                    data.Msg = "CPF/CNPJ inválido! Quantidade de caracteres inválida!";
                    return data;
                }

                if (cnpj_cpf.Length == 11)
                {
                    if (!PessoaBo.ValidaCPF(cnpj_cpf))
                    {
                        data.IsValid = false;
                        data.Msg = "CPF Inválido";
                        return data;
                    }
                    cnpj_cpf = PessoaBo.FormatarCPF(cnpj_cpf);
                    pessoa.CgcCpf = cnpj_cpf;
                }
                else if (cnpj_cpf.Length == 14)
                {
                    if (!PessoaBo.ValidaCNPJ(cnpj_cpf))
                    {
                        data.IsValid = false;
                        data.Msg = "CNPJ Inválido";
                        return data;
                    }

                    cnpj_cpf = PessoaBo.FormatarCNPJ(cnpj_cpf);
                    pessoa.CgcCpf = cnpj_cpf;
                }
            }
            else
            {
                pessoa.CgcCpf = "999.999.999-99";
            }
            return data;
        }

        /// <summary>
        /// Returns the configured branch's address parts and city handle from SIG_FILIAIS, or null
        /// when no branch row with that handle exists.
        /// </summary>
        public FilialDto PreencherEnderecoDadosFilial()
        {
            // The branch handle comes from the Config held in Validar().Data; if Data is of
            // another type, the as-cast yields null.
            Config objConfig = _configuracaoBo.Validar().Data as Config;

            string sql = string.Format(@"SELECT 
                                         FIL.ENDERECO AS Endereco
                                        ,FIL.COMPLEMENTO AS Complemento
                                        ,FIL.NUMERO AS Numero
                                        ,FIL.CEP AS Cep
                                        ,FIL.ESTADO AS Estado
                                        ,FIL.BAIRRO AS Bairro
                                        ,C.HANDLE AS CidHandle
                                        FROM SIG_FILIAIS FIL
                                        INNER JOIN CIDADES C ON C.HANDLE = FIL.CID_HANDLE
                                        WHERE FIL.HANDLE = {0}", objConfig.HandleFilial);

            return _repositoryReadOnlyConfigTrade.GetContext().Database.SqlQuery<FilialDto>(sql).FirstOrDefault();
        }

        /// <summary>
        /// Returns the client and supplier account handles from the first CONFIG_CTB row, or null
        /// when the table is empty.
        /// </summary>
        public ConfiguracaoContabilDto PreencherContaContabil()
        {
            Config objConfig = _configuracaoBo.Validar().Data as Config;

            string sql = string.Format(@"SELECT 
                                         CTA_HANDLE_CLI AS contaCliente
                                        ,CTA_HANDLE_FOR AS contaFornecedor
                                        FROM CONFIG_CTB");

            return _repositoryConfigContabil.GetContext().Database.SqlQuery<ConfiguracaoContabilDto>(sql).FirstOrDefault();
        }
    }
}
