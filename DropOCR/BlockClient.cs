/*
 * Runs a pool of five background STA worker threads that poll a shared list of BlockFiles and move
 * each block through its stages. Blocks arrive through AddBlockFiles. Each worker sleeps about a
 * third of a second, then claims one block through NextBlock. It starts the block's upload when
 * the block is queued or its email when it is processed, and removes it once emailed, in error or
 * empty. The Working flag on each block marks which worker holds it, and the list itself is
 * guarded by locking on it.
 */
using System;
using System.Threading;
using System.Reflection;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;

namespace DropOCR
{
    public class BlockClient
    {
        /// <summary>
        /// Each thread gets an STA apartment, which must be set before the thread starts, and the
        /// program's language through Program.SetLanguage.
        /// </summary>
        public BlockClient()
        {
            // The threads are only started by Start.
            for (int i = 0; i < threads.Length; i++ )
            {
                threads[i] = new Thread(new ParameterizedThreadStart(Work));
                threads[i].IsBackground = true;
                threads[i].SetApartmentState(ApartmentState.STA);
                Program.SetLanguage(threads[i]);
                threads[i].Name = "mainblock " + i.ToString();
            }
        }

        public string LogFilePath
        {
            get { return logFilePath; }
            set { logFilePath = value;}
        }

        /// <summary>
        /// Shared by all workers; every add, remove and pick shown here goes through lock(blocks).
        /// </summary>
        List<BlockFiles> blocks = new List<BlockFiles>();
        bool cancelling = false;
        public bool Cancelling { get { return cancelling; } set { cancelling = value; } }

        internal void DeleteBlock(BlockFiles block)
        {
            lock (blocks)
            {
                blocks.Remove(block);
            }
        }

        public void AddBlockFiles(BlockFiles block)
        {
            lock (blocks)
            {
                blocks.Add(block);
            }
        }

        /// <summary>
        /// The pool size comes from this array's length, which both the constructor and Start loop
        /// over.
        /// </summary>
        Thread[] threads = new Thread[5];
        internal string  logFilePath = "";
        /// <summary>
        /// Used only inside lock(blocks) in NextBlock, so only one thread draws from it at a time.
        /// </summary>
        Random rnd = new Random();
        bool stopping = false;
        bool stopped = false;

        /// <summary>
        /// Calling this a second time throws, because a started Thread cannot be started again.
        /// </summary>
        public void Start()
        {
            foreach ( Thread th in threads)
                th.Start();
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

        /// <summary>
        /// Writes each public property of o as a child element holding its ToString text, recursing
        /// into non-null values while level is above zero. With level 1, o's properties and their
        /// own properties are written, then it stops. A getter that throws gets "--&gt; " plus the
        /// exception message instead.
        /// </summary>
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

        void Work(Object obj)
        {
            debugProg("BlockClient --> Work");
            while (true)
            {
                BlockFiles actFiles = null;
                try
                {
                    // This sleep sets the polling pace for every worker, including when no block
                    // is waiting.
                    System.Threading.Thread.Sleep(333);

                    try
                    {
                        actFiles = NextBlock();

                        if (actFiles != null)
                        {
                            // The continue jumps past the Working reset at the bottom, which no
                            // longer matters because the block has just left the list.
                            if (actFiles.FilesCount() == 0)
                            {
                                debugProg("block.FilesCount() == 0");
                                DeleteBlock(actFiles);
                                continue;
                            }
                        }

                        if (actFiles != null)
                        {
                            debugProg("block.Status = " + actFiles.Status.ToString());
                            // ProcessUpload and ProcessEMail start their own threads and return at
                            // once. The later checks in this pass therefore normally see
                            // processing or emailing and do nothing until a later pick.
                            if (actFiles.Status == blockStatus.queued)
                            {
                                actFiles.Status = blockStatus.processing;
                                actFiles.ProcessUpload();
                            }
                            if (actFiles.Status == blockStatus.processed)
                            {
                                debugProg("if (block.Status == blockStatus.processed)");
                                actFiles.Status = blockStatus.emailing;
                                actFiles.ProcessEMail();
                            }
                            if (actFiles.Status == blockStatus.emailed)
                            {
                                DeleteBlock(actFiles);
                            }
                            if (actFiles.Status == blockStatus.error)
                            {
                                DeleteBlock(actFiles);
                            }
                        }
                    }
                    catch (ThreadAbortException)
                    {
                        // Cancels an abort aimed at this worker so the loop keeps running.
                        Thread.ResetAbort();
                    }
                    catch (Exception)
                    {
                        // A block whose step failed is put in error, so a later pick removes it.
                        if (actFiles != null) actFiles.Status = blockStatus.error;
                    }
                }
                catch
                {
                }
                // Releasing the claim lets NextBlock hand the block out again on a later pass,
                // where its status picks the next step.
                if (actFiles != null)
                {
                    actFiles.Working = false;
                }
                continue;
            }
        }

        private BlockFiles NextBlock()
        {
            lock (blocks)
            {
                if (blocks.Count == 0)
                {
                    return null;
                }

                // Each busy block lowers the threshold by one. With 31 busy blocks it reaches -1
                // and null is returned, so no further work is handed out.
                int threshold = 30;    // prezinta riscul de laguri - sa nu se blocheze in while
                foreach (BlockFiles bf in blocks)
                {
                    if (bf.IsBusy())
                    {
                        threshold--;
                    }
                    if (threshold < 0)
                        return null;
                }

                int nmr = 0;
                // Indexes are drawn at random, up to Count times, and may repeat. With two blocks
                // and only one free, both draws can land on the held one, and null is returned
                // until the next poll.
                while (nmr < blocks.Count)
                {
                    int randomIndex = rnd.Next(0, blocks.Count);
                    BlockFiles nextFiles = blocks[randomIndex];

                    // A processing block whose files all have an output or error file is promoted
                    // here, before the Working check, so this happens even while another worker
                    // holds it.
                    if (nextFiles.IsFinished())
                    {
                        if (nextFiles.Status == blockStatus.processing)
                            nextFiles.Status = blockStatus.processed;
                    }

                    // Setting Working under the lock claims the block, so no other worker takes it
                    // at the same time. A block in error is handed out too, so that Work removes it.
                    if (nextFiles.Working == false)
                    {
                        nextFiles.Working = true;
                        return nextFiles;
                    }
                    nmr++;
                }
                return null;
            }
        }

        public void CancelJobs()
        {
            cancelling = true;
        }

        public void Stop()
        {
        }
    }
}
