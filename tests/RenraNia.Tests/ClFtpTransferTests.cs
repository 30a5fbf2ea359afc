/*
 * Checks that ClFtp transfers survive a round trip through the SFTP test server: plain upload and
 * download, a zipped upload followed by download-and-unzip, and a list of strings written as a
 * remote text file. Each test writes twice to the same remote name, so the second write must fully
 * replace the first. The zip test also refuses an archive entry whose path climbs out of the
 * target folder.
 */
using System.IO.Compression;
using RenraNia.sFTP;

namespace RenraNia.Tests
{
    public class ClFtpTransferTests
    {
        [Fact]
        public void UploadAndDownloadGiveTheSameBytes()
        {
            ClFtp tFtp = ClSftpServer.Connect();
            string tLocal = ClSftpServer.NewLocalFolder();
            byte[] tBytes = new byte[20000];
            // A fixed seed gives the same 20000 bytes on every run.
            new Random(7).NextBytes(tBytes);
            File.WriteAllBytes(Path.Combine(tLocal, "in.bin"), tBytes);
            List<double> tProgress = new List<double>();
            // Every progress report is collected, and the last one must be 100.
            tFtp.OnSetProgress += tProgress.Add;

            Assert.True(tFtp.UploadFile(Path.Combine(tLocal, "in.bin"), "remote.bin"));
            Assert.True(tFtp.Download(tFtp.RootPath + "remote.bin", Path.Combine(tLocal, "out.bin")));

            Assert.Equal(tBytes, File.ReadAllBytes(Path.Combine(tLocal, "out.bin")));
            Assert.Equal(100, tProgress.Last());

            // The 5000-byte rewrite must come back at exactly 5000 bytes, so nothing of the older
            // 20000-byte file may remain after it.
            File.WriteAllBytes(Path.Combine(tLocal, "in.bin"), tBytes.Take(5000).ToArray());
            Assert.True(tFtp.UploadFile(Path.Combine(tLocal, "in.bin"), "remote.bin"));
            Assert.True(tFtp.Download(tFtp.RootPath + "remote.bin", Path.Combine(tLocal, "out.bin")));
            Assert.Equal(tBytes.Take(5000), File.ReadAllBytes(Path.Combine(tLocal, "out.bin")));
        }

        [Fact]
        public void UploadFileZipThenDownloadAndUnzipBringTheFileBack()
        {
            ClFtp tFtp = ClSftpServer.Connect();
            string tLocal = ClSftpServer.NewLocalFolder();
            string tTarget = ClSftpServer.NewLocalFolder();
            // Comma-joined numbers 0 to 499 make an older, larger upload that the menu.txt upload
            // must replace.
            File.WriteAllText(Path.Combine(tLocal, "older.txt"), string.Join(",", Enumerable.Range(0, 500)));
            Assert.True(tFtp.UploadFileZip(Path.Combine(tLocal, "older.txt"), "menu.zip"));
            File.WriteAllText(Path.Combine(tLocal, "menu.txt"), "menu");

            Assert.True(tFtp.UploadFileZip(Path.Combine(tLocal, "menu.txt"), "menu.zip"));
            Assert.True(tFtp.DownloadAndUnzip("menu.zip", tTarget));

            Assert.Equal("menu", File.ReadAllText(Path.Combine(tTarget, "menu.txt")));
            // Zipping must leave no menu.txt.zip in the source folder.
            Assert.False(File.Exists(Path.Combine(tLocal, "menu.txt.zip")));
        }

        [Fact]
        public void AZipEntryOutsideTheTargetFolderIsRefused()
        {
            ClFtp tFtp = ClSftpServer.Connect();
            string tLocal = ClSftpServer.NewLocalFolder();
            string tTarget = Path.Combine(tLocal, "target");
            Directory.CreateDirectory(tTarget);
            string tZip = Path.Combine(tLocal, "evil.zip");
            using (ZipArchive tArchive = ZipFile.Open(tZip, ZipArchiveMode.Create))
            {
                // The entry name "../x" resolves to tLocal, one level above tTarget.
                using (StreamWriter tWriter = new StreamWriter(tArchive.CreateEntry("../x").Open()))
                    tWriter.Write("outside");
            }

            Assert.True(tFtp.UploadFile(tZip, "evil.zip"));

            // Extraction must throw IOException, and x must not appear in tLocal.
            Assert.Throws<IOException>(() => tFtp.DownloadAndUnzip("evil.zip", tTarget));
            Assert.False(File.Exists(Path.Combine(tLocal, "x")));
        }

        [Fact]
        public void AListUploadedAsFileComesBackLineByLine()
        {
            ClFtp tFtp = ClSftpServer.Connect();
            // The first line has quotes and semicolons, and the second has non-ASCII letters, so
            // the encoding must round-trip.
            List<string> tLines = new List<string> { "\"a.txt\";\"AB\";1;", "æøå" };

            Assert.True(tFtp.UploadListAsFile(tLines, "list.txt"));
            // Rewriting with one line must drop the second line.
            Assert.True(tFtp.UploadListAsFile(tLines.Take(1).ToList(), "list.txt"));

            Assert.Equal(tLines.Take(1), new ClTools().ToListOfStrings(tFtp.DownloadToMemoryStream("list.txt")));
        }
    }
}
