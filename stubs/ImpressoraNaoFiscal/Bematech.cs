// Stand-in for the driver of the non-fiscal receipt printers (ImpressoraNaoFiscal.Bematech), a device:
// not the real driver. It keeps the chosen model and port and accepts the commands the project sends
// (answering 1, the driver's "done"), so the cash-drawer path runs; no printer or drawer is reached.
namespace ImpressoraNaoFiscal
{
    public static class Constantes
    {
        /// <summary>The printer models the driver can be set to.</summary>
        public enum ImpressoraNaoFiscal
        {
            mp2000TH,
            mp2100TH,
            mp2500TH,
            mp4000TH,
            mp4200TH
        }
    }

    public static class Bematech
    {
        private static Constantes.ImpressoraNaoFiscal? modelo;
        private static string porta;

        /// <summary>1 once the model is set.</summary>
        public static int ConfiguraModeloImpressora(Constantes.ImpressoraNaoFiscal modeloImpressora)
        {
            modelo = modeloImpressora;
            return 1;
        }

        /// <summary>Opens the serial/USB port or the printer's IP address: 1, or 0 with no model set or no port given.</summary>
        public static int IniciaPorta(string portaImpressora)
        {
            if (modelo == null || string.IsNullOrEmpty(portaImpressora))
                return 0;
            porta = portaImpressora;
            return 1;
        }

        /// <summary>Sends a raw command (e.g. ESC v to open the drawer): 1, or 0 when no port is open or the command is empty.</summary>
        public static int ComandoTX(string comando, int tamanho)
        {
            return porta != null && !string.IsNullOrEmpty(comando) && tamanho > 0 ? 1 : 0;
        }

        public static int FechaPorta()
        {
            porta = null;
            return 1;
        }
    }
}
