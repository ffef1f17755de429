/*
 * Declares callback signatures for connect, send, receive, accept and error notifications; the
 * receive one also carries the decoded Data and its ClientSocket.
 */
using QUADARIO.ValdeVel.Core.Common.Model;

namespace QUADARIO.ValdeVel.Core.Common
{
    public delegate void ConEventHandler(string e);
    public delegate void SndEventHandler(string e);
    public delegate void RcvEventHandler(Data data, ClientSocket client, string e);
    public delegate void AcpEventHandler(string e);
    public delegate void ErrEventHandler(string e);

}
