using Renci.SshNet;
using Renci.SshNet.Common;
using Renci.SshNet.Sftp;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace RenraNia.sFTP
{
    public class CLFileInfo
    {
        public string FileName { get; set; }
        public long FileSize { get; set; }
        public DateTime CreationTime { get; set; }
        public DateTime LastAccessTime { get; set; }
        public DateTime LastWriteTime { get; set; }

        public CLFileInfo(string aPath, string aFileName)
        {
            string lFilePath = Path.Combine(aPath, aFileName);
            FileInfo lFileInfo = new FileInfo(lFilePath);
            FileName = lFileInfo.Name;
            FileSize = lFileInfo.Length;
            CreationTime = lFileInfo.CreationTime;
            LastAccessTime = lFileInfo.LastAccessTime;
            LastWriteTime = lFileInfo.LastWriteTime;

        }
    }

    /// <summary>
    /// Wraps one SftpClient session. Most members need Connect to have run first, and several of
    /// them change the server-side working directory as they go, so the order of calls matters.
    /// </summary>
    public class ClFtp
    {
        #region Variables
        public delegate void DownloadHandler(double aProgress);

        public event DownloadHandler OnSetProgress;
        private SftpClient Client;

        public string HostName { get; set; }
        public int Port { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string RootPath { get; set; }

        private const string FileNameRelease = "Release.lst";
        #endregion
        #region Local Functions

        /// <summary>
        /// Forwards progress to listeners as a percentage from 0 to 100. With no subscriber it does
        /// nothing.
        /// </summary>
        public void SetProgress(double aProgress)
        {
            OnSetProgress?.Invoke(aProgress);
        }
        #endregion

        #region public procedures
        /// <summary>
        /// Opens a new session each time it is called, after closing the one before, and then moves
        /// into RootPath. Every later call that is relative to Client.WorkingDirectory starts from
        /// this folder.
        /// </summary>
        public bool Connect()
        {
            Client?.Dispose();
            Client = new SftpClient(HostName, Port, UserName, Password);
            Client.Connect();
            Client.ChangeDirectory(RootPath);
            return Client.IsConnected;
        }

        /// <summary>
        /// Streams the remote file straight into aLocal. aRemoteLocation is used as given and is
        /// not joined to the working directory. The local file is created, or truncated, only after
        /// the remote size is read, so a missing remote file leaves it as it was.
        /// </summary>
        public bool Download(string aRemoteLocation, string aLocal)
        {
            if (!Client.IsConnected) return false;
            SftpFileAttributes attributes = Client.GetAttributes(aRemoteLocation);
            using (var fileStream = File.Create(aLocal))
            {
                long fileSize = attributes.Size;

                long totalBytesRead = 0;
                byte[] buffer = new byte[8192];
                int read;

                using (var file = Client.OpenRead(aRemoteLocation))
                {
                    while ((read = file.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        fileStream.Write(buffer, 0, read);

                        // Vul de voortgangsbalk, omdat de vraag is een te verhogen op basis van het aantal gegevens dat is gesorteerd.
                        totalBytesRead += read;
                        // The percentage is taken against the remote size. For example, 16384
                        // bytes read of 65536 gives 25.0. A zero-byte file never enters the loop,
                        // so it never divides by zero.
                        double progressPercent = ((double)totalBytesRead / fileSize) * 100.0;

                        SetProgress(progressPercent);
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// The caller owns the returned stream. Its position is reset to 0, so it can be read
        /// straight away.
        /// </summary>
        public MemoryStream DownloadToMemoryStream(string aRemoteLocation)
        {
            // Controleer of de client is verbonden met de SFTP-server
            if (!Client.IsConnected)
            {
                throw new InvalidOperationException("SFTP client is not connected.");
            }
            // Makes the path absolute under the working directory. Replacing "//" keeps a leading
            // "/" in aRemoteLocation from doubling the separator, so "/pub" and "a" give "/pub/a".
            aRemoteLocation = (Client.WorkingDirectory + @"/" + aRemoteLocation).Replace("//", "/");

            // Maak een MemoryStream om het gedownload bestand in op te slaan
            var memoryStream = new MemoryStream();

            // Haal de attributen van het bestand op om de grootte te bepalen voor voortgangsbijhouding
            SftpFileAttributes attributes = Client.GetAttributes(aRemoteLocation);
            long fileSize = attributes.Size;

            long totalBytesRead = 0;
            byte[] buffer = new byte[8192];
            int bytesRead;

            // Open een stream naar het bestand op de server
            using (var file = Client.OpenRead(aRemoteLocation))
            {
                while ((bytesRead = file.Read(buffer, 0, buffer.Length)) > 0)
                {
                    // Schrijf de bytes naar de MemoryStream
                    memoryStream.Write(buffer, 0, bytesRead);

                    // Werk de voortgang bij
                    totalBytesRead += bytesRead;
                    double progressPercent = ((double)totalBytesRead / fileSize) * 100.0;

                    SetProgress(progressPercent);
                }
            }

            // Reset de positie van de MemoryStream zodat het gedownload bestand vanaf het begin kan worden gelezen
            memoryStream.Seek(0, SeekOrigin.Begin);

            // Retourneer de MemoryStream met het gedownload bestand
            return memoryStream;
        }

        /// <summary>
        /// Buffers the whole archive in memory before extracting it, so memory use grows with the
        /// size of the zip. Entries are written relative to aLocalDirectory.
        /// </summary>
        public bool DownloadAndUnzip(string aRemoteLocation, string aLocalDirectory)
        {
            if (!Client.IsConnected) return false;
            aRemoteLocation = (Client.WorkingDirectory + @"/" + aRemoteLocation).Replace("//", "/");
            using (var memoryStream = new MemoryStream())
            {
                SftpFileAttributes attributes = Client.GetAttributes(aRemoteLocation);
                long fileSize = attributes.Size;

                long totalBytesRead = 0;
                byte[] buffer = new byte[8192];
                int read;

                using (var file = Client.OpenRead(aRemoteLocation))
                {
                    while ((read = file.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        memoryStream.Write(buffer, 0, read);

                        // Vul de voortgangsbalk, omdat de vraag is een te verhogen op basis van het aantal gegevens dat is gesorteerd.
                        totalBytesRead += read;
                        double progressPercent = ((double)totalBytesRead / fileSize) * 100.0;

                        SetProgress(progressPercent);
                    }
                }

                memoryStream.Seek(0, SeekOrigin.Begin);
                using (var archive = new ZipArchive(memoryStream, ZipArchiveMode.Read))
                {
                    // The trailing separator is appended so that the prefix test on the next lines
                    // matches whole folder names only. For example, "C:\out2\x" must not pass as
                    // lying inside "C:\out".
                    string baseDirectory = Path.TrimEndingDirectorySeparator(Path.GetFullPath(Path.Combine(aLocalDirectory, "."))) + Path.DirectorySeparatorChar;
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        string destinationPath = Path.GetFullPath(Path.Combine(aLocalDirectory, entry.FullName));
                        // Refuses any entry whose resolved path leaves the target folder, such as
                        // one named "..\x". The whole extraction stops with an IOException, and
                        // entries already written are left in place.
                        if (!destinationPath.StartsWith(baseDirectory, StringComparison.OrdinalIgnoreCase))
                            throw new IOException("Zip entry '" + entry.FullName + "' resolves outside the target directory.");
                        // Nested entry paths need their parent folders to exist before
                        // ExtractToFile can write to them.
                        Directory.CreateDirectory(Path.GetDirectoryName(destinationPath));
                        // A folder entry, such as "sub/", has no name and needs only its folder.
                        if (entry.Name == "")
                            continue;
                        if (File.Exists(destinationPath))
                            File.Delete(destinationPath);

                        entry.ExtractToFile(destinationPath, true); // Tweede argument true betekent overschrijven
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The remote path is RootPath concatenated directly with the name, so one of the two must
        /// supply the "/". Progress here goes only to the console, not to OnSetProgress.
        /// </summary>
        public bool UploadFile(string aLocalFile, string aRemoteLocationFileName)
        {
            if (!Client.IsConnected || !File.Exists(aLocalFile)) return false;
            using (var fileStream = File.OpenRead(aLocalFile))
            {

                long fileSize = fileStream.Length;

                long totalBytesRead = 0;
                byte[] buffer = new byte[8192];
                int read;

                using (var outputStream = Client.Open(RootPath + aRemoteLocationFileName, FileMode.Create, FileAccess.Write))
                {
                    while ((read = fileStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        outputStream.Write(buffer, 0, read);

                        // Flushing after each 8192-byte chunk pushes the data to the server as it
                        // is read from the local file.
                        outputStream.Flush();

                        // Vul de voortgangsbalk, omdat de vraag is een te verhogen op basis van het aantal gegevens dat is gesorteerd.
                        totalBytesRead += read;
                        double progressPercent = ((double)totalBytesRead / fileSize) * 100.0;
                        Console.WriteLine($"Upload progress: {progressPercent:F2}%");
                    }

                    return true;
                }
            }
        }

        public bool UploadFileZip(string aLocalFile, string aRemoteLocationFileName)
        {
            if (!Client.IsConnected || !File.Exists(aLocalFile)) return false;
            string zipFilePath = aLocalFile + ".zip";
            using (FileStream zipToCreate = new FileStream(zipFilePath, FileMode.Create))
            {
                using (ZipArchive archive = new ZipArchive(zipToCreate, ZipArchiveMode.Create))
                {
                    // Voeg een nieuw bestand toe aan het ZIP-archief
                    var zipEntry = archive.CreateEntry(Path.GetFileName(aLocalFile));

                    // Kopieer de inhoud van het oorspronkelijke bestand naar het ZIP-archief
                    using (FileStream originalFileStream = new FileStream(aLocalFile, FileMode.Open, FileAccess.Read))
                    {
                        using (Stream zipEntryStream = zipEntry.Open())
                        {
                            originalFileStream.CopyTo(zipEntryStream);
                        }
                    }
                }
            }

            // Unlike UploadFile, this path is resolved against the current working directory,
            // which ReleaseFile has already moved into the per-file folder.
            aRemoteLocationFileName = (Client.WorkingDirectory + @"/" + aRemoteLocationFileName).Replace("//", "/");
            using (var fileStream = File.OpenRead(zipFilePath))
            {

                long fileSize = fileStream.Length;

                long totalBytesRead = 0;
                byte[] buffer = new byte[8192];
                int read;

                using (var outputStream = Client.Open(aRemoteLocationFileName, FileMode.Create, FileAccess.Write))
                {
                    while ((read = fileStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        outputStream.Write(buffer, 0, read);

                        outputStream.Flush();

                        // Vul de voortgangsbalk, omdat de vraag is een te verhogen op basis van het aantal gegevens dat is gesorteerd.
                        totalBytesRead += read;
                        double progressPercent = ((double)totalBytesRead / fileSize) * 100.0;
                        Console.WriteLine($"Upload progress: {progressPercent:F2}%");
                        SetProgress(progressPercent);
                    }

                }
            }
            File.Delete(zipFilePath);
            return true;
        }

        /// <summary>
        /// Returns null when not connected. GetDirectory and GetFiler call LINQ on that result
        /// without checking it.
        /// </summary>
        public IEnumerable<ISftpFile> GetFilesInDirectory(string aServerPath)
        {
            if (!Client.IsConnected) return null;
            return Client.ListDirectory(aServerPath);
        }

        public List<string> GetDirectory(string aServerPath)
        {
            return GetFilesInDirectory(aServerPath)
                .Where(file => file.IsDirectory)
                .Select(file => file.Name)
                .ToList();
        }

        public List<string> GetFiler(string aServerPath)
        {
            return GetFilesInDirectory(aServerPath)
                .Where(file => file.IsRegularFile)
                .Select(file => file.Name)
                .ToList();

        }



        /// <summary>
        /// Both paths are RootPath concatenated directly with the argument, with no separator
        /// added.
        /// </summary>
        public bool MoveFile(string aFromPathFileName, string aToPathFileName)
        {
            if (!Client.IsConnected) return false;
            Client.RenameFile(RootPath + aFromPathFileName, RootPath + aToPathFileName);
            return true;
        }

        public bool CreateFolder(string aFolderPath)
        {
            if (!Client.IsConnected) return false;
            Client.CreateDirectory(aFolderPath);
            return true;
        }
        /// <summary>
        /// Only SshException is caught and turned into false. Any other exception reaches the
        /// caller.
        /// </summary>
        public bool ChangeFolder(string newFolderPath)
        {
            try
            {
                Client.ChangeDirectory(newFolderPath);

                return true;
            }
            catch (SshException ex)
            {
                Console.WriteLine("Error changing folder: " + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Only regular files count, so a folder at the path gives false, and so does a missing path.
        /// Any other failure reaches the caller, so it is never taken for a missing file.
        /// </summary>
        public bool FileExistsServer(string aRemoteFilePath)
        {
            // Controleer of de client is verbonden met de SFTP-server
            if (!Client.IsConnected)
            {
                throw new InvalidOperationException("SFTP client is not connected.");
            }

            try
            {
                // Haal de attributen op van het bestand op de aangegeven locatie
                SftpFileAttributes attributes = Client.GetAttributes(aRemoteFilePath);

                // Controleer of het opgegeven pad een bestand is (en geen map)
                return attributes.IsRegularFile;
            }
            catch (SftpPathNotFoundException)
            {
                // Als het bestand niet bestaat, vangt deze uitzondering de uitzondering op en retourneert false
                return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error checking file existence: " + ex.Message);
                throw;
            }
        }

        public bool FolderExists(string aFolderPath)
        {
            return Client.IsConnected && Client.Exists(aFolderPath);
        }

        /// <summary>
        /// Takes the highest numeric extension among files in the working directory and adds 1. For
        /// example, x.001 and x.007 give 8, and an empty folder gives 1. Extensions such as "lst"
        /// or "zip" fail to parse and are skipped.
        /// </summary>
        private long GetNextFileNumber()
        {
            List<string> list = GetFiler(Client.WorkingDirectory + @"/");
            ClTools lTools = new ClTools();
            long lReturn = 0;
            foreach (string lFileName in list)
            {

                string lNumber = lTools.GetFileExtension(lFileName).Replace(".", "");
                if (lTools.TryConvertStringToLong(lNumber, out long lFileNumber))
                    if (lReturn < lFileNumber) lReturn = lFileNumber;

            }
            return lReturn + 1;
        }

        /// <summary>
        /// Leaves the working directory inside aFolderName on success. Callers rely on that,
        /// because each call goes one level deeper.
        /// </summary>
        private bool FolderNotExistCreate(string aFolderName)
        {
            if (!FolderExists(aFolderName))
                if (!CreateFolder(aFolderName)) return false;

            if (!ChangeFolder(aFolderName)) return false;
            return true;
        }

        /// <summary>
        /// The path is relative to the working directory. The file is written as UTF-8, one entry
        /// per line.
        /// </summary>
        public bool UploadListAsFile(List<string> lines, string aRemoteFilePath, bool overwrite = true)
        {
            // Controleer of de client is verbonden met de SFTP-server
            if (!Client.IsConnected)
            {
                throw new InvalidOperationException("SFTP client is not connected.");
            }

            aRemoteFilePath = (Client.WorkingDirectory + @"/" + aRemoteFilePath).Replace("//", "/");
            try
            {
                // Creëer een MemoryStream om de inhoud naar toe te schrijven
                using (var memoryStream = new MemoryStream())
                {
                    // Schrijf de regels naar de MemoryStream met behulp van een StreamWriter
                    using (var writer = new StreamWriter(memoryStream, Encoding.UTF8, 1024, true))
                    {
                        foreach (var line in lines)
                        {
                            writer.WriteLine(line);
                        }
                        writer.Flush(); // Flush de streamwriterbuffer
                        memoryStream.Seek(0, SeekOrigin.Begin); // Spoel terug naar het begin van de stream
                    }

                    // Als overschrijven is toegestaan en het bestand al bestaat, verwijder het eerst
                    if (overwrite && FileExistsServer(aRemoteFilePath))
                    {
                        Client.DeleteFile(aRemoteFilePath);
                    }

                    // Spoel terug naar het begin van de stream vóór het uploaden
                    memoryStream.Seek(0, SeekOrigin.Begin);

                    // Upload de inhoud van de MemoryStream naar de SFTP-server
                    Client.UploadFile(memoryStream, aRemoteFilePath);
                }

                return true; // Upload succesvol voltooid
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error uploading file: " + ex.Message);
                return false; // Fout bij het uploaden
            }
        }

        /// <summary>
        /// Moves from RootPath into the release folder first, because Release.lst is read relative to
        /// the working directory. This throws if the list is not there.
        /// </summary>
        public List<string> GetReleaseList(string aRelease)
        {
            ChangeFolder(RootPath);
            FolderNotExistCreate(aRelease);
            ClTools lTools = new ClTools();
            return lTools.ToListOfStrings(DownloadToMemoryStream(FileNameRelease));
        }

        /// <summary>
        /// The steps depend on each other in this order. First reset to RootPath, then enter or
        /// create the release folder, rewrite Release.lst there, then enter the per-file folder,
        /// and only then number and upload. Moving Release.lst later would place it in the per-file
        /// folder.
        /// </summary>
        public bool ReleaseFile(string aRelease, string aPath, string aFileName)
        {
            ClTools lTools = new ClTools();
            ChangeFolder(RootPath);
            if (!FolderNotExistCreate(aRelease)) return false;

            ClLicens lClLicens = new ClLicens();
            // A missing list starts empty, so the first release of a folder creates it.
            lClLicens.Release(FileExistsServer(FileNameRelease) ? lTools.ToListOfStrings(DownloadToMemoryStream(FileNameRelease)) : new List<string>());
            lClLicens.AddFile(aPath, aFileName);
            if (!UploadListAsFile(lClLicens.GetRelease(), FileNameRelease, true)) return false;

            if (!FolderNotExistCreate(aFileName))
                return false;

            long lNumber = GetNextFileNumber();
            // Puts the number in place of the extension, padded to at least 3 digits. For example,
            // "a.xlsx" with 7 gives "a.007", and 1234 gives "a.1234".
            string lFileName = lTools.ChangeFileExtension(aFileName, lNumber.ToString("000"));


            if (!UploadFileZip(Path.Combine(aPath, aFileName), lFileName))
                return false;

            return true;
        }

        /// <summary>
        /// aNumber picks one stored version. The zip is unpacked into aPath and not renamed back to
        /// aFileName.
        /// </summary>
        public bool GetRelesedFile(string aRelease, string aFileName, string aPath, long aNumber)
        {
            ChangeFolder(RootPath);
            if (!FolderNotExistCreate(aRelease)) return false;

            if (!FolderNotExistCreate(aFileName))
                return false;

            ClTools lTools = new ClTools();
            string lFileName = lTools.ChangeFileExtension(aFileName, aNumber.ToString("000"));


            if (!DownloadAndUnzip(lFileName, aPath))
                return false;

            return true;
        }
        public bool GetRelesedFile(string aRelease, string aFileName, string aPath)
        {
            ChangeFolder(RootPath);
            if (!FolderNotExistCreate(aRelease)) return false;
            if (!FolderNotExistCreate(aFileName))
                return false;
            // The newest version is the next number minus 1. With no numbered files this gives 0,
            // and the method returns false.
            long lNumber = GetNextFileNumber() - 1;
            if (lNumber <= 0) return false;

            return GetRelesedFile(aRelease, aFileName, aPath, lNumber);
        }

        public bool DeleteFile(string aFileName)
        {
            if (!Client.IsConnected) return false;
            Client.DeleteFile(RootPath + aFileName);
            return true;
        }

        /// <summary>
        /// remoteFilePath is used as given. The file is copied to a temp file, the text is
        /// appended, the result is uploaded over the original, and the temp file is always removed.
        /// </summary>
        public bool AppendTextToFile(string aRelease, string remoteFilePath, string textToAppend)
        {
            if (!Client.IsConnected) return false;
            // Download eerst het bestaande bestand naar een lokale locatie
            string localFilePath = Path.GetTempFileName();
            try
            {
                using (var stream = Client.OpenRead(remoteFilePath))
                {
                    using (var fileStream = new FileStream(localFilePath, FileMode.Create, FileAccess.Write))
                    {
                        stream.CopyTo(fileStream);
                    }
                }

                // Voeg de tekst toe aan het lokale bestand
                File.AppendAllText(localFilePath, textToAppend);

                // Upload het gewijzigde lokale bestand naar de SFTP-server
                using (var fileStream = new FileStream(localFilePath, FileMode.Open, FileAccess.Read))
                {
                    Client.UploadFile(fileStream, remoteFilePath, true);
                }

                return true; // Success
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error appending text to file: " + ex.Message);
                return false; // Failure
            }
            finally
            {
                // Verwijder het tijdelijke lokale bestand
                if (File.Exists(localFilePath))
                {
                    File.Delete(localFilePath);
                }
            }
        }

        public void DisConnect()
        {
            Client.Disconnect();
        }
        #endregion
    }
}
