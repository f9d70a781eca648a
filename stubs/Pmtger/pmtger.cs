// Stand-in for the server library of the restaurant microterminals (pmtger), a device: not the
// real library. Each terminal is a TCP client of 127.0.0.1 (port from the PMTGER_PORTA variable,
// 8019 when unset), numbered from 1 in the order it connects: the bytes it sends are the keys
// typed on it (a line feed counts as ENTER), and what the server writes on the terminal's display
// goes back to it as text. Every key reaches the window given to mt_startserver as its
// communication message (WParam Ids.IDcGetCharTerm, LParam the terminal), as the library posts it.
// No terminal's serial port has a scale here: commands sent through it go out, nothing comes back.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

public class Ids
{
    /// <summary>WParam of the communication message: a key is waiting on the terminal.</summary>
    public const int IDcGetCharTerm = 1;
    /// <summary>WParam of the communication message: serial data is waiting.</summary>
    public const int IDbGetBinSerial = 2;
}

public class pmtger
{
    private static TcpListener servidor;
    private static readonly Dictionary<int, TcpClient> terminais = new Dictionary<int, TcpClient>();
    private static readonly ConcurrentDictionary<int, ConcurrentQueue<byte>> teclas = new ConcurrentDictionary<int, ConcurrentQueue<byte>>();

    /// <summary>Starts listening for terminals; 1 when started, 0 when the port can't be used.</summary>
    public static int mt_startserver(IntPtr janela, int mensagemConexao, int mensagemComunicacao)
    {
        Control destino = Control.FromHandle(janela);
        int porta;
        if (!int.TryParse(Environment.GetEnvironmentVariable("PMTGER_PORTA"), out porta))
            porta = 8019;
        try
        {
            servidor = new TcpListener(IPAddress.Loopback, porta);
            servidor.Start();
        }
        catch (SocketException)
        {
            servidor = null;
            return 0;
        }
        TcpListener escuta = servidor;
        new Thread(() => Aceitar(escuta, destino, mensagemConexao, mensagemComunicacao)) { IsBackground = true }.Start();
        return 1;
    }

    public static int mt_finishserver()
    {
        if (servidor != null)
            servidor.Stop();
        servidor = null;
        lock (terminais)
        {
            foreach (TcpClient terminal in terminais.Values)
                terminal.Close();
            terminais.Clear();
        }
        return 1;
    }

    /// <summary>Takes the next key typed on the terminal into buffer[0]; 1 when there was one.</summary>
    public static int mt_getkey(int terminal, byte[] buffer)
    {
        ConcurrentQueue<byte> fila;
        byte tecla;
        if (teclas.TryGetValue(terminal, out fila) && fila.TryDequeue(out tecla))
        {
            buffer[0] = tecla;
            return 1;
        }
        return 0;
    }

    public static int mt_dispstr(int terminal, string texto) { return Escrever(terminal, texto); }
    public static int mt_formfeed(int terminal) { return Escrever(terminal, "\x1b[2J\x1b[H"); }
    public static int mt_linefeed(int terminal) { return Escrever(terminal, "\n"); }
    public static int mt_carret(int terminal) { return Escrever(terminal, "\r"); }
    public static int mt_backspace(int terminal) { return Escrever(terminal, "\b \b"); }
    public static int mt_gotoxy(int terminal, int linha, int coluna) { return Escrever(terminal, "\x1b[" + linha + ";" + coluna + "H"); }

    public static int mt_setenableserial(int terminal, byte porta, int habilitar) { return 1; }

    /// <summary>The command goes out of the terminal's serial port: its length is answered.</summary>
    public static int mt_sendbinserial(int terminal, byte porta, byte[] dados, int tamanho) { return Terminal(terminal) != null ? tamanho : 0; }

    /// <summary>No scale answers: no bytes are read.</summary>
    public static int mt_getserial(int terminal, int[] porta, byte[] buffer) { return 0; }

    private static TcpClient Terminal(int terminal)
    {
        lock (terminais)
        {
            TcpClient cliente;
            return terminais.TryGetValue(terminal, out cliente) ? cliente : null;
        }
    }

    private static int Escrever(int terminal, string texto)
    {
        TcpClient cliente = Terminal(terminal);
        if (cliente == null || texto == null)
            return 0;
        try
        {
            byte[] bytes = Encoding.ASCII.GetBytes(texto);
            cliente.GetStream().Write(bytes, 0, bytes.Length);
            return 1;
        }
        catch (Exception)
        {
            return 0;
        }
    }

    private static void Aceitar(TcpListener escuta, Control destino, int mensagemConexao, int mensagemComunicacao)
    {
        int proximo = 1;
        while (true)
        {
            TcpClient cliente;
            try { cliente = escuta.AcceptTcpClient(); }
            catch (Exception) { return; }
            int terminal = proximo++;
            lock (terminais)
                terminais[terminal] = cliente;
            teclas[terminal] = new ConcurrentQueue<byte>();
            Postar(destino, mensagemConexao, 0, terminal);
            new Thread(() => Receber(cliente, terminal, destino, mensagemComunicacao)) { IsBackground = true }.Start();
        }
    }

    private static void Receber(TcpClient cliente, int terminal, Control destino, int mensagemComunicacao)
    {
        byte[] buffer = new byte[256];
        try
        {
            NetworkStream stream = cliente.GetStream();
            int lidos;
            while ((lidos = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (int i = 0; i < lidos; i++)
                {
                    if (buffer[i] == 13 && i + 1 < lidos && buffer[i + 1] == 10)
                        continue;
                    teclas[terminal].Enqueue(buffer[i] == 10 ? (byte)13 : buffer[i]);
                    Postar(destino, mensagemComunicacao, Ids.IDcGetCharTerm, terminal);
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>Delivers the message to the window's WndProc on its own thread, as a posted message arrives.</summary>
    private static void Postar(Control destino, int mensagem, int wParam, int lParam)
    {
        if (destino == null || destino.IsDisposed)
            return;
        MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
        destino.BeginInvoke((MethodInvoker)delegate
        {
            Message m = Message.Create(destino.Handle, mensagem, (IntPtr)wParam, (IntPtr)lParam);
            object[] argumentos = { m };
            wndProc.Invoke(destino, argumentos);
        });
    }
}
