/*
 * Exercises the channel side of the main view model against the test servers from PruebaBase:
 * loading the music configuration and writing snc.init, choosing a channel, channel groups and
 * their schedule rules, the stream check and remote requests. View model methods are invoked by
 * name through Llamar, and each call to the service is checked through the log lines that
 * Servidores.Llamadas returns.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Taldanor.Net.Model;
using Taldanor.Net.Utils;
using Xunit;

namespace Taldanor.Net.Tests
{
    /// <summary>Music configuration, channel choice, channel groups, stream check, remote requests.</summary>
    public class CanalesTests : PruebaBase
    {
        public CanalesTests(ServidoresFixture servidores) : base(servidores) { }

        /// <summary>
        /// snc.init in the Motivanet folder is the file that the music configuration writes and
        /// reads back when the service has no data.
        /// </summary>
        private string[] LineasSnc()
        {
            return File.ReadAllLines(Path.Combine(Motivanet, "snc.init"));
        }

        [Fact]
        public void ConfigMusical_CargaCanalesYFavoritoYEscribeSncInit()
        {
            var vm = NuevoViewModel();
            // Loading twice checks that a second load replaces the channel list rather than
            // appending to it: only ids 11 and 12 remain.
            Llamar(vm, "GetDataOfSincroConfigMusical", 101);
            Llamar(vm, "GetDataOfSincroConfigMusical", 101);

            Assert.Equal(new[] { 11, 12 }, vm.ListaEntidades.Select(c => c.Id));
            Assert.Equal(new[] { "1", "50", "3" }, new[] { vm.CurrentShufle, vm.CurrentVolumen, vm.CurrentTreble });
            Assert.Equal(12, vm.CurrentEntidad.Id);
            // snc.init holds the three settings and then one line per channel as id*name*ip:port.
            // The favourite, 12 (Rock), is written ahead of 11, although the list keeps the
            // service's order.
            Assert.Equal(new[] { "#Shufle#1", "#Volumen#50", "#Treble#3", "#canal#12*Rock*localhost:8099", "#canal#11*Pop*localhost:8085" }, LineasSnc());
            // The point reports its channel names and volume back to the service in miDescrip.
            Assert.Equal("UpdateSincroLog330 idPunto=101; miDescrip=CANALES:Pop;Rock;VOL:50", Servidores.Llamadas("UpdateSincroLog330").Last());
        }

        [Fact]
        public void ConfigMusical_SinFavoritoElPrimeroYSinDatosDesdeSncInit()
        {
            var vm = NuevoViewModel();
            Llamar(vm, "GetDataOfSincroConfigMusical", 202);
            // Point 202 has no favourite, so the first channel, 21, becomes current. It is the
            // line at index 3, right after the three setting lines.
            Assert.Equal(21, vm.CurrentEntidad.Id);
            Assert.Equal("#canal#21*Jazz*localhost:8085", LineasSnc()[3]);

            // The service has no data for point 999: everything is read back from snc.init.
            var sinDatos = NuevoViewModel();
            // Point 999 reads back the snc.init that point 202 wrote just above: its channels,
            // volume 70 and channel 21 as the current one.
            Llamar(sinDatos, "GetDataOfSincroConfigMusical", 999);
            Assert.Equal(new[] { "21*Jazz*localhost:8085", "22*Clasica*localhost:8085" }, sinDatos.ListaEntidades.Select(c => c.Id + "*" + c.NombreCanal + "*" + c.IP));
            Assert.Equal("70", sinDatos.CurrentVolumen);
            Assert.Equal(21, sinDatos.CurrentEntidad.Id);
        }

        [Fact]
        public void EleccionDeCanal_RenumeraYMarcaSoloElElegido()
        {
            var vm = NuevoViewModel();
            vm.ListaEntidades = new ObservableCollection<NetModel>(new[] { 5, 9, 7 }.Select(id => new NetModel { Id = id, IndexCanal = "x" }));
            // Choosing twice checks that the earlier choice loses IsSelected and that the "x"
            // indexes are replaced by the positions 1 to 3.
            vm.CurrentEntidad = vm.ListaEntidades[0];
            vm.CurrentEntidad = vm.ListaEntidades[2];

            Assert.Equal(new[] { "1", "2", "3" }, vm.ListaEntidades.Select(c => c.IndexCanal));
            Assert.Equal(new[] { false, false, true }, vm.ListaEntidades.Select(c => c.IsSelected));
        }

        [Fact]
        public void GruposDeCanales_CargaYCambiaAlProgramaActivo()
        {
            var vm = NuevoViewModel();
            // The music configuration is loaded first so that ListaEntidades holds the channel of
            // the active program, which is later matched by instance.
            Llamar(vm, "GetDataOfSincroConfigMusical", 101);
            Llamar(vm, "GetDataOfSincroGC", 101);

            // The base channel comes from the group's attributes: id, name, IP and port.
            Assert.Equal("11 Pop localhost 8085", vm.CurrentCanalBase.IdCanal + " " + vm.CurrentCanalBase.NombreCanal + " " + vm.CurrentCanalBase.IPCanal + " " + vm.CurrentCanalBase.PuertoCanal);
            Assert.Equal(new[] { "Rock todo el dia", "Navidad 2020" }, vm.ListaProgramas.Select(p => p.NombrePrograma));
            // Day flags arrive as the strings "True" and "False".
            Assert.Equal("True", vm.ListaProgramas[0].DayD);
            Assert.Equal("UpdateSincroGC330SettingEstado idPunto=101; miDescrip=CANALBASE:Pop;PROGRAMAS:Rock todo el dia,Navidad 2020", Servidores.Llamadas("UpdateSincroGC330SettingEstado").Last());

            // Starting from channel 11, the active program switches to its own channel, which must
            // be the very NetModel in ListaEntidades[1], not a copy.
            vm.CurrentEntidad = vm.ListaEntidades[0];
            Llamar(vm, "SetCurrentCanalFromGC");
            Assert.True(vm.IsProgramado);
            Assert.Same(vm.ListaEntidades[1], vm.CurrentEntidad);
        }

        /// <summary>
        /// Builds a program that is active by default: started yesterday, no end date, every day
        /// flagged and no hours. The action then breaks one rule.
        /// </summary>
        private static GCProgModel Programa(Action<GCProgModel> cambio)
        {
            DateTime ahora = DateTime.Now;
            var p = new GCProgModel { IdCanal = 30, NombreCanal = "Programado", IPCanal = "localhost", PuertoCanal = "8085", FechaInicio = ahora.Date.AddDays(-1), DayL = "True", DayM = "True", DayX = "True", DayJ = "True", DayV = "True", DayS = "True", DayD = "True" };
            cambio(p);
            return p;
        }

        [Fact]
        public void GruposDeCanales_ReglasDeFechaDiaYHora()
        {
            DateTime ahora = DateTime.Now;
            // Minutes since midnight. At 14:37 this gives 877, which is split back as hour 877 /
            // 60 = 14 and minute 877 % 60 = 37.
            int minuto = ahora.Hour * 60 + ahora.Minute;
            // DayOfWeek counts from Sunday = 0, so the array starts with DayD.
            string hoy = new[] { "DayD", "DayL", "DayM", "DayX", "DayJ", "DayV", "DayS" }[(int)ahora.DayOfWeek];
            // Each action makes the program inactive: it starts tomorrow, it ended yesterday,
            // today's flag is "False", it starts two minutes from now, or it ends at the current
            // minute, so the end minute itself counts as closed.
            var inactivos = new Action<GCProgModel>[]
            {
                p => p.FechaInicio = ahora.Date.AddDays(1),
                p => p.FechaFinal = ahora.Date.AddDays(-1),
                p => typeof(GCProgModel).GetProperty(hoy).SetValue(p, "False"),
                p => { p.HoraInicio = (minuto + 2) / 60; p.MinutoInicio = (minuto + 2) % 60; },
                p => { p.HoraFinal = minuto / 60; p.MinutoFinal = minuto % 60; },
            };
            // For each broken rule a fresh view model must fall back to the base channel, turned
            // into a NetModel whose IP joins IP and port as "ip:port".
            foreach (var cambio in inactivos)
            {
                var vm = NuevoViewModel();
                vm.CurrentCanalBase = new GCModel { IdCanal = 11, NombreCanal = "Base", IPCanal = "localhost", PuertoCanal = "8085" };
                vm.ListaProgramas = new ObservableCollection<GCProgModel> { Programa(cambio) };
                Llamar(vm, "SetCurrentCanalFromGC");
                Assert.False(vm.IsProgramado);
                Assert.Equal("11 Base localhost:8085", vm.CurrentEntidad.Id + " " + vm.CurrentEntidad.NombreCanal + " " + vm.CurrentEntidad.IP);
            }

            // Active now: today's flag, today within the dates and now within the hours; a channel
            // not in ListaEntidades is made from the program.
            var activo = NuevoViewModel();
            // An end date of today is still in range, and a window from the current minute to two
            // minutes later includes now.
            activo.ListaProgramas = new ObservableCollection<GCProgModel> { Programa(p => { p.FechaFinal = ahora.Date; p.HoraInicio = minuto / 60; p.MinutoInicio = minuto % 60; p.HoraFinal = (minuto + 2) / 60; p.MinutoFinal = (minuto + 2) % 60; }) };
            Llamar(activo, "SetCurrentCanalFromGC");
            Assert.True(activo.IsProgramado);
            Assert.Equal("30 Programado localhost:8085", activo.CurrentEntidad.Id + " " + activo.CurrentEntidad.NombreCanal + " " + activo.CurrentEntidad.IP);
        }

        [Fact]
        public void ComprobacionDelStream_OnSiResponde()
        {
            var vm = NuevoViewModel();
            // Port 8085 answers on the test server and 8099 does not, which gives ON and then OFF.
            vm.CurrentEntidad = new NetModel { Id = 11, IP = "localhost:8085" };
            Llamar(vm, "CheckShoutCastEstado");
            Assert.Equal(ConstManager.ShoutCastEstados.ON, vm.CurrentShoutcastEstado);

            vm.CurrentEntidad = new NetModel { Id = 12, IP = "localhost:8099" };
            Llamar(vm, "CheckShoutCastEstado");
            Assert.Equal(ConstManager.ShoutCastEstados.OFF, vm.CurrentShoutcastEstado);
        }

        [Fact]
        public void PeticionesRemotas_SoloElPuntoQueLasTiene()
        {
            var vm = NuevoViewModel();
            // In the data file, point 101 has pending restart and support requests and point 202
            // has none.
            Assert.True((bool)Llamar(vm, "GetDataOfSincroReinicioRemoto", 101));
            Assert.True((bool)Llamar(vm, "GetDataOfSincroTeamviewerRemoto", 101));
            Assert.False((bool)Llamar(vm, "GetDataOfSincroReinicioRemoto", 202));
            Assert.False((bool)Llamar(vm, "GetDataOfSincroTeamviewerRemoto", 202));
        }
    }
}
