/*
 * Runs the updater window as one shared view model. Construction reads settings from
 * Setup\FPConnect.ini under the start folder and scans the command line. KontrolereFiler then
 * connects over SFTP, hashes each listed release file in the cash register directory and totals
 * the ones that differ. If none differ, it runs the helper updaters, counts down and exits.
 * Otherwise it shows the size and waits for the update button, or presses it itself under
 * /AutoUpdate, and the download thread fetches the changed files, launches the helper programs and
 * ends the process.
 */
using System.IO;
using System.Windows;
using System.Windows.Input;
using FPUpdate.View;

namespace FPUpdate.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Threading;
    using FPUpdate.ClIni;
    using RenraNia.Helpers.Helpers;
    using RenraNia.sFTP;

    public class VmMainWindow : Observable
    {
        /// <summary>
        /// Created only in KontrolereFiler, so Download and the progress event depend on that
        /// method having connected first.
        /// </summary>
        private ClFtp _ftp;
        #region Display fields

        public string MessageTxt { get; set; }
        public string TotalPercentText { get; set; }
        public string DownloadNumberCountText { get; set; }
        public Double TotalProgressValue { get; set; }
        public string FilPercentText { get; set; }
        public Double FileProgressValue { get; set; }

        public Double InitProgressValue { get; set; }
        public Visibility ShowDownload { get; set; }
        public Visibility ShowInitVisibility { get; set; }
        public Visibility ShowMessageVisibility { get; set; }
        public Visibility ShowUpdateButton { get; set; }
        public Visibility ShowCloseButton { get; set; }
        public Visibility ShowCheckSign { get; set; }
        public Visibility ShowCountDownText { get; set; }
        public string CountDownText { get; set; }

        public string ServerInfoText { get; set; }
        #endregion
        public int CloseButtonColumnSpan { get; set; }

        /// <summary>
        /// Built when the type is first used, so the constructor's StartUp, with its ini reads and
        /// command line scan, runs once per process and every caller shares this one instance.
        /// </summary>
        private static readonly VmMainWindow MyInstance = new VmMainWindow();
        private string ReleaseId { get; set; }
        private string CashRegisterDirectory { set; get; }
        private List<string> ReleaseList { set; get; }
        private List<ClRelease> Releases { get; set; }
        /// <summary>
        /// Sum of FileSize over releases whose server hash differs from the local one. It is the
        /// denominator for total progress and the zero test that decides whether anything is to be
        /// downloaded.
        /// </summary>
        private double ToDownloadSize { set; get; }
        private double DownloadTotalProgress { set; get; }
        private long TotalFilesToDownload { set; get; }
        public string StartUpFolder { get; set; }
        public string InstallerCRC { get; set; }
        public bool AutoUpdate { get; set; }
        public bool StartMenuAfterUpdate { get; set; }
        private VmMainWindow()
        {
            StartUp();
        }

        public static VmMainWindow Instance => MyInstance;

        private void StartUp()
        {
            ShowDownload = Visibility.Hidden;
            ShowInitVisibility = Visibility.Hidden;
            ShowMessageVisibility = Visibility.Visible;
            ShowCloseButton = Visibility.Hidden;
            ShowUpdateButton = Visibility.Hidden;
            ShowCheckSign = Visibility.Hidden;
            ShowCountDownText = Visibility.Hidden;


            DownloadTotalProgress = 0;
            TotalFilesToDownload = 0;
            Releases = new List<ClRelease>();
            ToDownloadSize = 0;
            ServerInfoText = "";
            StartUpFolder = Environment.CurrentDirectory;
            MessageTxt = "Vent... \nKontroler dit system.";
            // The release id, install path, installer CRC and menu flag all come from the same ini
            // file. A missing path falls back to the process's current directory below.
            ReleaseId = GetReleaseId(StartUpFolder);

            CashRegisterDirectory = GetCashRegisterPath(StartUpFolder);
            InstallerCRC = GetInstallCRC(StartUpFolder);

            StartMenuAfterUpdate = GetStartMenuAfterUpdate(StartUpFolder);
            if (CashRegisterDirectory == "")
                CashRegisterDirectory = Directory.GetCurrentDirectory();

            AutoUpdate = false;

            // Any argument equal to /AutoUpdate turns on unattended mode, matched exactly and
            // case-sensitively. KontrolereFiler then presses the update button itself.
            if (Environment.GetCommandLineArgs().Length != 0)
            {
                foreach (string item in Environment.GetCommandLineArgs())
                    if (item == "/AutoUpdate")
                        AutoUpdate = true;
            }



            FileProgressValue = 0;
            // The display properties don't notify on their own. An empty property name tells WPF
            // bindings that every property changed, which is how all the settings above reach the
            // window at once.
            OnPropertyChanged("");

            StopService();
        }

        private ICommand _updateClick;
        public ICommand UpdateCommand
        {
            get
            {
                // Created on first access and cached, so the binding always gets the same command
                // object.
                return _updateClick ?? (_updateClick = new RelayCommand(o =>
                {
                    UpdateCommandClick(o);
                }));
            }
        }

        private void UpdateCommandClick(Object aObj)
        {
            // Hidden before the download starts, so a second click can't start a second download.
            ShowUpdateButton = Visibility.Hidden;
            OnPropertyChanged("ShowUpdateButton");

            // The download blocks on each transfer and ends with Environment.Exit, so it runs on a
            // separate thread. Marked as background, that thread won't keep the process alive if
            // the window closes first.
            new Thread(() =>
            {
                Thread.CurrentThread.IsBackground = true;
                ShowDownload = Visibility.Visible;
                // In unattended mode the close button stays hidden for the whole download.
                if (AutoUpdate)
                {
                    ShowCloseButton = Visibility.Hidden;
                }

                MessageTxt = "";
                OnPropertyChanged("");
                Download();
            }).Start();
        }

        private bool StopService()
        {
            return true;
        }

        protected bool StartService()
        {
            return true;
        }

        /// <summary>
        /// Receives per-file progress from the SFTP client's OnSetProgress event, which
        /// KontrolereFiler hooks after connecting. The value is shown as a percentage, so 42.5
        /// reads 42.50%.
        /// </summary>
        public void SetProgress(double aProgress)
        {
            Console.WriteLine($"Main Download progress: {aProgress:F2}%");
            FileProgressValue = aProgress;
            FilPercentText = $"{aProgress:F2}%";
            OnPropertyChanged("");
        }


        public void Download()
        {
            int GetCount = 0;
            foreach (ClRelease release in Releases)
            {
                if (release.Hash != release.LocalHash)
                {
                    GetCount++;
                    _ftp.GetRelesedFile(ReleaseId, release.FileName, CashRegisterDirectory);
                    DownloadTotalProgress += release.FileSize;
                    // Progress steps per completed file, not per byte. With sizes 200 and 800 out
                    // of 1000, it reads 20.00% and then 100.00%.
                    double totalProcent = (DownloadTotalProgress / ToDownloadSize) * 100;
                    Console.WriteLine($"total Download progress: {totalProcent:F2}");
                    TotalProgressValue = totalProcent;
                    TotalPercentText = $"{totalProcent:F2}%";
                    DownloadNumberCountText = $"Download ({GetCount} af {TotalFilesToDownload})";
                    OnPropertyChanged("");
                }
            }

            // After all files are in place, the helpers run in this order. Process.Start doesn't
            // wait, so each one is only launched, and the process exits right after.
            if (File.Exists(CashRegisterDirectory + @"\DBUpdate.exe") == true)
                StartDBUpdate();

            if (File.Exists(CashRegisterDirectory + @"\ServiceUpdate.exe") == true)
                StartWebUpdate();

            if (File.Exists(CashRegisterDirectory + @"\Renrania_Update.exe") == true)
                UpdateInstaller();

            if (File.Exists(CashRegisterDirectory + @"\Menu.exe") == true)
                StartMenu();

            StartService();
            Environment.Exit(0);

        }

        private void StartMenu()
        {
            // Honours Run_Menu_After_update from the ini file, since callers only test that
            // Menu.exe exists.
            if (StartMenuAfterUpdate == false)
                return;

            ProcessStartInfo tGeneratorInfo = new ProcessStartInfo
            {
                FileName = CashRegisterDirectory + @"\Menu.exe",
                WorkingDirectory = CashRegisterDirectory
            };

            Process.Start(tGeneratorInfo);
        }

        private void StartDBUpdate()
        {


            ProcessStartInfo tGeneratorInfo = new ProcessStartInfo
            {
                FileName = CashRegisterDirectory + @"\DBUpdate.exe",
                WorkingDirectory = CashRegisterDirectory
            };

            Process.Start(tGeneratorInfo);
        }

        private void StartWebUpdate()
        {
            FileInfo tFileInfo = new FileInfo(CashRegisterDirectory + @"\ServiceUpdate.exe");
            // The service updater runs only when its file's last-write time, as formatted text,
            // differs from the one stored in the ini. The new time is stored before launching, so
            // a later run with the same file won't start it again.
            if (tFileInfo.LastWriteTime.ToString() == GetServiceDatetime(StartUpFolder))
                return;
            // Update the web update date-time
            SetServiceDatetime(StartUpFolder, tFileInfo.LastWriteTime.ToString());

            // Start web service
            ProcessStartInfo tGeneratorInfo = new ProcessStartInfo
            {
                FileName = CashRegisterDirectory + @"\ServiceUpdate.exe",
                WorkingDirectory = CashRegisterDirectory
            };

            Process.Start(tGeneratorInfo);
        }

        private void UpdateInstaller()
        {
            ClTools tClTools = new ClTools();

            var newCRC = tClTools.GetFileHash(CashRegisterDirectory + @"\Renrania_Update.exe");

            // With no stored CRC, the current hash is recorded without launching the installer, so
            // the first run only sets a baseline. Later runs launch it silently only when the hash
            // has changed, storing the new hash first.
            if (InstallerCRC == "")
            {
                // Set the crc and return
                SetInstallCRC(StartUpFolder, newCRC);
                return;
            }

            if (newCRC == InstallerCRC)
                return;

            // The file is not equal to the crc then replace the crc in ini file

            SetInstallCRC(StartUpFolder, newCRC);

            // Start the new installer file

            ProcessStartInfo tGeneratorInfo = new ProcessStartInfo(CashRegisterDirectory + @"\Renrania_Update.exe", "/Silent");

            Process.Start(tGeneratorInfo);
        }

        #region Buttons


        private ICommand _closeCommandClick;
        public ICommand CloseCommand
        {
            get
            {
                return _closeCommandClick ?? (_closeCommandClick = new RelayCommand(o =>
                {
                    CloseCommandClick(o);
                }));
            }
        }

        private void CloseCommandClick(object aObj)
        {
            // Closing follows the same exit path as a finished update: start the menu if present
            // and allowed, then end the process.
            if (File.Exists(CashRegisterDirectory + @"\Menu.exe") == true)
                StartMenu();

            StartService();
            Environment.Exit(0);
        }

        #endregion

        public void KontrolereFiler()
        {
            WriteMessageText("Forbinder til server..");
            _ftp = new ClFtp
            {
                HostName = "sftp.updateserver.example",
                Port = 22,
                UserName = "<USERNAME>",
                Password = "<PASSWORD>",
                RootPath = @"/uploads/"
            };
            ServerInfoText = "Forbundet Server 2";

            bool tConnected = false;
            // A thrown error is logged and treated like a refused connection, leaving tConnected
            // false.
            try
            {
                tConnected = _ftp.Connect();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error connecting: " + ex.Message);
            }

            // On failure only the close button is shown, spanning all three columns, and no
            // release list is fetched.
            if (tConnected == false)
            {
                WriteMessageText("Kan ikke forbinde til server.");
                ShowCloseButton = Visibility.Visible;
                CloseButtonColumnSpan = 3;
                OnPropertyChanged("");
                return;
            }
            // Hooked only after a successful connect, so per-file progress from each later
            // transfer reaches SetProgress.
            _ftp.OnSetProgress += SetProgress;
            //Check if any new need to be updated
            WriteMessageText("Henter opdaterings information.");
            ReleaseList = _ftp.GetReleaseList(ReleaseId);

            ShowInitVisibility = Visibility.Visible;
            ShowMessageVisibility = Visibility.Hidden;
            OnPropertyChanged("");


            ClTools tClTools = new ClTools();

            int tCount = 0;
            foreach (string tReleaseRow in ReleaseList)
            {
                tCount++;
                ClRelease tRelease = new ClRelease(tReleaseRow);

                // Rows whose name would resolve outside the cash register directory are skipped
                // entirely: they are neither hashed, counted nor added to Releases, so Download
                // never fetches them. tCount is raised first, so the next row's progress still
                // includes them.
                if (!IsInCashRegisterDirectory(tRelease.FileName))
                    continue;

                string tFilePath = CashRegisterDirectory + @"\" + tRelease.FileName;
                // LocalHash is set only when the file exists. A missing file keeps whatever
                // ClRelease starts with, and the comparison below decides whether it is fetched.
                if (File.Exists(tFilePath))
                    tRelease.LocalHash = tClTools.GetFileHash(tFilePath);

                if (tRelease.Hash != tRelease.LocalHash)
                {
                    ToDownloadSize += tRelease.FileSize;
                    TotalFilesToDownload++;
                }
                // Fraction of rows checked, so row 5 of 20 gives 25. The cast avoids integer
                // division, which would give 0 until the last row.
                InitProgressValue = (tCount / (double)ReleaseList.Count) * 100;
                OnPropertyChanged("InitProgressValue");
                WriteMessageText("Kontroler fil : " + tRelease.FileName);
                // Adds 50 ms per row, so 200 rows take at least ten seconds to check.
                Thread.Sleep(50);

                Releases.Add(tRelease);
            }

            ShowInitVisibility = Visibility.Hidden;
            ShowMessageVisibility = Visibility.Visible;

            // Nothing differs, so the update button stays hidden. The database and service
            // updaters still run, then the window counts down and the process exits.
            if (ToDownloadSize == 0)
            {
                ShowInitVisibility = Visibility.Hidden;
                ShowMessageVisibility = Visibility.Visible;
                ShowUpdateButton = Visibility.Hidden;
                ShowCloseButton = Visibility.Visible;
                CloseButtonColumnSpan = 3;
                ShowUpdateButton = Visibility.Hidden;

                ShowCheckSign = Visibility.Visible;
                ShowCountDownText = Visibility.Visible;
                CountDownText = "3 sek.";

                OnPropertyChanged("");

                WriteMessageText("\n\n\n\nDer er ingen opdaterninger på nuværerne tidspunkt.");

                if (File.Exists(CashRegisterDirectory + @"\DBUpdate.exe") == true)
                    StartDBUpdate();

                if (File.Exists(CashRegisterDirectory + @"\ServiceUpdate.exe") == true)
                    StartWebUpdate();

                CountDownAndClose();
                return;
            }

            string tSizeToWrite = "";
            // Later tests overwrite earlier ones, so the largest matching unit wins. For example,
            // 1,500 bytes gives 1500 / 1024 = 1.46 kilo bytes, and 2,000,000 gives 1.91 Mega
            // bytes.
            if (ToDownloadSize <= 1000)
                tSizeToWrite = $"{ToDownloadSize:F2}bytes";

            if (ToDownloadSize > 1000)
                tSizeToWrite = $"{ToDownloadSize / 1024:F2} kilo bytes";

            if (ToDownloadSize > 1000000)
                tSizeToWrite = $"{ToDownloadSize / 1024 / 1024:F2} Mega bytes";

            if (ToDownloadSize > 1000000000)
                tSizeToWrite = $"{ToDownloadSize / 1024 / 1024 / 1024:F2} Giga bytes";

            // With updates pending, the close and update buttons share the row, so the close
            // button spans one column.
            ShowCloseButton = Visibility.Visible;
            CloseButtonColumnSpan = 1;
            ShowUpdateButton = Visibility.Visible;
            OnPropertyChanged("");

            MessageTxt =
                $"Ønsker du at opdatere din kasse, der skal hentes : \n   Download : {TotalFilesToDownload} filer, {tSizeToWrite}.";
            OnPropertyChanged("");

            // In unattended mode the button is pressed here, and the download then starts on its
            // own thread.
            if (AutoUpdate)
                UpdateCommandClick(null);
        }

        /// <summary>
        /// Accepts a name only if its full path stays under the directory, and rejects empty names.
        /// The base gets a trailing separator so a sibling such as C:\Kasse2 doesn't match
        /// C:\Kasse. A name like ..\x.dll resolves outside and is rejected. Case is ignored, as
        /// Windows paths are.
        /// </summary>
        private bool IsInCashRegisterDirectory(string aFileName)
        {
            if (string.IsNullOrEmpty(aFileName))
                return false;

            string tBase = Path.GetFullPath(CashRegisterDirectory);
            if (!tBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                tBase += Path.DirectorySeparatorChar;

            string tFull = Path.GetFullPath(CashRegisterDirectory + @"\" + aFileName);
            return tFull.StartsWith(tBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// An empty or missing setting counts as 1, so the menu starts by default. Any value other
        /// than 1 turns it off.
        /// </summary>
        private bool GetStartMenuAfterUpdate(string aPath)
        {
            string tFileName = aPath + @"\Setup\FPConnect.ini";
            ClIni tIni = new(tFileName);

            string tAnswer = tIni.Read("Cash_Register", "Run_Menu_After_update");

            if (tAnswer == "")
                tAnswer = "1";



            return tAnswer == "1";
        }

        /// <summary>
        /// The id selects which release list the server returns. An empty setting falls back to the
        /// fixed id below.
        /// </summary>
        private string GetReleaseId(string aPath)
        {
            string tFileName = aPath + @"\Setup\FPConnect.ini";
            ClIni tIni = new(tFileName);

            string tAnswer = tIni.Read("Cash_Register", "Release_Build");
            if (tAnswer == "")
                tAnswer = "R18-4";

            Console.WriteLine($"Release Id : {tAnswer}");

            return tAnswer;
        }

        private string GetServiceDatetime(string aPath)
        {
            string tFileName = aPath + @"\Setup\FPConnect.ini";
            ClIni tIni = new(tFileName);

            return tIni.Read("Cash_Register", "ServiceDateTime");
        }

        /// <summary>
        /// Write failures are swallowed. An unwritable ini keeps the old stored time, so the
        /// service updater runs again on the next update.
        /// </summary>
        private void SetServiceDatetime(string aPath, string aDateTime)
        {
            string tFileName = aPath + @"\Setup\FPConnect.ini";
            ClIni tIni = new(tFileName);

            try
            {
                tIni.Write("Cash_Register", "ServiceDateTime", aDateTime);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Returns empty when unset, and StartUp then substitutes the current directory.
        /// </summary>
        private string GetCashRegisterPath(string aPath)
        {
            string tFileName = aPath + @"\Setup\FPConnect.ini";
            ClIni tIni = new(tFileName);

            string tAnswer = tIni.Read("Cash_Register", "Path");

            Console.WriteLine($"Renrania path : {tAnswer}");

            return tAnswer;
        }

        private string GetInstallCRC(string aPath)
        {
            string tFileName = aPath + @"\Setup\FPConnect.ini";
            ClIni tIni = new(tFileName);

            return tIni.Read("Installer", "CRC");
        }

        /// <summary>
        /// Failures are ignored as with the service time. If the CRC isn't stored, the next run
        /// compares against the old value again.
        /// </summary>
        private void SetInstallCRC(string aPath, string aCRC)
        {
            string tFileName = aPath + @"\Setup\FPConnect.ini";
            ClIni tIni = new(tFileName);

            try
            {
                tIni.Write("Installer", "CRC", aCRC);

            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Shows 3 sek. and then 2 sek. for a second each, then 0 sek. It then takes the same exit
        /// path as the close button.
        /// </summary>
        private void CountDownAndClose()
        {


            for (int c = 3; c > 1; c--)

            {
                CountDownText = $"{c} sek.";
                OnPropertyChanged("");

                Thread.Sleep(1000);
            }

            CountDownText =
            $"0 sek."; OnPropertyChanged("");
            Thread.Sleep(50);

            if (File.Exists(CashRegisterDirectory + @"\Menu.exe") == true)
                StartMenu();

            StartService();

            Environment.Exit(0);
        }

        private void WriteMessageText(string aText)
        {
            // Dispatcher.Invoke sets the text on the UI thread and waits for it, so messages from
            // the check loop appear in order before the next step runs.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                MessageTxt = aText;
                OnPropertyChanged("MessageTxt");
            }));
        }
    }
}
