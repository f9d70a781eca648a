/*
 * Finds the branch nearest to an address and caches the distances in DistanciaEndPessoaFilial
 * rows. Encontrar first reads the cached rows for the address and takes the one with the smallest
 * Distancia. When none exist, it calls CriarDistanciaArmazenada to compute and store one row per
 * branch, then reads the cache again. LimparDistancias removes the cached rows for every address
 * of a person, so the next Encontrar for those addresses recomputes them.
 */
using System;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using Zalneren.Forms.Util.GerenciadorFrete;
using System.Windows.Forms;
namespace Zalneren.Forms.Util
{
    public class FilialMaisProximaBll
    {
        private readonly EntityManagerBLL managerBLL;
        private readonly GerenciadorFreteTabela gerenciadorFreteTabela;

        public FilialMaisProximaBll(EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            gerenciadorFreteTabela = new GerenciadorFreteTabela();
        }

        public DistanciaEndPessoaFilial BuscarDistanciaArmazenada(int handlePessoaComplemento)
        {
            var list = managerBLL
                       .Consultar<DistanciaEndPessoaFilial>(c => c.PessoasComplemento.Handle == handlePessoaComplemento)
                       .ToList();

            // The lowest distance wins: with cached rows of 12.5 and 4.0 km, the 4.0 row is
            // returned. No rows yields null.
            var result = list != null ? list.OrderBy(o => o.Distancia).FirstOrDefault() : null;

            return result;
        }

        private void CriarDistanciaArmazenada(PessoasComplemento endereco)
        {
            ControlMessage.ShowMessageWait("Calculando distância de endereço...");

            try
            {
                var filiais = managerBLL.Consultar<SigFiliais>(c => c.Handle > 0);

                // When the configured database server is in the listed set, or the configuration
                // flag is set, only branches with handles 11 and 141 are measured.
                if (Constantes._servidoresZalneren.Contains(AppConfig.getBdServidor().ToUpper())
                    || AppConfig.getBdIsZalneren())
                    filiais = filiais.Where(w => w.Handle == 11 || w.Handle == 141);

                foreach (var filial in filiais.ToList())
                {
                    var distancia = gerenciadorFreteTabela.CalcularDistancia(filial, endereco);
                    // One row per measured branch, storing the Km of the computed distance.
                    var distanciaEndPessoaFilial = new DistanciaEndPessoaFilial
                    {
                        Filial = filial,
                        PessoasComplemento = endereco,
                        Distancia = distancia.Km
                    };

                    managerBLL.InsertAutoTransaction(distanciaEndPessoaFilial);
                }

                ControlMessage.CloseMessageWait();
            }
            catch (Exception ex)
            {
                ControlMessage.CloseMessageWait();
                throw new Exception(ex.Message);
            }
        }

        public SigFiliais Encontrar(PessoasComplemento endereco)
        {
            var distanciaEndPessoaFilial = BuscarDistanciaArmazenada(endereco.Handle);

            if (distanciaEndPessoaFilial == null)
            {
                CriarDistanciaArmazenada(endereco);
                distanciaEndPessoaFilial = BuscarDistanciaArmazenada(endereco.Handle);
            }

            return distanciaEndPessoaFilial.Filial;
        }

        /// <summary>
        /// Matches through the address's owning person, so the cached rows of all that person's
        /// addresses are deleted one by one.
        /// </summary>
        public void LimparDistancias(int handlePessoa)
        {
            var list = managerBLL
                      .Consultar<DistanciaEndPessoaFilial>(c => c.PessoasComplemento.PesHandle.Handle == handlePessoa)
                      .ToList();

            foreach (var distancia in list)
            {
                managerBLL.DeleteAutoTransaction(distancia);
            }

        }
    }
}
