/*
 * Checks the release store on the SFTP test server: each ReleaseFile call for the same name adds a
 * numbered copy inside a remote folder named after the file, and the release list keeps one row
 * per file. The list can be read back by a second, freshly connected ClFtp on the same root, and
 * it reports each file's name, hash and size. GetRelesedFile fetches the newest copy unless a
 * version number is given.
 */
using FPUpdate;
using RenraNia.sFTP;

namespace RenraNia.Tests
{
    public class ClFtpReleaseTests
    {
        private readonly ClTools _tools = new ClTools();

        [Fact]
        public void ReleasedFilesAreListedAndFetchedBack()
        {
            ClFtp tFtp = ClSftpServer.Connect();
            string tLocal = ClSftpServer.NewLocalFolder();
            string tA = Path.Combine(tLocal, "a.txt");
            string tB = Path.Combine(tLocal, "b.txt");

            File.WriteAllText(tA, "first");
            Assert.True(tFtp.ReleaseFile("R1", tLocal, "a.txt"));
            File.WriteAllText(tA, "second and newest");
            Assert.True(tFtp.ReleaseFile("R1", tLocal, "a.txt"));
            File.WriteAllText(tB, "bee");
            Assert.True(tFtp.ReleaseFile("R1", tLocal, "b.txt"));
            // Two releases of a.txt give a.001 and a.002, and sorting makes the check independent
            // of listing order.
            Assert.Equal(new[] { "a.001", "a.002" }, tFtp.GetFiler(tFtp.RootPath + "R1/a.txt").OrderBy(tName => tName));

            // A new client on the same RootPath can only see what was written on the server.
            ClFtp tAgain = ClSftpServer.NewFtp(tFtp.RootPath);
            Assert.True(tAgain.Connect());
            List<ClRelease> tReleases = tAgain.GetReleaseList("R1").Select(tRow => new ClRelease(tRow)).ToList();
            Assert.Equal(new[] { "a.txt", "b.txt" }, tReleases.Select(tRelease => tRelease.FileName));
            // Hashes and sizes are taken from the files as they are now, so the row for a.txt must
            // describe its second release.
            Assert.Equal(new[] { _tools.GetFileHash(tA), _tools.GetFileHash(tB) }, tReleases.Select(tRelease => tRelease.Hash));
            Assert.Equal(new[] { new FileInfo(tA).Length, new FileInfo(tB).Length }, tReleases.Select(tRelease => tRelease.FileSize));

            string tNewest = ClSftpServer.NewLocalFolder();
            Assert.True(tAgain.GetRelesedFile("R1", "a.txt", tNewest));
            Assert.Equal("second and newest", File.ReadAllText(Path.Combine(tNewest, "a.txt")));
            string tFirst = ClSftpServer.NewLocalFolder();
            // Passing 1 selects the first release instead of the newest.
            Assert.True(tAgain.GetRelesedFile("R1", "a.txt", tFirst, 1));
            Assert.Equal("first", File.ReadAllText(Path.Combine(tFirst, "a.txt")));
        }

        [Fact]
        public void AFileFolderWithNoNumberedVersionGivesFalse()
        {
            ClFtp tFtp = ClSftpServer.Connect();
            Assert.True(tFtp.CreateFolder("R1"));
            Assert.True(tFtp.CreateFolder("R1/a.txt"));

            // The file folder exists but holds no numbered copy, so there is nothing to fetch.
            Assert.False(tFtp.GetRelesedFile("R1", "a.txt", ClSftpServer.NewLocalFolder()));
        }

        [Fact]
        public void ReleasingANameThatEndsAnotherKeepsBothRows()
        {
            ClFtp tFtp = ClSftpServer.Connect();
            string tLocal = ClSftpServer.NewLocalFolder();
            File.WriteAllText(Path.Combine(tLocal, "data.txt"), "data");
            File.WriteAllText(Path.Combine(tLocal, "a.txt"), "a");

            Assert.True(tFtp.ReleaseFile("R1", tLocal, "data.txt"));
            Assert.True(tFtp.ReleaseFile("R1", tLocal, "a.txt"));

            // "data.txt" ends with "a.txt", yet both rows must stay, in release order.
            Assert.Equal(new[] { "data.txt", "a.txt" }, tFtp.GetReleaseList("R1").Select(tRow => new ClRelease(tRow).FileName));
        }
    }
}
