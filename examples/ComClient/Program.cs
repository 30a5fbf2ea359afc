// Does the Delphi program's part with ClsFTPComInterop, which that program calls through COM:
// connects, releases a file, fetches it back into a new local folder and lists RootPath.
using System;
using System.IO;
using RenraNia.sFTP.Delphi;

if (args.Length != 8)
{
    Console.WriteLine("Usage: ComClient host port user password rootPath release localFolder fileName");
    return 1;
}

ClsFTPComInterop tFtp = new ClsFTPComInterop();
Console.WriteLine($"Connect: {tFtp.Connect(args[0], int.Parse(args[1]), args[2], args[3], args[4])}");
Console.WriteLine($"ReleaseFile: {tFtp.ReleaseFile(args[5], args[6], args[7])}");
string tFetched = Directory.CreateTempSubdirectory("ComClient").FullName;
Console.WriteLine($"GetReleasedFile into {tFetched}: {tFtp.GetReleasedFile(args[5], tFetched, args[7])}");
Console.WriteLine("GetFilesInDirectory:");
foreach (var tFile in tFtp.GetFilesInDirectory())
    Console.WriteLine($"  {tFile.Name}");
return 0;
