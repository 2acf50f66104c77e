using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using Taldanor.Net.ViewModel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Taldanor.Net.Tests
{
    /// <summary>
    /// Starts the sync service stand-in (mono SincroServer.exe) and the FTP server (pyftpdlib over
    /// stubs/ftp) on the ports of the settings, and stops them at the end.
    /// </summary>
    public class ServidoresFixture : IDisposable
    {
        public readonly string LogServicio = Path.Combine(Path.GetTempPath(), "sincroserver-" + Guid.NewGuid() + ".log");
        /// <summary>The folder that the FTP server serves (stubs/ftp).</summary>
        public readonly string CarpetaFtp;
        private readonly Process _sincroServer;
        private readonly Process _ftpServer;

        public ServidoresFixture()
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(raiz, "stubs")))
            {
                raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
            }
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SincroServer.exe");
            _sincroServer = Iniciar("exec mono '" + exe + "' '" + Path.Combine(raiz, "stubs/SincroServer/puntos.xml") + "' '" + LogServicio + "'");
            CarpetaFtp = Path.Combine(raiz, "stubs/ftp");
            _ftpServer = Iniciar("exec /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -u FTP_USER -P FTP_PASSWORD -d '" + CarpetaFtp + "'");
            Esperar(8085);
            Esperar(2121);
        }

        private static Process Iniciar(string comando)
        {
            return Process.Start(new ProcessStartInfo("/bin/sh", "-c \"" + comando + " >/dev/null 2>&1\"") { UseShellExecute = false });
        }

        private static void Esperar(int puerto)
        {
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", puerto)) return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(200);
                }
            }
            throw new InvalidOperationException("Nothing listens on port " + puerto);
        }

        /// <summary>The calls of one operation that the stand-in logged, as "Op name=value; ...".</summary>
        public string[] Llamadas(string operacion)
        {
            return File.Exists(LogServicio) ? File.ReadAllLines(LogServicio).Where(l => l.StartsWith(operacion + " ")).ToArray() : new string[0];
        }

        public void Dispose()
        {
            foreach (Process servidor in new[] { _sincroServer, _ftpServer })
            {
                try { servidor.Kill(); servidor.WaitForExit(5000); } catch (Exception) { }
            }
        }
    }

    [CollectionDefinition("Servidores")]
    public class ServidoresCollection : ICollectionFixture<ServidoresFixture>
    {
    }

    /// <summary>
    /// Each test starts from an empty Motivanet folder with the folders that the client's
    /// creators (which need admin rights, and so do nothing under Mono) would make.
    /// </summary>
    [Collection("Servidores")]
    public abstract class PruebaBase
    {
        protected static readonly string Motivanet = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Motivanet");
        protected readonly ServidoresFixture Servidores;

        protected PruebaBase(ServidoresFixture servidores)
        {
            Servidores = servidores;
            if (Directory.Exists(Motivanet))
            {
                Directory.Delete(Motivanet, true);
            }
            foreach (string carpeta in new[] { "Media", "MediaCmp", "MediaOff/EstilosOff", "MediaOff/CanalesOff" })
            {
                Directory.CreateDirectory(Path.Combine(Motivanet, carpeta));
            }
        }

        /// <summary>NetViewModel's constructor needs WPF, so the tests make it without one.</summary>
        protected static NetViewModel NuevoViewModel()
        {
            return (NetViewModel)FormatterServices.GetUninitializedObject(typeof(NetViewModel));
        }

        protected static object Llamar(object objeto, string metodo, params object[] argumentos)
        {
            try
            {
                return objeto.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(objeto, argumentos);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }
    }
}
