using Renci.SshNet.Sftp;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RenraNia.sFTP.Delphi
{
    // The GUID identifies this interface to COM clients, so changing it breaks clients that are
    // already built against it.
    [Guid("7AAE89D8-2352-46FB-8EBE-DC8BF609CDC0")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
#pragma warning disable CS0108 // Lid verbergt een overgenomen lid. Ontbreekt teken voor opzettelijk verbergen?
    public interface IsFTPEvents
#pragma warning restore CS0108 // Lid verbergt een overgenomen lid. Ontbreekt teken voor opzettelijk verbergen?
    {
        string GetMessage();
    }

    /// <summary>
    /// AutoDual exposes the public members of this class directly to COM, so changing their order
    /// or signatures changes the interface that existing clients bind to.
    /// </summary>
    [Guid("4102B2F1-6110-4A5E-BB37-90E6CCC5D02D")] // Zorg ervoor dat je dit GUID behoudt omwille van compatibiliteit met Delphi
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    /// <summary>
    /// Class that provides an interop interface for Delphi to interact with the ClFtp class.
    /// </summary>
    public class ClsFTPComInterop
    {
        private ClFtp ftp;

        /// <summary>
        /// Each call closes the inner ClFtp and replaces it with a new one. Every other member uses
        /// ftp without checking it, so Connect must come first.
        /// </summary>
        public bool Connect(string aHostName, int aPort, string aUserName, string aPassword, string aRootPath)
        {
            ftp?.DisConnect();
            ftp = new ClFtp() 
            {
                HostName = aHostName,
                Port = aPort,
                UserName = aUserName,
                Password = aPassword,
                RootPath = aRootPath,

            };

            return ftp.Connect();
        }

        

        /// <summary>
        /// Lists RootPath, the folder given to Connect. An empty path would list the login folder.
        /// </summary>
        public IEnumerable<ISftpFile> GetFilesInDirectory()
        {
            return ftp.GetFilesInDirectory(ftp.RootPath);
        }

        public bool CreateFolder(string aFolder)
        {
            return ftp.CreateFolder(aFolder);
        }


        public bool UploadFile(string aLocalFileNamePath, string aServerFileNamePath)
        {
            return ftp.UploadFile(aLocalFileNamePath, aServerFileNamePath);
        }

        public bool UploadFileAndZip(string aLocalFileNamePath, string aServerFileNamePath)
        {
            return ftp.UploadFileZip(aLocalFileNamePath, aServerFileNamePath);
        }

        public bool DownloadFile(string aServerFileNamePath, string aLocalFileNamePath)
        {
            return ftp.Download(aServerFileNamePath, aLocalFileNamePath);
        }

        public bool DownloadFileUnZip(string aServerFileNamePath, string aLocalFileNamePath)
        {
            return ftp.DownloadAndUnzip(aServerFileNamePath, aLocalFileNamePath);
        }

        public bool ReleaseFile(string aRelease,string aPath, string aFileName)
        {
            return ftp.ReleaseFile(aRelease,aPath,aFileName);
        }

        /// <summary>
        /// The COM order is (release, path, fileName), while ClFtp.GetRelesedFile takes (release,
        /// fileName, path). The arguments are reordered on purpose here. This fetches the newest
        /// numbered version.
        /// </summary>
        public bool GetReleasedFile(string aRelease,string aPath, string aFileName)
        {
            return ftp.GetRelesedFile(aRelease, aFileName, aPath);
        }


    }
}
