/*
 * Periodic timer handlers on the view model keep a playback point's music configuration, channel
 * list, GC data, offline configuration, offline folder and remote restart state in step with a
 * sync web service. Each handler reads the point id from the "#ideinit#" application resource.
 * When that id is absent, a handler skips the work, and some handlers also stop their timer. The
 * hot-channel, GC and offline-config handlers share one scheduling rule: in offline mode with
 * silence intervals, the period comes from CurrentConfigOFFLINE.IntervaloSilencio in hours, the
 * first tick always syncs, and later ticks sync only when IsOnLaboralTime returns false. The two
 * music-config loaders apply the service's first SincroData to the bound properties, mirror it
 * into the "snc.init" file and report a channel summary back to the server.
 */
using System;
using System.Collections.ObjectModel;
using System.DirectoryServices.AccountManagement;
using System.Linq;
using System.Net.NetworkInformation;
using System.Timers;
using System.Windows;
using Taldanor.Net.Model;
using Taldanor.Net.TaldanorService;
using Taldanor.Net.Utils;

namespace Taldanor.Net.ViewModel
{
    public partial class NetViewModel : TaldanorBaseViewModel
    {
        #region Eventos

        /// <summary>
        /// Hot-channel tick. It stops its own timer, picks the next period and runs
        /// GetDataOfSincroConfigMusicalOnlyFromWS when the schedule allows. It then restarts the
        /// timer, so each period counts from the end of the work rather than from the previous
        /// tick.
        /// </summary>
        void _timerCanalCaliente_Elapsed(object sender, ElapsedEventArgs e)
        {
            // This is the silence length in hours that is passed to IsOnLaboralTime. It stays 1
            // unless a configured IntervaloSilencio is found, which matches the one-hour default
            // period chosen below.
            int tiempoSilencioTimerCanalCaliente = 1;

            try
            {
                // A tick that arrives while another tick is still inside this body returns at
                // once, so two syncs never overlap through this handler.
                if (insideTimerCanalCaliente)
                    return;

                insideTimerCanalCaliente = true;

                _timerCanalCaliente.Stop();

                if (HasOFFLINEFunctionality())
                {
                    if (HasOFFLINEIntervalosSilencioFunctionality())
                    {
                        if (CurrentConfigOFFLINE != null && CurrentConfigOFFLINE.IntervaloSilencio != null)
                        {
                            // IntervaloSilencio is in hours and Interval is in milliseconds. For
                            // example, a value of 2 gives 2 * 3600 * 1000 = 7,200,000 ms, and the
                            // same 2 is kept for the laboral-time check.
                            _timerCanalCaliente.Interval = Convert.ToInt32(CurrentConfigOFFLINE.IntervaloSilencio.Value * 3600 * 1000);
                            tiempoSilencioTimerCanalCaliente = Convert.ToInt32(CurrentConfigOFFLINE.IntervaloSilencio.Value);
                        }
                        else
                        {
                            _timerCanalCaliente.Interval = 1 * 3600 * 1000;
                        }
                    }
                    else
                    {
                        // Offline mode without silence intervals polls every minute, the same as
                        // the non-offline case below.
                        _timerCanalCaliente.Interval = 1 * 60 * 1000;
                    }
                }
                else
                {
                    _timerCanalCaliente.Interval = 1 * 60 * 1000;
                }

                // Without a point id in the application resources nothing is synced, but the timer
                // is still restarted further down.
                if (Application.Current.Resources["#ideinit#"] != null)
                {
                    int idPuntoMaster = Convert.ToInt32(Application.Current.Resources["#ideinit#"]);
                    if (HasOFFLINEFunctionality() && HasOFFLINEIntervalosSilencioFunctionality())
                    {
                        // The first tick after start-up always syncs, whatever the time, so the
                        // channel list is loaded at once.
                        if (isFirstTIMERCANALCALIENTE)
                        {
                            GetDataOfSincroConfigMusicalOnlyFromWS(idPuntoMaster);
                            isFirstTIMERCANALCALIENTE = false;
                        }
                        else if (!IsOnLaboralTime(tiempoSilencioTimerCanalCaliente))
                        {
                            // Later ticks sync only when IsOnLaboralTime returns false for the
                            // current silence length.
                            GetDataOfSincroConfigMusicalOnlyFromWS(idPuntoMaster);
                        }
                    }
                    else
                    {
                        // Outside offline silence mode every tick syncs, which means once a
                        // minute.
                        GetDataOfSincroConfigMusicalOnlyFromWS(idPuntoMaster);
                    }
                }

                insideTimerCanalCaliente = false;

                _timerCanalCaliente.Start();
            }
            catch (Exception ex)
            {
                // On failure the flag is cleared and the timer restarted here as well. Without
                // this, one exception would leave the re-entry guard set and the timer stopped, so
                // no further tick would ever run the body.
                insideTimerCanalCaliente = false;
                _timerCanalCaliente.Start();

                TaldanorManager.SetLog("ERROR _TIMERCANALCALIENTE_ELAPSED: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
        }

        /// <summary>
        /// Unlike the hot-channel handler, this one has no re-entry flag and does not stop the
        /// timer while it works. A tick that comes while a GC sync still runs is dropped by
        /// GetDataOfSincroGC's own insideTimerSincroGC guard.
        /// </summary>
        void _timerSincroGC_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // The silence length has the same default of 1 hour as in the hot-channel handler.
                // It changes only when IntervaloSilencio is set.
                int tiempoSilencioTimerSincroGC = 1;

                // Both a point id and GC functionality are required. If either is missing, the
                // timer is stopped in the else branch and this handler never starts it again.
                if (Application.Current.Resources["#ideinit#"] != null && HasGCFunctionality())
                {
                    int idPuntoMaster = Convert.ToInt32(Application.Current.Resources["#ideinit#"]);

                    if (HasOFFLINEFunctionality())
                    {
                        if (HasOFFLINEIntervalosSilencioFunctionality())
                        {
                            if (CurrentConfigOFFLINE != null && CurrentConfigOFFLINE.IntervaloSilencio != null)
                            {
                                // This timer keeps running during the handler, so assigning
                                // Interval restarts its countdown from now and the new period
                                // applies from this tick on.
                                _timerSincroGC.Interval = Convert.ToInt32(CurrentConfigOFFLINE.IntervaloSilencio.Value * 3600 * 1000);
                                tiempoSilencioTimerSincroGC = Convert.ToInt32(CurrentConfigOFFLINE.IntervaloSilencio.Value);
                            }
                            else
                            {
                                _timerSincroGC.Interval = 1 * 3600 * 1000;
                            }
                        }
                        else
                        {
                            _timerSincroGC.Interval = 1 * 60 * 1000;
                        }
                    }
                    else
                    {
                        _timerSincroGC.Interval = 1 * 60 * 1000;
                    }

                    if (HasOFFLINEFunctionality() && HasOFFLINEIntervalosSilencioFunctionality())
                    {
                        // The first tick always syncs GC data. After that, the flag routes later
                        // ticks through the laboral-time check.
                        if (isFirstTIMERSINCROGC)
                        {
                            GetDataOfSincroGC(idPuntoMaster);
                            isFirstTIMERSINCROGC = false;
                        }
                        else if (!IsOnLaboralTime(tiempoSilencioTimerSincroGC))
                        {
                            // This branch syncs only when IsOnLaboralTime returns false for the
                            // silence length chosen above.
                            GetDataOfSincroGC(idPuntoMaster);
                        }
                    }
                    else
                    {
                        // Without offline silence intervals, every tick syncs, once a minute.
                        GetDataOfSincroGC(idPuntoMaster);
                    }
                }
                else
                {
                    _timerSincroGC.Stop();
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR _TIMERSINCROGC_ELAPSED: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
        }

        /// <summary>
        /// Playback tick for GC. While GC is enabled, it applies the channel chosen by
        /// SetCurrentCanalFromGC and then runs every 30 seconds, whatever interval the timer
        /// started with.
        /// </summary>
        void _timer1MINReproGC_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (HasGCFunctionality())
            {
                SetCurrentCanalFromGC();
                _timer1MINReproGC.Interval = 30 * 1000;
            }
            else
            {
                // When GC is off, playback falls back to the first listed channel, if there is
                // one, and the timer stops. Nothing in this handler starts it again.
                if (ListaEntidades.Count > 0)
                    CurrentEntidad = ListaEntidades.First();

                _timer1MINReproGC.Stop();
            }
        }

        /// <summary>
        /// Remote-restart poll. It asks GetDataOfSincroReinicioRemoto whether a restart is pending
        /// and runs SincroAndReinicioRemoto only when the answer is true. Unlike the sync handlers,
        /// it has no first-tick or laboral-time gating.
        /// </summary>
        void _timer1MINReinicioRemoto_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (Application.Current.Resources["#ideinit#"] != null)
                {
                    int idPuntoMaster = Convert.ToInt32(Application.Current.Resources["#ideinit#"]);

                    if (GetDataOfSincroReinicioRemoto(idPuntoMaster))
                        SincroAndReinicioRemoto(idPuntoMaster);

                    // The period is set after the check, so it governs the next wait: one hour in
                    // offline silence mode, otherwise one minute. IntervaloSilencio is not
                    // consulted here.
                    if (HasOFFLINEFunctionality())
                    {
                        if (HasOFFLINEIntervalosSilencioFunctionality())
                        {
                            _timer1MINReinicioRemoto.Interval = 1 * 3600 * 1000;
                        }
                        else
                        {
                            _timer1MINReinicioRemoto.Interval = 1 * 60 * 1000;
                        }
                    }
                    else
                    {
                        _timer1MINReinicioRemoto.Interval = 1 * 60 * 1000;
                    }
                }
                else
                {
                    // Without a point id the remote-restart poll stops for good from this
                    // handler's side.
                    _timer1MINReinicioRemoto.Stop();
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR _TIMER1MINREINICIOREMOTO_ELAPSED: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
        }

        /// <summary>
        /// Offline-config tick. It follows the same schedule as the hot-channel and GC handlers,
        /// then fetches the offline configuration through GetDataOfSincroOFFLINE.
        /// </summary>
        void _timerSincroConfigOFFLINE_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                int tiempoSilencioTimersincroConfigOFFLINE = 1;

                // When the point id or offline functionality is missing, this handler does nothing
                // and leaves the timer running at its current interval.
                if (Application.Current.Resources["#ideinit#"] != null && HasOFFLINEFunctionality())
                {
                    int idPuntoMaster = Convert.ToInt32(Application.Current.Resources["#ideinit#"]);

                    // While no CurrentConfigOFFLINE has been loaded yet, the else branch sets a
                    // one-minute period. Because that default silence length is 1, a later tick in
                    // silence mode is still gated by IsOnLaboralTime(1).
                    if (HasOFFLINEFunctionality() && CurrentConfigOFFLINE != null)
                    {
                        if (HasOFFLINEIntervalosSilencioFunctionality())
                        {
                            if (CurrentConfigOFFLINE != null && CurrentConfigOFFLINE.IntervaloSilencio != null)
                            {
                                _timerSincroConfigOFFLINE.Interval = Convert.ToInt32(CurrentConfigOFFLINE.IntervaloSilencio.Value * 3600 * 1000);
                                tiempoSilencioTimersincroConfigOFFLINE = Convert.ToInt32(CurrentConfigOFFLINE.IntervaloSilencio.Value);
                            }
                            else
                            {
                                _timerSincroConfigOFFLINE.Interval = 1 * 3600 * 1000;
                            }
                        }
                        else
                        {
                            _timerSincroConfigOFFLINE.Interval = 1 * 60 * 1000;
                        }
                    }
                    else
                    {
                        _timerSincroConfigOFFLINE.Interval = 1 * 60 * 1000;
                    }

                    if (HasOFFLINEFunctionality() && HasOFFLINEIntervalosSilencioFunctionality())
                    {
                        if (isFirstTIMERSINCROCONFIGOFFLINE)
                        {
                            // The first tick fetches the offline configuration unconditionally.
                            // This is what later supplies IntervaloSilencio to all three scheduled
                            // handlers.
                            GetDataOfSincroOFFLINE(idPuntoMaster);

                            isFirstTIMERSINCROCONFIGOFFLINE = false;
                        }
                        else if (!IsOnLaboralTime(tiempoSilencioTimersincroConfigOFFLINE))
                        {
                            // After the first tick, this branch fetches only when IsOnLaboralTime
                            // returns false for the current silence length.
                            GetDataOfSincroOFFLINE(idPuntoMaster);
                        }
                    }
                    else
                    {
                        GetDataOfSincroOFFLINE(idPuntoMaster);
                    }
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR _TIMERSINCROCONFIGOFFLINE_ELAPSED: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
        }

        /// <summary>
        /// Offline folder tick. It transfers the folder through SincroFolderOFFLINE_ViaFTP with no
        /// silence gating. When the point id or offline mode is missing, it leaves the timer
        /// unchanged.
        /// </summary>
        void _timerSincroFolderOFFLINE_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (Application.Current.Resources["#ideinit#"] != null && HasOFFLINEFunctionality())
            {
                int idPuntoMaster = Convert.ToInt32(Application.Current.Resources["#ideinit#"]);
                SincroFolderOFFLINE_ViaFTP(idPuntoMaster);

                // Assigning Interval after the transfer returns restarts the countdown on an
                // enabled timer, so the minute is counted from the end of the transfer.
                _timerSincroFolderOFFLINE.Interval = 1 * 60 * 1000;
            }
        }

        #endregion

        #region Sincro/Reinicio Remoto

        /// <summary>
        /// Full music-config load with three outcomes. Service data is applied, cached in snc.init
        /// and reported back. A null service reply, or no internet connection, falls back to the
        /// values cached in snc.init. Errors go to TaldanorErrorManager rather than SetLog.
        /// </summary>
        private void GetDataOfSincroConfigMusical(int idPunto)
        {
            try
            {
                if (TaldanorManager.IsConnectToInternet())
                {
                    SincroService serviceSincro = new SincroService();
                    string taldanor = string.Empty;
                    SincroData[] miDatoSync = serviceSincro.GetDataOfSincroLog330(idPunto, out taldanor);

                    if (miDatoSync != null)
                    {
                        TaldanorManager.SetLog("SINCRO_MUSICAL: " + DateTime.Now.ToString() + ", Sincro Musical realizada");

                        // Only the first SincroData in the reply is used, both for the settings
                        // and for the channel list.
                        CurrentShufle = miDatoSync.FirstOrDefault().ShufleConfig;
                        CurrentVolumen = miDatoSync.FirstOrDefault().VolumenConfig;
                        CurrentTreble = miDatoSync.FirstOrDefault().TrebleConfig;

                        // Each channel becomes a NetModel whose IP holds host and port joined by a
                        // colon, for example "host:8000". This combined form is what is cached and
                        // compared further down.
                        ListaEntidades = new ObservableCollection<NetModel>(miDatoSync.FirstOrDefault().Canales.Select(ctr => new NetModel
                            {
                                Id = ctr.CanalId,
                                NombreCanal = ctr.CanalNombre,
                                IP = ctr.CanalIP + ":" + ctr.CanalPuerto,
                                Descripcion = ctr.CanalDescripcion
                            }).ToList());

                        taldanor = string.Empty;
                        // The favourite channel, when the service returns one, becomes the current
                        // entity. It is built as a new NetModel rather than taken from
                        // ListaEntidades, so it is a separate object from the list item with the
                        // same id.
                        Canal myCanFav = serviceSincro.GetCanalFavorito(idPunto, out taldanor);

                        if (myCanFav != null)
                        {
                            CurrentEntidad = new NetModel { Id = myCanFav.CanalId, NombreCanal = myCanFav.CanalNombre, IP = myCanFav.CanalIP + ":" + myCanFav.CanalPuerto };
                        }
                        else if (ListaEntidades.Count > 0)
                        {
                            CurrentEntidad = ListaEntidades.First();
                        }

                        // Shufle is written with Write and each later setting with WriteNWL. The
                        // file therefore receives the three settings in this order, followed by
                        // one "#canal#" line per channel.
                        IOManager ioManagetSincro = new IOManager("snc.init", false);
                        ioManagetSincro.Write("#Shufle#" + CurrentShufle);
                        ioManagetSincro.WriteNWL("#Volumen#" + CurrentVolumen);
                        ioManagetSincro.WriteNWL("#Treble#" + CurrentTreble);

                        if (myCanFav != null)
                        {
                            // The favourite is written before the other channels as
                            // "id*name*host:port", for example "#canal#5*Rock*host:8000".
                            ioManagetSincro.WriteNWL("#canal#" + myCanFav.CanalId + "*" + myCanFav.CanalNombre + "*" + myCanFav.CanalIP + ":" + myCanFav.CanalPuerto);

                            // The remaining channels skip the favourite's id. An entry is appended
                            // only when its "id*name*IP" text is not already among the
                            // ';'-separated values that ReadAllLinesByWord returns, so a channel
                            // already present in that form is not written twice.
                            foreach (var item in ListaEntidades.Where(c => c.Id != myCanFav.CanalId).ToList())
                            {
                                if (ioManagetSincro.ReadAllLinesByWord("#canal#") != null)
                                {
                                    string[] canales = ioManagetSincro.ReadAllLinesByWord("#canal#").Split(';');
                                    if (!canales.Contains(item.Id + "*" + item.NombreCanal + "*" + item.IP))
                                        ioManagetSincro.WriteNWL("#canal#" + item.Id + "*" + item.NombreCanal + "*" + item.IP);
                                }
                                else
                                {
                                    ioManagetSincro.WriteNWL("#canal#" + item.Id + "*" + item.NombreCanal + "*" + item.IP);
                                }
                            }
                        }
                        else
                        {
                            // With no favourite, every listed channel goes through the same
                            // duplicate check before being appended.
                            foreach (var item in ListaEntidades)
                            {
                                if (ioManagetSincro.ReadAllLinesByWord("#canal#") != null)
                                {
                                    string[] canales = ioManagetSincro.ReadAllLinesByWord("#canal#").Split(';');
                                    if (!canales.Contains(item.Id + "*" + item.NombreCanal + "*" + item.IP))
                                        ioManagetSincro.WriteNWL("#canal#" + item.Id + "*" + item.NombreCanal + "*" + item.IP);
                                }
                                else
                                {
                                    ioManagetSincro.WriteNWL("#canal#" + item.Id + "*" + item.NombreCanal + "*" + item.IP);
                                }
                            }
                        }

                        // Builds the server summary. With channels Pop and Jazz and volume 40, the
                        // result is "CANALES:Pop;Jazz;VOL:40". With no channels, the loop adds
                        // nothing and the result is ";VOL:40".
                        string clientCanales = string.Empty;
                        foreach (var canal in miDatoSync.FirstOrDefault().Canales)
                        {
                            if (clientCanales == string.Empty)
                                clientCanales = "CANALES:" + canal.CanalNombre.ToString();
                            else
                                clientCanales = clientCanales + ";" + canal.CanalNombre.ToString();
                        }
                        clientCanales = clientCanales + ";VOL:" + miDatoSync.FirstOrDefault().VolumenConfig.ToString();

                        // ACTUALIZAR DATOS DE SINCRONIZACION EN EL SERVER
                        serviceSincro.UpdateSincroLog330(idPunto, clientCanales, out taldanor);
                    }
                    else
                    {
                        // A null service reply restores the last cached settings and channels from
                        // snc.init. Each cached entry is "id*name*IP", so field 0 must parse as an
                        // int, and the IP field already carries its port from the write path
                        // above.
                        IOManager ioManagetSincro = new IOManager("snc.init", false);
                        CurrentShufle = ioManagetSincro.ReadLineByWord("#Shufle#");
                        CurrentVolumen = ioManagetSincro.ReadLineByWord("#Volumen#");
                        CurrentTreble = ioManagetSincro.ReadLineByWord("#Treble#");

                        if (ioManagetSincro.ReadAllLinesByWord("#canal#") != null)
                        {
                            string[] canales = ioManagetSincro.ReadAllLinesByWord("#canal#").Split(';');
                            ListaEntidades = new ObservableCollection<NetModel>();
                            foreach (string item in canales)
                            {
                                string[] valores = item.Split('*');
                                ListaEntidades.Add(new NetModel
                                {
                                    Id = Convert.ToInt32(valores[0]),
                                    NombreCanal = valores[1],
                                    IP = valores[2]
                                });
                            }
                        }

                        // In this branch the current entity is replaced only when none is set yet.
                        // The no-internet branch below leaves CurrentEntidad untouched.
                        if (ListaEntidades.Count > 0 && CurrentEntidad == null)
                            CurrentEntidad = ListaEntidades.First();
                    }
                }
                else
                {
                    // With no internet connection the same cache is read. ListaEntidades is
                    // rebuilt only when the file returns channel lines; otherwise the existing
                    // list stays as it was.
                    IOManager ioManagetSincro = new IOManager("snc.init", false);
                    CurrentShufle = ioManagetSincro.ReadLineByWord("#Shufle#");
                    CurrentVolumen = ioManagetSincro.ReadLineByWord("#Volumen#");
                    CurrentTreble = ioManagetSincro.ReadLineByWord("#Treble#");

                    if (ioManagetSincro.ReadAllLinesByWord("#canal#") != null)
                    {
                        string[] canales = ioManagetSincro.ReadAllLinesByWord("#canal#").Split(';');
                        ListaEntidades = new ObservableCollection<NetModel>();
                        foreach (string item in canales)
                        {
                            string[] valores = item.Split('*');
                            ListaEntidades.Add(new NetModel
                            {
                                Id = Convert.ToInt32(valores[0]),
                                NombreCanal = valores[1],
                                IP = valores[2]
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.TaldanorErrorManager("ERROR GETDATAOFSINCROCONFIGMUSICAL: " + DateTime.Now.ToString() + ex.Message);
            }
        }

        /// <summary>
        /// Service-only variant, called by the hot-channel timer. It performs the same apply, cache
        /// and report steps, and additionally marks the chosen entity IsSelected and raises
        /// HasHotChange. With no connection or a null reply it changes nothing and reads no cache.
        /// </summary>
        private void GetDataOfSincroConfigMusicalOnlyFromWS(int idPunto)
        {
            try
            {
                if (TaldanorManager.IsConnectToInternet())
                {
                    SincroService serviceSincro = new SincroService();
                    string taldanor = string.Empty;
                    SincroData[] miDatoSync = serviceSincro.GetDataOfSincroLog330(idPunto, out taldanor);

                    if (miDatoSync != null)
                    {
                        TaldanorManager.SetLog("SINCRO_MUSICAL: " + DateTime.Now.ToString() + ", Sincro Musical realizada");

                        CurrentShufle = miDatoSync.FirstOrDefault().ShufleConfig;
                        CurrentVolumen = miDatoSync.FirstOrDefault().VolumenConfig;
                        CurrentTreble = miDatoSync.FirstOrDefault().TrebleConfig;

                        ListaEntidades = new ObservableCollection<NetModel>(miDatoSync.FirstOrDefault().Canales.Select(ctr => new NetModel
                        {
                            Id = ctr.CanalId,
                            NombreCanal = ctr.CanalNombre,
                            IP = ctr.CanalIP + ":" + ctr.CanalPuerto,
                            Descripcion = ctr.CanalDescripcion
                        }).ToList());

                        taldanor = string.Empty;
                        Canal myCanFav = serviceSincro.GetCanalFavorito(idPunto, out taldanor);

                        if (myCanFav != null)
                        {
                            // The favourite is a new NetModel flagged IsSelected. The list item
                            // with the same id in ListaEntidades is not flagged.
                            CurrentEntidad = new NetModel { Id = myCanFav.CanalId, NombreCanal = myCanFav.CanalNombre, IP = myCanFav.CanalIP + ":" + myCanFav.CanalPuerto, IsSelected = true };
                            CurrentEntidad.IsSelected = true;
                        }
                        else if (ListaEntidades.Count > 0)
                        {
                            // Without a favourite, the first list item itself is the current
                            // entity, so its IsSelected flag is also visible through
                            // ListaEntidades.
                            CurrentEntidad = ListaEntidades.First();
                            CurrentEntidad.IsSelected = true;
                        }

                        IOManager ioManagetSincro = new IOManager("snc.init", false);
                        ioManagetSincro.Write("#Shufle#" + CurrentShufle);
                        ioManagetSincro.WriteNWL("#Volumen#" + CurrentVolumen);
                        ioManagetSincro.WriteNWL("#Treble#" + CurrentTreble);

                        if (myCanFav != null)
                        {
                            ioManagetSincro.WriteNWL("#canal#" + myCanFav.CanalId + "*" + myCanFav.CanalNombre + "*" + myCanFav.CanalIP + ":" + myCanFav.CanalPuerto);

                            // The favourite line is written first. The other channels are appended
                            // only when their "id*name*IP" text is not already among the cached
                            // "#canal#" values.
                            foreach (var item in ListaEntidades.Where(c => c.Id != myCanFav.CanalId).ToList())
                            {
                                if (ioManagetSincro.ReadAllLinesByWord("#canal#") != null)
                                {
                                    string[] canales = ioManagetSincro.ReadAllLinesByWord("#canal#").Split(';');
                                    if (!canales.Contains(item.Id + "*" + item.NombreCanal + "*" + item.IP))
                                        ioManagetSincro.WriteNWL("#canal#" + item.Id + "*" + item.NombreCanal + "*" + item.IP);
                                }
                                else
                                {
                                    ioManagetSincro.WriteNWL("#canal#" + item.Id + "*" + item.NombreCanal + "*" + item.IP);
                                }
                            }
                        }
                        else
                        {
                            // With no favourite, every channel is checked against the cached
                            // values before it is appended.
                            foreach (var item in ListaEntidades)
                            {
                                if (ioManagetSincro.ReadAllLinesByWord("#canal#") != null)
                                {
                                    string[] canales = ioManagetSincro.ReadAllLinesByWord("#canal#").Split(';');
                                    if (!canales.Contains(item.Id + "*" + item.NombreCanal + "*" + item.IP))
                                        ioManagetSincro.WriteNWL("#canal#" + item.Id + "*" + item.NombreCanal + "*" + item.IP);
                                }
                                else
                                {
                                    ioManagetSincro.WriteNWL("#canal#" + item.Id + "*" + item.NombreCanal + "*" + item.IP);
                                }
                            }
                        }

                        string clientCanales = string.Empty;
                        foreach (var canal in miDatoSync.FirstOrDefault().Canales)
                        {
                            if (clientCanales == string.Empty)
                                clientCanales = "CANALES:" + canal.CanalNombre.ToString();
                            else
                                clientCanales = clientCanales + ";" + canal.CanalNombre.ToString();
                        }
                        // This uses the same summary format as the full loader, for example
                        // "CANALES:Pop;Jazz;VOL:40".
                        clientCanales = clientCanales + ";VOL:" + miDatoSync.FirstOrDefault().VolumenConfig.ToString();

                        // ACTUALIZAR DATOS DE SINCRONIZACION EN EL SERVER
                        serviceSincro.UpdateSincroLog330(idPunto, clientCanales, out taldanor);

                        // SE FUERZA RECARGA DE CONFIG MUSICAL
                        HasHotChange = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the service calls and file writes are logged and swallowed here, so
                // the hot-channel handler that called this method still clears its guard and
                // restarts its timer normally.
                TaldanorManager.SetLog("ERROR GETDATAOFSINCROCONFIGMUSICALONLYFROMWS: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
        }
        #endregion
    }
}
