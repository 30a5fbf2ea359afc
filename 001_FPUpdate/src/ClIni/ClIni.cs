using System;
using System.Collections.Generic;
using System.IO;

namespace FPUpdate.ClIni
{
    /// <summary>
    /// Reads and writes an INI file the way Windows does: [Section] headers and key=value lines,
    /// with section and key names compared without regard to case.
    /// </summary>
    public class ClIni
    {
        private readonly string _path;

        public ClIni(string aPath)
        {
            _path = aPath;
        }

        /// <summary>
        /// Gives "" when the file, the section or the key is missing.
        /// </summary>
        public string Read(string aSection, string aKey)
        {
            if (!File.Exists(_path))
                return "";

            string tSection = null;
            foreach (string tLine in File.ReadAllLines(_path))
            {
                tSection = GetSection(tLine) ?? tSection;
                if (IsKey(tLine, tSection, aSection, aKey))
                    return tLine.Substring(tLine.IndexOf('=') + 1).Trim();
            }

            return "";
        }

        /// <summary>
        /// Creates the file, the section or the key when missing, replaces the value of an existing
        /// key and keeps every other line. Throws when the file can't be written.
        /// </summary>
        public void Write(string aSection, string aKey, string aValue)
        {
            List<string> tLines = File.Exists(_path) ? new List<string>(File.ReadAllLines(_path)) : new List<string>();
            string tKeyLine = aKey + "=" + aValue;
            string tSection = null;
            int tInsertAt = -1;
            for (int i = 0; i < tLines.Count; i++)
            {
                tSection = GetSection(tLines[i]) ?? tSection;
                if (IsKey(tLines[i], tSection, aSection, aKey))
                {
                    tLines[i] = tKeyLine;
                    File.WriteAllLines(_path, tLines);
                    return;
                }

                // A new key goes after the last line of its section that isn't blank.
                if (string.Equals(tSection, aSection, StringComparison.OrdinalIgnoreCase) && tLines[i].Trim() != "")
                    tInsertAt = i + 1;
            }

            if (tInsertAt >= 0)
                tLines.Insert(tInsertAt, tKeyLine);
            else
                tLines.AddRange(new[] { "[" + aSection + "]", tKeyLine });

            File.WriteAllLines(_path, tLines);
        }

        private static string GetSection(string aLine)
        {
            string tLine = aLine.Trim();
            if (tLine.StartsWith("[") && tLine.EndsWith("]"))
                return tLine.Substring(1, tLine.Length - 2).Trim();
            return null;
        }

        private static bool IsKey(string aLine, string aLineSection, string aSection, string aKey)
        {
            int tEquals = aLine.IndexOf('=');
            return tEquals > 0 && !aLine.TrimStart().StartsWith(";")
                && string.Equals(aLineSection, aSection, StringComparison.OrdinalIgnoreCase)
                && string.Equals(aLine.Substring(0, tEquals).Trim(), aKey, StringComparison.OrdinalIgnoreCase);
        }
    }
}
