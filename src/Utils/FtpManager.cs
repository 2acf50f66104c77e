/*
 * Keeps local folders in step with folders on an FTP server, and also downloads single files. Each
 * sync method follows the same path: it lists the local folder, fetches a remote listing, and
 * parses each listing line into a Fichero (name and size) with the Unix or DOS-style parser. It
 * then compares both lists with IsInList, downloads what is missing through DownLoadFiles and
 * prunes local files. SyncroFolderSeguridad finds its remote folder by an id prefix and trims the
 * local folder toward 100 files, while SyncroFolderOffLine caps downloads by folder size and
 * reports the local file names. Listing and download failures are retried after short sleeps,
 * counted in two instance fields, so one instance carries retry state while a chain runs. Errors
 * end as false or null rather than exceptions, some of them written through
 * TaldanorManager.SetLog.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Linq;
using System.Threading;

namespace Taldanor.Net.Utils
{
    /// <summary>
    /// Its only state is the two retry counters; every other value is passed in per call. Each
    /// counter is set back to zero when its listing or download attempt chain ends.
    /// </summary>
    public class FtpManager
    {
        /// <summary>
        /// Column positions of a Unix listing line once repeated spaces are collapsed. The parsers
        /// read the size and the start of the name by these positions.
        /// </summary>
        private enum campo
        {
            permisos = 0,
            uid,
            user,
            group,
            size,
            Month,
            day,
            hour,
            /// <summary>
            /// name is the last column and takes every token from here to the end of the line, so
            /// names containing spaces are rebuilt from several tokens.
            /// </summary>
            name
        }

        /// <summary>
        /// Counts retries of the SyncroFolderOffLine remote listing; 0 means the current call is
        /// the first attempt, which is also the only one that logs its error.
        /// </summary>
        int numeroIntentosFilesRemotos;
        /// <summary>
        /// Counts retries made by the three-argument DownLoadFiles, from 0 up to 3.
        /// </summary>
        int numeroIntentos;

        #region FTP - SEGURIDAD

        /// <summary>
        /// Downloads each file of the remote seguridad folder that is missing locally or differs in
        /// size, then trims the local folder. Returns true only when both listings succeed and the
        /// remote one has at least one entry; an empty or failed remote listing changes nothing
        /// locally apart from creating the folder, and returns false.
        /// </summary>
        public bool SyncroFolderSeguridad(string urlLocal, string urlFTP, string idCanal)
        {
            try
            {
                // Creating the folder first makes the first run list it as empty instead of
                // failing, since getFicherosLocales gives null for a folder it cannot read.
                if (!Directory.Exists(urlLocal))
                {
                    Directory.CreateDirectory(urlLocal);
                }
                string strUrlFTP = string.Empty;

                List<Fichero> listaLocal = getFicherosLocales(urlLocal);

                // strUrlFTP receives the resolved seguridad folder URL, which is the base for
                // every download below.
                List<Fichero> listaFicherosRemotos = getFicherosRemotosSEGURIDAD(urlFTP, idCanal, out strUrlFTP);

                if (listaLocal != null && listaFicherosRemotos != null && listaFicherosRemotos.Any())
                {
                    foreach (Fichero fr in listaFicherosRemotos)
                    {
                        // Because the size is compared too, a file whose remote size changed is
                        // fetched again and overwritten. A failed download is not checked here;
                        // the loop moves on to the next file.
                        if (!IsInList(listaLocal, fr.Nombre, fr.Size,true))
                        {
                            DownLoadFiles(urlLocal, strUrlFTP, fr.Nombre);
                            TaldanorManager.SetLog("FTP_FILE_SEG: " + DateTime.Now.ToString() + ", " + urlLocal + fr.Nombre);
                        }
                    }

                    // The folder is listed again so the count includes the files just downloaded.
                    listaLocal = getFicherosLocales(urlLocal);

                    // Example: 130 local files give iDif = 30. The first 30 in the order
                    // Directory.GetFiles returned are candidates, and only those the server no
                    // longer lists with the same name and size are deleted, so the folder can stay
                    // above 100.
                    if (listaLocal.Count > 100)
                    {
                        int iDif = listaLocal.Count() - 100;

                        List<Fichero> listaABorrar = new List<Fichero>(listaLocal.Take(iDif));

                        foreach (Fichero fl in listaABorrar)
                        {
                            if (!IsInList(listaFicherosRemotos, fl.Nombre, fl.Size,true))
                            {
                                // The path is built by concatenation, so urlLocal must end with a
                                // directory separator for it to point inside the folder.
                                File.Delete(urlLocal + fl.Nombre);
                            }
                        }
                    }
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Lists the entries of the folder at urlFTP with a name-only listing and returns their
        /// names, or null on any error.
        /// </summary>
        public IList<string> GetDirectoriesSEGURIDAD(string urlFTP)
        {
            IList<string> lstDirectories = null;
            FtpWebResponse response = null;

            try
            {
                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(urlFTP);
                ftpRequest.Method = WebRequestMethods.Ftp.ListDirectory;

                ftpRequest.Credentials = new NetworkCredential("FTP_USER", "FTP_PASSWORD");
                response = (FtpWebResponse)ftpRequest.GetResponse();

                StreamReader streamReader = new StreamReader(response.GetResponseStream());

                lstDirectories = new List<string>();

                string line = streamReader.ReadLine();
                // Reading stops at the first empty line as well as at the end of the stream. Any
                // error closes the response and gives null.
                while (!string.IsNullOrEmpty(line))
                {
                    string objDirectory = string.Empty;
                    // Only lines carrying one of these two permission strings go through the Unix
                    // column parser, which keeps the text from column 8 on; any other line, such
                    // as a bare name, is kept whole.
                    if (line.Contains("drwxr-xr-x") || line.Contains("drwxrwxrwx"))
                    {
                        objDirectory = GetDirectoryInfoFTPLINUX(line);
                    }
                    else
                    {
                        objDirectory = GetDirectoryInfoFTPWINDOWS(line);
                    }
                    lstDirectories.Add(objDirectory);
                    line = streamReader.ReadLine();
                }
                streamReader.Close();
                response.Close();

                return lstDirectories;
            }
            catch (Exception ex)
            {
                if (response != null)
                    response.Close();
                return null;
            }
        }
        /// <summary>
        /// Finds the remote folder for carpetaLocal under urlFTP and returns the detailed listing
        /// of its seguridad subfolder as Fichero entries. myUrlFtp receives that subfolder's URL,
        /// or empty on failure.
        /// </summary>
        private List<Fichero> getFicherosRemotosSEGURIDAD(string urlFTP, string carpetaLocal, out string myUrlFtp)
        {
            FtpWebResponse response = null;
            try
            {
                IList<string> listaCarpetas = GetDirectoriesSEGURIDAD(urlFTP);

                List<Fichero> ficherosRemotos = new List<Fichero>();
                myUrlFtp = string.Empty;

                // When the folder list fails, one retry is made after 2 s, and its list is used.
                // If the retry fails too, no files are listed and the list stays empty.
                if (listaCarpetas == null)
                {
                    Thread.Sleep(2000);
                    listaCarpetas = GetDirectoriesSEGURIDAD(urlFTP);
                }
                if (listaCarpetas != null)
                {
                    foreach (string carpeta in listaCarpetas)
                    {
                        // The first listed folder named "<carpetaLocal>_..." is used. If none
                        // matches, myUrlFtp stays empty, creating the request throws, and the
                        // method returns null.
                        if (carpeta.StartsWith(carpetaLocal + "_"))
                        {
                            string ca = Path.Combine(urlFTP, carpeta);
                            myUrlFtp = Path.Combine(ca, "seguridad/");
                            break;
                        }
                    }

                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(myUrlFtp);
                    // The detailed listing returns full lines, which gives the Unix parser the
                    // size column that the name-and-size comparison needs.
                    request.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                    request.Credentials = new NetworkCredential("FTP_USER", "FTP_PASSWORD");

                    response = (FtpWebResponse)request.GetResponse();

                    Stream responseStream = response.GetResponseStream();
                    StreamReader reader = new StreamReader(responseStream);

                    string line = null;
                    do
                    {
                        line = reader.ReadLine();
                        // A Unix listing's "total" line names no file and is skipped.
                        if (line != null && !line.StartsWith("total "))
                        {
                            Fichero file = new Fichero();

                            // Unix lines for files start with '-', whatever their permissions, and
                            // use the Unix parser. Any other line goes to the DOS parser.
                            if (line.StartsWith("-"))
                            {
                                file = GetFicheroInfoFTPLINUX(line);
                            }
                            else
                            {
                                file = GetFicheroInfoFTPWINDOWS(line);
                            }
                            ficherosRemotos.Add(file);
                        }
                    }
                    while (line != null);

                    reader.Close();
                    response.Close();
                }
                return ficherosRemotos;
            }
            catch (Exception ex)
            {
                if (response != null)
                    response.Close();
                myUrlFtp = string.Empty;
                return null;
            }
        }

        /// <summary>
        /// Downloads one file to a full local path only when nothing exists at that path yet, so an
        /// existing file is never refreshed. Returns true when the file already exists, otherwise
        /// the download's result.
        /// </summary>
        public bool SyncroURLCampana(string urlLocalFile, string urlFTPFile)
        {
            bool resultado = false;
            try
            {
                if (!File.Exists(urlLocalFile))
                {
                    resultado = DownLoadFiles(urlLocalFile, urlFTPFile);
                    // This line is logged after any attempt, whether or not the download
                    // succeeded.
                    TaldanorManager.SetLog("FTP_FILE_GEMISION: " + DateTime.Now.ToString() + ", " + urlLocalFile);
                }
                else
                {
                    resultado = true;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                return resultado;
            }
        }
        #endregion

        #region FTP - MUSICA

        /// <summary>
        /// Mirrors the folder nombreCarpetaEstilo by name only, so a local file is not fetched
        /// again even if its remote size changed. listaUrlCanciones receives the local file names
        /// after the pass, or null on an error. Returns true only when both listings succeed and
        /// the remote one is not empty.
        /// </summary>
        public bool SyncroFolderOffLine(string urlLocal, string urlFTP, string nombreCarpetaEstilo, long sizeDirectoryInMB, out List<string> listaUrlCanciones)
        {
            try
            {
                listaUrlCanciones = new List<string>();

                if (!Directory.Exists(urlLocal))
                {
                    Directory.CreateDirectory(urlLocal);
                }

                string strUrlFTP = string.Empty;

                List<Fichero> listaLocal = getFicherosLocales(urlLocal);

                List<Fichero> listaFicherosRemotos = getFicherosRemotosOFFLINE(urlFTP, nombreCarpetaEstilo, out strUrlFTP);

                if (listaLocal != null && listaFicherosRemotos != null && listaFicherosRemotos.Any())
                {
                    // With 100 remote entries or fewer, no local file is deleted, and files the
                    // server no longer lists stay in place.
                    if (listaFicherosRemotos.Count > 100)
                    {
                        foreach (Fichero fl in listaLocal)
                        {
                            if (!IsInList(listaFicherosRemotos, fl.Nombre, fl.Size, false))
                            {
                                // listaLocal is not refreshed after these deletions. The download
                                // check below is unaffected, because a deleted file was by
                                // definition not in the remote list.
                                File.Delete(urlLocal + fl.Nombre);
                            }
                        }
                    }

                    foreach (Fichero fr in listaFicherosRemotos)
                    {
                        string sFRNombre = fr.Nombre;

                        if (!IsInList(listaLocal, sFRNombre, fr.Size, false))
                        {
                            //no queremos ficheros superiores a X megas en nuestra carpeta, por lo que comprobaremos el peso de la misma
                            if (SobrePasaPesoCarpeta(urlLocal, sizeDirectoryInMB) || string.IsNullOrEmpty(sFRNombre))
                            {
                                // The size is checked before each download, so the folder can end
                                // up one file over the limit. With a limit of 500, a folder of
                                // 500.9 MB counts as 500 and allows another download, and the loop
                                // stops once it reaches 501 MB. An empty remote name also ends the
                                // loop, so later entries are not fetched in this pass.
                                break;
                            }

                            DownLoadFiles(urlLocal, strUrlFTP, sFRNombre);
                            TaldanorManager.SetLog("FTP_FILE_OFF: " + DateTime.Now.ToString() + ", " + urlLocal + sFRNombre);
                        }
                    }

                    // The names come from a fresh listing, so they include files just downloaded
                    // and exclude those just deleted.
                    listaUrlCanciones = getFicherosLocales(urlLocal).Select(c => c.Nombre).ToList();

                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR en SYNCROFOLDEROFFLINE: " + DateTime.Now.ToString() + ", " + ex.Message);

                listaUrlCanciones = null;
                return false;
            }
        }
        /// <summary>
        /// Lists the folder carpetaLocal under urlFTP by name only and returns its entries.
        /// myUrlFtp receives the folder URL, normalized by LimpiaURLFTP, which the downloads then
        /// use as their base.
        /// </summary>
        private List<Fichero> getFicherosRemotosOFFLINE(string urlFTP, string carpetaLocal, out string myUrlFtp)
        {
            try
            {
                List<Fichero> ficherosRemotos = new List<Fichero>();

                myUrlFtp = LimpiaURLFTP(Path.Combine(urlFTP, carpetaLocal));

                try
                {
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(myUrlFtp + "/");
                    request.Method = WebRequestMethods.Ftp.ListDirectory;
                    request.Credentials = new NetworkCredential("FTP_USER", "FTP_PASSWORD");

                    FtpWebResponse response = (FtpWebResponse)request.GetResponse();

                    Stream responseStream = response.GetResponseStream();
                    StreamReader reader = new StreamReader(responseStream);

                    string line = null;
                    do
                    {
                        line = reader.ReadLine();
                        if (line != null)
                        {
                            Fichero file = new Fichero();

                            // Lines without this permission string go to the DOS parser, which
                            // keeps a line of fewer than four tokens whole as the name, with the
                            // fixed size 100. Sizes do not matter here, because
                            // SyncroFolderOffLine compares names only.
                            if (line.Contains("-rw-r--r--"))
                            {
                                file = GetFicheroInfoFTPLINUX(line);
                            }
                            else
                            {
                                file = GetFicheroInfoFTPWINDOWS(line);
                            }
                            ficherosRemotos.Add(file);
                        }
                    }
                    while (line != null);

                    reader.Close();
                    response.Close();
                }
                catch (Exception ex)
                {
                    // The error is logged only on the first failure. Up to three further attempts
                    // follow, 1 s apart, and the last one's list is returned: null when all fail.
                    if (numeroIntentosFilesRemotos == 0)
                        TaldanorManager.SetLog("ERROR en GETFICHEROSREMOTOSOFFLINE:  " + DateTime.Now.ToString() + ", " + ex.Message + ", URL USADA: " + urlFTP);

                    ficherosRemotos = null;
                    if (numeroIntentosFilesRemotos < 3)
                    {
                        numeroIntentosFilesRemotos++;
                        Thread.Sleep(1000);
                        ficherosRemotos = getFicherosRemotosOFFLINE(urlFTP, carpetaLocal, out myUrlFtp);
                    }
                }
                // Each level of the retry chain resets the counter on its way out, so the next
                // call starts again from zero.
                numeroIntentosFilesRemotos = 0;
                return ficherosRemotos;
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR en GETFICHEROSREMOTOSOFFLINE: " + DateTime.Now.ToString() + ", " + ex.Message);

                myUrlFtp = string.Empty;
                return null;
            }
        }

        #endregion

        #region Funcionalidad FTP

        /// <summary>
        /// Downloads the file fichero from the folder URL urlFTP into the folder urlLocal,
        /// overwriting any local file of that name, and returns true on success.
        /// </summary>
        public bool DownLoadFiles(string urlLocal, string urlFTP, string fichero)
        {
            try
            {
                // The local path goes through the same slash normalization as URLs, so backslashes
                // become forward slashes, which .NET file APIs on Windows accept as separators.
                string urlFile = LimpiaURLFTP(Path.Combine(urlLocal, fichero));

                // The name comes from a remote listing, so it must resolve strictly inside
                // urlLocal. For example, "../x.mp3" or a rooted name resolves outside the folder
                // and is refused before any request is made.
                if (!EstaDentroDeCarpeta(urlLocal, urlFile))
                {
                    TaldanorManager.SetLog("ERROR en DOWNLOADFILES: " + DateTime.Now.ToString() + ", nombre de fichero no valido: " + fichero);
                    return false;
                }

                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(LimpiaURLFTP(Path.Combine(urlFTP, fichero)));
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                request.Credentials = new NetworkCredential("FTP_USER", "FTP_PASSWORD");

                bool descargado = true;
                WebResponse response = null;
                FileStream writeStream = null;
                try
                {
                    response = request.GetResponse();
                    Stream responseStream = response.GetResponseStream();

                    // FileMode.Create truncates an existing file, so a previous local copy is lost
                    // only after the response has been obtained; a failure before this line leaves
                    // that copy in place.
                    writeStream = new FileStream(urlFile, FileMode.Create);

                    // The copy runs in 8192-byte chunks until Read returns 0 at the end of the
                    // stream.
                    int Length = 8192;
                    Byte[] buffer = new Byte[Length];
                    int bytesRead = responseStream.Read(buffer, 0, Length);

                    while (bytesRead > 0)
                    {
                        writeStream.Write(buffer, 0, bytesRead);
                        bytesRead = responseStream.Read(buffer, 0, Length);
                    }
                    responseStream.Close();
                    responseStream.Dispose();
                    request = null;
                    writeStream.Close();
                    response.Close();
                }
                catch (Exception ex)
                {
                    // The result is that of the last attempt.
                    CierraDescargaFallida(response, writeStream, urlFile);
                    descargado = false;
                    // Each retry reruns the whole method, containment check included, 1 s after
                    // the failure, up to three more times, which gives at most four attempts.
                    if (numeroIntentos < 3)
                    {
                        numeroIntentos++;
                        Thread.Sleep(1000);
                        descargado = DownLoadFiles(urlLocal, urlFTP, fichero);
                    }
                }
                // The counter is reset whether the chain succeeded or not, so each file gets its
                // own three retries.
                numeroIntentos = 0;
                return descargado;
            }
            catch (Exception ex)
            {
                // This catch is reached by errors outside the transfer, such as a path that
                // Path.Combine or GetFullPath rejects or a URL that cannot become an
                // FtpWebRequest. These errors are not retried.
                TaldanorManager.SetLog("ERROR en DOWNLOADFILES: " + DateTime.Now.ToString() + ", " + ex.Message);
                return false;
            }
        }
        
        /// <summary>
        /// Takes full local and remote paths as given. No folder containment check or URL
        /// normalization is applied, and any error gives false and deletes a partial file.
        /// </summary>
        public bool DownLoadFiles(string urlLocalFichero, string urlFTPFichero)
        {
            string urlFile = urlLocalFichero;
            WebResponse response = null;
            FileStream writeStream = null;
            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(urlFTPFichero);
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                request.Credentials = new NetworkCredential("FTP_USER", "FTP_PASSWORD");

                response = request.GetResponse();
                Stream responseStream = response.GetResponseStream();

                // FileMode.Create overwrites an existing file; SyncroURLCampana calls this method
                // only when no file exists at that path.
                writeStream = new FileStream(urlFile, FileMode.Create);

                int Length = 8192;
                Byte[] buffer = new Byte[Length];
                int bytesRead = responseStream.Read(buffer, 0, Length);

                while (bytesRead > 0)
                {
                    writeStream.Write(buffer, 0, bytesRead);
                    bytesRead = responseStream.Read(buffer, 0, Length);
                }
                responseStream.Close();
                writeStream.Close();
                response.Close();
                return true;
            }
            catch (Exception ex)
            {
                CierraDescargaFallida(response, writeStream, urlFile);
                return false;
            }
        }        

        /// <summary>
        /// After a failed transfer, closes the response and the local file, and deletes the
        /// partial file when one was created.
        /// </summary>
        private void CierraDescargaFallida(WebResponse response, FileStream writeStream, string urlFile)
        {
            if (response != null)
                response.Close();
            // A null stream means the local file was never opened, so an existing file of that
            // name is left alone.
            if (writeStream != null)
            {
                writeStream.Close();
                File.Delete(urlFile);
            }
        }
        #endregion

        #region Funcionalidad Local
 
        /// <summary>
        /// Deletes, with all their contents, the subfolders of urlLocal whose names are not the
        /// decimal text of a number in listaCarpetas. Returns false on the first error, after any
        /// earlier deletions have already happened. Example: subfolders "3", "7" and "tmp" with [3,
        /// 5] keep "3" and delete "7" and "tmp"; a folder "03" would also be deleted, because names
        /// are compared as exact strings.
        /// </summary>
        public bool DeleteOldDirectoriesInLocal(string urlLocal, List<int> listaCarpetas)
        {
            try
            {
                DirectoryInfo info = new DirectoryInfo(urlLocal);
                DirectoryInfo[] infoCarpetas = info.GetDirectories();

                // isFound is not reset per folder. A non-empty list sets it on every pass of the
                // inner loop, while an empty list leaves it false, so then nothing is deleted.
                bool isFound = false;
                foreach (DirectoryInfo infoCarpeta in infoCarpetas)
                {
                    foreach (int carpeta in listaCarpetas)
                    {
                        if (infoCarpeta.Name == carpeta.ToString())
                        {
                            isFound = false;
                            break;
                        }
                        else
                        {
                            isFound = true;
                        }

                    }
                    if (isFound)
                    {
                        infoCarpeta.Delete(true);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Applies the same rule with folder names given as strings, compared case-sensitively. A
        /// folder that cannot be deleted ends the pass with false, and the remaining folders are
        /// not checked.
        /// </summary>
        public bool DeleteOldDirectoriesInLocal(string urlLocal, List<string> listaCarpetas)
        {
            try
            {
                DirectoryInfo info = new DirectoryInfo(urlLocal);
                DirectoryInfo[] infoCarpetas = info.GetDirectories();

                bool isFound = false;
                foreach (DirectoryInfo infoCarpeta in infoCarpetas)
                {
                    foreach (string carpeta in listaCarpetas)
                    {
                        if (infoCarpeta.Name == carpeta.ToString())
                        {
                            isFound = false;
                            break;
                        }
                        else
                        {
                            isFound = true;
                        }

                    }
                    if (isFound)
                    {
                        try
                        {
                            infoCarpeta.Delete(true);
                        }
                        catch (Exception ex)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Lists only the files directly in urlLocal, not those in subfolders, each with its name,
        /// byte length and last write time. Returns null when the folder cannot be read, which the
        /// sync methods treat as failure.
        /// </summary>
        private List<Fichero> getFicherosLocales(string urlLocal)
        {
            try
            {
                List<Fichero> listaFicheros = new List<Fichero>();

                string[] files = Directory.GetFiles(urlLocal);
                foreach (string fileName in files)
                {
                    Fichero f = new Fichero(new FileInfo(fileName));
                    listaFicheros.Add(f);
                }
                return listaFicheros;
            }
            catch (Exception ex)
            {
                return null;
            }
        }  
        #endregion

        #region métodos extra
  
        /// <summary>
        /// Compares the name, and the size too when compareSize is true, so a file of the same
        /// name whose size changed counts as missing and is downloaded again.
        /// </summary>
        private bool IsInList(List<Fichero> lista, string sName, long? lSize,bool compareSize=true)
        {
            // lSize is nullable, but a null lSize never equals a Fichero size, so it matches only
            // when sizes are not compared.
            foreach (Fichero f in lista)
            {
                if (f.Nombre == sName && (!compareSize || f.Size == lSize))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reports whether the files directly in urlLocal total more than sizeDirectoryInMB whole
        /// megabytes of 1,048,576 bytes each. Any error, including an unreadable folder, reports
        /// false, so downloads are not held back.
        /// </summary>
        private bool SobrePasaPesoCarpeta(string urlLocal, long sizeDirectoryInMB)
        {
            bool resultado = false;

            try
            {
                List<Fichero> listaFicherosLocales = getFicherosLocales(urlLocal);
                if (listaFicherosLocales == null)
                {
                    return false;
                }

                long directorySize = 0;
                foreach (Fichero fichero in listaFicherosLocales)
                {
                    directorySize += fichero.Size;
                }

                // The division truncates before the comparison: 524,812,288 bytes is 500.5 MB,
                // which counts as 500 and is not over a limit of 500.
                if ((directorySize / (1024 * 1024)) > sizeDirectoryInMB)
                {
                    resultado = true;
                }

                return resultado;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true only when ruta resolves to a path strictly below carpeta. Both are turned
        /// into full paths first, so ".." segments are resolved before the comparison, and an empty
        /// carpeta means the current directory.
        /// </summary>
        private bool EstaDentroDeCarpeta(string carpeta, string ruta)
        {
            string carpetaCompleta = Path.GetFullPath(string.IsNullOrEmpty(carpeta) ? "." : carpeta);
            // The trailing separator keeps a sibling with the same prefix from passing: with
            // folder C:\musica, the path C:\musica2\a.mp3 does not start with C:\musica\. The
            // length check rejects the folder itself, and case is ignored.
            if (!carpetaCompleta.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                carpetaCompleta += Path.DirectorySeparatorChar;
            }
            string rutaCompleta = Path.GetFullPath(ruta);
            return rutaCompleta.StartsWith(carpetaCompleta, StringComparison.OrdinalIgnoreCase) && rutaCompleta.Length > carpetaCompleta.Length;
        }

        private string LimpiaURLFTP(string urlInicial)
        {
            return urlInicial.Replace("//", "/").Replace(@"\\", "/").Replace(@"\", "/").Replace("ftp:/", "ftp://");
        }

        /// <summary>
        /// Returns the name from a Unix directory line: the text from column 8 on, an empty string
        /// when the line has fewer than nine tokens, or null on an error.
        /// </summary>
        private string GetDirectoryInfoFTPLINUX(string infoInicial)
        {
            string infoFinal = string.Empty;
            try
            {
                // Runs of spaces are replaced longest first so that Split(' ') yields one token
                // per column. The name starts at token 8, and its tokens are joined with single
                // spaces.
                infoInicial = infoInicial.Replace("          ", " ");
                infoInicial = infoInicial.Replace("         ", " ");
                infoInicial = infoInicial.Replace("        ", " ");
                infoInicial = infoInicial.Replace("       ", " ");
                infoInicial = infoInicial.Replace("      ", " ");
                infoInicial = infoInicial.Replace("     ", " ");
                infoInicial = infoInicial.Replace("    ", " ");
                infoInicial = infoInicial.Replace("   ", " ");
                infoInicial = infoInicial.Replace("  ", " ");

                string[] arr = infoInicial.Split(' ');

                // Example: a line of nine tokens gives token 8 alone, and a folder name with one
                // space makes ten tokens, so tokens 8 and 9 are joined.
                if (arr != null && arr.Length > (int)campo.name)
                {
                    string name = string.Empty;
                    for (int p = (int)campo.name; p < arr.Length; p++)
                    {
                        name += (name == string.Empty ? "" : " ") + arr[p];
                    }
                    infoFinal = name;
                }
                return infoFinal;
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        /// <summary>
        /// The line is returned unchanged, so an entry from a name-only listing is taken as the
        /// folder name as it stands.
        /// </summary>
        private string GetDirectoryInfoFTPWINDOWS(string infoInicial)
        {
            try
            {
                return infoInicial; 
            }
            catch (Exception ex)
            {
                return string.Empty;
            }         
        }

        /// <summary>
        /// Parses a Unix file line into a name and a size. With fewer than nine tokens it returns
        /// an entry with no name and size 0; a non-numeric size column makes Convert.ToInt64 throw,
        /// and the result is then null.
        /// </summary>
        private Fichero GetFicheroInfoFTPLINUX(string infoInicial)
        {
            Fichero infoFinal = new Fichero();
            try
            {
                infoInicial = infoInicial.Replace("          ", " ");
                infoInicial = infoInicial.Replace("         ", " ");
                infoInicial = infoInicial.Replace("        ", " ");
                infoInicial = infoInicial.Replace("       ", " ");
                infoInicial = infoInicial.Replace("      ", " ");
                infoInicial = infoInicial.Replace("     ", " ");
                infoInicial = infoInicial.Replace("    ", " ");
                infoInicial = infoInicial.Replace("   ", " ");
                infoInicial = infoInicial.Replace("  ", " ");

                // A line that starts with spaces gets an empty first token, which shifts every
                // column by one.
                string[] arr = infoInicial.Split(' ');
                if (arr != null && arr.Length > (int)campo.name)
                {
                    string name = string.Empty;
                    for (int p = (int)campo.name; p < arr.Length; p++)
                    {
                        if (name == string.Empty)
                        {
                            name = arr[p];
                        }
                        else
                        {
                            name = name + " " + arr[p];
                        }
                    }
                    // Example: "-rw-r--r-- 1 u g 2048 <month> <day> <time> a b.mp3" splits into
                    // ten tokens, giving name "a b.mp3" and size 2048 from column 4.
                    infoFinal.Nombre = name;
                    if (arr[(int)campo.size] != null)
                    {
                        infoFinal.Size = Convert.ToInt64(arr[(int)campo.size]);
                    }
                }
                return infoFinal;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Parses a DOS-style line made of date, time, size or &lt;DIR&gt;, and name. When the
        /// first token splits on '-' into three non-zero numbers, the size comes from token 2 and
        /// the name from token 3 on. Otherwise the whole space-collapsed line becomes the name and
        /// the size is fixed at 100; this covers lines with fewer than four tokens and &lt;DIR&gt;
        /// entries, whose size fails to convert.
        /// </summary>
        private Fichero GetFicheroInfoFTPWINDOWS(string infoInicial)
        {
            Fichero infoFinal = new Fichero();
            try
            {
                infoInicial = infoInicial.Replace("          ", " ");
                infoInicial = infoInicial.Replace("         ", " ");
                infoInicial = infoInicial.Replace("        ", " ");
                infoInicial = infoInicial.Replace("       ", " ");
                infoInicial = infoInicial.Replace("      ", " ");
                infoInicial = infoInicial.Replace("     ", " ");
                infoInicial = infoInicial.Replace("    ", " ");
                infoInicial = infoInicial.Replace("   ", " ");
                infoInicial = infoInicial.Replace("  ", " ");

                string[] arr = infoInicial.Split(' ');

                if (arr != null && arr.Length > 3)
                {
                    try
                    {
                        string datetime = arr[0];
                        if (datetime != null)
                        {
                            string[] datetimeSPlit = datetime.Split('-');
                            if (datetimeSPlit != null && datetimeSPlit.Length == 3)
                            {
                                int pr1 = 0;
                                Int32.TryParse(datetimeSPlit[0], out pr1);
                                int pr2 = 0;
                                Int32.TryParse(datetimeSPlit[1], out pr2);
                                int pr3 = 0;
                                Int32.TryParse(datetimeSPlit[2], out pr3);

                                // A date part that parses as 0 or not at all, such as "00", sends
                                // the line to the fallback. Example: tokens <date>, <time>, 2048,
                                // a, b.mp3 give name "a b.mp3" and size 2048.
                                if (pr1 != 0 && pr2 != 0 && pr3 != 0)
                                {
                                    string name = string.Empty;
                                    for (int p = 3; p < arr.Length; p++)
                                    {
                                        if (name == string.Empty)
                                        {
                                            name = arr[p];
                                        }
                                        else
                                        {
                                            name = name + " " + arr[p];
                                        }
                                    }
                                    infoFinal.Nombre = name;
                                    if (arr[2] != null)
                                    {
                                        infoFinal.Size = Convert.ToInt64(arr[2]);
                                    }
                                }
                                else
                                {
                                    infoFinal.Nombre = infoInicial;
                                    infoFinal.Size = 100; //valor fijo dado que windows no contiene el tamaño del fichero                                  
                                }
                            }
                            else
                            {
                                infoFinal.Nombre = infoInicial;
                                infoFinal.Size = 100; //valor fijo dado que windows no contiene el tamaño del fichero                            
                            }
                        }
                        else
                        {
                            infoFinal.Nombre = infoInicial;
                            infoFinal.Size = 100; //valor fijo dado que windows no contiene el tamaño del fichero                           
                        }
                    }
                    catch
                    {
                        infoFinal.Nombre = infoInicial;
                        infoFinal.Size = 100; //valor fijo dado que windows no contiene el tamaño del fichero                        
                    }
                }
                else
                {
                    infoFinal.Nombre = infoInicial;
                    infoFinal.Size = 100; //valor fijo dado que windows no contiene el tamaño del fichero
                }

                return infoFinal;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion

    }
    /// <summary>
    /// Holds one file entry, filled either from a local FileInfo or by the listing parsers. Size is
    /// in bytes for local files and Unix listings, while the DOS parser's fallback sets 100
    /// instead.
    /// </summary>
    public  class Fichero
    {
        /// <summary>
        /// For local entries this is the file name without its folder; for parsed lines it is
        /// whatever text the parser took as the name.
        /// </summary>
        public string Nombre;
        public long Size;
        /// <summary>
        /// Only the FileInfo constructor sets this; the listing parsers leave it at DateTime's
        /// default.
        /// </summary>
        public DateTime Fecha; 

        public Fichero(){ }

        public Fichero(FileInfo fileInfo)
        {
            this.Nombre = fileInfo.Name;
            this.Size = fileInfo.Length;
            this.Fecha = fileInfo.LastWriteTime;
        }

        public Fichero(string sN, long size)
        {
            this.Nombre = sN;
            this.Size = size;
        }
    }
}
