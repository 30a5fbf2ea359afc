/*
 * Runs the COM-facing client end to end: a file released as "R18-4" from one local folder is
 * fetched back into another and its text compared.
 */
using RenraNia.sFTP.Delphi;

namespace RenraNia.Tests
{
    public class ClsFTPComInteropTests
    {
        [Fact]
        public void TheComFaceReleasesAFileAndBringsItBack()
        {
            string tRootPath = ClSftpServer.NewRootPath();
            string tLocal = ClSftpServer.NewLocalFolder();
            string tFetched = ClSftpServer.NewLocalFolder();
            File.WriteAllText(Path.Combine(tLocal, "Menu.exe"), "menu");
            ClsFTPComInterop tCom = new ClsFTPComInterop();

            // The root path comes from NewRootPath, so the release lands in a remote folder no
            // other test uses.
            Assert.True(tCom.Connect(ClSftpServer.Host, ClSftpServer.Port, ClSftpServer.User, ClSftpServer.Password, tRootPath));
            Assert.True(tCom.ReleaseFile("R18-4", tLocal, "Menu.exe"));
            Assert.True(tCom.GetReleasedFile("R18-4", tFetched, "Menu.exe"));

            Assert.Equal("menu", File.ReadAllText(Path.Combine(tFetched, "Menu.exe")));
            Assert.Contains("R18-4", tCom.GetFilesInDirectory().Select(tFile => tFile.Name));
        }
    }
}
