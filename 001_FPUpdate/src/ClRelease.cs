/*
 * Parses one semicolon-separated release row into a file record: quoted name, hash, unquoted size
 * and three quoted timestamps, with LocalHash starting empty.
 */
using System;

namespace FPUpdate
{
    public class ClRelease
    {
        public string FileName { get; set; }
        public string Hash { get; set; }
        public string LocalHash { get; set; }
        public long FileSize { get; set; }
        public DateTime CreationTime { get; set; }
        public DateTime LastAccessTime { get; set; }
        public DateTime LastWriteTime { get; set; }

        public ClRelease(string aReleaseRow)
        {
            // Splitting ignores quotes, so a semicolon inside a field shifts columns; fewer than
            // six fields throws IndexOutOfRangeException.
            string[] values = aReleaseRow.Split(';');
            FileName = values[0].Trim('"');
            Hash = values[1].Trim('"');
            LocalHash = "";
            FileSize = long.Parse(values[2]);
            CreationTime = DateTime.Parse(values[3].Trim('"'));
            LastAccessTime = DateTime.Parse(values[4].Trim('"'));
            LastWriteTime = DateTime.Parse(values[5].Trim('"'));
        }
    }
}
