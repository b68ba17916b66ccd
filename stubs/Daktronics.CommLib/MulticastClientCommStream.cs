// Stand-in for the outside Daktronics.CommLib library: a stream that joins a multicast group and
// sends to that group on its own port.
using System.Net;
using System.Net.Sockets;

namespace Daktronics.CommLib
{
  public class MulticastClientCommStream : CommStreamBase
  {
    private readonly IPAddress group;

    public MulticastClientCommStream(int port, string address) : base(port)
    {
      this.group = IPAddress.Parse(address);
    }

    protected override IPEndPoint Destination => new IPEndPoint(this.group, this.Port);

    protected override void Joined(UdpClient client)
    {
      client.JoinMulticastGroup(this.group);
    }
  }
}
