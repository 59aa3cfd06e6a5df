/*
 * Holds the e-mail settings: the To, Cc and Bcc address history lists, logging switches and
 * profile paths. LoadReg reads each history as a semicolon-separated string from the current
 * user's registry key at Program.regPath and merges it into the matching list, skipping entries
 * already present regardless of case. SaveHistory and SaveReg write the lists back after dropping
 * blank or invalid addresses. DefaultEMailEngineName reports the registered mail client, and the
 * body text comes from email.ebx in Program.configFolder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;

namespace DropOCR
{
    public class EMailParams
    {
        /// <summary>
        /// Gives the current user's mail client name if it is set and non-empty, otherwise the
        /// machine-wide one, otherwise an empty string; with the current user empty and the machine
        /// set to X, the result is X.
        /// </summary>
        public string DefaultEMailEngineName
        {
            get
            {
                // see https://stackoverflow.com/questions/657789/how-do-i-find-out-which-program-has-mailto-associated-in-windows-registry

                string name = "";
                string name1 = "";
                string name2 = "";

                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Clients\Mail"))
                {
                    if (key != null)
                    {
                        // Reading the name "" returns the key's unnamed default value, which is
                        // null when that value is absent.
                        name1 = (string)key.GetValue("");
                        key.Close();
                    }
                }

                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Clients\Mail"))
                {
                    if (key != null)
                    {
                        name2 = (string)key.GetValue("");
                        key.Close();
                    }
                }

                // The null checks here and below are needed because a missing default value comes
                // back as null rather than an empty string.
                if (name2 != null)
                {
                    if (name2.Length > 0) name = name2;
                }

                if (name.Length == 0)
                {
                    if (name1 != null)
                    {
                        if (name1.Length > 0)
                        {
                                name = name1;
                        }
                    }
                }

                return name;
            }
        }
        /// <summary>
        /// Builds the DropOCR subfolder inside the user's Documents folder by plain string
        /// concatenation.
        /// </summary>
        private string DefaultLogFolder()
        {
            // see https://stackoverflow.com/questions/3830160/get-the-windowsspecialfolders-from-system-environment-specialfolder
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            folder.TrimEnd('\\');
            folder = folder + @"\DropOCR";
            return folder;
        }

        public string xmlPathProfile = "";
        public string ebxPathProfile = "";

        public bool enableLOG = false;
        public string logFolder = "";
        /// <summary>
        /// Base name for the log file; the flags below choose what goes into each log entry.
        /// </summary>
        public string logFileName = "email";
        public bool logWriteInputFilename = true;
        public bool logWriteInfoExtracted = false;
        public bool logWriteParameters = false;
        public bool logWriteDate = false;

        /// <summary>
        /// Both parameters are ignored; the whole of email.ebx in the config folder is returned, or
        /// an empty string when that file does not exist.
        /// </summary>
        private string LoadHtmlBody(string profile, bool isProfilePath)
        {
            // there is no LoadHtmlBody profile routine

            string htmlBody = "";

            string ebxPath = Program.configFolder + @"\email.ebx";
            if (File.Exists(ebxPath))
            {
                htmlBody = File.ReadAllText(ebxPath);
            }

            return htmlBody;
        }

        private void SaveHtmlBody()
        {
            string ebxPath = Program.configFolder + @"\email.ebx";

            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Separator used between addresses in the stored history strings.
        /// </summary>
        private char[] splitChars = new char[] { ';' };

        public List<string> historyTo = new List<string>();
        public List<string> historyCc = new List<string>();
        public List<string> historyBcc = new List<string>();

        private void GetHistory(string history, ref List<string> historyList, bool removeBeforeAdd)
        {
            string[] strings = history.Split(splitChars, StringSplitOptions.RemoveEmptyEntries);
            foreach (string emailSource in strings)
            {
                bool addToHistory = true;
                foreach (string faddress in historyList)
                {
                    if (emailSource.ToLower() == faddress.ToLower())
                    {
                        addToHistory = false;
                    }
                }
                if (addToHistory)
                {
                    historyList.Add(emailSource);
                }
            }
        }

        /// <summary>
        /// Reads a DWORD flag where any nonzero value means true; a missing value yields the
        /// default, and a value of another type fails the int cast, which is caught so the default
        /// stays.
        /// </summary>
        private bool ReadRegBool(RegistryKey k, string key, bool defval)
        {
            bool val = defval;
            int ival = defval ? 1 : 0;

            try
            {
                ival = (int)k.GetValue(key, defval ? 1 : 0);
            }
            catch { }

            val = ival == 0 ? false : true;

            return val;
        }

        /// <summary>
        /// Each history is read in its own try so that one unreadable value does not stop the
        /// others. When the key does not exist, every read fails and is swallowed, leaving the
        /// lists as they were. Loading merges into the lists rather than replacing them, so
        /// repeated calls add no duplicates.
        /// </summary>
        public void LoadReg()
        {
            string history = "";

            try
            {
                string regPath = Program.regPath;
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(regPath))
                {
                    try
                    {
                        history = (string)key.GetValue("historyTo", "");
                        GetHistory(history, ref this.historyTo, true);
                    }
                    catch { }

                    try
                    {
                        history = (string)key.GetValue("historyCc", "");
                        GetHistory(history, ref this.historyCc, true);
                    }
                    catch { }

                    try
                    {
                        history = (string)key.GetValue("historyBcc", "");
                        GetHistory(history, ref this.historyBcc, true);
                    }
                    catch { }

                    key.Close();
                }
            }
            catch { }
        }

        private string GetHistoryKey(List<string> list)
        {
            string historyKey = "";

            foreach (string drl in list)
            {
                string dr = drl.Trim();
                if (dr.Length == 0) continue;

                bool valid = AreValidEMails(dr);
                if (valid)
                {
                    historyKey += dr + ";";
                }
            }

            // Removes the separator left after the last address.
            historyKey = historyKey.Trim(new char[] { ';' });

            return historyKey;
        }

        public static bool AreValidEMails(string emails)
        {
            Regex regex = new Regex("^(([^<>()[\\]\\\\.,;:\\s@\\\"]+(\\.[^<>()[\\]\\\\.,;:\\s@\\\"]+)*)|(\\\".+\\\"))@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\])|(([a-zA-Z\\-0-9]+\\.)+[a-zA-Z]{2,}))$");

            string[] strings = emails.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string ffaddress in strings)
            {
                bool test = false;

                try
                {
                    test = regex.IsMatch(ffaddress);
                }
                catch { }
                // A single failing address makes the whole string invalid.
                if (!test) return false;
            }
            return true;
        }

        public void SaveHistory()
        {
            string regPath = Program.regPath;

            try
            {
                // CreateSubKey opens the key or creates it when absent, so the first save works on
                // a clean profile; any failure is silently ignored.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(regPath))
                {
                    if (key != null)
                    {
                        key.SetValue("historyTo", GetHistoryKey(historyTo));
                        key.SetValue("historyCc", GetHistoryKey(historyCc));
                        key.SetValue("historyBcc", GetHistoryKey(historyBcc));
                        key.Close();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes the same three values as SaveHistory, but any failure is shown to the user in a
        /// message box.
        /// </summary>
        public void SaveReg()
        {
            string regPath = Program.regPath;
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(regPath))
                {
                    if (key != null)
                    {
                        key.SetValue("historyTo", GetHistoryKey(historyTo));
                        key.SetValue("historyCc", GetHistoryKey(historyCc));
                        key.SetValue("historyBcc", GetHistoryKey(historyBcc));
                        key.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "DropConvert");
            }
        }

        public void SaveXml()
        {
            string xmlPath = Program.configFolder + @"\email.xml";
            try
            {
            }
            catch
            {
            }

            // Runs whatever happens in the block above, since its catch swallows every exception.
            SaveHtmlBody();
        }

        /// <summary>
        /// Returns an empty string for an empty path or a missing file, otherwise the full text;
        /// the path must not be null.
        /// </summary>
        public string GetFileContent(string path)
        {
            if (path.Length == 0) return "";
            if (!File.Exists(path)) return "";

            return File.ReadAllText(path);
        }

        /// <summary>
        /// Keeps the directory and base name and swaps the extension for .ebx, so C:\cfg\email.xml
        /// gives C:\cfg\email.ebx. Trimming the backslash handles a root directory, where
        /// GetDirectoryName returns C:\ and the result is still C:\email.ebx.
        /// </summary>
        public string EbxPath(string xmlPath)
        {
            string dir = Path.GetDirectoryName(xmlPath);
            dir = dir.TrimEnd(new char[] { '\\' });
            string fn = Path.GetFileNameWithoutExtension(xmlPath);
            string ebxPath = dir + @"\" + fn + ".ebx";

            return ebxPath;
        }

        public void LoadXmlContents()
        {
            string xmlPath = Program.configFolder + @"\email.xml";
            string ebxPath = Program.configFolder + @"\email.ebx";
            if (!File.Exists(xmlPath))
            {
            }

            // When no body path is set, it is derived from the XML path through EbxPath.
            if (ebxPath == "")
            {
                ebxPath = EbxPath(xmlPath);
            }
        }


    }
}
