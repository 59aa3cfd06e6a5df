/*
 * Holds one block of input job files and carries it through upload and emailing, each step on its
 * own STA background thread. ProcessUpload hands every file to Program.JobsManager and sets a
 * start time and a timeout end time. IsFinished then reports done once every file has an output or
 * error file on disk. ProcessEMail runs EmailBlock, which passes the output paths to an external
 * mail program and marks the block emailed or, on failure, error. Status, Working and
 * workingThread are read and written by the BlockClient workers that poll this block.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Diagnostics;
using System.Xml;
using System.Windows.Forms;

namespace DropOCR
{
    public class BlockFiles
    {
        /// <summary>
        /// BlockClient moves this through processing, processed and emailing, ending at emailed or
        /// error.
        /// </summary>
        blockStatus status = blockStatus.queued;
        List<InputJobFiles> files = new List<InputJobFiles>(); 
        public DateTime startTime = DateTime.Now;
        public DateTime endTime = DateTime.Now;
        /// <summary>
        /// Set by ProcessUpload and ProcessEMail and cleared at the end of EmailBlock; IsBusy reads
        /// only this.
        /// </summary>
        Thread workingThread = null;  
        internal bool Working = false;
        /// <summary>
        /// Static, so one value is shared by every block; each SetZipName call overwrites it.
        /// </summary>
        public static string zipName = "";
        bool alreadyEmailing = false;

       public blockStatus Status
        {
            get{  return status;}
            set { status = value; }
        }

        public void AddFile(InputJobFiles file)
        {
            files.Add(file);
        }

        public bool IsFinished()
        {
            // An empty block never counts as finished; BlockClient removes such blocks instead.
            if (files.Count == 0)
                return false;

            foreach (InputJobFiles ijf in files)
            {
                // A file counts as done when either its output file or its error file exists.
                if (File.Exists(ijf.outputPath) == false)
                {
                    if (File.Exists(ijf.errPath) == false)
                    {
                        return false;
                    }
                }   
            }

            return true;
        }

        public int FilesCount()
        {
            lock (files)
                return files.Count;
        }

        public string GetZipPath(string filename)
        {
           // Path.GetTempPath ends with a separator, so "scan.tif" gives the temp folder followed
           // by "scan.zip".
           string _zipPath =  Path.GetTempPath() + Path.GetFileNameWithoutExtension(filename) + ".zip";

           if (!File.Exists(_zipPath))
           {
               return _zipPath;
           }

           if (File.Exists(_zipPath))
           {
               try
               {
                   // A failed delete is ignored and the same path is still returned.
                   File.Delete(_zipPath);
               }
               catch {
               }
           }

           return _zipPath;
        }

        /// <summary>
        /// With several files, the name is cut at its last underscore, so "invoice_003.pdf" gives
        /// "invoice.zip". With no underscore, or one only at index 0, the whole name is kept.
        /// </summary>
        public string SetZipName(string filePath, bool bMultipleFiles)
        {
            zipName = Path.GetFileNameWithoutExtension(filePath);

            if (bMultipleFiles)
            {
                int ind = zipName.LastIndexOf('_');
                if (ind > 0)
                {
                    zipName = zipName.Substring(0, ind);
                }
                zipName += ".zip";
            }
            else
            {
                zipName += ".zip";
            }
            return zipName;
        }

        public void ProcessUpload()
        {
            lock (this)
            {
                // Each call replaces workingThread, which IsBusy and Abort then use.
                workingThread = new Thread(new ThreadStart(ProcessUploadWork));
                workingThread.IsBackground = true;
                workingThread.SetApartmentState(ApartmentState.STA);
                Program.SetLanguage(workingThread);
                workingThread.Name = "ProcessUploadWork";
                workingThread.Start();
            }
        }

        public void ProcessEMail()
        {
            lock (this)
            {
                workingThread = new Thread(new ThreadStart(EmailBlock));
                workingThread.IsBackground = true;
                workingThread.SetApartmentState(ApartmentState.STA);
                workingThread.Name = "EMailWork";
                Program.SetLanguage(workingThread);
                workingThread.Start();
            }
        }


        void ProcessUploadWork()      // uploadeaza blocul
        {
            lock (this)
            {
                startTime = DateTime.Now;
                // The end time is the start plus Config.Timeout minutes, so a start at 10:00 with
                // a timeout of 15 gives 10:15.
                endTime = startTime + new TimeSpan(0, Program.Config.Timeout, 0);

                foreach (InputJobFiles ijf in files)
                {                                                                        
                    // Each file goes in with its four paths and the configured profile. Completion
                    // is seen only through the output and error files, which IsFinished checks.
                    Program.JobsManager.AddFile(
                        ijf.toProcessPath,
                        ijf.originalPath,
                        ijf.outputPath,
                        ijf.errPath,
                        Program.Config.Profile,
                        "",
                        ""
                        );
                }
            }
        }

        public void Abort()
        {
            if (workingThread != null)
            {
                try
                {
                    workingThread.Abort();
                }
                catch {
                }
            }
        }

        /// <summary>
        /// True from ProcessUpload until workingThread is cleared at the end of EmailBlock.
        /// </summary>
        public bool IsBusy()
        {
            if (workingThread == null)
                return false;

            return true;
        }


        public static void debugProg(string fn)
        {
        }

        void DumpObject(string comm, object o, int levels)
        {
            string folPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            folPath = folPath.TrimEnd('\\');

            string h_m = DateTime.Now.ToString("HH:mm:ss");
            h_m = h_m.Replace(':', '_');

            folPath += @"\~DumpObject" + h_m + @".xml";
        }

        void DumpObject(XmlElement xe, object o, int level)
        {
            if (o == null)
                return;

            PropertyInfo[] pis = o.GetType().GetProperties();

            foreach (PropertyInfo pi in pis)
            {
                XmlElement xe_level_xxx = xe.OwnerDocument.CreateElement(pi.Name);

                xe.AppendChild(xe_level_xxx);

                try
                {
                    object val = pi.GetValue(o, null);

                    if (val != null)
                    {
                        xe_level_xxx.InnerText = val.ToString();
                        if (level > 0)
                        {
                            try
                            {
                                DumpObject(xe_level_xxx, val, level - 1);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    xe_level_xxx.InnerText = @"--> " + exc.Message;
                    continue;
                }
            }
        }


        public void EmailBlock()
        {
            // Set here as well, so the block stays claimed while the mail step runs.
            Working = true;

            string info = "EmailBlock for if(files.Count = " + files.Count.ToString() + 
                " AND Status = " + Status.ToString();

            debugProg(info);

            if (files.Count == 0)
            {
                debugProg("\treturn: files.Count == 0");
                return;
            }
            if (Status != blockStatus.emailing)
            {
                debugProg("\treturn: Status = " + Status.ToString());
                return;
            }

                debugProg("Working = true");

                List<string> atts = new List<string>();

                // Every file's output path is attached, including files that only produced an
                // error file.
                foreach (InputJobFiles ijf in files)
                {
                    atts.Add(ijf.outputPath);
                    debugProg("EmailBlock atts.Add " + ijf.outputPath);
                }

                string emPath = Program.GetEMailPath();
                string emArgs = Program.GetEMailArguments(false, IntPtr.Zero, atts, Program.configFolder);
                try
                {
                    debugProg("EMailFiles --> email args: " + emArgs);

                    // With blank arguments no process starts, and the block still ends as emailed.
                    if (emArgs.Trim().Length > 0)
                    {
                        using (Process pr = new Process())
                        {
                            pr.StartInfo.FileName = emPath;
                            pr.StartInfo.Arguments = emArgs;
                            pr.Start();
                            // This thread waits for the mail program to exit, so emailed is set
                            // only after it ends.
                            pr.WaitForExit();
                        }
                    }
                }
                catch (Exception exc)
                {
                    // On this path the block is put in error and freed, so a worker removes it.
                    MessageBox.Show(exc.Message);
                    workingThread = null;
                    Working = false;
                    Status = blockStatus.error;
                    return;
                }

                // The job log is flushed before the block is freed and marked emailed.
                Program.JobsManager.FlushLog();
                workingThread = null;
                Working = false;
            Status = blockStatus.emailed;
        }
    }
}
