using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Entity;
using Zalneren.Entity.DTO.PagamentoComissao;
using Zalneren.Util;
using NHibernate;
using System.Text;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.DTO.Financeiro;
using Zalneren.Entity.Procedures;

namespace Zalneren.BLL.PagamentoComissao
{
    /// <summary>
    /// Classe de Bll de pagamento da comissão de vendedor/representante
    /// </summary>
    public class PagamentoComissaoBll
    {
        private EntityManagerBLL _repositorio { get; set; }

        /// <summary>
        /// Construtor da classe de pagamento de comissão
        /// </summary>
        public PagamentoComissaoBll()
        {
            this._repositorio = new EntityManagerBLL();
        }

        /// <summary>
        /// Método de validação da pesquisa.
        /// </summary>
        /// <param name="vendedor">vendedor</param>
        /// <param name="filial">filial</param>
        /// <param name="dataInicial">dataInicial</param>
        /// <param name="dataFinal">dataFinal</param>
        /// <returns>true</returns>
        public bool ValidarPesquisa(Vendedores vendedor, SigFiliais filial, DateTime? dataInicial, DateTime? dataFinal)
        {
            // Equal start and end dates pass, which gives a single-day search.
            if (vendedor == null)
                throw new Exception("Não foi informado um vendedor. Verifique.");
            if (filial == null)
                throw new Exception("Não foi informado uma filial. Verifique.");
            if (!dataInicial.HasValue)
                throw new Exception("Não foi informado uma Data Inicial. Verifique.");
            if (!dataFinal.HasValue)
                throw new Exception("Não foi informado uma Data Final. Verifique.");
            if (dataInicial.HasValue && dataFinal.HasValue && dataFinal.Value < dataInicial.Value)
                throw new Exception("Data final não pode ser menor que a data inicial. Verifique.");

            return true;
        }

        /// <summary>
        /// Método de validação do pagamento.
        /// </summary>
        /// <param name="qtdRegistroSelecionado">qtdRegistroSelecionado</param>
        /// <param name="vendedor">vendedor</param>
        /// <param name="tipoDocumento">tipoDocumento</param>
        /// <param name="condicao">condicao</param>
        /// <param name="banco">banco</param>
        /// <param name="portador">portador</param>
        /// <param name="data">data</param>
        /// <param name="vencimento">vencimento</param>
        /// <returns>true</returns>
        public bool ValidarPagamento(int qtdRegistroSelecionado, Vendedores vendedor, TipoDocumento tipoDocumento, Condicoes condicao, Bancos banco, Portadores portador, DateTime? data, DateTime? vencimento){
            // Only a count of zero is rejected here. The list itself is not checked.
            if (qtdRegistroSelecionado == 0)
                throw new Exception("Não foi selecionado nenhuma comissão para pagar. Verifique.");
            if (tipoDocumento == null)
                throw new Exception("Não foi selecionado nenhum Tipo de Documento. Verifique.");
            if (condicao == null)
                throw new Exception("Não foi selecionado nenhuma Condição. Verifique.");
            if (banco == null)
                throw new Exception("Não foi selecionado nenhum Banco. Verifique.");
            if (vendedor == null)
                throw new Exception("Não foi informado um vendedor. Verifique.");
            // PesPcta becomes the person account of the payable, so it must exist before anything
            // is written.
            if (vendedor.PesPcta == null)
                throw new Exception("Não foi informado um plano de contas para pessoa no vendedor. Verifique.");
            if (portador == null)
                throw new Exception("Não foi selecionado nenhum Portador. Verifique.");
            if (!data.HasValue)
                throw new Exception("Não foi selecionado nenhuma Data. Verifique.");
            if (!vencimento.HasValue)
                throw new Exception("Não foi selecionado nenhum Vencimento. Verifique.");

            return true;
        }

        /// <summary>
        /// Método que retona a lista de comissões de vendedores para o pagamento.
        /// </summary>
        /// <param name="handleVendedor">handleVendedor</param>
        /// <param name="handleFilial">handleFilial</param>
        /// <param name="dataInicial">dataInicial</param>
        /// <param name="dataFinal">dataFinal</param>
        /// <returns></returns>
        public List<PagamentoComissaoDto> GetLista(int handleVendedor, int handleFilial, DateTime? dataInicial, DateTime? dataFinal)
        {
            // A new repository gives each search a fresh session, so rows marked paid by an
            // earlier payment are not served from a stale cache.
            this._repositorio = new EntityManagerBLL();
            this._repositorio.Clear();

            // Only unpaid entries with a positive value are listed. The date range is inclusive at
            // both ends.
            var list = this._repositorio.Consultar<CcVendedor>(c => c.VenHandle.Handle == handleVendedor
                 && c.FilHandle.Handle == handleFilial
                 && c.Data >= dataInicial
                 && c.Data <= dataFinal
                 && c.Paga == 0
                 && c.Valor > 0
                ).ToList().Select(s => 
                    new PagamentoComissaoDto(){
                        Selecionado = "NÃO",
                        Data = (DateTime)s.Data,
                        DataLancamento = (DateTime)s.DataLanc,
                        EntSai = s.EntradaSaida,
                        Handle = s.Handle,
                        NumeroNota = s.NtaHandle != null ? s.NtaHandle.Numero : "",
                        Origem = s.Origem,
                        Sequencia = s.Sequencia,
                        SerieNota = s.NtaHandle != null ? s.NtaHandle.Serie : "",
                        Valor = s.Valor
                    }).ToList();

            return list;
        }

        /// <summary>
        /// Método que gera o pagamento.
        /// </summary>
        /// <param name="qtdRegistroSelecionado">qtdRegistroSelecionado</param>
        /// <param name="listaComissao">listaComissao</param>
        /// <param name="filial">filial</param>
        /// <param name="vendedor">vendedor</param>
        /// <param name="tipoDocumento">tipoDocumento</param>
        /// <param name="condicao">condicao</param>
        /// <param name="banco">banco</param>
        /// <param name="portador">portador</param>
        /// <param name="data">data</param>
        /// <param name="vencimento">vencimento</param>
        /// <param name="valorTotalComissoesSelecionadas">valorTotalComissoesSelecionadas</param>
        /// <param name="usuario">usuario</param>
        /// <returns>true</returns>
        public bool GerarPagamento(int qtdRegistroSelecionado, List<PagamentoComissaoDto> listaComissao, SigFiliais filial, Vendedores vendedor, TipoDocumento tipoDocumento, Condicoes condicao, Bancos banco, Portadores portador, DateTime? data, DateTime? vencimento, decimal valorTotalComissoesSelecionadas, string usuario){
            // Handles are generated before the transaction opens.
            HandleBLL handleBll = new HandleBLL();
            
            int handleCcVendedor = handleBll.GeraHandle("CC_VENDEDOR");
            // CC_VENDEDOR_PAG handles are taken from this base and incremented once per selected
            // commission.
            int handleCcVendedorPag = handleBll.GeraHandleSemBase("CC_VENDEDOR_PAG");
            
            int handleTempFinanceiro = handleBll.GeraHandle("TempFINANCEIRO");
            int handleTempFinanceiroParcela = handleBll.GeraHandle("TempFINANCEIRO_PARCELA");
            int handleTempFinanceiroMovto = handleBll.GeraHandle("TempFINANCEIRO_MOVTO");

            StringBuilder inStringHandle = new StringBuilder();
            
            ISession session = this._repositorio.GetSession();
            using (ITransaction transaction = session.BeginTransaction())
            {
                try
                {
                    _repositorio.Clear();

                    var handlesSelecionados = listaComissao.Select(s => s.Handle).ToList();
                    if (_repositorio.Consultar<CcVendedor>(c => handlesSelecionados.Contains(c.Handle) && c.Paga != 0).Any())
                        throw new Exception("Uma ou mais comissões selecionadas já foram pagas. Verifique.");

                    // Everything below commits or rolls back as one unit, together with the
                    // financial records created by GerarFinanceiro.
                    DateTime dataAtual = DateTimeUtil.GetDataHoraAtual();

                    //Gera o cc_vendedor:
                    //Conta Corrente do Vendedor.
                    //Referencia todas as comissões que serão pagas.
                    //Uma para cada pagamento.
                    //Será gerado no final do processo um registro na tabela RECPAG, entao referencia esse registro em RPHANDLE. 
                    CcVendedor ccVendedor = new CcVendedor()
                    {
                        Handle = handleCcVendedor,
                        Data = data,
                        DataLanc = data,
                        Sequencia = 1,
                        Origem = "Direto",
                        EntradaSaida = "S",
                        Observacao = "Pagamento de Comissão",
                        Paga = 0,//1 se pagou na hora 0 para financeiro
                        Valor = valorTotalComissoesSelecionadas,//Valor Total a ser pago ao Vendedor
                        IUsu = usuario,
                        IData = DateTimeUtil.GetDataAtual(),
                        IHora = DateTimeUtil.GetHoraAtual(),

                        VenHandle = vendedor,//da filter pelo vendedor na tela
                        FilHandle = filial//da filter pela fililal na tela
                    };
                    // The total comes from the caller and is not recomputed from listaComissao, so
                    // the two must agree.
                    _repositorio.Save(ccVendedor);




                    //Gera o CcVendedorPag: 
                    //Tabela onde armazena o pagamento/ou registro de credito dos vendedores de acordo com um registro em CcVendedor
                    //Uma tabela para cada CcVendedor anterior, com relação 1 para 1.
                    //Como eu monsto um registro por conta, então será um registro para cada comissão de vendedor gerado.
                    //Essa tabela que conterá o valor a ser pago de cada comissão.
                    foreach (PagamentoComissaoDto pagamentoVendedor in listaComissao)
                    {
                        // One link row per paid commission, pointing from the original entry to
                        // the new payment entry.
                        CcVendedorPag ccVendedorPag = new CcVendedorPag()
                        {
                            Handle = handleBll.FormataHandle(handleCcVendedorPag, 1, 10),
                            CcVendedorOrigem = pagamentoVendedor.Handle,//CC_VENDEDOR, primeiro q é descontado do valor da comissão, ou seja, handle do visualmente dataGrid
                            CcVendedorDestino = ccVendedor.Handle//CC_VENDEDOR,//handle do CC_VENDEDOR, ou seja, o registro gerado deste pagamento
                        };
                        _repositorio.Save(ccVendedorPag);

                        //Monta a lista de Handle para Update de Paga de CcVendedor na finalização do processo
                        if (inStringHandle.Length == 0)
                            inStringHandle.Append(pagamentoVendedor.Handle.ToString());
                        else
                            inStringHandle.AppendFormat(",{0}", pagamentoVendedor.Handle.ToString());

                        // Each commission gets the next handle, for example bases 500, 501 and 502
                        // for three commissions.
                        handleCcVendedorPag++;
                    }

                    //Atualiza Paga de CcVendedor
                    string updatePagaCcVendedor = "UPDATE CC_VENDEDOR SET PAGA = 1 WHERE HANDLE IN (" + inStringHandle.ToString() + ")";
                    // Example: commissions with handles 10, 11 and 12 produce "IN (10,11,12)" and
                    // are all marked Paga = 1 in one statement.
                    _repositorio.ExecuteNonQuery(updatePagaCcVendedor);
                    //Fim - Atualiza Paga de CcVendedor


                    //Gera TempFinanceiro (Antigo Financeiro)
                    TempFinanceiro tempFinanceiro = new TempFinanceiro()
                    {
                        Handle = handleTempFinanceiro,
                        Origem = "Financeiro",
                        Conta = "Pagar",
                        Bloqueado = false,
                        TpDocHandle = tipoDocumento,
                        FilHandle = filial,
                        BanHandle = banco,
                        PorHandle = portador,
                        CndHandle = condicao,
                        PesHandle = vendedor.PesHandle,//PesHandle do vendedor, implementado na tela de vendedor
                        HisHandle = vendedor.HisHandle,
                        HisComplemento = vendedor.HisHandle.CdescHistorico,
                        LgPctaHandlePessoa = vendedor.PesPcta,
                        Data = data,
                        DataLanc = data,
                        DataEmissao = data,
                        Total = valorTotalComissoesSelecionadas,
                    };
                    // This header is what GerarFinanceiro receives by Handle, so its total must
                    // match the parcel and the movement.
                    _repositorio.Save(tempFinanceiro);

                    //Gera FinanceiroParcela (Antigo Contas a Pagar):
                    TempFinanceiroParcela tempFinanceiroParcela = new TempFinanceiroParcela()
                    {
                        Handle = handleTempFinanceiroParcela,
                        Data = data,
                        FinHandle = tempFinanceiro,
                        Parcela = "1",
                        Valor = valorTotalComissoesSelecionadas,
                        Vencimento = vencimento
                    };
                    // The whole amount is written as a single parcel due on the chosen vencimento.
                    _repositorio.Save(tempFinanceiroParcela);

                    //Gera Movimentação de Caixa
                    Operacoes operacao = _repositorio.Consultar<Operacoes>(c => c.Codigo == 1).FirstOrDefault(); //débito
                    TempFinanceiroMovto tempFinanceiroMovto = new TempFinanceiroMovto
                    {
                        Handle = handleTempFinanceiroMovto,
                        Data = data,
                        FinHandle = tempFinanceiro,
                        HisHandle = vendedor.HisHandle,
                        HisComplemento = vendedor.HisHandle.CdescHistorico,
                        LgPctaHandle = vendedor.CtaCtb,
                        LgPctaHandleFin = vendedor.CtaFin,
                        NaoContabiliza = false,
                        Origem = "Financeiro",
                        PesHandle = vendedor.PesHandle,
                        Sequencia = 1,
                        TpDocHandle = tipoDocumento,
                        Valor = valorTotalComissoesSelecionadas,
                        Tipo = "Documento",
                        Partida = "Dobrada",
                        Operacao = operacao,
                        DtEnquadVencto = false,
                        Auto = true
                    };
                    // The three temp rows share the same total, valorTotalComissoesSelecionadas.
                    _repositorio.Save(tempFinanceiroMovto);

                    // The flush is needed so that GerarFinanceiro, running on the same session,
                    // sees the temp rows saved above.
                    session.Flush();

                    //Gera o registro em RECPAG e atualiza o relacionamento com CcVendedor
                    List<p_Gerar_Financeiro> listaRetorno = new List<p_Gerar_Financeiro>();
                    listaRetorno = FinanceiroBLL.GerarFinanceiro(tempFinanceiro.Handle, usuario, true, true);

                    // ccVendedor is linked to the generated RECPAG entry only when the routine
                    // returns a row. The first row is used.
                    if (listaRetorno.Any())
                    {
                        int handleRecPag = listaRetorno.FirstOrDefault().RPG_HANDLE;
                        ccVendedor.RPHandle = _repositorio.Localizar<Recpag>(l => l.Handle == handleRecPag);//index 0, eh somente um registro que estou inserindo
                        _repositorio.Save(ccVendedor);
                    }
                    
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // Any failure undoes the payment entry, the links, the Paga update and the
                    // financial rows together.
                    transaction.Rollback();
                    throw ex;
                }
            }
            return true;
        }
    }
}
