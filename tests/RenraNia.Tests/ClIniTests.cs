/*
 * Checks ClIni reading and writing on a file in a temp folder that the field initializer creates
 * again for each test instance, so every test starts with no file.
 */
namespace RenraNia.Tests
{
    public class ClIniTests
    {
        private readonly string _path = Path.Combine(Directory.CreateTempSubdirectory("renra-test").FullName, "FPConnect.ini");

        [Fact]
        public void AMissingFileSectionOrKeyReadsEmpty()
        {
            FPUpdate.ClIni.ClIni tIni = new(_path);
            Assert.Equal("", tIni.Read("Cash_Register", "Path"));

            // The third line starts with ";", so Read treats it as a comment and Release_Build
            // stays empty.
            File.WriteAllLines(_path, new[] { "[Cash_Register]", "Path=C:\\Kasse", "; Release_Build=R1" });
            Assert.Equal("", tIni.Read("Installer", "Path"));
            Assert.Equal("", tIni.Read("Cash_Register", "Release_Build"));
            // Section and key names match without regard to case.
            Assert.Equal("C:\\Kasse", tIni.Read("cash_register", "PATH"));
        }

        [Fact]
        public void WriteCreatesTheFileAndReplacesAKeyKeepingTheOtherLines()
        {
            FPUpdate.ClIni.ClIni tIni = new(_path);
            tIni.Write("Cash_Register", "Release_Build", "R18-4");
            Assert.Equal("R18-4", tIni.Read("Cash_Register", "Release_Build"));

            tIni.Write("Installer", "CRC", "AB12");
            tIni.Write("Cash_Register", "Path", "C:\\Kasse");
            // Traced: the first write creates the file with [Cash_Register] and Release_Build,
            // Installer is missing and so appended at the end, Path goes after the last non-blank
            // line of its section ahead of [Installer], and this call replaces the whole line, so
            // the key keeps the lower case given here.
            tIni.Write("cash_register", "release_build", "R19-1");

            Assert.Equal(new[] { "[Cash_Register]", "release_build=R19-1", "Path=C:\\Kasse", "[Installer]", "CRC=AB12" }, File.ReadAllLines(_path));
        }

        [Fact]
        public void WriteThrowsWhenTheFileCannotBeWritten()
        {
            // _path is used as a folder that doesn't exist, so writing the file fails with
            // DirectoryNotFoundException, which derives from IOException.
            FPUpdate.ClIni.ClIni tIni = new(Path.Combine(_path, "Setup", "FPConnect.ini"));

            Assert.ThrowsAny<IOException>(() => tIni.Write("Installer", "CRC", "AB12"));
        }
    }
}
