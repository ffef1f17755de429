/*
 * Handler type for download events that receive a ByteArgs.
 */
namespace valnelia
{
   public delegate void BytesDownloadedEventHandler(ByteArgs e);
}
