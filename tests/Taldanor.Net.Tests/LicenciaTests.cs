using System;
using System.IO;
using System.Linq;
using Taldanor.Net.Utils;
using Xunit;

namespace Taldanor.Net.Tests
{
    /// <summary>Start-up validation, activation, version, close and daily log.</summary>
    public class LicenciaTests : PruebaBase
    {
        public LicenciaTests(ServidoresFixture servidores) : base(servidores) { }

        [Fact]
        public void ValidacionDelArranque_ElServicioLaRechaza()
        {
            // The encoded id goes to the client, while the assertions on the logged call expect
            // the plain number 101.
            string id = TaldanorManager.EncriptorConverter(101);

            // A rejected start-up validation returns NoValidated and leaves the id marked both
            // inactive and to-install.
            Assert.Equal((int)ConstManager.ValidState.NoValidated, TaldanorManager.ControlValidExecutionMultiple(id, true));
            Assert.True(TaldanorManager.IsIdPuntoInactive(id));
            Assert.True(TaldanorManager.IsIdPuntoToInstall(id));
            // The log is shared by every test in the collection, so only the newest matching call
            // belongs to this test.
            string llamada = Servidores.Llamadas("IsValidExecution").Last();
            Assert.Contains("idPunto=101", llamada);
            Assert.Contains("userAgent=" + id + "=", llamada);
        }

        [Fact]
        public void Activacion_RechazadaNoEscribeIdeInit()
        {
            // Rejected activation makes UpdateUserAgent return false before ide.init is ever
            // created.
            Assert.False(TaldanorManager.UpdateUserAgent(101));
            Assert.False(File.Exists(Path.Combine(Motivanet, "ide.init")));
        }

        [Fact]
        public void Version_DelServicioSinPuntos()
        {
            Assert.Equal(312, TaldanorManager.GetSincroVersionAndUpdateSincroVersLog(101));
            Assert.Equal(310, TaldanorManager.GetSincroVersionAndUpdateSincroVersLog(202));
            Assert.Equal(0, TaldanorManager.GetSincroVersionAndUpdateSincroVersLog(999));
        }

        [Fact]
        public void VersionRemota_LeeMtnTxtPorFtp()
        {
            // Under Mono ProgramFiles is empty, so Updater.ini is looked up in the working folder
            // as "TaldanorSL\TaldanorNet\Updater.ini": File.Exists finds that name as it is, while
            // the readers map the backslashes to folders. Both are written by a shell, since
            // MONO_IOMAP maps this process's own paths too.
            Shell("mkdir -p TaldanorSL/TaldanorNet; printf 'ApplicationVersion=3.1.2\\nURL=http://localhost:2121/setup/mtn.txt\\n' > TaldanorSL/TaldanorNet/Updater.ini; " +
                  "cp TaldanorSL/TaldanorNet/Updater.ini 'TaldanorSL\\TaldanorNet\\Updater.ini'");
            try
            {
                // GetRemoteVersion fetches mtn.txt from the URL in Updater.ini, and the local
                // version turns ApplicationVersion 3.1.2 into 312.
                Assert.Equal(315, new IOManager().GetRemoteVersion());
                Assert.Equal(312, new IOManager().GetLocalVersion());
            }
            finally
            {
                // This runs in finally so a failed assert still removes both the folder and the
                // backslash-named file, which the glob matches.
                Shell("rm -rf TaldanorSL*");
            }
        }

        private static void Shell(string comando)
        {
            // The command is wrapped in double quotes, so callers quote with single quotes, and
            // WaitForExit makes the files exist before the test goes on.
            System.Diagnostics.Process.Start("/bin/sh", "-c \"" + comando + "\"").WaitForExit();
        }

        [Fact]
        public void Cierre_EnviaElIdDescodificado()
        {
            // The client sends the encoded form of 202, and the logged call must show the decoded
            // number.
            TaldanorManager.CloseConnection(TaldanorManager.EncriptorConverter(202));

            Assert.Equal("CloseNetConnection idPunto=202", Servidores.Llamadas("CloseNetConnection").Last());
        }

        [Fact]
        public void LogDiario_AnadeLaLineaCuandoExisteLogs()
        {
            string fichero = Path.Combine(Motivanet, "Logs", "log_" + DateTime.Now.ToString("ddMMyyyy") + ".init");
            // The base constructor removed Logs, so this line must not create the daily file.
            TaldanorManager.SetLog("PRUEBA: sin carpeta Logs");
            Assert.False(File.Exists(fichero));

            Directory.CreateDirectory(Path.Combine(Motivanet, "Logs"));
            TaldanorManager.SetLog("PRUEBA: primera");
            TaldanorManager.SetLog("PRUEBA: segunda");

            // The first, rejected line is absent and the two later lines appear in call order.
            Assert.Equal(new[] { "PRUEBA: primera", "PRUEBA: segunda" }, File.ReadAllLines(fichero));
        }

        [Fact]
        public void CodificacionDelId_VuelveATodoDigito()
        {
            for (int n = 0; n < 100; n++)
            {
                Assert.Equal(n, TaldanorManager.DecriptorConvert(TaldanorManager.EncriptorConverter(n)));
            }
            Assert.Equal(1234567890, TaldanorManager.DecriptorConvert(TaldanorManager.EncriptorConverter(1234567890)));
            // The encoded form of a ten-digit id holds no digit characters at all.
            Assert.DoesNotContain(TaldanorManager.EncriptorConverter(1234567890), char.IsDigit);
        }
    }
}
