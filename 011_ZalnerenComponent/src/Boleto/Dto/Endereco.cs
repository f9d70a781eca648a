/*
 * Holds a postal address, joins street, number and complement into one line, and reformats the
 * stored postal code for display.
 */
using System;

namespace Zalneren.Component.Boleto.Dto {
    public class Endereco {
        private string _cep;

        public Endereco()
        {
        }

        public string Logradouro
        {
            get
            {
                // Example: End "Rua A", Numero "10", Complemento "Ap 2" gives "Rua A, 10-Ap 2". If
                // End is null and both others are empty, retorno stays null and Trim throws.
                var retorno = End;

                if (!string.IsNullOrEmpty(Numero))
                {
                    retorno = string.Format("{0}, {1}", retorno, Numero);
                }
                if (!string.IsNullOrEmpty(Complemento))
                {
                    retorno = string.Format("{0}-{1}", retorno, Complemento);
                }

                return retorno.Trim();
            }
        }

        public string End { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string Uf { get; set; }
        public string Cep
        {
            get {
                // Set "01310.100": the setter strips it to "01310100", and the read parses that to
                // 1310100 and pads it back to "01310-100". Any other non-digit character makes
                // Convert.ToInt64 throw, and setting null throws in Replace.
                if (!string.IsNullOrEmpty(_cep))
                    return string.Format("{0:00000-000}", Convert.ToInt64(_cep));
                return _cep;
            }
            set { _cep = value.Replace(".", "").Replace("-", ""); }
        }

        public string Email { get; set; }
    }
}
