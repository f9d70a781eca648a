/*
 * Reads a scale over a serial port and turns the digits in its reply into a weight string. The
 * constructor sets up the port and hooks Recebe to DataReceived, and AbrirPorta must run before
 * LerPeso, because writing to a closed port throws and LerPeso then returns empty. LerPeso sends
 * the request and sleeps while Recebe, raised by SerialPort on its own thread, fills _peso.
 * LerPeso then takes that value and clears it. _peso is the only data the two methods pass between
 * them.
 */
using log4net;
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace Zalneren.Component.Balancas
{
    /// <summary>
    /// Generic serial scale. It sends a request, waits 500 ms plus the extra wait, then returns what Recebe stored.
    /// Recebe keeps only digits and places the comma three digits from the right.
    /// </summary>
    class Balanca : IBalanca
    {
        public static readonly ILog Log = LogManager.GetLogger("Balanca");
        private readonly SerialPort _serialPort;
        private string _peso;
        private bool _balancaAtiva;
        private decimal _capacidadeBalanca;
        private int _tempoExtraEspera;

        public Balanca(string porta, int baudRate, int dataBits, int parity, int stopBits, decimal capacidadeBalanca, int tempoExtraEspera)
        {
            // Each construction reloads log4net from the config file in the application's startup
            // folder and watches that file for changes.
            log4net.Config.XmlConfigurator.ConfigureAndWatch(new System.IO.FileInfo(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "cfg-lg4net-trade-exe.xml")));

            log4net.GlobalContext.Properties["hostname"] = System.Environment.MachineName;

            _serialPort = new SerialPort();

            try
            {
                _serialPort.PortName = porta;
                _serialPort.BaudRate = baudRate;
                // The integer casts map straight onto the enum values, so parity 0 is Parity.None
                // and stopBits 1 is StopBits.One.
                _serialPort.Parity = (Parity)parity;
                _serialPort.DataBits = dataBits;
                _serialPort.StopBits = (StopBits)stopBits;
                _serialPort.ReadTimeout = 500;
                _serialPort.WriteTimeout = 500;
                _serialPort.DataReceived += Recebe;
                // With a threshold of 1, DataReceived is raised as soon as a single byte arrives,
                // so one reply may come in over several Recebe calls.
                _serialPort.ReceivedBytesThreshold = 1;
                _serialPort.Encoding = Encoding.UTF8;
                _serialPort.DtrEnable = true;
                _serialPort.RtsEnable = true;

                _capacidadeBalanca = capacidadeBalanca;
                _tempoExtraEspera = tempoExtraEspera;

            }
            finally
            {
                // There is no catch here. If a setter such as PortName rejects its value, the
                // exception still leaves the constructor, after this block marks the scale
                // inactive and logs it as configured.
                _balancaAtiva = false;
                Log.Info("Balanca Configurada");
            }
        }

        public bool Ativa()
        {
            Log.Info("Balanca Ativa");
            return _balancaAtiva;
        }

        public void AbrirPorta()
        {
            _serialPort.Open();
            // This is set only after Open succeeds, so a failed open leaves Ativa returning false.
            _balancaAtiva = true;
            Log.Info("Balanca Abrir Porta");
        }

        public void FecharPorta()
        {
            _serialPort.Close();
            _balancaAtiva = false;
            Log.Info("Balanca Fechar Porta");
        }

        public string LerPeso()
        {
            try
            {
                Log.Info("Balanca Inicio Leitura do Peso");
                _serialPort.Write("\u0005\r\n");
                // Gives the scale 500 ms plus the extra wait to answer so Recebe can store the new
                // reading before it is taken.
                Thread.Sleep(500 + Math.Max(0, _tempoExtraEspera));

                // Taking and clearing _peso means each stored reading is returned once. If Recebe
                // stored nothing since the last call, the result is empty, or null if no reply has
                // ever been stored.
                var peso = _peso;
                _peso = string.Empty;

                decimal pesoDecimal = 0;
                // decimal.TryParse follows the current culture. Text that does not parse leaves 0,
                // which passes the capacity check whenever the capacity is 0 or more.
                decimal.TryParse(peso, out pesoDecimal);

                // A reading above capacity is reported as empty rather than returned.
                if (pesoDecimal > _capacidadeBalanca)
                    return string.Empty;

                Log.Info("Balanca Fim da Leitura do Peso");
                return peso;

            }
            catch (Exception e)
            {
                // Any failure, such as writing to a closed port or the 500 ms write timeout, is
                // logged and reported as an empty reading.
                Log.Error("Erro ao ler peso: " + e.Message);
                Log.Error("StackTrace: " + e.StackTrace);
                return "";
            }
        }

        private void Recebe(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                Log.Info("Balanca Recebe Peso Inicio");
                string str = "";
                // The extra wait is spent again here, before BytesToRead is sampled, so that more
                // of the reply reaches the buffer.
                if (_tempoExtraEspera > 0)
                    Thread.Sleep(_tempoExtraEspera);

                byte[] buffer = new byte[_serialPort.BytesToRead];
                _serialPort.Read(buffer, 0, buffer.Length);

                string peso = "";

                foreach (byte b in buffer)
                {
                    // Only bytes 0x30 to 0x39, the ASCII digits, are kept. Signs, spaces, letters
                    // and separators are dropped.
                    if (b > 0x39)
                    {
                        continue;
                    }
                    if (b < 0x30)
                    {
                        continue;
                    }


                    char c = Convert.ToChar(b);
                    peso = peso + Convert.ToString((char)c);
                }

                // Replies of four digits or fewer, and the exact string 00000, return without
                // touching _peso.
                if (peso.Length <= 4 || peso == "00000") return;

                // Example: the digits 01250 have length 5, so the comma goes in at index 2, giving
                // 01,250.
                str = peso.Insert(peso.Length - 3, ",");

                _peso = str;

                Log.Info("Balanca Recebe Peso FIM");
               
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao receber peso: " + ex.Message);
                Log.Error("StackTrace: " + ex.StackTrace);
                // A failed read clears _peso, so the pending LerPeso returns empty.
                _peso = "";
            }
        }
    }
}
