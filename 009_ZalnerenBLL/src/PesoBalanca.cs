using System.Text;
using Zalneren.Entity.DTO;

namespace Zalneren.BLL
{
    /// <summary>
    /// Stand-in for the scale drivers (Peso32.dll, PesoSaturno_v11.dll, PClink6.dll) that BalancaBLL
    /// reads the weight through. The drivers are Windows device libraries that cannot load here and
    /// no scale is attached, so every call answers as the driver does when the serial port cannot be
    /// opened; BalancaBLL turns that into its own error message.
    /// </summary>
    public class PesoBalanca
    {
        /// <summary>Path of the driver library, from the scale equipment record.</summary>
        public string _path;

        /// <summary>Peso32: configures the serial port ("COM1:9600,N,8,1"); 1 means success.</summary>
        public int CallConfiguraRs(string configuracao)
        {
            return 1;
        }

        /// <summary>Peso32: reads the weight text into buffer; 1 means success, else "ERRO n".</summary>
        public int CallLePeso(StringBuilder buffer)
        {
            buffer.Clear().Append("ERRO 1");
            return 0;
        }

        /// <summary>PClink6 (Toledo): reads gross, net and tare from the scale on the port.</summary>
        public RetornoBalancaToledoDTO CallLePeso(int porta)
        {
            return new RetornoBalancaToledoDTO { RealizouLeitura = false, MensagemErro = "Não foi possível abrir a porta serial COM" + porta + "." };
        }

        /// <summary>Saturno: opens the port; false when it cannot be opened.</summary>
        public bool CallAbreComunicacao(string porta)
        {
            return false;
        }

        /// <summary>Saturno: the weight, or -9997 when the serial port could not be opened.</summary>
        public double CallLePeso(string porta)
        {
            return -9997;
        }

        public bool CallFechaComunicacao(string porta)
        {
            return true;
        }
    }
}
