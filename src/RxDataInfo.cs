namespace TeltaNor
{
  /// <summary>
  /// A new Rx Count for one list row, queued for timerUI_Tick.
  /// </summary>
  internal class RxDataInfo
  {
    public int PortIndex { get; set; }

    public int RxCount { get; set; }
  }
}
