using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace RenraNia.sFTP
{
    /// <summary>
    /// Helpers without state. Several of them report problems on the console and return null or
    /// false instead of throwing.
    /// </summary>
    public class ClTools
    {
        /// <summary>
        /// Includes the leading dot, for example ".007", and returns "" when there is none. This
        /// throws on a null or empty path, unlike the helpers below.
        /// </summary>
        public string GetFileExtension(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentException("File path cannot be null or empty", nameof(filePath));

            return System.IO.Path.GetExtension(filePath);
        }

        /// <summary>
        /// Accepts the extension with or without a dot. Null is returned on empty input, and
        /// callers pass the result straight on as a path.
        /// </summary>
        public string ChangeFileExtension(string filePath, string newExtension)
        {
            // Controleer of de gegeven padstring geldig is
            if (string.IsNullOrEmpty(filePath))
            {
                Console.WriteLine("File path cannot be null or empty.");
                return null;
            }

            // Controleer of de nieuwe extensie geldig is
            if (string.IsNullOrEmpty(newExtension))
            {
                Console.WriteLine("New extension cannot be null or empty.");
                return null;
            }

            // Als de nieuwe extensie geen punt begint, voeg er dan een toe
            if (!newExtension.StartsWith("."))
            {
                newExtension = "." + newExtension;
            }

            // Verander de extensie van het bestand
            string changedFileName = System.IO.Path.ChangeExtension(filePath, newExtension);

            Console.WriteLine("File extension changed to: " + changedFileName);
            return changedFileName;
        }

        /// <summary>
        /// Uses long.TryParse with the current culture, so "007" gives 7. Failures are logged to
        /// the console and return false with result 0.
        /// </summary>
        public bool TryConvertStringToLong(string input, out long result)
        {
            // Controleer of de input-string niet null is
            if (string.IsNullOrEmpty(input))
            {
                Console.WriteLine("Input string is null or empty.");
                result = 0; // Zet de output-variabele op de standaardwaarde voordat je terugkeert
                return false;
            }

            // Probeer de string om te zetten naar een long
            if (long.TryParse(input, out result))
            {
                // Conversie succesvol
                return true;
            }
            else
            {
                // Conversie mislukt
                Console.WriteLine("Failed to convert '" + input + "' to long.");
                return false;
            }
        }

        /// <summary>
        /// Rewinds before reading. Disposing the reader also closes memoryStream, so the stream
        /// cannot be used after this call.
        /// </summary>
        public List<string> ToListOfStrings(MemoryStream memoryStream, Encoding encoding = null)
        {
            encoding = encoding ?? Encoding.UTF8; // Als er geen encoding is opgegeven, gebruik dan UTF-8

            memoryStream.Seek(0, SeekOrigin.Begin); // Spoel terug naar het begin van de memorystream

            using (var reader = new StreamReader(memoryStream, encoding))
            {
                List<string> lines = new List<string>();
                string line;

                while ((line = reader.ReadLine()) != null)
                {
                    lines.Add(line);
                }

                return lines;
            }
        }

        /// <summary>
        /// Returns the SHA-256 of the file contents as 64 uppercase hex characters without dashes.
        /// </summary>
        public string GetFileHash(string filePath)
        {
            using (FileStream fileStream = File.OpenRead(filePath))
            {
                using (SHA256 sha256 = SHA256.Create())
                {
                    byte[] hashBytes = sha256.ComputeHash(fileStream);
                    return BitConverter.ToString(hashBytes).Replace("-", string.Empty);
                }
            }
        }

    }
}
