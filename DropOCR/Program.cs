/*
 * Runs the DropOCR tray program. Main loads the XML settings, connects the OCR job client and
 * fetches its profiles, then does one of three things: shows only the settings dialog, converts
 * one file named on the command line, or runs the drop-zone window until it closes. Each incoming
 * file is staged first. Dropped files are copied and other files are moved into a unique temp
 * path, and InputJobFiles derives the output and error paths from it. The file is then queued as a
 * single job on JobsManager or as part of a block on BlockClient. Program keeps its state in
 * statics (Config, JobsManager, BlockClient, the profile and language lists), and most members
 * read Config and JobsManager, so they expect Main to have set them. DropOCRConfig maps named
 * settings onto two XML sections and keeps the service password encrypted through Crypting, while
 * window coordinates and autostart live in the current user's registry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using AutoOCRClient;
using AppConfig;
using System.IO;
using System.Security.Cryptography;
namespace DropOCR
{
    /// <summary>
    /// All members are static, so the forms and Main share one set of settings, clients and lists
    /// for the whole process.
    /// </summary>
    class Program : NETCommon.App.NETApplication
    {
        #region Properties
        public static EMailParams emailParams = new EMailParams();
        public static bool infoDisplayed = false;
        /// <summary>
        /// The position in this list is the value stored in Config.Language: 0 is the OS default, 1
        /// is en-US, and later entries are cultures found as satellite folders. GetLanguages fills
        /// it.
        /// </summary>
        public static List<Language> languages = new List<Language>();
        /// <summary>
        /// Set by Main from the per-user config folder; the final Save at exit writes back to this
        /// path.
        /// </summary>
        public static string configFile = "";

        public static string configFolder = "";

        public static DropOCRConfig Config { get; private set; }

        /// <summary>
        /// Passed to the e-mail helper as /XMLPROFILE by GetEMailArguments.
        /// </summary>
        public static string emailConfigFile = "";

        /// <summary>
        /// Created in Main before the /config branch, so the settings dialog can already see the
        /// profile list fetched through it.
        /// </summary>
        public static Client JobsManager { get; private set; }
        /// <summary>
        /// Receives grouped files from AddBlockFiles; Main starts it before JobsManager and stops
        /// it before JobsManager in both exit paths.
        /// </summary>
        public static BlockClient BlockClient { get; set; }

        /// <summary>
        /// Loaded at startup and reloaded on every CurrentGfiItem call, so files added to the GFI
        /// folder are seen without a restart.
        /// </summary>
        private static GFIList manageGfiList = new GFIList();

        /// <summary>
        /// Stays null in the /config and /src modes, which return before the window is created.
        /// </summary>
        public static DropZoneForm dropZone = null;

        public static string regPath = "SOFTWARE\\Fabrikam\\DropOCR";

        #endregion
        public static int numErrors = 0;


        /// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
        static int Main(string[] args)
        {
            // Both calls must come before the first form is created, or WinForms throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The server calls run synchronously on the UI thread. Mono's HTTP client may post its
            // completion to that thread's WinForms context, which never runs while the call waits.
            WindowsFormsSynchronizationContext.AutoInstall = false;

            // Installed before any connection is made, so it governs the first call to the service
            // as well.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(
                  RemoteCertValidation);



            // A true result ends the process with exit code 0 before any setting is loaded or
            // saved.
            if (ActivateAnotherInstance("DropOCR_Started"))
                return 0;

            // process the command line
            if (!Init(args, "DropOCR", "DropOCR"))
                return 0;

            // configFile is built with Path.Combine and emailConfigFile with a literal backslash;
            // both end up in the same folder.
            configFolder = GetConfigFolder(true, true);
            configFile = System.IO.Path.Combine(configFolder, "DropOCR.xml");
            emailConfigFile = configFolder + "\\email.xml";


            Config = new DropOCRConfig();
            // Load also fills in and creates the Output, Drop and Error folders when they are
            // blank or missing, so the steps below can rely on them.
            Config.Load(configFile);

            // Runs on every start, so the Run registry value follows the AutoStart setting each
            // time: nonzero writes it, zero removes it.
            SetAutoStart(Config.AutoStart == 0 ? false : true);

            // The empty default lets the later Length tests work when an option is absent.
            string srcFilePath = CommandLine.GetOption("src", "") as string;
            string dstFilePath = CommandLine.GetOption("dst", "") as string;
            string profile = CommandLine.GetOption("profile", "") as string;
            bool bConfigCommandLine = CommandLine.IsOptionExists("config");


            // The languages must be listed before SetLanguage, which indexes the list by
            // Config.Language.
            GetLanguages();
            SetLanguage(System.Threading.Thread.CurrentThread);
            // The job client is connected and the profiles fetched before the /config mode too, so
            // that its settings dialog shows them. A failed connect does not stop startup. The
            // return value is not checked, and the profile fetch just leaves the list empty.
            JobsManager = new Client(Client.serviceTypes.autoOCR);
            bool bConnected = JobsManager.Connect(Config.Url, Config.UserName, Config.Password);
            GetProfiles(false);

            // The /config mode only shows the settings dialog and saves. It never starts the job
            // clients.
            if (bConfigCommandLine)
            {
                ProcessConfigCommandLine();
                // Saved after the dialog closes, so any edits made there and the folder defaults
                // filled in by Load reach the file.
                Config.Save(configFile);
                return 0;
            }
            else
            {
                Config.Threads = 5;
                // Loads the GFI list once so it is ready; AddFileToJobsManager reloads it again
                // for each file through CurrentGfiItem.
                manageGfiList.Load(Config.GFIsFolder);

                // The log goes to a shared folder under CommonApplicationData, which
                // GetLogFilePath creates when it is missing.
                JobsManager.LogFilePath = GetLogFilePath();

                BlockClient = new BlockClient();

                // Both clients keep running until the matching Stop calls in the /src branch or in
                // the finally block.
                BlockClient.Start();

                if (JobsManager != null)
                    JobsManager.Start();

                // One file given with /src is converted without the window; the exit code tells
                // how it went.
                if (srcFilePath.Length > 0)
                {
                    // The finally block below is never reached on this path, so the clients are
                    // stopped and the log flushed here before the exit code is returned.
                    bool bConverted = ProcessOcrCommandLine(srcFilePath, dstFilePath, profile);
                    BlockClient.Stop();
                    JobsManager.Stop();
                    JobsManager.FlushLog();
                    return bConverted ? 0 : 1;
                }

                try
                {
                    dropZone = new DropZoneForm();
                    // A profile that is blank after trimming shows the plain name. Otherwise it is
                    // appended: a profile of Invoices gives "DropOCR - Invoices".
                    if (Config.Profile.Trim().Length > 0)
                    {
                        dropZone.RefreshTrayIconText("DropOCR - " + Config.Profile);
                    }
                    else
                    {
                        dropZone.RefreshTrayIconText("DropOCR");
                    }
                    // Blocks on this STA thread until the drop-zone form closes.
                    Application.Run(dropZone);
                }
                finally
                {
                    // Runs even when the form throws, so the session's settings are saved and both
                    // clients and the log are shut down.
                    BlockClient.Stop();
                    Config.Save(configFile);
                    JobsManager.Stop();

                    JobsManager.FlushLog();
                }
                return 0;
            }
        }

        /// <summary>
        /// Stores the flag only when it changes, mapping true to 1 and false to 0.
        /// </summary>
        public static void SetSendEMail(bool bCheck)
        {
            int newValue = bCheck ? 1 : 0;
            if (newValue != Config.SendEMail)
            {
                Config.SendEMail = newValue;
                if (bCheck)
                {
                }
                else
                {
                }
            }

        }

        /// <summary>
        /// Adds the running executable under the current user's Run key so that Windows starts it
        /// at logon, or removes that value; CreateSubKey opens the key or creates it.
        /// </summary>
        public static void SetAutoStart(bool value)
        {
            const string runKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";

            using (Microsoft.Win32.RegistryKey key = Registry.CurrentUser.CreateSubKey(runKey))
            {
                if (key != null)
                {
                    if (value)
                    {
                        key.SetValue("DropOCR", Application.ExecutablePath);
                    }
                    else
                    {
                        // DeleteValue throws when the value is absent; that is ignored, so turning
                        // autostart off when it is already off does nothing.
                        try
                        {
                            key.DeleteValue("DropOCR");
                        }
                        catch
                        {

                        }
                    }

                    key.Close();
                }
            }




        }


        /// <summary>
        /// The names are copied first because removing items from profilesAutoOCR while enumerating
        /// it would throw InvalidOperationException. The list ends up empty.
        /// </summary>
        public static void CleanProfiles()
        {
            List<string> profListToDelete = new List<string>();
            foreach (string pr in profilesAutoOCR)
            {
                profListToDelete.Add(pr);
            }
            foreach (string prof in profListToDelete)
            {
                profilesAutoOCR.Remove(prof);
            }
        }

        /// <summary>
        /// Modal; it returns when the dialog closes, and Main then saves Config.
        /// </summary>
        private static void ProcessConfigCommandLine()
        {
            ConfigForm dlg = new ConfigForm();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Hands the path to the shell to open. Any failure is shown in a message box with the
        /// error text and is not rethrown.
        /// </summary>
        public static void OpenFolder(string path)
        {
            try
            {
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.PRC_ERRS);
                return;
            }
        }

        /// <summary>
        /// GetProfiles replaces this list. It holds the names the service returned, and stays empty
        /// when credentials are missing or the call fails.
        /// </summary>
        public static List<string> profilesAutoOCR = new List<string>();

        /// <summary>
        /// Applies Config.Language to the given thread's culture and UI culture. Value 0 follows
        /// the OS, but it only switches to de-DE when the UI language is German and leaves other
        /// languages alone. Value 1 forces en-US. Higher values index into languages, and an index
        /// past the end leaves the culture unchanged. A negative value is first stored back as 0.
        /// </summary>
        public static void SetLanguage(System.Threading.Thread thread)
        {
            if (languages == null)
                GetLanguages();


            if (Config.Language < 0)
                Config.Language = 0;
            // Reads the calling thread's UI culture, not the thread argument's. For example
            // "de-AT" gives "de".
            string osLang = System.Threading.Thread.CurrentThread.CurrentUICulture.Name.Substring(0, 2).ToLower();
            if (Config.Language == 0)
            {
                if (osLang == "de")
                {
                    thread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                    thread.CurrentUICulture = new System.Globalization.CultureInfo("de-DE");
                }
            }
            else if (Config.Language == 1)
            {
                thread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                thread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            }
            else
            {
                // other languages
                if (Config.Language < languages.Count)
                {
                    string cultureName = languages[Config.Language].Culture.Name;
                    thread.CurrentCulture = new System.Globalization.CultureInfo(cultureName);
                    thread.CurrentUICulture = new System.Globalization.CultureInfo(cultureName);
                }
            }

        }

        /// <summary>
        /// Appends without clearing the list, so the order is OS default at index 0, en-US at index
        /// 1, then installed cultures from index 2 on. Config.Language stores positions in this
        /// order.
        /// </summary>
        public static void GetLanguages()
        {
            if (languages == null)
                languages = new List<Language>();

            Language lang = new Language(null);
            languages.Add(lang);

            Language lang1 = new Language(new System.Globalization.CultureInfo("en-US"));
            languages.Add(lang1);



            foreach (System.Globalization.CultureInfo cult in GetInstalledCultures())
            {
                Language lang2 = new Language(cult);
                languages.Add(lang2);
            }
        }

        /// <summary>
        /// Treats each subfolder of the program folder as a possible satellite resource folder and
        /// uses the last path segment as the culture name; for example a folder ending in \de-CH
        /// yields de-CH.
        /// </summary>
        private static System.Globalization.CultureInfo[] GetInstalledCultures()
        {
            List<System.Globalization.CultureInfo> cultures = new List<System.Globalization.CultureInfo>();
            foreach (string dir in Directory.GetDirectories(NETCommon.Shell.Folders.GetEntryAssemblyFolder()))
            {
                // Folders whose path has no hyphen, such as EMail, are skipped. Names that pass
                // but are not cultures make the constructor throw, and the catch below drops them.
                if (dir.IndexOf('-') < 0)
                    continue;

                int pos = dir.LastIndexOf('\\');
                if (pos > 0)
                {
                    string cultureName = dir.Substring(pos + 1);
                    try
                    {
                        System.Globalization.CultureInfo cult = new System.Globalization.CultureInfo(cultureName);
                        cultures.Add(cult);
                    }
                    catch
                    {

                    }
                }
            }
            return cultures.ToArray();
        }

        #region package verify

        /// <summary>
        /// Converts one file as a dropped one is converted: a copy in the temp folder is sent, so
        /// the source stays. The output is dstFilePath when given, else the Output folder's; the
        /// profile is Config.Profile unless one is given. Waits until the job has ended.
        /// </summary>
        private static bool ProcessOcrCommandLine(string srcFilePath, string dstFilePath, string profile)
        {
            if (profile.Length == 0)
                profile = Config.Profile;
            // For example "Scan.PDF" gives "pdf", which IsAllowedExtension compares without regard
            // to case.
            string fileExt = Path.GetExtension(srcFilePath).ToLower().TrimStart(new char[] { '.' });
            InputJobFiles inJobFiles = new InputJobFiles();
            // A rejected extension or a failed copy returns false before any job is queued.
            // Passing true means the file is copied, so the source stays in place.
            if (!IsAllowedExtension(fileExt, JobsManager.GetExtensions(profile)) || !AddFileToJobsManager(srcFilePath, true, inJobFiles))
                return false;
            // GetFullPath makes a relative /dst absolute against the current directory.
            if (dstFilePath.Length > 0)
                inJobFiles.outputPath = Path.GetFullPath(dstFilePath);

            // Set before AddFile so that the job takes the configured limits.
            JobsManager.Timeout = Config.Timeout;
            JobsManager.MaxPages = Config.MaxPages;
            ClientJob job = JobsManager.AddFile(inJobFiles.toProcessPath, inJobFiles.originalPath, inJobFiles.outputPath,
                inJobFiles.errPath, profile, "", "");
            // Polls every 200 ms. The job counts as ended once the client no longer lists it, and
            // only then is Status read.
            while (Array.IndexOf(JobsManager.GetJobs(), job) >= 0)
            {
                Thread.Sleep(200);
            }
            return job.Status == JobStatus.downloaded;
        }
        #endregion

        #region connection verify

        /// <summary>
        /// Maps Config.Language to the code sent as /LANG. Value 0 gives DE for a German OS UI and
        /// EN otherwise, 1 gives EN, and any other index gives DE whichever installed culture it
        /// names.
        /// </summary>
        public static string GetEMailLanguage()
        {
            string lang = "en";
            if (Config.Language == 0)
            {
                string osLang = System.Threading.Thread.CurrentThread.CurrentUICulture.Name.Substring(0, 2).ToLower();

                if (osLang == "de")
                {
                    lang = "de";

                }
            }
            else if (Config.Language == 1)
            {
                lang = "en";
            }
            else
            {
                lang = "de";
            }
            return lang.ToUpper();
        }

        /// <summary>
        /// Builds the command line for the e-mail helper. With config true it returns the settings
        /// form, with /config, /SHOWPROFILES=0 and /HIDEABOUT. Otherwise it returns /FOLDER and
        /// /FILES for the given paths, or an empty string when the list is empty. Both forms carry
        /// /LANG, /APPNAME, /XMLPROFILE, /ICOPATH and /UNLOCKCODE, plus /PARENTHWND when a window
        /// handle is given.
        /// </summary>
        public static string GetEMailArguments(bool config, IntPtr hwndHandle,
			List<string> filePaths, string profilesFolder)
        {
		
            string distiller_param = " /config";
            string lang_param = " /LANG=" + GetEMailLanguage();
            string hwnd_param = "";
            string info_param = " /SHOWPROFILES=0";
            if (hwndHandle != IntPtr.Zero)
                hwnd_param = " /PARENTHWND=" + hwndHandle.ToString();

            string pro_param = " /HIDEABOUT";

            string profiles_param = " /PROFILESFOLDER=\"" + profilesFolder + "\"";

		
			string xml_param = " /XMLPROFILE=\"" + emailConfigFile + "\"";

	        string app_param = " /APPNAME=\"DropOCR\"";

            string ico_param = " /ICOPATH=\"" + Assembly.GetEntryAssembly().Location + "\"";

            string t_param = "";


            Crypting m_Crypt = new Crypting();

            string unlockcode = "UNLOCK_CODE_PLACEHOLDER";
            // Adding the current millisecond before encrypting makes the code differ between
            // calls.
            unlockcode = m_Crypt.Crypt(unlockcode + "|" + DateTime.Now.Millisecond.ToString());

            string unlck_param = " /UNLOCKCODE=" + unlockcode;
            t_param = "";
            if (config)
            {
                string parameters = distiller_param + hwnd_param + lang_param + pro_param + app_param + info_param + xml_param + ico_param;
                if (!string.IsNullOrEmpty(t_param))
                    parameters = parameters + t_param;
                if (!string.IsNullOrEmpty(unlck_param))
                    parameters = parameters + unlck_param;
                return parameters;
            }
            else
            {
				if(filePaths.Count == 0)
					return "";

				// Every file is taken to share the first file's folder, and only names go into
				// /FILES. For example C:\In\a.tif and C:\In\b.tif give /FOLDER="C:\In"
				// /FILES="a.tif|b.tif".
				string path_param = " /FOLDER=\"" + Path.GetDirectoryName(filePaths[0])
					.TrimEnd(new char[]{'\\'}) + "\"";

				string file_param = " /FILES=\"";
				foreach (string file in filePaths)
				{
					// Blank entries are skipped, so they add no empty name between the pipes.
					if (file.Trim().Length > 0)
					{
						file_param += Path.GetFileName(file) + "|";
					}
				}
				// Removes the pipe left after the last name.
				file_param = file_param.TrimEnd(new char[] { '|' });
				file_param += "\"";

                string parameters = hwnd_param + lang_param + path_param + file_param + app_param + xml_param + ico_param;
                if (!string.IsNullOrEmpty(t_param))
                    parameters = parameters + t_param;
                if (!string.IsNullOrEmpty(unlck_param))
                    parameters = parameters + unlck_param;
                return parameters;
			}



        }

        /// <summary>
        /// Rebuilds profilesAutoOCR from the service. A blank URL, user name or password returns
        /// early with the list empty and no call made. A failed call also leaves it empty, and
        /// shows the error only when bDisplayMessages is true; the startup call passes false.
        /// </summary>
        public static void GetProfiles(bool bDisplayMessages)
        {
            
            CleanProfiles();

            profilesAutoOCR = new List<string>();
            if (Config.Url.Trim().Length == 0)
            {
                return;
            }
            if (Config.UserName.Trim().Length == 0)
            {
                return;

            }
            if (Config.Password.Trim().Length == 0)
            {
                return;

            }

            try
            {


               profilesAutoOCR.AddRange(JobsManager.GetProfiles());

            }
            catch (Exception ex)
            {
                if (bDisplayMessages)
                    MessageBox.Show(Properties.Resources.ERR_CONNECTION + ": " + ex.Message);

            }

        }

        private static bool RemoteCertValidation(Object sender,
            System.Security.Cryptography.X509Certificates.X509Certificate cert,
            System.Security.Cryptography.X509Certificates.X509Chain chain,
            System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // A name mismatch, an untrusted chain or a missing certificate each count as policy
            // errors, and any of them refuses the connection.
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        #endregion
        #region Log Handling

        /// <summary>
        /// Creates the folder on each call, which does nothing when it exists, and returns the path
        /// of ~log.txt inside it.
        /// </summary>
        public static string GetLogFilePath()
        {
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\DropOCR";

            Directory.CreateDirectory(path);

            path = path + "\\~log.txt";

            return path;

        }

        /// <summary>
        /// Empties the log file, creating it if absent; any write error, such as a locked file, is
        /// ignored.
        /// </summary>
        public static void ClearLog()
        {
            try
            {
                System.IO.File.WriteAllText(GetLogFilePath(), "");
            }
            catch 
            {
                
            }
        }
 
 
        #endregion

        /// <summary>
        /// Compares each job's InputFileName with the path, ignoring case; the match must be exact,
        /// so two spellings of the same path do not match.
        /// </summary>
        private static bool CheckFileExists(string path, List<ClientJob> jobs)
        {
            foreach (ClientJob job in jobs)
            {
                if (job.InputFileName.ToLower() == path.ToLower())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Queues files as one block on BlockClient instead of as separate jobs. Files already
        /// listed as jobs, files whose extension the current profile does not accept, and files
        /// whose copy or move fails are dropped without notice. If none remain, nothing is sent.
        /// </summary>
        public static void AddBlockFiles(string[] files, bool fromDrop)
        {
            if (files.Length == 0)
                return;

            BlockFiles blockFiles = new BlockFiles();

            

            // The extensions are fetched once, for Config.Profile, and used for every file in the
            // call.
            string[] exts = JobsManager.GetExtensions(Config.Profile);

            List<InputJobFiles> inFilesArray = new List<InputJobFiles>();

            List<ClientJob> jobs = new List<ClientJob>();
            // The job list is taken once before the loop, and files staged in this call are not
            // added to it, so a path given twice is processed twice.
            jobs.AddRange(JobsManager.GetJobs());

            foreach (string file in files)
            {
                if(!CheckFileExists(file, jobs))
                {
                
				    string fileExt = Path.GetExtension(file).ToLower().TrimStart(new char[]{'.'});
				    if(IsAllowedExtension(fileExt, exts))
                    {
                        InputJobFiles inJobFiles = new InputJobFiles();
                        bool bOk = AddFileToJobsManager(file, fromDrop, inJobFiles);
                        // Pauses 200 ms after each accepted extension, whether or not the staging
                        // worked.
                        System.Threading.Thread.Sleep(200);
                        if (bOk)
                        {
                            inFilesArray.Add(inJobFiles);		
                        }

					}
				
				}				
            }


            JobsManager.Timeout = Config.Timeout;
            JobsManager.MaxPages = Config.MaxPages;

            foreach (InputJobFiles inJobFiles in inFilesArray)
            {
                blockFiles.AddFile(inJobFiles);
            }

            // An empty block is never handed to BlockClient.
            if (blockFiles.FilesCount() > 0)
            {
                BlockClient.AddBlockFiles(blockFiles);

            }


        }

        /// <summary>
        /// Case-insensitive membership test. ext is expected without its leading dot, for example
        /// "tif", and an empty list rejects everything.
        /// </summary>
        static private bool IsAllowedExtension(string ext, string[] extensions)
        {
            foreach(string fileExt in extensions)
            {
                if(fileExt.ToLower() == ext.ToLower())
                    return true;
            }
            return false;
        }



		/// <summary>
		/// Fills ijf and stages the file at ijf.toProcessPath. Drops are copied and marked temp so
		/// the original stays; other sources are moved, so the original is gone. A failed copy or
		/// move returns false, with ijf's paths already filled in.
		/// </summary>
		static bool AddFileToJobsManager(string file, bool fromDrop, InputJobFiles ijf)
		{
	        ijf.originalPath = file;
			// CurrentGfiItem reloads the GFI folder on every call, so each staged file reads the
			// list afresh.
			ijf.GFIpath = CurrentGfiItem().FilePath;
	        ijf.tocTemplateFolder = Config.TocTemplateFolder;
	        // Must come after originalPath is set, because the temp, output and error names are
	        // all derived from it.
	        ijf.SetToPathProcess(Config.OutputFolder);
		bool bOk = false;
		                    if (fromDrop)
                            {
                                ijf.isTemp = true;
                                try
                                {
                                    File.Copy(ijf.originalPath, ijf.toProcessPath);
                                    bOk = true;
                                }
                                catch
                                {

                                }
                                    
                            }
                            else
                            {
                                ijf.isTemp = false;
                                try
                                {
                                File.Move(ijf.originalPath, ijf.toProcessPath);
                                bOk = true;
                                }
                                catch
                                {

                                }
                            }
			return bOk;
		}

        /// <summary>
        /// Queues each accepted file as its own job under Config.Profile and returns how many were
        /// queued; null or empty input returns 0 without contacting the client. Unlike
        /// AddFileToJobsManager, it sets no GFI path or TOC folder on the entries.
        /// </summary>
        public static int AddFilesToJobsManager(string[] files, bool fromDrop)
        {
            List<string> rejected = new List<string>();
            if (files == null)
            {
                return 0;
            }
           
            if (files.Length == 0)
            {
                return 0;
            }
                        
            string[] exts = JobsManager.GetExtensions(Config.Profile);

            List<InputJobFiles> inFilesArray = new List<InputJobFiles>();


            List<ClientJob> jobs = new List<ClientJob>();
            jobs.AddRange(JobsManager.GetJobs());

            foreach (string file in files)
            {
                if(!CheckFileExists(file, jobs))
                {
				    bool bFound = false;
				    string fileExt = Path.GetExtension(file).ToLower().TrimStart(new char[]{'.'});
		  		 
					
					
				    // The break after the first matching extension makes sure a file is staged
				    // only once.
				    foreach(string ext in exts)
				    {
						if(ext.ToLower() == fileExt)
						{ 
							InputJobFiles inJobFiles = new InputJobFiles();
							inJobFiles.originalPath = file;
							inJobFiles.SetToPathProcess(Config.OutputFolder);
			bool bOk = false;
								if (fromDrop)
								{
									inJobFiles.isTemp = true;
									try
									{
										File.Copy(inJobFiles.originalPath, inJobFiles.toProcessPath);
										bOk = true;
									}
									catch
									{

									}

								}
								else
								{
									inJobFiles.isTemp = false;
									try
									{
									File.Move(inJobFiles.originalPath, inJobFiles.toProcessPath);
									bOk = true;
									}
									catch
									{

									}
								}
			// Pauses 200 ms after each staging attempt, whether it worked or not.
			System.Threading.Thread.Sleep(200);
							if(bOk)
							{
								inFilesArray.Add(inJobFiles);
								bFound = true;
							}
							
							break;
						}
					}
                    if (!bFound)
                    {
                        rejected.Add(file);
                    }
				

                }
            }


            JobsManager.Timeout = Config.Timeout;
            JobsManager.MaxPages = Config.MaxPages;

            foreach (InputJobFiles inJobFiles in inFilesArray)
            {
                // No profile file and no TOC template folder are passed from here.
                JobsManager.AddFile(inJobFiles.toProcessPath, inJobFiles.originalPath, inJobFiles.outputPath, 
                    inJobFiles.errPath, Config.Profile, "", "");
            }

            return inFilesArray.Count;
        }


        /// <summary>
        /// Reads a window's saved position, keyed by coordName, from the current user's registry. A
        /// value that is missing reads as 0. A missing key or a read error leaves the ref arguments
        /// as the caller passed them. Afterwards left and top are clamped at 0, while right and
        /// bottom are not.
        /// </summary>
        public static void GetRegCoordsBody(string coordName, ref int left, ref int top, ref bool isMaximized, ref int right, ref int bottom)
        {
            string key = "SOFTWARE\\Fabrikam\\DropOCR\\Coords";
            try
            {
                using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey(key))
                {
                    if (regKey != null)
                    {

                        left = (int)regKey.GetValue("pos-" + coordName + "-X", 0);
                        top = (int)regKey.GetValue("pos-" + coordName + "-Y", 0);
                        right = (int)regKey.GetValue("pos-" + coordName + "-XR", 0);
                        bottom = (int)regKey.GetValue("pos-" + coordName + "-YB", 0);
                        // Any nonzero stored value counts as maximized.
                        isMaximized = ((int)regKey.GetValue("pos-" + coordName + "-Maximized", 0) == 0 ? false : true);

                        regKey.Close();
                    }
                }
            }
            catch
            {

            }
            if (left < 0)
                left = 0;

            if (top < 0)
                top = 0;

        }

        /// <summary>
        /// Writes the five values that GetRegCoordsBody reads, as DWORDs, with the maximized flag
        /// stored as 1 or 0; any error is ignored.
        /// </summary>
        public static void SaveRegCoordsBody(string coordName, int left, int top, bool isMaximized, int right, int bottom)
        {
            string key = "SOFTWARE\\Fabrikam\\DropOCR\\Coords";
            try
            {
                using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey(key))
                {
                    if (regKey != null)
                    {

                        regKey.SetValue("pos-" + coordName + "-X", left);
                        regKey.SetValue("pos-" + coordName + "-Y", top);
                        regKey.SetValue("pos-" + coordName + "-XR", right);
                        regKey.SetValue("pos-" + coordName + "-YB", bottom);
                        regKey.SetValue("pos-" + coordName + "-Maximized", isMaximized ? 1 : 0);
                        regKey.Close();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Reloads the list from Config.GFIsFolder and looks up Config.GFICurrent by name. When
        /// nothing matches, a new item named with the localized "none" text is returned, so callers
        /// never get null.
        /// </summary>
        public static GfiInfoItem CurrentGfiItem()
        {

			manageGfiList.Load(Config.GFIsFolder);
		
			GfiInfoItem gfi = manageGfiList.GetFromName(Config.GFICurrent);
			if(gfi == null)
			{
				gfi = new GfiInfoItem();
				gfi.Name = Properties.Resources.none;
			}
            return gfi;
        }

        public static void debugProg(string fn)
        {
        }


         /// <summary>
         /// Builds the helper path EMail\DropOCREMail.exe under the program's folder. The trailing
         /// backslash is added and then trimmed, so the folder has no separator of its own before
         /// the fixed part is joined.
         /// </summary>
         internal static string GetEMailPath() 
        {

            string path = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
            path = path.TrimEnd(new char[] { '\\' });


            // The path is left bare: Process.Start takes it as the file name and quotes it itself
            // where needed, while a quoted name is not found under Mono.
            string cmd = path + @"\EMail\DropOCREMail.exe";
            return cmd;
        }
    }

    /// <summary>
    /// Wraps a culture as an entry of the language list. A null culture is the OS-default entry and
    /// shows the localized OSDefault text; any other shows the culture's DisplayName.
    /// </summary>
    public class Language
    {

        public Language(System.Globalization.CultureInfo ci)
        {
            Culture = ci;
        }

        public System.Globalization.CultureInfo Culture { get; private set; }

        public override string ToString()
        {
            if (Culture == null)
            {
                return Properties.Resources.OSDefault;
            }
            return Culture.DisplayName;
        }

    }

    #region Configuration

    /// <summary>
    /// Typed view over two XML sections: General holds folders, window position, startup, language
    /// and GFI settings, and WebService holds the connection and the job limits. Some property
    /// names differ from their keys, for example MonitoredFolder is stored as DropFolder.
    /// </summary>
    class DropOCRConfig : ConfigFile
    {
        /// <summary>
        /// Used by the Password property and by InitConfig's default password.
        /// </summary>
        Crypting crypt = new Crypting();
        #region Config Sections
        /// <summary>
        ///     This section contains the general settings.
        /// </summary>
        public ConfigSection General { get; private set; }
        /// <summary>
        ///     This section contains all settings for the Webservice.
        /// </summary>
        public ConfigSection WebService { get; private set; }



        #endregion

        #region Settings / Properties

        public bool EnableDropZone
        {
            get { return General["EnableDropZone"].BoolValue; }
            set { General["EnableDropZone"].BoolValue = value; }
        }

        /// <summary>
        /// Backed by two int keys whose -1 defaults give (-1, -1) until a position is saved.
        /// </summary>
        public Point ZonePos
        {
            get { return new Point(General["ZonePosX"].IntValue, General["ZonePosY"].IntValue); }
            set {
                General["ZonePosX"].IntValue = value.X;
                General["ZonePosY"].IntValue = value.Y;
            }
        }

        public string MonitoredFolder
        {
            get { return General["DropFolder"].StringValue; }
            set { General["DropFolder"].StringValue = value; }
        }
        public string OutputFolder
        {
            get { return General["OutputFolder"].StringValue; }
            set { General["OutputFolder"].StringValue = value; }
        }

        public string ErrorFolder
        {
            get { return General["ErrorFolder"].StringValue; }
            set { General["ErrorFolder"].StringValue = value; }
        }


        public string Url
        {
            get { return WebService["Url"].StringValue; }
            set { WebService["Url"].StringValue = value; }
        }

        public string UserName
        {
            get { return WebService["UserName"].StringValue; }
            set { WebService["UserName"].StringValue = value; }
        }

        /// <summary>
        /// Stored as Base64 ciphertext and decrypted on every read, so a stored value that is not
        /// valid Base64 makes the read throw.
        /// </summary>
        public string Password
        {
            get
            {
                string pw = WebService["Password"].StringValue;
                return crypt.Decrypt(pw);
            }
            set {
                string pw = value;
                WebService["Password"].StringValue = crypt.Crypt(pw);
            }
        }

        public string Profile
        {
            get { return WebService["Profile"].StringValue; }
            set { WebService["Profile"].StringValue = value; }
        }

        public int MaxPages
        {
            get { return WebService["MaxPagesToProcess"].IntValue; }
            set { WebService["MaxPagesToProcess"].IntValue = value; }
        }

        public int Timeout
        {
            get { return WebService["TimeoutToProcess"].IntValue; }
            set { WebService["TimeoutToProcess"].IntValue = value; }
        }

        public int Threads
        {
            get { return 5; }
            set {  }
        }

        /// <summary>
        /// Nonzero means on; Main copies it into the Run key at each start.
        /// </summary>
        public int AutoStart
        {
            get { return General["AutoStart"].IntValue; }
            set { General["AutoStart"].IntValue = value; }
        }

        /// <summary>
        /// Index into Program.languages: 0 is the OS default, 1 is en-US, and 2 and above are
        /// installed cultures.
        /// </summary>
        public int Language
        {
            get { return General["Language"].IntValue; }
            set { General["Language"].IntValue = value; }
        }

        public int SendEMail
        {
            get { return General["SendEMail"].IntValue; }
            set { General["SendEMail"].IntValue = value; }
        }

		public string GFIsFolder
		{
			get {return General["GFIsFolder"].StringValue;}
			set {General["GFIsFolder"].StringValue = value;}
		}

		public string GFICurrent
		{
			get {return General["GFICurrent"].StringValue;}
			set {General["GFICurrent"].StringValue = value;}
		}

        public string TocTemplateFolder
        {
            get { return General["TocTemplateFolder"].StringValue; }
            set { General["TocTemplateFolder"].StringValue = value; }
        }


        #endregion
        protected override string ApplicationName
        {
            get { return "DropOCR"; }
        }


        /// <summary>
        /// After the base load, each of the Output, Drop and Error folders that is blank or does
        /// not exist is reset to a DropOCR subfolder of My Documents and created. For example, an
        /// absent OutputFolder becomes Documents\DropOCR\Output. Main saves these values with the
        /// rest at exit.
        /// </summary>
        public override void Load(string filePath)
        {
            base.Load(filePath);

            if (string.IsNullOrEmpty(OutputFolder) || !NETCommon.Shell.FileName.SafeFolderExists(OutputFolder))
            {

                OutputFolder = NETCommon.Shell.Folders.GetMyDocumentsFolder();
                OutputFolder = System.IO.Path.Combine(OutputFolder, "DropOCR\\Output");
                NETCommon.Shell.FileName.SafeCreateFolder(OutputFolder);


            }
            if (string.IsNullOrEmpty(MonitoredFolder) || !NETCommon.Shell.FileName.SafeFolderExists(MonitoredFolder))
            {

                MonitoredFolder = NETCommon.Shell.Folders.GetMyDocumentsFolder();
                MonitoredFolder = System.IO.Path.Combine(MonitoredFolder, "DropOCR\\Drop");
                NETCommon.Shell.FileName.SafeCreateFolder(MonitoredFolder);


            }
            if (string.IsNullOrEmpty(ErrorFolder) || !NETCommon.Shell.FileName.SafeFolderExists(ErrorFolder))
            {

                ErrorFolder = NETCommon.Shell.Folders.GetMyDocumentsFolder();
                ErrorFolder = System.IO.Path.Combine(ErrorFolder, "DropOCR\\Error");
                NETCommon.Shell.FileName.SafeCreateFolder(ErrorFolder);


            }

        }

        /// <summary>
        ///     This method initialize the default configuration file (xml-based).
        /// </summary>
        protected override void InitConfig()
        {
            // Declares the keys and defaults that the properties above read. The password default
            // goes through crypt.Crypt, so the Password getter can decrypt it like a saved value.
            base.InitConfig();

            General = AddSection("General", true, "General configuration settings");
            WebService = AddSection("WebService", false, "Webservice configuration");



            General.AddProperty("DropFolder", typeof(string), "");
            General.AddProperty("OutputFolder", typeof(string), "");
            General.AddProperty("ErrorFolder", typeof(string), "");
            General.AddProperty("ZonePosX", typeof(int), -1);
            General.AddProperty("ZonePosY", typeof(int), -1);
            General.AddProperty("EnableDropZone", typeof(bool), true);
            General.AddProperty("AutoStart", typeof(int), 1);
            General.AddProperty("Language", typeof(int), 0);
            General.AddProperty("SendEMail", typeof(int), 0);
			General.AddProperty("GFIsFolder", typeof(string), "");
			General.AddProperty("GFICurrent", typeof(string), "");
            General.AddProperty("TocTemplateFolder", typeof(string), "");

            WebService.AddProperty("Url", typeof(string), "https://ocrservice.example:8001/AutoOCRService2/");
            WebService.AddProperty("UserName", typeof(string), "admin");
            WebService.AddProperty("Password", typeof(string), crypt.Crypt("PASSWORD_PLACEHOLDER"));
            WebService.AddProperty("Profile", typeof(string), "");
            WebService.AddProperty("MaxPagesToProcess", typeof(int), 1000);
            WebService.AddProperty("TimeoutToProcess", typeof(int), 10);
        }

    }

    #endregion

    /// <summary>
    /// Encrypts strings for the stored password. The text is UTF-16 encoded and encrypted with
    /// Rijndael, using a key and IV that PasswordDeriveBytes derives from a built-in pass phrase
    /// and salt, and the result is returned as Base64; Decrypt reverses these steps. With phrase
    /// and salt fixed, the same input always gives the same output.
    /// </summary>
    class Crypting
    {
        internal Crypting()
        {
        }
        /// <summary>
        /// Builds the same 64-character pass phrase on every call from fixed seeds, so Crypt and
        /// Decrypt always derive matching keys.
        /// </summary>
        private string Text()
        {
            char[] text = new char[64];
            int l = 37;
            int c = 101;
            for (int i = 0; i < 64; i++)
            {
                text[i] = (char)(32 + (l * l + l + c + 17) % 32);
                l += 2 * c % 331;
                c += 2 * l % 133;
            }
            return new string(text);
        }

        internal string Crypt(string s)
        {
            return this.Encrypt(s, this.Text());

        }

        internal string Decrypt(string s)
        {
            return this.Decrypt(s, this.Text());

        }

        /// <summary>
        /// A 32-byte key selects the 256-bit key size, and the 16-byte IV matches Rijndael's
        /// default block size. Closing the CryptoStream writes the final padded block, so ToArray
        /// has to come after Close.
        /// </summary>
        private byte[] Encrypt(byte[] clearData, byte[] Key, byte[] IV)
        {
            MemoryStream memory = new MemoryStream();
            if (memory == null)
                return null;

            System.Security.Cryptography.Rijndael alg = System.Security.Cryptography.Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(memory, alg.CreateEncryptor(),
               CryptoStreamMode.Write);
            cs.Write(clearData, 0, clearData.Length);
            cs.Close();
            byte[] encryptedData = memory.ToArray();
            return encryptedData;
        }

        /// <summary>
        /// Closing the stream checks the padding, which throws CryptographicException when the key
        /// or the data is wrong.
        /// </summary>
        private byte[] Decrypt(byte[] cipherData, byte[] Key, byte[] IV)
        {
            MemoryStream memory = new MemoryStream();
            System.Security.Cryptography.Rijndael alg = System.Security.Cryptography.Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(memory, alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(cipherData, 0, cipherData.Length);
            cs.Close();
            byte[] decryptedData = memory.ToArray();
            return decryptedData;
        }

        /// <summary>
        /// Key and IV come from one PasswordDeriveBytes instance in this order: the first 32 bytes
        /// are the key and the next 16 the IV. Decrypt must request them in the same order.
        /// </summary>
        private string Encrypt(string clearText, string Password)
        {
            byte[] clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password,
        System.Text.Encoding.ASCII.GetBytes("SALT_PLACEHOLDER"));
            byte[] encryptedData = Encrypt(clearBytes,
                     pdb.GetBytes(32), pdb.GetBytes(16));
            if (encryptedData == null)
                return "";

            return Convert.ToBase64String(encryptedData);

        }

        /// <summary>
        /// Throws FormatException for text that is not Base64, and otherwise returns the decrypted
        /// bytes read as UTF-16.
        /// </summary>
        private string Decrypt(string cipherText, string Password)
        {
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password,
System.Text.Encoding.ASCII.GetBytes("SALT_PLACEHOLDER"));
            byte[] decryptedData = Decrypt(cipherBytes,
            pdb.GetBytes(32), pdb.GetBytes(16));
            return System.Text.Encoding.Unicode.GetString(decryptedData);

        }
    }

    /// <summary>
    /// Paths for one file on its way through a job: the original source, the staged copy, the PDF
    /// output and the error copy, plus flags that the staging callers set.
    /// </summary>
    public class InputJobFiles
    {
        public string originalPath = "";
		public string GFIpath = "";
        public string tocTemplateFolder = "";
		
        public string toProcessPath = "";
        public string outputPath = "";
        public string errPath = "";
        public bool isTemp = false;
        public bool isfakeErrPath = true;
        public bool moved = false;

        public InputJobFiles()
        {
            originalPath = "";

            toProcessPath = "";

            isTemp = false;


        }
        /// <summary>
        /// originalPath must be set first. Each path is passed through GetUniquePath: the staged
        /// path keeps the source name in the DropOCRFiles temp folder, the output path is the
        /// source's base name with .pdf in outputFolder, and the error path keeps the source name
        /// in Config.ErrorFolder. For example, C:\Scans\a.tif with D:\Out gives a temp a.tif,
        /// D:\Out\a.pdf and ErrorFolder\a.tif.
        /// </summary>
        public void SetToPathProcess(string outputFolder)
        {


            // get the temp path
            string path = System.IO.Path.GetTempPath().TrimEnd(new char[] { '\\' }) + "\\DropOCRFiles\\";
            try
            {

                // A failure here is ignored; the later copy or move into the folder then fails,
                // and the caller gets false.
                System.IO.Directory.CreateDirectory(path);

            }
            catch
            {

            }
            string src = System.IO.Path.GetFileName(originalPath);
            src = path + src;
            toProcessPath = NETCommon.Shell.FileName.GetUniquePath(src);

            src = System.IO.Path.GetFileNameWithoutExtension(originalPath);
            src = outputFolder + "\\" + src + ".pdf";
            outputPath = NETCommon.Shell.FileName.GetUniquePath(src);


            errPath = "";
            src = System.IO.Path.GetFileName(originalPath);
            // An originalPath with no file-name part leaves errPath empty.
            if (src.Trim().Length > 0)
            {
                src = Program.Config.ErrorFolder + "\\" + src;
                errPath = NETCommon.Shell.FileName.GetUniquePath(src);
            }

        }
    }
    /// <summary>
    /// Message is hidden with new rather than overridden, so the stored text shows only through a
    /// reference typed as this class; through Exception the base message is seen.
    /// </summary>
    public class TimeoutException : Exception
    {
        string message = "";
        public TimeoutException(string message)
        {
            this.message = message;

        }
        public new string Message
        {
            get
            {
                return message;
            }

        }

    }

}
