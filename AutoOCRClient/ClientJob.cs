namespace AutoOCRClient
{
    /// <summary>
    /// The caller's view of one queued file. Every member reads through to its FileJob.
    /// </summary>
    public class ClientJob
    {
        internal FileJob fileJob = null;

        internal ClientJob(FileJob fileJob)
        {
            this.fileJob = fileJob;
            fileJob.clientJob = this;
        }

        public JobStatus Status
        {
            get { return fileJob.Status; }
        }

        public string InputFileName
        {
            get { return fileJob.InputFileName; }
        }

        public string InputFilePath
        {
            get { return fileJob.InputFilePath; }
        }

        public string OutputFilePath
        {
            get { return fileJob.OutputFilePath; }
        }

        public string Error
        {
            get { return fileJob.Error; }
        }
    }
}
