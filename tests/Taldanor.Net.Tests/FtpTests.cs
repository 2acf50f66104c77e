/*
 * Exercises the FTP and offline parts of the view model, FtpManager and IOManager against the test
 * FTP and sync servers: campaign downloads and cmp.init, channel security folders, offline
 * configuration, style folders and playlists, opening hours, and the download, listing and
 * playlist rules beneath them. Each test reads and writes files under Motivanet, and calls to the
 * service are checked through their logged lines.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Timers;
using Taldanor.Net.Model;
using Taldanor.Net.Utils;
using Xunit;

namespace Taldanor.Net.Tests
{
    /// <summary>Ad campaigns, security folders and offline mode, with the rules they rest on.</summary>
    public class FtpTests : PruebaBase
    {
        public FtpTests(ServidoresFixture servidores) : base(servidores) { }

        private static string Carpeta(string relativa)
        {
            return Path.Combine(Motivanet, relativa);
        }

        [Fact]
        public void Campanas_DescargaEscribeCmpInitYInformaError()
        {
            // This file is left over from an earlier sync; the campaign load must remove it, since
            // MediaCmp ends with only the three current spots.
            File.WriteAllText(Carpeta("MediaCmp/vieja.mp3"), "vieja");
            var vm = NuevoViewModel();
            Llamar(vm, "GetDataOfSincroCampanasAndFTPData", 101);

            Assert.Equal(new[] { "oferta.mp3", "oferta2.mp3", "verano.mp3" }, Directory.GetFiles(Carpeta("MediaCmp")).Select(Path.GetFileName).OrderBy(n => n));
            // Each cmp.init line is '*'-separated, with "#campana#" before the campaign name in
            // the first field.
            string[] lineas = File.ReadAllLines(Carpeta("cmp.init"));
            Assert.Equal(new[] { "Oferta", "Oferta", "Verano" }, lineas.Select(l => l.Split('*')[0].Replace("#campana#", "")));
            // Ausente (missing on the server) sorts first: the second Oferta spot is still followed by Verano.
            Assert.Equal(new[] { "c", "f", "h" }, lineas.Select(l => l.Split('*')[15]));
            // One spot's file is missing on the server, so the state sent is Error (2).
            Assert.EndsWith("idEstado=" + (int)EstadoEnvioSincroGe330Setting.Error, Servidores.Llamadas("UpdateSincroGE330SettingEstado").Last());
            Assert.StartsWith("UpdateSincroGE330SettingEstado idPunto=101; miDescrip=GE_Centro: 1CAMP-CUNA: Oferta*", Servidores.Llamadas("UpdateSincroGE330SettingEstado").Last());
        }

        [Fact]
        public void Campanas_TodasDescargadasInformaListo()
        {
            var vm = NuevoViewModel();
            Llamar(vm, "GetDataOfSincroCampanasAndFTPData", 202);

            Assert.True(File.Exists(Carpeta("MediaCmp/rebajas.mp3")));
            Assert.Single(File.ReadAllLines(Carpeta("cmp.init")));
            Assert.EndsWith("idEstado=" + (int)EstadoEnvioSincroGe330Setting.ListoRealizarCertificacionRelativa, Servidores.Llamadas("UpdateSincroGE330SettingEstado").Last());
            // The folder sync can be called on its own afterwards and returns true once every file
            // is present.
            Assert.True((bool)Llamar(vm, "SincroFolderCampanasFTPAndWriteCMPINIT", 202));
        }

        [Fact]
        public void CarpetasDeSeguridad_DescargaYBorraLasDeCanalesQueNoEstan()
        {
            // Folder 99 matches no listed channel and must be deleted. Folder 11 holds an
            // aviso_pop.mp3 whose size differs from the server's, so it must be replaced.
            Directory.CreateDirectory(Carpeta("Media/99"));
            Directory.CreateDirectory(Carpeta("Media/11"));
            File.WriteAllText(Carpeta("Media/11/aviso_pop.mp3"), "antiguo");
            var vm = NuevoViewModel();
            // Channel 1 has no folder on the server (11_Pop and 12_Rock only contain its id).
            vm.ListaEntidades = new ObservableCollection<NetModel> { new NetModel { Id = 11 }, new NetModel { Id = 12 }, new NetModel { Id = 1 } };
            Llamar(vm, "SincroFolderSegFTP");

            Assert.Equal(new[] { "aviso_pop.mp3", "cierre_pop.mp3" }, Directory.GetFiles(Carpeta("Media/11")).Select(Path.GetFileName).OrderBy(n => n));
            // A file of the same name and another size is downloaded again.
            Assert.Equal(File.ReadAllText(Path.Combine(Servidores.CarpetaFtp, "canales/11_Pop/seguridad/aviso_pop.mp3")), File.ReadAllText(Carpeta("Media/11/aviso_pop.mp3")));
            // aviso_rock.mp3 is listed as -rwxr-xr-x.
            Assert.Equal(new[] { "aviso_rock.mp3" }, Directory.GetFiles(Carpeta("Media/12")).Select(Path.GetFileName));
            // Channel 1 gets its folder, but the folder stays empty.
            Assert.Empty(Directory.GetFiles(Carpeta("Media/1")));
            Assert.False(Directory.Exists(Carpeta("Media/99")));
            // No FTP server answers on port 2199 in these tests, so the connection check gives
            // false.
            Assert.False(TaldanorManager.IsConnectToInternetToFTP("ftp://localhost:2199/canales/"));
        }

        [Fact]
        public void Offline_ConfigEstilosPlaylistYReproduccion()
        {
            var vm = NuevoViewModel();
            Llamar(vm, "GetDataOfSincroOFFLINE", 101);
            Assert.Equal("Tienda", vm.CurrentConfigOFFLINE.NombreConfig);
            Assert.Equal(2.0, vm.CurrentConfigOFFLINE.IntervaloSilencio);
            // The first off.init line joins name, start hour, start minute, end hour, end minute,
            // bandwidth, disk space, IdCO and silence interval: Tienda, 9, 0, 21, 0, 512, 100, 7,
            // 2.
            Assert.Equal("#configoff#*Tienda*9*0*21*0*512*100*7*2", File.ReadAllLines(Carpeta("off.init"))[0]);
            Assert.Equal("UpdateSincroCO330SettingEstado idPunto=101; miDescrip=Tienda", Servidores.Llamadas("UpdateSincroCO330SettingEstado").Last());

            // Style Viejo and channel 99 are not in the configuration and must be removed;
            // channels 11 and 12 are kept.
            Directory.CreateDirectory(Carpeta("MediaOff/EstilosOff/Viejo"));
            foreach (string canal in new[] { "11", "12", "99" })
            {
                Directory.CreateDirectory(Carpeta("MediaOff/CanalesOff/" + canal));
            }
            Llamar(vm, "SincroFolderOFFLINE_ViaFTP", 101);
            Assert.Equal(12, Directory.GetFiles(Carpeta("MediaOff/EstilosOff/Rock")).Length);
            Assert.Equal(10, Directory.GetFiles(Carpeta("MediaOff/EstilosOff/Chill")).Length);
            // Chill goes first (OrdenSecuencia 1) and Rock, the longest style, ends the list.
            Assert.Equal(25, File.ReadAllLines(Carpeta("MediaOff/CanalesOff/11/pls.init")).Length);
            Assert.Equal(12, File.ReadAllLines(Carpeta("MediaOff/CanalesOff/12/pls.init")).Length);
            Assert.False(Directory.Exists(Carpeta("MediaOff/EstilosOff/Viejo")));
            Assert.False(Directory.Exists(Carpeta("MediaOff/CanalesOff/99")));

            File.Delete(Carpeta("MediaOff/CanalesOff/11/pls.init"));
            // With pls.init deleted and the timer running, CreatePlaylist100AndStopTimer must
            // rebuild the list, start its first song in offline mode and stop the timer. The
            // 100000 ms interval keeps the timer from firing during the test.
            vm._timerCreatePlaylist100AndPlay = new Timer(100000);
            vm._timerCreatePlaylist100AndPlay.Start();
            Llamar(vm, "CreatePlaylist100AndStopTimer");
            Assert.Equal(File.ReadAllLines(Carpeta("MediaOff/CanalesOff/11/pls.init"))[0].Replace("#fileoff#", ""), vm.CurrentCancionOFFLINE);
            Assert.EndsWith(".mp3", vm.CurrentCancionOFFLINE);
            Assert.Equal(ConstManager.TaldanorNetEstados.PLAY_OFFLINE, vm.CurrentTaldanorNetEstado);
            Assert.False(vm._timerCreatePlaylist100AndPlay.Enabled);
        }

        [Fact]
        public void Offline_SinDatosLeeOffInit()
        {
            // The load for point 101 writes off.init. Point 202 has no offline data, so the second
            // view model reads that file back.
            Llamar(NuevoViewModel(), "GetDataOfSincroOFFLINE", 101);
            var vm = NuevoViewModel();
            Llamar(vm, "GetDataOfSincroOFFLINE", 202);

            var config = vm.CurrentConfigOFFLINE;
            Assert.Equal("Tienda 9:0-21:0 512 100 7 2", config.NombreConfig + " " + config.HoraInicio + ":" + config.MinutoInicio + "-" + config.HoraFinal + ":" + config.MinutoFinal + " " + config.CaudalInternet + " " + config.EspacioDisco + " " + config.IdCO + " " + config.IntervaloSilencio);
            // Each style reads as Nombre#Ruta#EspacioDisco#OrdenSecuencia, listed per channel.
            Assert.Equal(new[] { "11 Pop: Rock#rock#100#1,Chill#chill#100#2", "12 Rock: Rock#rock#100#1" },
                config.CanalesOff.Select(c => c.CanalId + " " + c.CanalNombre + ": " + string.Join(",", c.EstilosOff.Select(e => e.Nombre + "#" + e.Ruta + "#" + e.EspacioDisco + "#" + e.OrdenSecuencia))));
        }

        [Fact]
        public void HorarioLaboral_AmbosLadosDeLaApertura()
        {
            DateTime ahora = DateTime.Now;
            var vm = NuevoViewModel();
            // With no CurrentConfigOFFLINE set, the check answers false.
            Assert.False((bool)Llamar(vm, "IsOnLaboralTime", 1));

            // Open now.
            vm.CurrentConfigOFFLINE = new ConfigOffLineModel { HoraInicio = 0, MinutoInicio = 0 };
            Assert.True((bool)Llamar(vm, "IsOnLaboralTime", 1));

            // Closed before now.
            vm.CurrentConfigOFFLINE = new ConfigOffLineModel { HoraInicio = 0, MinutoInicio = 0, HoraFinal = ahora.Hour, MinutoFinal = 0 };
            Assert.False((bool)Llamar(vm, "IsOnLaboralTime", 1));

            // Opens within the next hours: only a long enough interval reaches it.
            if (ahora.Hour < 21)
            {
                // The argument acts as hours looked ahead. At 10:15 the opening is 12:00: 1 hour
                // reaches 11:15, which is still closed, while 3 hours reach 13:15, which is open.
                // The Hour < 21 guard keeps the opening hour at 22 at most.
                vm.CurrentConfigOFFLINE = new ConfigOffLineModel { HoraInicio = ahora.Hour + 2, MinutoInicio = 0 };
                Assert.False((bool)Llamar(vm, "IsOnLaboralTime", 1));
                Assert.True((bool)Llamar(vm, "IsOnLaboralTime", 3));
            }
        }

        [Fact]
        public void DescargaFtp_RechazaNombresFueraDeLaCarpeta()
        {
            string carpeta = Carpeta("Media/11/");
            Directory.CreateDirectory(carpeta);

            // "../" would put the file outside the target folder, so the download is refused and
            // nothing lands in Media.
            Assert.False(new FtpManager().DownLoadFiles(carpeta, "ftp://localhost:2121/canales/11_Pop/seguridad/", "../aviso_pop.mp3"));
            Assert.False(File.Exists(Carpeta("Media/aviso_pop.mp3")));
            Assert.True(new FtpManager().DownLoadFiles(carpeta, "ftp://localhost:2121/canales/11_Pop/seguridad/", "aviso_pop.mp3"));
            Assert.True(File.Exists(Carpeta("Media/11/aviso_pop.mp3")));
            // A file that is missing on the server gives false.
            Assert.False(new FtpManager().DownLoadFiles(carpeta, "ftp://localhost:2121/canales/11_Pop/seguridad/", "noexiste.mp3"));
        }

        [Fact]
        public void EstiloOffline_LimiteEnMegasYReintentoDelListado()
        {
            string carpeta = Carpeta("MediaOff/EstilosOff/Rock/");
            Directory.CreateDirectory(carpeta);
            // A 2 MB local file against a 1 MB limit: the sync still succeeds and lists the file
            // that is already there.
            File.WriteAllBytes(carpeta + "grande.mp3", new byte[2 * 1024 * 1024]);
            List<string> canciones;
            Assert.True(new FtpManager().SyncroFolderOffLine(carpeta, "ftp://localhost:2121/offline/", "rock", 1, out canciones));
            Assert.Equal(new[] { "grande.mp3" }, canciones);

            // The style folder appears on the server while the first listing has already failed.
            string remota = Path.Combine(Servidores.CarpetaFtp, "offline/tarde");
            try
            {
                // The remote folder appears 300 ms after the sync starts, so only a retried
                // listing can find it.
                var aparece = System.Threading.Tasks.Task.Delay(300).ContinueWith(t => { Directory.CreateDirectory(remota); File.WriteAllText(Path.Combine(remota, "Lince - Tema.mp3"), "tema"); });
                Assert.True(new FtpManager().SyncroFolderOffLine(Carpeta("MediaOff/EstilosOff/Tarde/"), "ftp://localhost:2121/offline/", "tarde", 100, out canciones));
                aparece.Wait();
                Assert.Equal(new[] { "Lince - Tema.mp3" }, canciones);
            }
            finally
            {
                // Removes the folder so that later tests see the server as before.
                if (Directory.Exists(remota)) Directory.Delete(remota, true);
            }
        }

        [Fact]
        public void PlayList_RellenaElEstiloCortoYNoRepiteAutorEnDiez()
        {
            Directory.CreateDirectory(Carpeta("MediaOff/CanalesOff/40"));
            // The author is the text before '-'. With 'A' + 1 = 'B' the names run LargoBx to
            // LargoMx and CortoBx to CortoGx, so every author differs.
            var largo = Enumerable.Range(1, 12).Select(i => "Largo" + (char)('A' + i) + "x - Tema.mp3").ToList();
            var corto = Enumerable.Range(1, 6).Select(i => "Corto" + (char)('A' + i) + "x - Tema.mp3").ToList();
            var estilos = new List<EstiloOffModel>
            {
                new EstiloOffModel { Nombre = "Largo", OrdenSecuencia = 1, CancionesMp3 = largo.ToList() },
                new EstiloOffModel { Nombre = "Corto", OrdenSecuencia = 2, CancionesMp3 = corto.ToList() },
            };

            // The short style is repeated up to the long one's 12 songs, and every long song
            // appears exactly once.
            Assert.True(new IOManager().CreatePlayList("40", estilos));

            string[] canciones = File.ReadAllLines(Carpeta("MediaOff/CanalesOff/40/pls.init")).Select(l => l.Substring(l.LastIndexOf('/') + 1)).ToArray();
            Assert.Equal(largo.OrderBy(c => c), canciones.Where(c => c.StartsWith("Largo")).OrderBy(c => c));
            Assert.Equal(12, canciones.Count(c => c.StartsWith("Corto")));
            // Every run of ten consecutive songs must have ten different authors.
            for (int i = 0; i + 10 <= canciones.Length; i++)
            {
                Assert.Equal(10, canciones.Skip(i).Take(10).Select(c => c.Split('-')[0].Trim()).Distinct().Count());
            }

            // A short style with a single author still ends; a channel under ten songs keeps the old playlist.
            estilos[1].CancionesMp3 = new List<string> { "Solo - Uno.mp3", "Solo - Dos.mp3" };
            // A short style with one author cannot meet the ten-author rule, so the 20 s bound
            // checks that creation still finishes and returns true.
            var creacion = System.Threading.Tasks.Task.Run(() => new IOManager().CreatePlayList("40", estilos));
            Assert.True(creacion.Wait(20000) && creacion.Result);
            string anterior = File.ReadAllText(Carpeta("MediaOff/CanalesOff/40/pls.init"));
            // Five songs in all is under ten, so creation returns false and pls.init keeps its
            // previous text.
            Assert.False(new IOManager().CreatePlayList("40", estilos.Take(1).Select(e => new EstiloOffModel { Nombre = e.Nombre, CancionesMp3 = largo.Take(5).ToList() }).ToList()));
            Assert.Equal(anterior, File.ReadAllText(Carpeta("MediaOff/CanalesOff/40/pls.init")));
        }
    }
}
