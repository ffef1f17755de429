using System;

namespace valnelia
{
    /// <summary>Progress of a download (BytesDownloadedEventHandler).</summary>
    public class ByteArgs : EventArgs
    {
    }
}
