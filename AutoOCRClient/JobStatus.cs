namespace AutoOCRClient {
    /// <summary>
    /// Status of a specific job for a single upload file.
    /// </summary>
    public enum JobStatus {
        /// <summary>
        /// Job already queued.
        /// </summary>
        queued,
        /// <summary>
        /// Job uploading.
        /// </summary>
        uploading,
        /// <summary>
        /// Job uploaded.
        /// </summary>
        uploaded,
        /// <summary>
        /// Job downloading.
        /// </summary>
        downloading,
        /// <summary>
        /// Job downloaded.
        /// </summary>
        downloaded,
        /// <summary>
        /// Job has thrown an error.
        /// </summary>
        error,
        /// <summary>
        /// Job has expired on the server.
        /// </summary>
        expired,
        /// <summary>
        /// Job has been canceled on the server.
        /// </summary>
        canceled,
    }
}
