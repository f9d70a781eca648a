/*
 * Reads a scale over a serial port whose reply carries a weight with a comma, surrounded by other
 * text. Recebe, raised by SerialPort on its own thread, waits, reads the buffer, and stores in
 * _peso the text from the first space up to three characters past the comma. LerPeso writes the
 * request and then takes and clears _peso at once, without waiting. It therefore returns what an
 * earlier Recebe stored, and the reply to this request is kept for the following call.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace Zalneren.Component.Balancas
{
    class BalancaUrano : IBalanca
    {
        private readonly SerialPort _serialPort;
        private string _peso;
        private bool _balancaAtiva;
        private decimal _capacidadeBalanca;

        public BalancaUrano(string porta, int baudRate, int dataBits, int parity, int stopBits, decimal capacidadeBalanca)
        {
            _serialPort = new SerialPort();

            try
            {
                _serialPort.PortName = porta;
                _serialPort.BaudRate = baudRate;
                _serialPort.Parity = (Parity)parity;
                _serialPort.DataBits = dataBits;
                _serialPort.StopBits = (StopBits)stopBits;
                _serialPort.ReadTimeout = 500;
                _serialPort.WriteTimeout = 500;
                _serialPort.DataReceived += Recebe;
                _serialPort.ReceivedBytesThreshold = 1;
                _serialPort.Encoding = Encoding.UTF8;
                
                _serialPort.DtrEnable = true;
                _serialPort.RtsEnable = true;

                _capacidadeBalanca = capacidadeBalanca;

            }
            finally
            {
                _balancaAtiva = false;
            }
        }

        public bool Ativa()
        {
            return _balancaAtiva;
        }

        public void AbrirPorta()
        {
            _serialPort.Open();
            _balancaAtiva = true;
        }

        public void FecharPorta()
        {
            _serialPort.Close();
            _balancaAtiva = false;
        }

        public string LerPeso()
        {
            // This is not wrapped in a try, so a closed port or a write timeout throws to the
            // caller.
            _serialPort.Write("\u0005\r\n");
            var peso = _peso;
            _peso = string.Empty;

            decimal pesoDecimal = 0;
            decimal.TryParse(peso, out pesoDecimal);

            if(pesoDecimal > _capacidadeBalanca)
                return string.Empty;

            return peso;
        }

        private void Recebe(object sender, SerialDataReceivedEventArgs e)
        {
            if ((!this._serialPort.IsOpen)) return;
            // The fixed 700 ms lets the rest of the reply collect before BytesToRead is read.
            Thread.Sleep(700);

            string str = "";
            byte[] buffer;
            try
            {
                buffer = new byte[_serialPort.BytesToRead];
                _serialPort.Read(buffer, 0, buffer.Length);
            }
            catch (InvalidOperationException)
            {
                return;
            }

            string aux = "";
            foreach (byte b in buffer)
            {
                // Byte 27, the ASCII escape, is dropped. Every other byte is kept as a character.
                if(b == 27)
                {
                    continue;
                }

                char c = Convert.ToChar(b);
                aux = aux + Convert.ToString((char)c);
            }
            if (aux.Length <= 4 || aux == "00000") return;
            if (aux.IndexOf(',') == -1 || aux == ",") return;
            var start = aux.IndexOf(' ') + 1;
            var end = aux.IndexOf(',') + 4;
            // Example: in A 01,250 the first space is at 1 and the comma at 4, so start is 2, end
            // is 8, and the cut is 01,250. In 1,250 kg the space comes after the comma, start
            // exceeds end, and nothing is stored.
            if (end > aux.Length || start > end) return;
            var b1 = aux.Substring(start, end - start);
            str = b1.Replace(" ", "");
            _peso = str;
        }
    }
}
