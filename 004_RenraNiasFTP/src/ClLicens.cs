using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RenraNia.sFTP
{
    /// <summary>
    /// Holds the lines of Release.lst. Each line is
    /// "name";"hash";size;"created";"accessed";"written"; with the dates in the current culture's
    /// format.
    /// </summary>
    public class ClLicens
    {
        public List<string> ReleaseList { get; set; }

        /// <summary>
        /// Keeps the given list itself rather than a copy. AddFile changes it in place.
        /// </summary>
        public void Release(List<string> aReleaseList)
        {
            ReleaseList = aReleaseList;
        }

        public void AddFile(string aPath, string aFileName)
        {
            CLFileInfo lFileInfo = new CLFileInfo(aPath, aFileName);
            ClTools lTools = new ClTools();
            string lFilePath = Path.Combine(aPath, aFileName);
            string lFileHash = lTools.GetFileHash(lFilePath);
            bool lFound = false;
            // Matches the row whose first field is exactly aFileName, so "a.txt" does not match a
            // row for "data.txt". Only the first such row is replaced, because of the break.
            foreach(int lRow in ReleaseList.Where(row => row.StartsWith($"\"{aFileName}\";")).Select(row => ReleaseList.IndexOf(row)))
            {
                ReleaseList[lRow] = $"\"{aFileName}\";\"{lFileHash}\";{lFileInfo.FileSize};\"{lFileInfo.CreationTime}\";\"{lFileInfo.LastAccessTime}\";\"{lFileInfo.LastWriteTime}\";";
                lFound = true;
                break;
            }

            // A file with no matching row is appended as a new line.
            if (!lFound)ReleaseList.Add($"\"{aFileName}\";\"{lFileHash}\";{lFileInfo.FileSize};\"{lFileInfo.CreationTime}\";\"{lFileInfo.LastAccessTime}\";\"{lFileInfo.LastWriteTime}\";");
        }


        public List<string> GetRelease()
        {
            return ReleaseList;
        }
    }
}
