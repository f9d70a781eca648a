/*
 * Validates a batch of slips for one cedente. It rejects an empty list or a cedente without a
 * bank, then stamps each slip with that cedente and its carteira before passing the slip to the
 * bank's ValidaBoleto.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Zalneren.Dto;

namespace Zalneren.Component.Boleto.Zalneren
{
    public class GerenciarBoleto
    {
        private readonly Cedente _cedente;

        public GerenciarBoleto(Cedente cedente)
        {
            _cedente = cedente;
        }

        public void Executar(IList<BoletosDTO> listaBoleto)
        {
            if (!listaBoleto.Any())
                throw new Exception("Não possui boletos a serem gerados.");

            if(_cedente.Banco == null)
                throw new Exception("O Banco não foi definido para geração dos boletos.");

            foreach (var boleto in listaBoleto)
            {
                // These are assigned before validation so that ValidaBoleto sees them. Any
                // carteira or cedente the slip already had is replaced.
                boleto.Carteira = _cedente.Carteira;
                boleto.Cedente = _cedente;

                _cedente.Banco.ValidaBoleto(boleto);
            }
        }        
    }
}
