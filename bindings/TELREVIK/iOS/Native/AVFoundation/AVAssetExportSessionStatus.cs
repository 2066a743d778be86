namespace TELREVIK.iOS.Native.AVFoundation
{
    /// <summary>
    /// https://developer.apple.com/library/ios/#documentation/AVFoundation/Reference/AVAssetExportSession_Class/Reference/Reference.html
	///
	/// An constant indicating the current status of the export session.
    /// </summary>
    public enum AVAssetExportSessionStatus
    {
        /// <summary>
        /// Members are listed out of order. The numbers must match the native status, not the
        /// order, and Unknown is the default 0.
        /// </summary>
        Waiting = 1,

        Unknown = 0,

        Completed = 3, // This indicates that the export finished successfully

        Exporting = 2,

        Failed = 4, // This indicates the export failed

        Cancelled = 5
    }
}
