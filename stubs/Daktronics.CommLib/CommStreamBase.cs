// Stand-in for the outside Daktronics.CommLib library: a UDP socket that listens on a port with
// address reuse and raises RxDataEvent for every datagram from a background receive.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Daktronics.CommLib
{
  public abstract class CommStreamBase : IDisposable
  {
    private UdpClient client;

    protected CommStreamBase(int port)
    {
      this.Port = port;
    }

    public event EventHandler<CommDataEventArgs> RxDataEvent;

    protected int Port { get; }

    /// <summary>
    /// Where SendData sends.
    /// </summary>
    protected abstract IPEndPoint Destination { get; }

    public void Open()
    {
      this.client = new UdpClient();
      this.client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
      this.client.EnableBroadcast = true;
      this.client.Client.Bind(new IPEndPoint(IPAddress.Any, this.Port));
      this.Joined(this.client);

      var client = this.client;
      new Thread(() => this.Receive(client)) { IsBackground = true }.Start();
    }

    /// <summary>
    /// Called once the socket is bound, before the first receive.
    /// </summary>
    protected virtual void Joined(UdpClient client)
    {
    }

    private void Receive(UdpClient client)
    {
      try
      {
        while (true)
        {
          var source = new IPEndPoint(IPAddress.Any, 0);
          var data = client.Receive(ref source);
          this.RxDataEvent?.Invoke(this, new CommDataEventArgs() { Data = data, Source = source.ToString() });
        }
      }
      catch (SocketException)
      {
      }
      catch (ObjectDisposedException)
      {
      }
    }

    public void SendData(byte[] data)
    {
      this.client.Send(data, data.Length, this.Destination);
    }

    public void Close()
    {
      this.client?.Close();
      this.client = null;
    }

    public void Dispose()
    {
      this.Close();
    }
  }
}
