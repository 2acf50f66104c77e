/*
 * Provides file and folder helpers for the application folder under CommonApplicationData:
 * line-based reads and whole-file rewrites of one text file, folder creation with access rights,
 * log cleanup, version lookup and playlist building. Every read, write and replace helper opens
 * the path in the private file field, which the constructors set and GetLocalVersion and
 * GetRemoteVersion overwrite. WriteN and WriteNWL read the whole file before rewriting it, so the
 * file must already exist. The folder helpers that call IsXP and the IsAdministrator methods
 * create folders only when that check passes, then open them up through GrantAccess.
 * CreatePlayList writes a channel's new list to plsaux.init through a second instance and then
 * copies it over pls.init, keeping PLSBackup.init to restore if anything throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Collections.ObjectModel;
using System.Security.Principal;
using System.DirectoryServices.AccountManagement;
using System.Security.AccessControl;
using System.Threading;
using Taldanor.Net.Model;

namespace Taldanor.Net.Utils
{
    public class IOManager
    {
        /// <summary>
        /// Path of the single text file that every read, write and replace method opens; set by the
        /// constructors and replaced by GetLocalVersion and GetRemoteVersion.
        /// </summary>
        private string file;

        /* Constructores */
        public IOManager() { }
        /// <summary>
        /// Resolves rnkFile inside the application folder under CommonApplicationData, or inside
        /// its Logs subfolder when isFolderLog is true; nothing is created or checked here.
        /// </summary>
        public IOManager(string rnkFile, bool isFolderLog = false)
        {
            var wrkFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Motivanet");
            if (isFolderLog) file = Path.Combine(Path.Combine(wrkFolder, "Logs"), rnkFile);
            else file = Path.Combine(wrkFolder, rnkFile);
        }
        /// <summary>
        /// Same as the other constructor for log files, but a non-log file is placed in
        /// carpetaCanal instead, so carpetaCanal is ignored when isFolderLog is true.
        /// CreatePlayList uses this to reach pls.init and plsaux.init inside a channel folder.
        /// </summary>
        public IOManager(string carpetaCanal, string rnkFile, bool isFolderLog = false)
        {
            var wrkFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Motivanet");

            if (isFolderLog) file = Path.Combine(Path.Combine(wrkFolder, "Logs"), rnkFile);
            else file = Path.Combine(carpetaCanal, rnkFile);
        }

        /* Creadores */
        public void WriteNWL(string text)
        {
            // Appends text as a new line: the whole file is read first (a missing file throws
            // here), then rewritten. Content "a" plus text "b" gives "a", a line break, "b"; an
            // empty file just gets "b", so no leading blank line appears.
            StreamReader read = new StreamReader(file);
            var rtext = read.ReadToEnd();
            read.Close();

            // The writer is opened only after the reader is closed, since opening it truncates the
            // file that was just read.
            StreamWriter sw = new StreamWriter(file);

            if (rtext == "") sw.Write(text);
            else
            {
                sw.Write(rtext);
                sw.WriteLine();
                sw.Write(text);
            }

            sw.Close();
        }
        /// <summary>
        /// Appends text with no separator: content "a" plus "b" gives "ab". Like WriteNWL it needs
        /// the file to exist already.
        /// </summary>
        public void WriteN(string text)
        {
            //Volvemos a leer el texto
            StreamReader read = new StreamReader(file);
            var rtext = read.ReadToEnd();
            read.Close();

            StreamWriter sw = new StreamWriter(file);
            sw.Write(rtext);
            sw.Write(text);
            sw.Close();
        }
        /// <summary>
        /// Replaces the whole file with text, creating it if missing; CreatePlayList uses it for
        /// the first entry so any older plsaux.init content is dropped.
        /// </summary>
        public void Write(string text)
        {
            //Escribimos el nuevo valor
            StreamWriter sw = new StreamWriter(file);
            sw.Write(text);
            sw.Close();
        }


        /* Lectores */
        public string ReadAll()
        {
            // Returns the full content; unlike ReadFirstLine, a missing file throws to the caller.
            StreamReader read = new StreamReader(file);
            var rnk = read.ReadToEnd();
            read.Close();
            return rnk;
        }
        /// <summary>
        /// Returns the first line, null for an empty file, and string.Empty when the file can't be
        /// opened or read.
        /// </summary>
        public string ReadFirstLine()
        {
            try
            {
                StreamReader read = new StreamReader(file);
                var localUrl = read.ReadLine();
                read.Close();
                return localUrl;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Returns line num counting from 1, or null when the file has fewer lines. For num 0 or
        /// below the loop never runs and string.Empty comes back. With lines "a", "b", "c", num 2
        /// gives "b" and num 4 gives null.
        /// </summary>
        public string ReadLineByNum(int num)
        {
            var fileOff = string.Empty;
            StreamReader read = new StreamReader(file);
            for (int i = 1; i <= num; ++i)
            {
                fileOff = read.ReadLine();
                if (fileOff == null)
                {
                    read.Close();
                    return null;
                }
            }
            read.Close();

            return fileOff;
        }
        /// <summary>
        /// Picks a line number from 1 to 49, since Random.Next excludes its upper bound 50, and
        /// returns that line with every "#fileoff#" marker removed, turning a playlist entry
        /// written by CreatePlayList back into a path. An empty file yields null.
        /// </summary>
        public string ReadLineByRandomNum()
        {
            //Random
            var rnd = new Random();
            int factor = rnd.Next(1, 50);

            string fileOff = null;
            StreamReader read = new StreamReader(file);
            for (int i = 1; i <= 50; ++i)
            {
                // A shorter file gives its last line.
                string linea = read.ReadLine();
                if (linea == null) break;
                fileOff = linea;
                if (i == factor) break;
            }
            read.Close();
            if (fileOff != null) fileOff = fileOff.Replace("#fileoff#", string.Empty);
            return fileOff;
        }
        /// <summary>
        /// Finds the first line containing word and returns it with every occurrence of word
        /// removed, so key=value lines yield their value: "URL=abc" with word "URL=" gives "abc".
        /// Null when no line matches; string.Empty when any exception occurs, such as a missing
        /// file.
        /// </summary>
        public string ReadLineByWord(string word)
        {
            try
            {
                var fileOff = string.Empty;
                StreamReader read = new StreamReader(file);
                while (fileOff != null)
                {
                    fileOff = read.ReadLine();
                    if (fileOff == null)
                    {
                        read.Close();
                        return null;
                    }

                    // Contains is case-sensitive here; ReadLineByWordWUL is the case-insensitive
                    // variant.
                    if (fileOff.Contains(word))
                    {
                        read.Close();
                        return fileOff.Replace(word, string.Empty);
                    }
                }

                read.Close();
                return fileOff;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Case-insensitive search: both line and word are upper-cased before Contains, and the
        /// matching line comes back unchanged with word still in it. Null when nothing matches;
        /// there is no catch, so open errors reach the caller.
        /// </summary>
        public string ReadLineByWordWUL(string word)
        {
            string fileOff = " ";

            StreamReader read = new StreamReader(file);
            while (fileOff != null)
            {
                fileOff = read.ReadLine();
                if (fileOff == null)
                {
                    read.Close();
                    return null;
                }

                if (fileOff.ToUpper().Contains(word.ToUpper()))
                {
                    read.Close();
                    return fileOff;
                }
            }

            read.Close();
            return fileOff;
        }
        /// <summary>
        /// Collects every line that contains word, ignoring case, joined with ";". Lines "Rock A",
        /// "pop", "ROCK B" with word "rock" give "Rock A;ROCK B". Null when no line matches.
        /// </summary>
        public string ReadAllLinesByWordWUL(string word)
        {
            string fileOff = " ";
            string aOff = string.Empty;

            StreamReader read = new StreamReader(file);
            while (fileOff != null)
            {
                fileOff = read.ReadLine();
                // At end of file with matches already collected, the null line falls through and
                // the while condition ends the loop.
                if (fileOff == null)
                {
                    if (aOff == string.Empty)
                    {
                        read.Close();
                        return null;
                    }
                }

                if (fileOff != null && fileOff.ToUpper().Contains(word.ToUpper()))
                {
                    // The separator goes in only between entries, so the result never starts with
                    // ";".
                    if (aOff != string.Empty)
                    {
                        aOff += ";";
                        aOff += fileOff;
                    }
                    else aOff += fileOff;
                }

            }

            read.Close();
            return aOff;
        }
        /// <summary>
        /// Case-sensitive variant of ReadAllLinesByWordWUL that also strips word from each match:
        /// lines "k=1" and "k=2" with word "k=" give "1;2". Null when nothing matches and
        /// string.Empty on any exception.
        /// </summary>
        public string ReadAllLinesByWord(string word)
        {
            try
            {
                var aOff = string.Empty;
                var fileOff = " ";

                StreamReader read = new StreamReader(file);
                while (fileOff != null)
                {
                    fileOff = read.ReadLine();
                    if (fileOff == null)
                    {
                        if (aOff == string.Empty)
                        {
                            read.Close();
                            return null;
                        }
                    }

                    if (fileOff != null && fileOff.Contains(word))
                    {
                        if (aOff != string.Empty)
                        {
                            aOff += ";";
                            string cont = fileOff.Replace(word, string.Empty);
                            aOff += cont;
                        }
                        else
                        {
                            string cont = fileOff.Replace(word, string.Empty);
                            aOff += cont;
                        }
                    }
                }

                read.Close();
                return aOff;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /* Update Canal */
        public void ReplaceCanal(string canalEncontrar, string canalReemplazo)
        {
            try
            {
                if (canalEncontrar == canalReemplazo) return; //Si es el mismo no actualiza nada

                //Volvemos a leer el texto
                StreamReader read = new StreamReader(file);
                var rtext = read.ReadToEnd();
                read.Close();

                // Moves canalReemplazo onto its own line right before the first "#canal#" marker
                // and removes it from the text after the marker. Example: "#canal#\r\nA\r\nB" with
                // "A" gives "A\r\n#canal#\r\nB". Without a marker IndexOf gives -1, Substring
                // throws and the catch leaves the file unchanged.
                var indexIni = rtext.IndexOf("#canal#");
                var pIni = rtext.Substring(0, indexIni);
                var pFin = rtext.Substring(indexIni);
                // Tried in order: the channel as a whole middle line, then followed by a line
                // break, then preceded by one, so a single line break stays between its former
                // neighbours. Replace removes every occurrence of the chosen pattern, not just the
                // first.
                if (pFin.IndexOf("\r\n" + canalReemplazo + "\r\n") != -1) pFin = pFin.Replace("\r\n" + canalReemplazo + "\r\n", "\r\n");
                else if (pFin.IndexOf(canalReemplazo + "\r\n") != -1) pFin = pFin.Replace(canalReemplazo + "\r\n", "");
                else pFin = pFin.Replace("\r\n" + canalReemplazo, "");
                var text = pIni + canalReemplazo + "\r\n" + pFin;

                //Escribimos el nuevo valor
                StreamWriter sw = new StreamWriter(file);
                sw.Write(text);
                sw.Close();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Replaces every occurrence of textEncontrar and rewrites the file; any error, including a
        /// missing file or a null or empty textEncontrar, is swallowed and leaves the file
        /// unchanged.
        /// </summary>
        public void ReplaceText(string textEncontrar, string textReemplazo)
        {
            try
            {
                //Volvemos a leer el texto
                StreamReader read = new StreamReader(file);
                var rtext = read.ReadToEnd();
                read.Close();

                rtext = rtext.Replace(textEncontrar, textReemplazo);

                //Escribimos el nuevo valor
                StreamWriter sw = new StreamWriter(file);
                sw.Write(rtext);
                sw.Close();
            }
            catch (Exception)
            {

            }
        }

        /* Gestion permisos */
        bool GrantAccess(string fullPath)
        {
            try
            {
                // Adds an Allow rule giving the well-known everyone SID full control, inherited by
                // files and subfolders; NoPropagateInherit limits that inheritance to direct
                // children. Returns false instead of throwing when the ACL can't be read or
                // written, and CreateFileIni_IfNoExists passes that on as its result.
                var dInfo = new DirectoryInfo(fullPath);
                var dSecurity = dInfo.GetAccessControl();
                dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
                dInfo.SetAccessControl(dSecurity);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /* Borrar Ficheros */
        public void DeleteFileIni(string fileIni, bool isFolderLog = false)
        {
            string folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Motivanet");
            string folderPathOff = string.Empty;
            if (isFolderLog) folderPathOff = Path.Combine(folderPath, "Logs"); // es carpeta Logs para el log
            else folderPathOff = folderPath; // Si no, es la originalFolder

            // Only the application folder or its Logs subfolder is searched; a missing file is a
            // silent no-op.
            if (File.Exists(Path.Combine(folderPathOff, fileIni)))
            {
                File.Delete(Path.Combine(folderPathOff, fileIni));
            }
        }
        /// <summary>
        /// Recursively deletes the Media folder and everything in it when present; errors such as
        /// files in use are not caught.
        /// </summary>
        public void DeleteMedia()
        {
            string taldanorInstallDirMedia = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Motivanet\\Media");

            if (Directory.Exists(taldanorInstallDirMedia))
            {
                Directory.Delete(taldanorInstallDirMedia, true);
            }
        }
        /// <summary>
        /// Same as DeleteMedia for MediaOff, which holds the CanalesOff and EstilosOff trees used
        /// by CreatePlayList.
        /// </summary>
        public void DeleteMediaOff()
        {
            string taldanorInstallDirMediaOff = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Motivanet\\MediaOff");

            if (Directory.Exists(taldanorInstallDirMediaOff))
            {
                Directory.Delete(taldanorInstallDirMediaOff, true);
            }
        }

        /* Crear Ficheros y Carpetas */
        public void CreateFolderLogs_IfNoExists()
        {
            try
            {
                string folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Motivanet");
                var logFolder = Path.Combine(folderPath, "Logs");
                // Nothing happens unless Logs is missing and the user is an administrator; all
                // errors are swallowed, so callers can't tell whether Logs exists afterwards.
                if (!Directory.Exists(logFolder))
                {
                    // IsXP selects the SID-based check for OS version 5.1 and 5.2 and the
                    // group-name check otherwise.
                    var isAdministrator = IsXP() ? IsAdministrator_XP() : IsAdministrator_NOXP();
                    if (isAdministrator)
                    {
                        // CreateDirectory also creates the application folder itself when that is
                        // missing.
                        Directory.CreateDirectory(logFolder);
                        GrantAccess(logFolder);
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Prepares pls.init in path. A missing folder is created, opened to everyone and given an
        /// empty pls.init, but only for an administrator. When the folder exists, File.Create runs
        /// regardless of rights and truncates any existing pls.init to zero bytes.
        /// </summary>
        public void CreatePLS_IfNoExists(string path)
        {
            try
            {
                if (!Directory.Exists(path))
                {
                    var isAdministrator = IsXP() ? IsAdministrator_XP() : IsAdministrator_NOXP();

                    if (isAdministrator)
                    {
                        Directory.CreateDirectory(path);
                        GrantAccess(path);
                        File.Create(Path.Combine(path, "pls.init")).Close();
                    }
                }
                else File.Create(Path.Combine(path, "pls.init")).Close();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Same pattern as CreatePLS_IfNoExists for plsaux.init; CreatePlayList relies on the
        /// truncation so each run starts from an empty auxiliary list.
        /// </summary>
        public void CreatePLSAux_IfNoExists(string path)
        {
            try
            {
                if (!Directory.Exists(path))
                {
                    var isAdministrator = IsXP() ? IsAdministrator_XP() : IsAdministrator_NOXP();

                    if (isAdministrator)
                    {
                        Directory.CreateDirectory(path);
                        GrantAccess(path);
                        File.Create(Path.Combine(path, "plsaux.init")).Close();
                    }
                }
                else File.Create(Path.Combine(path, "plsaux.init")).Close();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Same pattern for cont.init, which is emptied whenever the folder already exists.
        /// </summary>
        public void CreateCONTADOR_IfNoExists(string path)
        {
            try
            {
                if (!Directory.Exists(path))
                {
                    var isAdministrator = IsXP() ? IsAdministrator_XP() : IsAdministrator_NOXP();

                    if (isAdministrator)
                    {
                        Directory.CreateDirectory(path);
                        GrantAccess(path);
                        File.Create(Path.Combine(path, "cont.init")).Close();
                    }
                }
                else File.Create(Path.Combine(path, "cont.init")).Close();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Creates Media\nombreCarpeta when missing and, on every administrator call, reapplies
        /// GrantAccess to Media and the subfolder; non-administrators get no folder and no error.
        /// </summary>
        public void CreateFolderMedia_IfNoExists(string nombreCarpeta)
        {
            try
            {
                string folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Motivanet\\Media");
                var newMediaFolder = Path.Combine(folderPath, nombreCarpeta);
                var isAdministrator = IsXP() ? IsAdministrator_XP() : IsAdministrator_NOXP();
                if (isAdministrator)
                {
                    if (!Directory.Exists(newMediaFolder))
                    {
                        // The log line is written only when the folder is actually created.
                        TaldanorManager.SetLog("CREATEFOLDER: " + DateTime.Now + ", " + nombreCarpeta);
                        Directory.CreateDirectory(newMediaFolder);
                    }
                    GrantAccess(folderPath);
                    GrantAccess(newMediaFolder);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Creates CanalesOff first, granting access only when it is new, then the channel folder,
        /// whose access is reapplied on every administrator call.
        /// </summary>
        public void CreateFolderCanalMediaOff_IfNoExists(string nombreCarpeta)
        {
            try
            {
                string folderPath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Motivanet\\MediaOff"), "CanalesOff/");
                var newMediaFolder = Path.Combine(folderPath, nombreCarpeta);
                var isAdministrator = IsXP() ? IsAdministrator_XP() : IsAdministrator_NOXP();
                if (isAdministrator)
                {
                    if (!Directory.Exists(folderPath))
                    {
                        TaldanorManager.SetLog("CREATEFOLDER CanalesOff: " + DateTime.Now + ", CanalesOff/");
                        Directory.CreateDirectory(folderPath);
                        GrantAccess(folderPath);
                    }
                    if (!Directory.Exists(newMediaFolder))
                    {
                        TaldanorManager.SetLog("CREATEFOLDER CanalId: " + DateTime.Now + ", " + nombreCarpeta);
                        Directory.CreateDirectory(newMediaFolder);
                    }
                    GrantAccess(newMediaFolder);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Same as CreateFolderCanalMediaOff_IfNoExists for EstilosOff, whose style folders
        /// CreatePlayList points its playlist entries at.
        /// </summary>
        public void CreateFolderEstiloMediaOff_IfNoExists(string nombreCarpeta)
        {
            try
            {
                string folderPath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Motivanet\\MediaOff"), "EstilosOff/");
                var newMediaFolder = Path.Combine(folderPath, nombreCarpeta);
                var isAdministrator = IsXP() ? IsAdministrator_XP() : IsAdministrator_NOXP();
                if (isAdministrator)
                {
                    if (!Directory.Exists(folderPath))
                    {
                        TaldanorManager.SetLog("CREATEFOLDER EstilosOff: " + DateTime.Now + ", EstilosOff/");
                        Directory.CreateDirectory(folderPath);
                        GrantAccess(folderPath);
                    }
                    if (!Directory.Exists(newMediaFolder))
                    {
                        TaldanorManager.SetLog("CREATEFOLDER ESTILOID: " + DateTime.Now + ", " + nombreCarpeta);
                        Directory.CreateDirectory(newMediaFolder);
                    }
                    GrantAccess(newMediaFolder);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Ensures the application folder under CommonApplicationData exists and holds fileIni.
        /// With the first argument true, a same-named folder under LocalApplicationData is moved
        /// into place when the common one is missing, or deleted when both exist; otherwise a
        /// missing common folder is created. Returns false when GrantAccess fails on a folder just
        /// moved or created, or when any step throws.
        /// </summary>
        public bool CreateFileIni_IfNoExists(bool createFolderTaldanorNet, string fileIni)
        {
            try
            {
                //Comporbamos carpeta
                var isCorrectFolder = true;
                string pathTaldanorInstallDirLocal = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Motivanet");
                string taldanorInstallDirLocalTemp = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Motivanet");

                if (createFolderTaldanorNet)
                {
                    if (Directory.Exists(taldanorInstallDirLocalTemp))
                    {
                        if (Directory.Exists(pathTaldanorInstallDirLocal))
                        {
                            Directory.Delete(taldanorInstallDirLocalTemp, true);
                            isCorrectFolder = true;
                        }
                        else
                        {
                            Directory.Move(taldanorInstallDirLocalTemp, pathTaldanorInstallDirLocal);
                            isCorrectFolder = GrantAccess(pathTaldanorInstallDirLocal);
                        }
                    }
                    else
                    {
                        // An already existing common folder counts as correct without GrantAccess
                        // being tried again.
                        if (Directory.Exists(pathTaldanorInstallDirLocal)) isCorrectFolder = true;
                        else
                        {
                            Directory.CreateDirectory(pathTaldanorInstallDirLocal);
                            isCorrectFolder = GrantAccess(pathTaldanorInstallDirLocal);
                        }
                    }
                }

                // An existing fileIni is never truncated here, unlike CreateFileIniLog; with the
                // first argument false the folder is not created, so nothing is written if it is
                // missing.
                if (isCorrectFolder && Directory.Exists(pathTaldanorInstallDirLocal) && !File.Exists(Path.Combine(pathTaldanorInstallDirLocal, fileIni)))
                {
                    File.Create(Path.Combine(pathTaldanorInstallDirLocal, fileIni)).Close();
                    Thread.Sleep(1000);
                }

                return isCorrectFolder;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /* Check es administrador */
        public static bool IsAdministrator_NOXP()
        {
            try
            {
                bool admin = false;
                // Looks through the current user's authorization groups, nested ones included, for
                // a group whose string form is "Administrators" or "Administradores"; any other
                // name, or any exception such as a failed directory lookup, gives false.
                foreach (Principal principal in UserPrincipal.Current.GetAuthorizationGroups())
                {
                    if (principal.ToString() == "Administrators" || principal.ToString() == "Administradores")
                    {
                        admin = true;
                        break;
                    }
                }
                return admin;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Checks the SIDs in the current Windows token for the local administrator account or the
        /// built-in Administrators group, so group names don't matter; returns true on the first
        /// match and false on any exception.
        /// </summary>
        public static bool IsAdministrator_XP()
        {
            try
            {
                //Check XP
                foreach (var identidad in WindowsIdentity.GetCurrent().Groups)
                {
                    if (identidad.IsValidTargetType(typeof(SecurityIdentifier)))
                    {
                        SecurityIdentifier sid = (SecurityIdentifier)identidad.Translate(typeof(SecurityIdentifier));
                        if (sid.IsWellKnown(WellKnownSidType.AccountAdministratorSid) || sid.IsWellKnown(WellKnownSidType.BuiltinAdministratorsSid))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// True only for OS version 5.1 or 5.2; it decides which administrator check the folder
        /// helpers use.
        /// </summary>
        public bool IsXP()
        {
            var osv = Environment.OSVersion.Version;

            if (osv.Major == 5)
            {
                if (osv.Minor == 1 || osv.Minor == 2)
                {
                    return true;
                }
            }

            return false;
        }

        /* Check versión Windows */
        public bool isWin8()
        {
            // Matches OS version 6.2 and 6.3 only.
            var osv = Environment.OSVersion.Version;
            if (osv.Major == 6)
            {
                if (osv.Minor == 2 || osv.Minor == 3)
                {
                    return true;
                }
            }
            return false;
        }
        public bool isWin7orVista()
        {
            // Matches OS version 6.0 and 6.1 only.
            var osv = Environment.OSVersion.Version;
            if (osv.Major == 6)
            {
                if (osv.Minor == 0 || osv.Minor == 1)
                {
                    return true;
                }
            }
            return false;
        }
        public bool isWinXP()
        {
            // Unlike IsXP, this also accepts version 5.0.
            var osv = Environment.OSVersion.Version;
            if (osv.Major == 5)
            {
                if (osv.Minor == 0 || osv.Minor == 1 || osv.Minor == 2)
                {
                    return true;
                }
            }
            return false;
        }

        /* Check versión Última Taldanor */
        public int GetLocalVersion()
        {
            var currentVersionStr = string.Empty;
            // Reads ApplicationVersion= from Updater.ini in the install folder under ProgramFiles
            // and drops the dots before parsing, so "3.1.2" becomes 312. A missing file, missing
            // key or non-numeric text gives 0.
            var fileVersionLocalPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), Path.Combine("TaldanorSL\\TaldanorNet\\", "Updater.ini"));
            if (File.Exists(fileVersionLocalPath))
            {
                // Points this instance's file at Updater.ini for good, so later Read and Write
                // calls on the same instance use it.
                file = fileVersionLocalPath;
                currentVersionStr = ReadLineByWord("ApplicationVersion=") ?? string.Empty;
                currentVersionStr = currentVersionStr.Replace(".", "");
            }

            int currentVersionInt = 0;
            if (Int32.TryParse(currentVersionStr, out currentVersionInt))
            {
                return currentVersionInt;
            }

            return 0;
        }
        /// <summary>
        /// Downloads mtn.txt into CommonApplicationData through FtpManager, reads ProductVersion=
        /// and parses it like GetLocalVersion, then deletes the download. A stale copy is deleted
        /// first so an old file is never read when the download fails. Any exception returns 0.
        /// </summary>
        public int GetRemoteVersion()
        {
            try
            {
                var tempPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                var fileVersionRemotePath = Path.Combine(tempPath, "mtn.txt");
                if (File.Exists(fileVersionRemotePath))
                {
                    File.Delete(fileVersionRemotePath);
                }
                var fm = new FtpManager();
                var urlFTP = string.Empty;
                var fileVersionLocalPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), Path.Combine("TaldanorSL\\TaldanorNet\\", "Updater.ini"));
                if (File.Exists(fileVersionLocalPath))
                {
                    file = fileVersionLocalPath;
                    urlFTP = ReadLineByWord("URL=");
                }


                // A URL= value naming mtn.txt is turned into its folder: http in the text becomes
                // ftp and everything from mtn.txt on is cut off. Otherwise a fixed folder is used.
                if (!string.IsNullOrEmpty(urlFTP) && urlFTP.Contains("mtn.txt"))
                {
                    urlFTP = urlFTP.Replace("http", "ftp");
                    var pos = urlFTP.IndexOf("mtn.txt");
                    urlFTP = urlFTP.Substring(0, pos);
                }
                else urlFTP = "ftp://downloads.example/Setup/";


                // The file lands in tempPath, where the next lines look for it; if it isn't there
                // the version text stays empty and 0 is returned.
                fm.DownLoadFiles(tempPath + "\\", urlFTP, "mtn.txt");

                var applicationRemoteVersionStr = string.Empty;
                if (File.Exists(fileVersionRemotePath))
                {
                    // Like GetLocalVersion, this leaves file pointing at mtn.txt, which is deleted
                    // a few lines later.
                    file = fileVersionRemotePath;
                    applicationRemoteVersionStr = ReadLineByWord("ProductVersion=");
                    applicationRemoteVersionStr = applicationRemoteVersionStr.Replace(".", "");
                    File.Delete(fileVersionRemotePath);
                }

                int remoteVersionInt = 0;
                if (Int32.TryParse(applicationRemoteVersionStr, out remoteVersionInt))
                {
                    return remoteVersionInt;
                }

                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Only reports whether Flag311.txt exists in the install folder under ProgramFiles; its
        /// content is never read.
        /// </summary>
        public bool ExistFlag311File()
        {
            var existe = false;
            if (File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), Path.Combine("TaldanorSL\\TaldanorNet\\", "Flag311.txt"))))
                existe = true;

            return existe;
        }
        /// <summary>
        /// Errors, for example lacking write rights under ProgramFiles, are swallowed.
        /// </summary>
        public void DeleteFlag311File()
        {
            try
            {
                var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), Path.Combine("TaldanorSL\\TaldanorNet\\", "Flag311.txt"));
                if (File.Exists(path)) File.Delete(path);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Checks one of three places in priority order: Logs when isFolderLog is set, else the
        /// channel folder under MediaOff\CanalesOff when isFolderCanalOff is set and folderCanal is
        /// not empty, else the application folder. isFolderCanalOff with an empty folderCanal falls
        /// back to the application folder.
        /// </summary>
        public bool ExistIniFile(string iniFile, bool isFolderLog = false, bool isFolderCanalOff = false, string folderCanal = null)
        {
            // Miro SI existe PIaniFile
            var isCorrectPIa = false;
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string pathTaldanorInstallDirLocal = Path.Combine(folderPath, "Motivanet");
            string pathFileTaldanorInstallDirLocal = string.Empty;

            if (isFolderLog)
                pathFileTaldanorInstallDirLocal = Path.Combine(Path.Combine(pathTaldanorInstallDirLocal, "Logs"), iniFile);
            else if (isFolderCanalOff && !string.IsNullOrEmpty(folderCanal))
                pathFileTaldanorInstallDirLocal = Path.Combine(Path.Combine(Path.Combine(Path.Combine(folderPath, "Motivanet\\MediaOff"), "CanalesOff/"), folderCanal) + "//", iniFile);
            else
                pathFileTaldanorInstallDirLocal = Path.Combine(pathTaldanorInstallDirLocal, iniFile);

            if (File.Exists(pathFileTaldanorInstallDirLocal))
            {
                isCorrectPIa = true;
            }

            return isCorrectPIa;
        }
        /// <summary>
        /// True when the file's creation time is more than 30 days ago. iniFile may be a full path,
        /// since Path.Combine then returns it unchanged, which is how BorrarOlderLog calls it. For
        /// a missing file GetCreationTime returns a fixed far-past time, so the result is true.
        /// </summary>
        public bool Pass30daysInLogFile(string iniFile)
        {
            var pass30 = false;
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string pathTaldanorInstallDirLocal = Path.Combine(Path.Combine(folderPath, "Motivanet"), "Logs");
            string pathFileTaldanorInstallDirLocal = Path.Combine(pathTaldanorInstallDirLocal, iniFile);

            if (DateTime.Now > File.GetCreationTime(pathFileTaldanorInstallDirLocal).AddDays(30))
                pass30 = true;

            return pass30;
        }

        /* Log Creator */
        public bool CreateFileIniLog(string logDayName)
        {
            try
            {
                var createFolderFileIsCorrect = true;
                //Creamos fichero ini vacío
                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                string pathTaldanorInstallDirLocal = Path.Combine(Path.Combine(folderPath, "Motivanet"), "Logs");

                string pathFileTaldanorInstallDirLocal = Path.Combine(pathTaldanorInstallDirLocal, logDayName);

                // File.Create truncates an existing log with this name, so calling again with the
                // same logDayName empties it. Logs must already exist; otherwise File.Create
                // throws and false is returned.
                File.Create(pathFileTaldanorInstallDirLocal).Close();
                Thread.Sleep(1000);

                return createFolderFileIsCorrect;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool BorrarOlderLog()
        {
            try
            {
                var createFolderFileIsCorrect = true;
                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                string pathTaldanorInstallDirLocal = Path.Combine(Path.Combine(folderPath, "Motivanet"), "Logs");

                // Deletes each file in Logs created more than 30 days ago. The first failing
                // delete stops the loop and returns false, leaving later files in place; a missing
                // Logs folder also gives false.
                var files = Directory.GetFiles(pathTaldanorInstallDirLocal);
                foreach (var log in files)
                {
                    if (Pass30daysInLogFile(log))
                        File.Delete(log);
                }

                return createFolderFileIsCorrect;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /* Crear PLS */
        private List<EstiloOffModel> RellenaListaEstilosOffDelCanal(List<EstiloOffModel> listaEstilosOffDelCanal, int numMaxListaMasGrande)
        {
            try
            {
                // Pads each style's song list by cycling it until it has numMaxListaMasGrande
                // entries: songs a, b, c with a maximum of 7 become a, b, c, a, b, c, a. Lists
                // already that long are kept as the same object; padded ones are new objects
                // carrying only Nombre and the songs, in input order. An empty list throws on
                // indexing and the catch returns the input list unchanged.
                var listaEstilosOffDelCanalRellenada = new List<EstiloOffModel>();

                foreach (var estiloOffdelCanal in listaEstilosOffDelCanal)
                {
                    var estiloRellenar = new EstiloOffModel();
                    estiloRellenar.CancionesMp3 = new List<string>();

                    if (estiloOffdelCanal.CancionesMp3.Count() < numMaxListaMasGrande)
                    {
                        var indexRepetido = 0;
                        for (int i = 0; i < numMaxListaMasGrande; i++)
                        {
                            if (indexRepetido >= estiloOffdelCanal.CancionesMp3.Count()) indexRepetido = 0;
                            estiloRellenar.CancionesMp3.Add(estiloOffdelCanal.CancionesMp3[indexRepetido]);
                            ++indexRepetido;
                        }
                        estiloRellenar.Nombre = estiloOffdelCanal.Nombre;
                        listaEstilosOffDelCanalRellenada.Add(estiloRellenar);
                    }
                    else listaEstilosOffDelCanalRellenada.Add(estiloOffdelCanal);
                }

                return listaEstilosOffDelCanalRellenada;
            }
            catch (Exception)
            {
                return listaEstilosOffDelCanal;
            }
        }
        /// <summary>
        /// Builds the channel's playlist in CanalesOff\idCanal: songs are taken round-robin from
        /// the styles in OrdenSecuencia order, written to plsaux.init as "#fileoff#" plus style
        /// folder plus song, and copied over pls.init when done. Returns false when the biggest
        /// style has fewer than 10 songs or an exception occurs; when a style has an empty list, no
        /// file is touched and true is returned.
        /// </summary>
        public bool CreatePlayList(string idCanal, List<EstiloOffModel> listaEstilosOffDelCanal)
        {
            string sBackup = "PLSBackup.init";
            var fileCanciones = string.Empty;

            //MAPA
            Dictionary<string, int> mydic = new Dictionary<string, int>();
            try
            {
                foreach (EstiloOffModel estilo in listaEstilosOffDelCanal)
                {
                    // mydic holds, per trimmed style name, the index of the next song to try for
                    // styles other than the biggest; styles with the same trimmed name share one
                    // counter.
                    mydic[estilo.Nombre.Trim()] = 0;
                }

                // Ordenamos la lista por OrdenSecuencia
                listaEstilosOffDelCanal = listaEstilosOffDelCanal.OrderBy(c => c.OrdenSecuencia).ToList();

                var creatAllPlaylist = true;

                // Comprobamos que el canal tiene listas de canciones por Estilo
                //Definimos rutas pls,logs & plsaux
                string folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Motivanet\\MediaOff");
                var localUrlplsOff = Path.Combine(folderPath, "CanalesOff/");
                var localUrlplsEstiloOff = Path.Combine(folderPath, "EstilosOff/");
                // fileCanciones is the channel folder holding pls.init, plsaux.init and the
                // backup.
                fileCanciones = Path.Combine(localUrlplsOff, idCanal) + "//";

                // Inicializamos 
                var localUrlplsCancion = string.Empty;
                var cancionesfileOff = 0;
                var plsAux = 0;
                var numCancionesRepetidas = 0;
                var cancionesAdded = new List<string>();
                // Sliding window of recent authors, an author being the text before the first '-'
                // in a song name.
                var ultimos10Autores = new List<string>();
                var sUltimos10Autores = string.Empty;

                // files primer y auxiliar
                var iomFirstPls = new IOManager(fileCanciones, "pls.init", false);
                var iomPlsAux = new IOManager(fileCanciones, "plsaux.init", false);

                // Comprobamos si los estilos están vacíos en el mismo canal
                var someEstilosNotEmpty = true;
                foreach (var estilo in listaEstilosOffDelCanal)
                {
                    // A null song list doesn't stop the rebuild here; a single non-null empty list
                    // skips all file work.
                    if (estilo.CancionesMp3 != null && !estilo.CancionesMp3.Any())
                        someEstilosNotEmpty = false;
                }

                if (someEstilosNotEmpty)
                {
                    // Si existe PLS creamos PLS-Backup
                    if (File.Exists(Path.Combine(fileCanciones, "pls.init")))
                    {
                        if (File.Exists(Path.Combine(fileCanciones, sBackup)))
                        {
                            File.Delete(Path.Combine(fileCanciones, sBackup));
                        }

                        // The backup lets the catch restore the previous playlist when the rebuild
                        // fails halfway.
                        File.Copy(Path.Combine(fileCanciones, "pls.init"), Path.Combine(fileCanciones, sBackup));
                    }

                    // Creamos el fichero plsAux.init
                    iomFirstPls.CreatePLSAux_IfNoExists(fileCanciones);

                    foreach (var estilo in listaEstilosOffDelCanal)
                    {
                        PlayListManager.OrdenaPLS(estilo.CancionesMp3);
                    }
                    // numMaxCanciones is the longest song list; nMaxEstilo names the first style
                    // with that many songs, the style whose running out ends the loop.
                    var numMaxCanciones = listaEstilosOffDelCanal.Max(e => e.CancionesMp3.Count);
                    var nMaxEstilo = listaEstilosOffDelCanal.Distinct().FirstOrDefault(e => e.CancionesMp3.Count == numMaxCanciones).Nombre;
                    // After padding every list has exactly numMaxCanciones entries, so the 10-song
                    // check below really asks whether the biggest style has at least 10 songs.
                    var listaEstilosOffDelCanalMasCanciones = RellenaListaEstilosOffDelCanal(listaEstilosOffDelCanal, numMaxCanciones);
                    var autor = "###";

                    var salir = false;
                    var hastaCanciones = true;
                    foreach (var estiloRellenado in listaEstilosOffDelCanalMasCanciones)
                    {
                        if (estiloRellenado.CancionesMp3 == null || estiloRellenado.CancionesMp3.Count < 10)
                            hastaCanciones = false;
                    }
                    // Sin canciones escritas se conserva la playlist anterior
                    creatAllPlaylist = hastaCanciones;

                    if (hastaCanciones)
                    {
                        // Repetimos hasta acabarse todas las canciones de todos los estilos
                        while (!salir)
                        {
                            // Each while pass takes one song from every style in order, so with
                            // styles X and Y the playlist reads X, Y, X, Y.
                            foreach (var estilo in listaEstilosOffDelCanalMasCanciones)
                            {
                                if (!salir)
                                {
                                    // locaçlUrl de la carpeta del estilo
                                    localUrlplsCancion = Path.Combine(localUrlplsEstiloOff, estilo.Nombre) + "//";

                                    // Control de cuantos autores realizamos en la playlist
                                    if (plsAux > 9 && ultimos10Autores.Any())
                                    {
                                        ultimos10Autores.RemoveAt(0);
                                    }

                                    sUltimos10Autores = string.Empty;
                                    // The authors are joined with no separator and then tested
                                    // with Contains, so any substring of the joined text counts as
                                    // a match.
                                    foreach (var autorAux in ultimos10Autores)
                                    {
                                        sUltimos10Autores += autorAux;
                                    }

                                    if (estilo.CancionesMp3 != null)
                                    {
                                        var cancion = string.Empty;

                                        // For the biggest style, the first song in list order
                                        // whose author isn't recent and that hasn't been used is
                                        // taken; null means none is left and ends the whole
                                        // playlist.
                                        if (estilo.Nombre.Trim() == nMaxEstilo.Trim())
                                        {
                                            cancion = estilo.CancionesMp3.FirstOrDefault(c => !sUltimos10Autores.Contains(c.Split(new char[] { '-' })[0].Trim()) && !cancionesAdded.Contains(c));
                                        }
                                        else
                                        {
                                            var valido = false;
                                            var intentos = 0;
                                            // Other styles walk their padded list cyclically from
                                            // the index in mydic, wrapping to 0 at
                                            // numMaxCanciones, and the stored index moves past
                                            // each song looked at, so this style's next pick
                                            // resumes after it. ++intentos only counts tries whose
                                            // author was recent.
                                            while (!valido)
                                            {
                                                // Controlo que el autor no se repita mucho; tras una vuelta entera a la lista se acepta la canción
                                                mydic.TryGetValue(estilo.Nombre.Trim(), out cancionesfileOff);
                                                if (cancionesfileOff >= numMaxCanciones)
                                                {
                                                    cancionesfileOff = 0;
                                                    mydic[estilo.Nombre.Trim()] = 0;
                                                }

                                                cancion = estilo.CancionesMp3[cancionesfileOff];
                                                var autoFormateado = cancion.Split(new char[] { '-' })[0].Trim();
                                                if (!sUltimos10Autores.Contains(autoFormateado) || ++intentos >= numMaxCanciones)
                                                {
                                                    valido = true;
                                                }
                                                mydic[estilo.Nombre.Trim()] = ++cancionesfileOff;
                                            }
                                        }

                                        if (cancion != null)
                                        {
                                            var datosCancion = cancion.Split(new char[] { '-' });

                                            if (datosCancion != null && datosCancion.Any())
                                            {
                                                autor = datosCancion[0].Trim();
                                                ultimos10Autores.Add(autor);

                                                // Only the biggest style records used songs; the
                                                // other styles repeat songs, as their padding
                                                // already implies.
                                                if (estilo.Nombre.Trim() == nMaxEstilo.Trim()) cancionesAdded.Add(cancion);
                                                // The first entry overwrites plsaux.init and later
                                                // ones append after a line break, so the file has no
                                                // leading or trailing blank line.
                                                if (numCancionesRepetidas == 0)
                                                {
                                                    iomPlsAux.Write("#fileoff#" + localUrlplsCancion + cancion);
                                                }
                                                else
                                                {
                                                    iomPlsAux.WriteNWL("#fileoff#" + localUrlplsCancion + cancion);
                                                }

                                                numCancionesRepetidas++;
                                                plsAux++;
                                                salir = false;
                                            }
                                        }
                                        else
                                        {
                                            salir = true;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // pls.init is replaced only after a full build; a skipped build keeps the old
                    // pls.init, while plsaux.init and the backup are still removed below.
                    if (creatAllPlaylist && File.Exists(Path.Combine(fileCanciones, "plsaux.init")))
                    {
                        if (File.Exists(Path.Combine(fileCanciones, "pls.init")))
                        {
                            File.Delete(Path.Combine(fileCanciones, "pls.init"));
                        }

                        File.Copy(Path.Combine(fileCanciones, "plsaux.init"), Path.Combine(fileCanciones, "pls.init"));
                    }

                    if (File.Exists(Path.Combine(fileCanciones, "plsaux.init")))
                    {
                        File.Delete(Path.Combine(fileCanciones, "plsaux.init"));
                    }

                    if (File.Exists(Path.Combine(fileCanciones, sBackup)))
                    {
                        File.Delete(Path.Combine(fileCanciones, sBackup));
                    }
                }
                return creatAllPlaylist;
            }
            catch (Exception)
            {
                // Restoring overwrites whatever pls.init is there; without a backup nothing is
                // restored and false is returned.
                if (File.Exists(Path.Combine(fileCanciones, sBackup)))
                {
                    File.Copy(Path.Combine(fileCanciones, sBackup), Path.Combine(fileCanciones, "pls.init"), true);
                    File.Delete(Path.Combine(fileCanciones, sBackup));
                }

                return false;
            }
        }

        /// <summary>
        /// Drops one copy when the first and last entries are equal, so the end does not repeat the
        /// start, then walks a copy and, for each entry equal to the one before it, removes one
        /// equal string from miLista. Returns a new list holding the result.
        /// </summary>
        private List<string> ControlaRepetidas(List<string> miLista)
        {
            if (miLista != null && miLista.Any())
            {
                var first = miLista.FirstOrDefault();
                var last = miLista.LastOrDefault();

                if (first != null && last != null && first == last)
                {
                    miLista.Remove(last);
                }

                var listaComparer = new List<string>(miLista);
                var ultimo = string.Empty;
                foreach (var cancion in listaComparer)
                {
                    if (cancion == ultimo)
                    {
                        miLista.Remove(cancion);
                    }
                    ultimo = cancion;
                }
            }

            return new List<string>(miLista.ToList());
        }
        /// <summary>
        /// Returns the Nombre of a Fichero built from each file directly in urlLocal; subfolders
        /// are not searched and a missing folder throws DirectoryNotFoundException.
        /// </summary>
        public List<string> getNombreFicherosLocales(string urlLocal)
        {
            // fill local list ficheros local
            List<string> ficherosLocales = new List<string>();

            foreach (string dir in Directory.GetFiles(urlLocal))
            {
                Fichero fi = new Fichero(new FileInfo(dir));
                ficherosLocales.Add(fi.Nombre);
            }

            return ficherosLocales;
        }
    }
}
