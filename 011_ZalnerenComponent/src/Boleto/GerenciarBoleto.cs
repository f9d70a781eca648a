/*
 * Stamps each boleto with the cedente's Carteira and the cedente itself, then has the cedente's
 * bank validate it. An empty list or a missing bank is rejected before any boleto is touched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Dto;

namespace Zalneren.Component.Boleto
{
    public class GerenciarBoleto
    {
        private readonly Cedente _cedente;

        public GerenciarBoleto(Cedente cedente)
        {
            _cedente = cedente;
        }

        /// <summary>
        /// Efetua os preenchimento dos dados do boleto
        /// </summary>
        /// <param name="listaBoleto"></param>
        public void Executar(IList<Boleto.Dto.Boleto> listaBoleto)
        {
            if (!listaBoleto.Any()) throw new Exception("Não possui boletos a serem gerados.");
            if (_cedente.Banco == null) throw new Exception("O Banco não foi definido para geração dos boletos.");

            foreach (var boleto in listaBoleto)
            {
                // Boletos are changed in place; if validation throws, the earlier boletos stay
                // stamped and the later ones are left untouched.
                boleto.Carteira = _cedente.Carteira;
                boleto.Cedente = _cedente;

                _cedente.Banco.ValidaBoleto(boleto);
            }
        }
    }
}
