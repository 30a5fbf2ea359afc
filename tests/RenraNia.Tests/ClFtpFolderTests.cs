/*
 * Runs ClFtp against the test SFTP server through ClSftpServer.Connect, which hands each test a
 * connected client rooted in a new remote folder of its own, so fixed names such as "dir" and
 * "f.txt" cannot clash between tests or runs.
 */
using RenraNia.sFTP;

namespace RenraNia.Tests
{
    public class ClFtpFolderTests
    {
        [Fact]
        public void RemoteFoldersAndFilesAreCreatedListedMovedAndDeleted()
        {
            ClFtp tFtp = ClSftpServer.Connect();
            string tLocal = ClSftpServer.NewLocalFolder();
            File.WriteAllText(Path.Combine(tLocal, "f.txt"), "one");

            Assert.True(tFtp.CreateFolder("dir"));
            Assert.True(tFtp.UploadFile(Path.Combine(tLocal, "f.txt"), "f.txt"));
            Assert.True(tFtp.FolderExists("dir"));
            Assert.False(tFtp.FolderExists("nothing"));
            Assert.True(tFtp.FileExistsServer("f.txt"));
            Assert.False(tFtp.FileExistsServer("dir"));
            Assert.False(tFtp.FileExistsServer("nothing"));
            // Entries starting with "." are dropped before comparing, so the folder listing must
            // hold only the created folder and not the uploaded file.
            Assert.Equal(new[] { "dir" }, tFtp.GetDirectory(tFtp.RootPath).Where(tName => !tName.StartsWith(".")));
            Assert.Equal(new[] { "f.txt" }, tFtp.GetFiler(tFtp.RootPath));

            // Unlike the other calls, this one is given the full remote path, built from RootPath,
            // which ends in "/"; the text it appends is checked after the move as "one" + " two" =
            // "one two".
            Assert.True(tFtp.AppendTextToFile("R1", tFtp.RootPath + "f.txt", " two"));
            Assert.True(tFtp.MoveFile("f.txt", "dir/g.txt"));
            Assert.False(tFtp.FileExistsServer("f.txt"));
            Assert.Equal("one two", new StreamReader(tFtp.DownloadToMemoryStream("dir/g.txt")).ReadToEnd());

            Assert.True(tFtp.DeleteFile("dir/g.txt"));
            Assert.False(tFtp.FileExistsServer("dir/g.txt"));
        }

        [Fact]
        public void ChangeFolderGivesFalseForAMissingFolder()
        {
            ClFtp tFtp = ClSftpServer.Connect();
            Assert.True(tFtp.CreateFolder("dir"));

            // The missing folder is tried first, so the test sees a false result before any
            // successful change of folder.
            Assert.False(tFtp.ChangeFolder("nothing"));
            Assert.True(tFtp.ChangeFolder("dir"));
        }
    }
}
