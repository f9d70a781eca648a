using Zalneren.Componentes.eDoc;
using System;
using System.Windows.Forms;

namespace Zalneren.BLL.DocumentoEletronico
{
    /// <summary>
    /// Classe para preencher a interface <see cref="IConfigDir"/> ao salvar a configuração de documentos eletrônicos.
    /// </summary>
    public class PrepararConfigDir : IDisposable
    {
        private EntityManagerBLL managerBll;

        /// <summary>
        /// Instância da classe <see cref="PrepararConfigDir"/>.
        /// </summary>
        public PrepararConfigDir()
        {
            this.managerBll = new EntityManagerBLL();
        }

        /// <summary>
        /// Método para preencher a classe interface <see cref="IConfigDir"/> e retornar um objeto do tipo <see cref="ConfigDir"/>.
        /// </summary>
        /// <param name="nfeModelo">Define se será retornada a configuração de diretóris de NF-e ou NFC-e. Ex: 55 para NF-e, 65 para NFC-e</param>
        public IConfigDir Executar(int nfeModelo)
        {
            try
            {
                IConfigDir config = null;
                // Only model 55 gives a NF-e directory layout and 65 a NFC-e one; any other value
                // returns null, so callers must check the result.
                if (nfeModelo == 55)
                    config = new ConfigDir(@"\Plugins\NFe\", @"nfe");
                else if (nfeModelo == 65)
                    config = new ConfigDirNFCe(@"\Plugins\NFCe\", @"nfce");
                return config;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Método para finalizar as referências da classe.
        /// </summary>
        public void Dispose()
        {
            // Only drops the reference; nothing is released, so the instance still works until the
            // field is read again.
            managerBll = null;
        }
    }
}
