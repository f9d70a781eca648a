/*
 * Prices delivery by distance. Parameters read at construction pick a map API through
 * TeltevoMapFactory. A customer address's distance to a branch is obtained live or from stored
 * distances, and the single active TabelaFreteKm band containing that distance gives the fee. Live
 * distances are written back to PessoasComplemento.Km, so later calls with Km above 0 skip the
 * API. Each instance owns one EntityManagerBLL created in the constructor and reused by all
 * methods, and errors other than ZalnerenException are rethrown as plain exceptions carrying only
 * the message.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Util.TeltevoMap;
using Zalneren.Util.Excecoes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Forms.Util.GerenciadorFrete
{
    public class GerenciadorFreteTabela
    {
        private TeltevoMapFactory teltevoMapFactory;
        private EntityManagerBLL entityManagerBLL;

        public GerenciadorFreteTabela()
        {
            // Two separate ParametrosBLL instances read the flag and the API type; the flag counts
            // as on only for "SIM" in any case.
            bool utilizaTabelaFreteKm = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "UTILIZA_TABELA_FRETE_KM").ToUpper() == "SIM";

            string tipoApiFreteKm = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "TIPO_API_FRETE_KM").ToLower();
            // Non-short-circuit &, but both operands are plain bools, so the result is the same.
            // With the table off and no API type set, construction succeeds and teltevoMapFactory
            // stays null.
            if (string.IsNullOrEmpty(tipoApiFreteKm) & utilizaTabelaFreteKm)
                throw new Exception("Não foi selecionado nenhum tipo de api para frete por Km [TIPO_API_FRETE_KM]");

            // Any value other than "google" or "here.api" also leaves teltevoMapFactory null.
            if (tipoApiFreteKm == "google")
                teltevoMapFactory = new TeltevoMapFactory(ApiIntegracaoEnum.Google);

            else if (tipoApiFreteKm == "here.api")
                teltevoMapFactory = new TeltevoMapFactory(ApiIntegracaoEnum.Here);

            

            entityManagerBLL = new EntityManagerBLL();
            entityManagerBLL.Clear();
        }

        public DistanciaDto CalcularDistancia(SigFiliais filial, PessoasComplemento pessoasComplemento)
        {
            DistanciaDto _returno = null;

            try
            {
                // The guard sits inside the try, so its message is also rewrapped by the catch
                // below.
                if (teltevoMapFactory == null)
                {
                    throw new Exception("Não foi encontrado valor no parâmetro TIPO_API_FRETE_KM.");
                }

                _returno = teltevoMapFactory.GetDistancia(filial._EnderecoCompletoGoogleApi, pessoasComplemento._EnderecoCompletoGoogleApi);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return _returno;
        }

        public decimal CalcularFrete(SigFiliais filial, PessoasComplemento pessoasComplemento, bool ehParaConsiderarDistanciaArmazenada = false)
        {
            List<TabelaFreteKm> tabelaFreteKm = null;

            // This check is outside the try, so it throws without reaching the catch that stores
            // Km 9999; with stored-distance mode or Km above 0, a null factory passes here.
            if (!ehParaConsiderarDistanciaArmazenada && pessoasComplemento.Km <= 0 && teltevoMapFactory == null)
                throw new Exception("Não foi encontrado valor no parâmetro TIPO_API_FRETE_KM.");

            try
            {
                if (!ehParaConsiderarDistanciaArmazenada)
                {
                    // Km at or below 0 means the distance is not yet known, so the API distance is
                    // stored on the customer record and persisted at once through
                    // UpdateAutoTransaction.
                    if (pessoasComplemento.Km <= 0)
                    {
                        DistanciaDto distanciaDto = teltevoMapFactory.GetDistancia(filial._EnderecoCompletoGoogleApi, pessoasComplemento._EnderecoCompletoGoogleApi);

                        pessoasComplemento.Km = distanciaDto.Km;

                        entityManagerBLL.Clear();
                        entityManagerBLL.UpdateAutoTransaction(pessoasComplemento, pessoasComplemento.Handle);
                    }

                    // Bands are inclusive at both ends, so a distance of 5 with bands 0–5 and 5–10
                    // matches both and fails as a duplicate; exactly one active band must match.
                    tabelaFreteKm = entityManagerBLL.Consultar<TabelaFreteKm>(c => c.Status == true
                    && pessoasComplemento.Km >= c.KmInicial
                    && pessoasComplemento.Km <= c.KmFinal).ToList();

                    if (!tabelaFreteKm.Any())
                        throw new Exception("Não foi encontrado nenhuma tabela de frete.");

                    if (tabelaFreteKm.Count() > 1)
                        throw new Exception("Foi encontrado mais de uma tabela de frete.");
                }
                else
                {
                    // Stored mode ignores Km and uses the smallest recorded distance for this
                    // customer address and this branch.
                    List<DistanciaEndPessoaFilial> distanciaEndPessoaFilialList = entityManagerBLL.Consultar<DistanciaEndPessoaFilial>(c => 
                        c.PessoasComplemento.Handle == pessoasComplemento.Handle 
                        && c.Filial.Handle == filial.Handle).ToList();

                    var distanciaEndPessoaFilial = distanciaEndPessoaFilialList != null ? distanciaEndPessoaFilialList.OrderBy(o => o.Distancia).FirstOrDefault() : null;

                    if (distanciaEndPessoaFilial == null)
                    {
                        // With no stored distance, FilialMaisProximaBll runs Encontrar for the
                        // address, and the distance is read back by the address handle alone, not
                        // filtered by this branch.
                        FilialMaisProximaBll bll = new FilialMaisProximaBll(entityManagerBLL);
                        bll.Encontrar(pessoasComplemento);
                        distanciaEndPessoaFilial = bll.BuscarDistanciaArmazenada(pessoasComplemento.Handle);
                    }

                    tabelaFreteKm = entityManagerBLL.Consultar<TabelaFreteKm>(c => c.Status == true
                    && distanciaEndPessoaFilial.Distancia >= c.KmInicial
                    && distanciaEndPessoaFilial.Distancia <= c.KmFinal).ToList();

                    if (!tabelaFreteKm.Any())
                        throw new Exception("Não foi encontrado nenhuma tabela de frete.");

                    if (tabelaFreteKm.Count() > 1)
                        throw new Exception("Foi encontrado mais de uma tabela de frete.");
                }
            }
            catch (ZalnerenException ex)
            {
                // Domain exceptions pass through unchanged and skip the Km update below.
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure while Km is still unknown, whether from the API, the band
                // lookup or the stored-distance path, saves Km as 9999; the next live call then
                // skips the API and looks up a band for 9999.
                if (pessoasComplemento.Km <= 0)
                {
                    pessoasComplemento.Km = 9999;
                    entityManagerBLL.Clear();
                    entityManagerBLL.UpdateAutoTransaction(pessoasComplemento, pessoasComplemento.Handle);
                }

                throw new Exception(ex.Message);
            }
            
            // This line is reached only when exactly one band matched, so FirstOrDefault never
            // yields null here.
            decimal _return = tabelaFreteKm.FirstOrDefault().Valor;
            return _return;
        }

        /// <summary>
        /// Resolves the distance the same way as CalcularFrete, including persisting a live Km, but
        /// returns the number followed by " Km" and never stores 9999 on failure.
        /// </summary>
        public string InfoGoogleApiFrete(SigFiliais filial, PessoasComplemento pessoasComplemento, bool ehParaConsiderarDistanciaArmazenada = false)
        {
            try
            {
                if (!ehParaConsiderarDistanciaArmazenada)
                {
                    if (pessoasComplemento.Km <= 0)
                    {
                        DistanciaDto distanciaDto = teltevoMapFactory.GetDistancia(filial._EnderecoCompletoGoogleApi, pessoasComplemento._EnderecoCompletoGoogleApi);

                        pessoasComplemento.Km = distanciaDto.Km;

                        entityManagerBLL.Clear();
                        entityManagerBLL.UpdateAutoTransaction(pessoasComplemento, pessoasComplemento.Handle);
                    }

                    return string.Format(@"{0} Km", pessoasComplemento.Km);
                }
                else
                {
                    List<DistanciaEndPessoaFilial> distanciaEndPessoaFilialList = entityManagerBLL.Consultar<DistanciaEndPessoaFilial>(c => c.PessoasComplemento.Handle == pessoasComplemento.Handle && c.Filial.Handle == filial.Handle).ToList();

                    var distanciaEndPessoaFilial = distanciaEndPessoaFilialList != null ? distanciaEndPessoaFilialList.OrderBy(o => o.Distancia).FirstOrDefault() : null;

                    if (distanciaEndPessoaFilial == null)
                    {
                        FilialMaisProximaBll bll = new FilialMaisProximaBll(entityManagerBLL);
                        bll.Encontrar(pessoasComplemento);
                        distanciaEndPessoaFilial = bll.BuscarDistanciaArmazenada(pessoasComplemento.Handle);
                    }

                    return string.Format(@"{0} Km", distanciaEndPessoaFilial.Distancia);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
