// Stand-in for the outside Daktronics.CommLib library: a UDP stream that sends to AddressSend on
// its own port.
using System.Net;

namespace Daktronics.CommLib
{
  public class UdpCommStream : CommStreamBase
  {
    public UdpCommStream(int port) : base(port)
    {
    }

    public string AddressSend { get; set; }

    protected override IPEndPoint Destination => new IPEndPoint(IPAddress.Parse(this.AddressSend), this.Port);
  }
}
