using RenraNia.sFTP;

namespace RenraNia.Tests
{
    /// <summary>
    /// The local OpenSSH server that tests/sftp-server.sh starts and describes in SFTP_* variables.
    /// Without them a test fails: it never skips.
    /// </summary>
    internal static class ClSftpServer
    {
        public static string Host => Get("SFTP_HOST");
        public static int Port => int.Parse(Get("SFTP_PORT"));
        public static string User => Get("SFTP_USER");
        public static string Password => Get("SFTP_PASSWORD");

        private static string Get(string aName)
        {
            return Environment.GetEnvironmentVariable(aName)
                ?? throw new InvalidOperationException(aName + " is not set: start the server with tests/sftp-server.sh");
        }

        /// <summary>
        /// Creates a remote folder of the test's own under the user's home and gives its path,
        /// ending in "/" as ClFtp.RootPath wants it.
        /// </summary>
        public static string NewRootPath()
        {
            ClFtp tFtp = NewFtp(Get("SFTP_ROOT"));
            Assert.True(tFtp.Connect());
            string tFolder = "t" + Guid.NewGuid().ToString("N");
            Assert.True(tFtp.CreateFolder(tFolder));
            tFtp.DisConnect();
            return Get("SFTP_ROOT") + "/" + tFolder + "/";
        }

        public static ClFtp NewFtp(string aRootPath)
        {
            return new ClFtp { HostName = Host, Port = Port, UserName = User, Password = Password, RootPath = aRootPath };
        }

        /// <summary>
        /// A connected ClFtp in a new remote folder of its own.
        /// </summary>
        public static ClFtp Connect()
        {
            ClFtp tFtp = NewFtp(NewRootPath());
            Assert.True(tFtp.Connect());
            return tFtp;
        }

        public static string NewLocalFolder()
        {
            return Directory.CreateTempSubdirectory("renra-test").FullName;
        }
    }
}
