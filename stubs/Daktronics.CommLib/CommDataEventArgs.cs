// Stand-in for the outside Daktronics.CommLib library: the data of one received datagram.
using System;

namespace Daktronics.CommLib
{
  public class CommDataEventArgs : EventArgs
  {
    public byte[] Data { get; set; }

    /// <summary>
    /// The sender's address and port.
    /// </summary>
    public string Source { get; set; }
  }
}
