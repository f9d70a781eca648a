/*
 * Subclass of WelvoTiaHelper whose only change is the XML namespace, set to the national NFS-e
 * namespace; the rest comes from the base class.
 */
using Zalneren.Componentes.eDoc.Infra;
using System.Xml.Linq;

namespace Zalneren.Componentes.eDoc.TeltevoNFe.Helper
{
    public class SefinNacionalHelper : WelvoTiaHelper
    {
        protected override XNamespace Ns { get; set; } = "http://www.sped.fazenda.gov.br/nfse";

        /// <summary>
        /// Construtor.
        /// </summary>
        public SefinNacionalHelper()
        {

        }
    }
}
