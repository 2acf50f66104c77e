/*
 * Mirrors the scheduled campaign spots in ListaCampanas into a per-machine media folder and turns
 * them into the cmp.init schedule file. Each entry with a file URL is fetched over FTP through
 * FtpManager. Each successful download adds one '#campana#' line of '*'-separated fields to
 * cmp.init and one line to a summary text. After the loop, local files that no entry's Mp3InLocal
 * names are removed. The number of entries is then compared with the number of downloads to pick a
 * status, which goes to SincroService together with the summary.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Timers;
using System.Windows.Threading;
using Taldanor.Net.Model;
using Taldanor.Net.Utils;
using Taldanor.Net;
using Taldanor.Net.TaldanorService;

namespace Taldanor.Net.ViewModel
{
    public partial class NetViewModel : TaldanorBaseViewModel
    {
        #region TIEMPOS EN GE
        
        /// <summary>
        /// Downloads every scheduled spot with a file URL into the shared MediaCmp folder and
        /// writes one '*'-separated line per downloaded spot to cmp.init. It then deletes local
        /// files no longer referenced by ListaCampanas and reports the result for idPunto to
        /// SincroService. Returns false without a connection or when a download failed.
        /// Exceptions are logged and rethrown to the caller.
        /// </summary>
        private bool SincroFolderCampanasFTPAndWriteCMPINIT(int idPunto)
        {
            // Only a failed download or a missing connection sets this to false. A null
            // ListaCampanas or entries without a URL leave it true, so the return value and the
            // status sent to SincroService can disagree.
            bool estado = true;
            try
            {
                // Set from every list entry, including those with an empty URL that are never
                // downloaded, and compared with numcanciones at the end to choose the status.
                int NumCampanas = 0;
                // Counts successful downloads only; an entry counts here exactly when it also gets
                // a cmp.init line.
                int numcanciones = 0;
                int estadoEnvio = (int)EstadoEnvioSincroGe330Setting.ListoRealizarCertificacionRelativa;

                // Without a connection the method returns false before creating the folder,
                // writing cmp.init, deleting files or reporting anything.
                if (TaldanorManager.IsConnectToInternet())
                {
                    // A null list skips all work, including the report to SincroService, and the
                    // method still returns true.
                    if (this.ListaCampanas != null)
                    {
                        NumCampanas = this.ListaCampanas.Count();
                        IOManager iOManager = new IOManager();
                        FtpManager ftpManager = new FtpManager();
                        // Shared per-machine folder under CommonApplicationData. Every download is
                        // saved here under its URL file name, and the cleanup below deletes from
                        // this same folder.
                        string destino = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Motivanet\MediaCmp");
                        iOManager.CreateFolderMedia_IfNoExists(destino);

                        // count holds how many entries have been downloaded and written so far; it
                        // picks the write call for cmp.init and numbers the summary lines. data
                        // collects the summary text sent to SincroService.
                        int count = 0;
                        string data = string.Empty;
                        // Runs over the list in order, and the order matters: the 'c' flag of a
                        // line depends on the list entry right after it.
                        foreach (GEModel item in this.ListaCampanas)
                        {
                            // Entries without a URL are skipped here but are still part of
                            // NumCampanas, so any such entry turns the final status into Error.
                            if (!string.IsNullOrEmpty(item.URLFicheroFisico))
                            {
                                string fileName = Path.GetFileName(item.URLFicheroFisico);
                                // Drops the first 11 characters of the URL to get the remote path,
                                // which is appended to the FTP base folder constant. A URL shorter
                                // than 11 characters makes Substring throw
                                // ArgumentOutOfRangeException, which lands in the catch below.
                                string urlFTP = (item.URLFicheroFisico.Substring(11));
                                // The local target keeps only the URL's file name, so two URLs
                                // ending in the same file name share one local file.
                                string destinoFTP = Path.Combine(destino, fileName);
                                string orinenFTP = ConstManager.FOLDERFTP_PUBLI + urlFTP;

                                // Only on reported success is the entry counted and written. A
                                // failure clears estado, and the loop carries on with the next
                                // entry.
                                if (ftpManager.SyncroURLCampana(destinoFTP, orinenFTP))
                                {
                                    numcanciones++;

                                    // A new IOManager for cmp.init is made for each downloaded
                                    // entry, and CreateFileIni_IfNoExists is called each time
                                    // before writing.
                                    IOManager cmpInit = new IOManager("cmp.init", false);
                                    cmpInit.CreateFileIni_IfNoExists(false, "cmp.init");

                                    string reg = string.Empty;
                                    // count is zero only for the first entry that was downloaded,
                                    // which is not necessarily the first entry in the list. That
                                    // line goes through Write, while every later line goes through
                                    // WriteNWL.
                                    if (count == 0)
                                    {
                                        // Every variant below builds the same 22 fields, each
                                        // closed by '*'. They differ only in field 16, which is
                                        // 'h' whenever HoraConcreta is set and otherwise 'f' or
                                        // 'c'. On the first line, a single-spot campaign gets 'f'
                                        // and any other gets 'c', without looking at the next
                                        // entry.
                                        if (item.NumberOfCunas == 1)
                                        {
                                            reg = "#campana#" + item.NombreCampana.ToString() + "*" +
                                                            item.FechaInicio.ToString() + "*" +
                                                            (item.FechaFinal == null ? string.Empty : item.FechaFinal.ToString()) + "*" +
                                                            (item.HoraInicio == null ? string.Empty : item.HoraInicio.ToString()) + "*" +
                                                            (item.HoraFinal == null ? string.Empty : item.HoraFinal.ToString()) + "*" +
                                                            item.Mp3InLocal.ToString() + "*" +
                                                            item.DayL.ToString() + "*" + item.DayM.ToString() + "*" +
                                                            item.DayX.ToString() + "*" + item.DayJ.ToString() + "*" +
                                                            item.DayV.ToString() + "*" + item.DayS.ToString() + "*" +
                                                            item.DayD.ToString() + "*" + item.IdCunaPeriodicidad.ToString() + "*" +
                                                            (item.HoraConcreta == null ? string.Empty : item.HoraConcreta.ToString()) + "*" +
                                                            (item.HoraConcreta != null ? "h" : "f") + "*" +
                                                            item.NumberOfCunas.ToString() + "*" + item.IdCampana + "*" + item.IdCuna + "*" +
                                                            (item.MinutoInicio == null ? string.Empty : item.MinutoInicio.ToString()) + "*" +
                                                            (item.MinutoFinal == null ? string.Empty : item.MinutoFinal.ToString()) + "*" +
                                                            (item.MinutoConcreta == null ? string.Empty : item.MinutoConcreta.ToString()) + "*";
                                        }
                                        else
                                        {
                                            // Same layout as above, with 'c' as the flag when
                                            // HoraConcreta is null.
                                            reg = "#campana#" + item.NombreCampana.ToString() + "*" +
                                                            item.FechaInicio.ToString() + "*" +
                                                            (item.FechaFinal == null ? string.Empty : item.FechaFinal.ToString()) + "*" +
                                                            (item.HoraInicio == null ? string.Empty : item.HoraInicio.ToString()) + "*" +
                                                            (item.HoraFinal == null ? string.Empty : item.HoraFinal.ToString()) + "*" +
                                                            item.Mp3InLocal.ToString() + "*" +
                                                            item.DayL.ToString() + "*" + item.DayM.ToString() + "*" +
                                                            item.DayX.ToString() + "*" + item.DayJ.ToString() + "*" +
                                                            item.DayV.ToString() + "*" + item.DayS.ToString() + "*" +
                                                            item.DayD.ToString() + "*" + item.IdCunaPeriodicidad.ToString() + "*" +
                                                            (item.HoraConcreta == null ? string.Empty : item.HoraConcreta.ToString()) + "*" +
                                                            (item.HoraConcreta != null ? "h" : "c") + "*" +
                                                            item.NumberOfCunas.ToString() + "*" + item.IdCampana + "*" + item.IdCuna + "*" +
                                                            (item.MinutoInicio == null ? string.Empty : item.MinutoInicio.ToString()) + "*" +
                                                            (item.MinutoFinal == null ? string.Empty : item.MinutoFinal.ToString()) + "*" +
                                                            (item.MinutoConcreta == null ? string.Empty : item.MinutoConcreta.ToString()) + "*";
                                        }
                                        cmpInit.Write(reg);
                                    }
                                    else
                                    {
                                        // Position in ListaCampanas of the entry after item.
                                        int siguiente = this.ListaCampanas.IndexOf(item) + 1;
                                        // Later lines default to 'f' and get 'c' only when
                                        // NumberOfCunas is not 1, item is not the last list entry
                                        // and the next entry has the same NombreCampana. Example:
                                        // entries A (2 spots), A (2 spots) and B (1 spot), all
                                        // downloaded and without HoraConcreta. The first A gets
                                        // 'c' by the first-line rule, the second A finds B next
                                        // and gets 'f', and B gets 'f' because it has one spot.
                                        if (item.NumberOfCunas == 1)
                                        {
                                            reg = "#campana#" + item.NombreCampana.ToString() + "*" +
                                                            item.FechaInicio.ToString() + "*" +
                                                            (item.FechaFinal == null ? string.Empty : item.FechaFinal.ToString()) + "*" +
                                                            (item.HoraInicio == null ? string.Empty : item.HoraInicio.ToString()) + "*" +
                                                            (item.HoraFinal == null ? string.Empty : item.HoraFinal.ToString()) + "*" +
                                                            item.Mp3InLocal.ToString() + "*" +
                                                            item.DayL.ToString() + "*" + item.DayM.ToString() + "*" +
                                                            item.DayX.ToString() + "*" + item.DayJ.ToString() + "*" +
                                                            item.DayV.ToString() + "*" + item.DayS.ToString() + "*" +
                                                            item.DayD.ToString() + "*" + item.IdCunaPeriodicidad.ToString() + "*" +
                                                            (item.HoraConcreta == null ? string.Empty : item.HoraConcreta.ToString()) + "*" +
                                                            (item.HoraConcreta != null ? "h" : "f") + "*" +
                                                            item.NumberOfCunas.ToString() + "*" + item.IdCampana + "*" + item.IdCuna + "*" +
                                                            (item.MinutoInicio == null ? string.Empty : item.MinutoInicio.ToString()) + "*" +
                                                            (item.MinutoFinal == null ? string.Empty : item.MinutoFinal.ToString()) + "*" +
                                                            (item.MinutoConcreta == null ? string.Empty : item.MinutoConcreta.ToString()) + "*";
                                        }
                                        else if (this.ListaCampanas.Count == siguiente)
                                        {
                                            // siguiente equals Count only when item is the last
                                            // entry, so there is nothing to compare and the flag
                                            // is 'f'. IndexOf returns the first entry equal to
                                            // item, so if an equal entry appears twice, the
                                            // position used is that of the earlier one.
                                            reg = "#campana#" + item.NombreCampana.ToString() + "*" +
                                                            item.FechaInicio.ToString() + "*" +
                                                            (item.FechaFinal == null ? string.Empty : item.FechaFinal.ToString()) + "*" +
                                                            (item.HoraInicio == null ? string.Empty : item.HoraInicio.ToString()) + "*" +
                                                            (item.HoraFinal == null ? string.Empty : item.HoraFinal.ToString()) + "*" +
                                                            item.Mp3InLocal.ToString() + "*" +
                                                            item.DayL.ToString() + "*" + item.DayM.ToString() + "*" +
                                                            item.DayX.ToString() + "*" + item.DayJ.ToString() + "*" +
                                                            item.DayV.ToString() + "*" + item.DayS.ToString() + "*" +
                                                            item.DayD.ToString() + "*" + item.IdCunaPeriodicidad.ToString() + "*" +
                                                            (item.HoraConcreta == null ? string.Empty : item.HoraConcreta.ToString()) + "*" +
                                                            (item.HoraConcreta != null ? "h" : "f") + "*" +
                                                            item.NumberOfCunas.ToString() + "*" + item.IdCampana + "*" + item.IdCuna + "*" +
                                                            (item.MinutoInicio == null ? string.Empty : item.MinutoInicio.ToString()) + "*" +
                                                            (item.MinutoFinal == null ? string.Empty : item.MinutoFinal.ToString()) + "*" +
                                                            (item.MinutoConcreta == null ? string.Empty : item.MinutoConcreta.ToString()) + "*";
                                        }
                                        else
                                        {
                                            // This looks at the list entry after item.
                                            // When the next entry has the same campaign name, the
                                            // line is flagged "c", which marks a spot followed by
                                            // another one of the same campaign. Otherwise it is
                                            // flagged "f".
                                            if (item.NombreCampana == this.ListaCampanas[siguiente].NombreCampana)
                                            {
                                                // The next list entry is compared even when it has
                                                // no URL or its download failed. A 'c' line can
                                                // therefore be followed in cmp.init by a line of
                                                // another campaign, or by none.
                                                reg = "#campana#" + item.NombreCampana.ToString() + "*" +
                                                            item.FechaInicio.ToString() + "*" +
                                                            (item.FechaFinal == null ? string.Empty : item.FechaFinal.ToString()) + "*" +
                                                            (item.HoraInicio == null ? string.Empty : item.HoraInicio.ToString()) + "*" +
                                                            (item.HoraFinal == null ? string.Empty : item.HoraFinal.ToString()) + "*" +
                                                            item.Mp3InLocal.ToString() + "*" +
                                                            item.DayL.ToString() + "*" + item.DayM.ToString() + "*" +
                                                            item.DayX.ToString() + "*" + item.DayJ.ToString() + "*" +
                                                            item.DayV.ToString() + "*" + item.DayS.ToString() + "*" +
                                                            item.DayD.ToString() + "*" + item.IdCunaPeriodicidad.ToString() + "*" +
                                                            (item.HoraConcreta == null ? string.Empty : item.HoraConcreta.ToString()) + "*" +
                                                            (item.HoraConcreta != null ? "h" : "c") + "*" +
                                                            item.NumberOfCunas.ToString() + "*" + item.IdCampana + "*" + item.IdCuna + "*" +
                                                            (item.MinutoInicio == null ? string.Empty : item.MinutoInicio.ToString()) + "*" +
                                                            (item.MinutoFinal == null ? string.Empty : item.MinutoFinal.ToString()) + "*" +
                                                            (item.MinutoConcreta == null ? string.Empty : item.MinutoConcreta.ToString()) + "*";
                                            }
                                            else
                                            {
                                                reg = "#campana#" + item.NombreCampana.ToString() + "*" +
                                                            item.FechaInicio.ToString() + "*" +
                                                            (item.FechaFinal == null ? string.Empty : item.FechaFinal.ToString()) + "*" +
                                                            (item.HoraInicio == null ? string.Empty : item.HoraInicio.ToString()) + "*" +
                                                            (item.HoraFinal == null ? string.Empty : item.HoraFinal.ToString()) + "*" +
                                                            item.Mp3InLocal.ToString() + "*" +
                                                            item.DayL.ToString() + "*" + item.DayM.ToString() + "*" +
                                                            item.DayX.ToString() + "*" + item.DayJ.ToString() + "*" +
                                                            item.DayV.ToString() + "*" + item.DayS.ToString() + "*" +
                                                            item.DayD.ToString() + "*" + item.IdCunaPeriodicidad.ToString() + "*" +
                                                            (item.HoraConcreta == null ? string.Empty : item.HoraConcreta.ToString()) + "*" +
                                                            (item.HoraConcreta != null ? "h" : "f") + "*" +
                                                            item.NumberOfCunas.ToString() + "*" + item.IdCampana + "*" + item.IdCuna + "*" +
                                                            (item.MinutoInicio == null ? string.Empty : item.MinutoInicio.ToString()) + "*" +
                                                            (item.MinutoFinal == null ? string.Empty : item.MinutoFinal.ToString()) + "*" +
                                                            (item.MinutoConcreta == null ? string.Empty : item.MinutoConcreta.ToString()) + "*";
                                            }
                                        }
                                        cmpInit.WriteNWL(reg);
                                    }

                                    // Incremented before the summary line is built, so the first
                                    // summary line carries 1, the second 2, and so on, counting
                                    // downloaded entries only.
                                    count++;
                                    // The first summary line starts the text, and later ones are
                                    // prefixed with '\n'. The number runs straight into
                                    // 'CAMP-CUNA: ' with no separator, as in 'GE_<NombreGE>:
                                    // 1CAMP-CUNA: ...'.
                                    if (data == string.Empty)
                                    {
                                        // Summary fields are the campaign name, start, end, URL,
                                        // the seven day values joined by commas, the periodicity
                                        // id and NumCancEspera, separated by '*'.
                                        data = "GE_" + item.NombreGE + ": " + count.ToString() +
                                        "CAMP-CUNA: " + item.NombreCampana.ToString() + "*" +
                                        item.FechaInicio.ToString() + "*" +
                                        item.FechaFinal.ToString() + "*" +
                                        item.URLFicheroFisico.ToString() + "*" +
                                        item.DayL.ToString() + "," + item.DayM.ToString() + "," + item.DayX.ToString() + "," + item.DayJ.ToString() + "," +
                                        item.DayV.ToString() + "," + item.DayS.ToString() + "," + item.DayD.ToString() + "*" +
                                        item.IdCunaPeriodicidad.ToString() + "*" + item.NumCancEspera.ToString();
                                    }
                                    else
                                    {
                                        data = data + "\nGE_" + item.NombreGE + ": " + count.ToString() +
                                        "CAMP-CUNA: " + item.NombreCampana.ToString() + "*" +
                                        item.FechaInicio.ToString() + "*" +
                                        item.FechaFinal.ToString() + "*" +
                                        item.URLFicheroFisico.ToString() + "*" +
                                        item.DayL.ToString() + "," + item.DayM.ToString() + "," + item.DayX.ToString() + "," + item.DayJ.ToString() + "," +
                                        item.DayV.ToString() + "," + item.DayS.ToString() + "," + item.DayD.ToString() + "*" +
                                        item.IdCunaPeriodicidad.ToString() + "*" + item.NumCancEspera.ToString();
                                    }
                                }
                                else
                                {
                                    // A failed download leaves this entry out of cmp.init and the
                                    // summary, and it keeps numcanciones below NumCampanas, so the
                                    // status sent becomes Error as well.
                                    estado = false;
                                }
                            }
                        }

                        #region Delete mp3 in local
                        //Si el mp3 ya no está en la programación lo eliminamos para no engordar
                        string[] archivosLocales = Directory.GetFiles(destino);
                        // The folder is listed after all downloads, so files fetched in this run
                        // are checked too.
                        for (int i = 0; i < archivosLocales.Length; i++)
                        {
                            string file = archivosLocales[i];
                            // Matches on Mp3InLocal, not on the URL file name the download was
                            // saved under, so a downloaded file survives only when both names
                            // agree. Every entry is searched, including ones skipped or failed in
                            // this run. The string == match is ordinal and case-sensitive, so a
                            // name differing only in case is deleted.
                            GEModel allGe = this.ListaCampanas.ToList().Where(c => (Path.GetFileName(c.Mp3InLocal) == Path.GetFileName(file))).FirstOrDefault();
                            if (allGe == null)
                            {
                                //Eliminamos el fichero mp3 local
                                File.Delete(file);
                            }
                        }
                        #endregion Delete mp3 in local
                        
                        // Example: five entries, one with an empty URL and four downloaded. Since
                        // 5 differs from 4, the status is Error, while estado, and so the return
                        // value, stays true.
                        if (NumCampanas == numcanciones)
                        {
                            estadoEnvio = (int)EstadoEnvioSincroGe330Setting.ListoRealizarCertificacionRelativa;
                        }
                        else
                        {
                            estadoEnvio = (int)EstadoEnvioSincroGe330Setting.Error;
                        }
                        string error = String.Empty;

                        SincroService sincroService = new SincroService();
                        // Reached whenever the list is not null, even when nothing was downloaded;
                        // in that case data is an empty string.
                        sincroService.UpdateSincroGE330SettingEstado(idPunto, data, estadoEnvio, out error);

                        // Logged after the report, whatever status was sent.
                        TaldanorManager.SetLog("SINCRO_GRUPOSEMISION: " + DateTime.Now.ToString() + ", Sincro de Grupos de Emision realizada");
                    }
                }
                else
                    estado = false;

                return estado;
            }
            catch (Exception ex)
            {
                // An exception raised before the report, for example from Substring, a download or
                // a file deletion, skips the status update. Lines already written to cmp.init and
                // files already downloaded or deleted stay as they are.
                TaldanorManager.SetLog("ERROR SINCROFOLDERCAMPANASFTPANDWRITECMPINIT: " + DateTime.Now.ToString() + ", " + ex.Message);
                throw ex;
            }
        }
        #endregion
    }
}
