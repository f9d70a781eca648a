using System.Collections.Generic;
using FileHelpers;
using Zalneren.Component.Boleto;
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Cnab.Bancos.Itau;

namespace Zalneren.Component.Boleto.Dto.Remessa
{
    /// <summary>
    /// Classe para utilizar o layout da remessa em CNAB.
    /// </summary>
    internal class Cnab240Remessa
    {
        // Cria um objeto para configurar a conversão
        private Converters.Cnab240ToCnab240Remessa _converters = new Converters.Cnab240ToCnab240Remessa();
        // Lista para manipular os registros do aquivo cnab240.
        private List<RegistroLoteDetalheSegmentoP> _registroDetalheSegmento;
                            
        /// <summary>
        /// Construtor que recebe por parâmetro um objeto(remessa) e uma lista de objetos(boletos) para fehcar 
        /// o arquivo.
        /// </summary>
        /// <param name="conta">Objeto com informações da conta bancária do beneficiário.</param>
        /// <param name="remessa">Objeto com informações da remessa.</param>
        /// <param name="boletoList">Lista de objetos com informações dos boletos.</param>
        internal Cnab240Remessa(ContaBancaria conta, Remessa remessa, List<BoletoBancario> boletoList)
        {
            // Cria objeto para manipular o registro remessa.
            _converters.RegistroRemessaToCnab240(conta, remessa);
            // Cria a lista para manipular detalhe segmento.
            _registroDetalheSegmento = new List<RegistroLoteDetalheSegmentoP>();
            // Cria objeto para manipular os registros detalhe segmento.
            foreach (BoletoBancario boleto in boletoList)
            {
                // Each boleto becomes one segment P, in list order. The converter builds the
                // header records before this loop and the trailer after it, on the same
                // _converters instance the properties below expose. An empty list still yields
                // header and trailer.
                _registroDetalheSegmento.Add(_converters.BoletoToSegmentoP(boleto));
            }
            // Cria objeto para manipular os registros do rodapé da remessa.
            _converters.RodapeRegistroRemessaToCnab240();
        }

        /// <summary>
        /// Propriedade para recuperar o registro de header da remessa.
        /// </summary>
        public RegistroGeralHeader Header
        {
            // This returns the record the constructor built. Nothing here rebuilds it.
            get { return _converters.RegistroGeralHeader; }
        }

        /// <summary>
        /// Propriedade para recuperar o registro lote header da remessa.
        /// </summary>
        public RegistroLoteHeader HeaderLote
        {
            get { return _converters.RegistroLoteHeader; }
        }
        /// <summary>
        /// Propriedade para recuperar a lista do registro lote detalhe segmento da remessa.
        /// </summary>
        public List<RegistroLoteDetalheSegmentoP> DetalheSegmentoP
        {
            // This returns the internal list itself, so changes made by callers change the
            // remessa's detail records.
            get { return _registroDetalheSegmento; }
        }

        /// <summary>
        /// Propriedade para recuperar o registro lote trailler da remessa.
        /// </summary>
        public RegistroLoteTrailler TraillerLote
        {
            get { return _converters.RegistroLoteTrailler; }
        }
        /// <summary>
        /// Propriedade para recuperar o registro de trailler da remessa.
        /// </summary>
        public RegistroGeralTrailler Trailler
        {
            get { return _converters.RegistroGeralTrailler; }
        }
        
    }
}
