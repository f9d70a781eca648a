using System;

namespace TaskManager.Api.Negocio.Job
{
    /// <summary>
    /// Job that writes a line with the time it ran, to check that queued jobs are being run.
    /// </summary>
    public class ClassWrite
    {
        public void Write(string texto)
        {
            Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, texto);
        }
    }
}
