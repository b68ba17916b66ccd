/*
 * Records traffic from a configured set of UDP and multicast ports into a file and replays such a
 * file onto the same ports. LoadPorts opens one stream per port, in the same order as the list
 * rows and rxCounter, and a recorded PortIndex indexes all three. While recording, the receive
 * handler appends records to the shared dataBlock and timerWrite_Tick appends that block to the
 * file after a Config header. Playback reads the header back with ReadConfig, then
 * timerPlayback_Tick reads one block at a time and sends each record once a rate-scaled clock
 * reaches its timestamp. Both paths queue count updates in rxDataInfo, which timerUI_Tick drains
 * into the list; dataBlock and rxDataInfo are only touched under locks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using Daktronics.CommLib;
using Daktronics.DataRecorder;
using Google.Protobuf.Collections;
using Google.Protobuf;
using Microsoft.Win32;
using TeltaNor.Properties;

namespace TeltaNor
{
  public partial class TeltaNorForm : Form
  {
    /// <summary>
    /// Dialog filters for recordings, for configurations exported as JSON, and for XML data source
    /// files that Add turns into ports.
    /// </summary>
    private const string dialogFilter = "Vantor Data Rec files|*.ddr|All files|*.*";
    private const string exportFilter = "Vantor Data Config files|*.ddrc|All files|*.*";
    private const string dsrcFilter = "Data Source files|*.dsrc|All files|*.*";
    /// <summary>
    /// One open stream per loaded port, at the same index as its list row and its rxCounter entry.
    /// </summary>
    private CommStreamBase[] commStreams;
    /// <summary>
    /// True between Record and Stop. It locks the port list menu, triggers the closing prompt and
    /// makes Stop do a final write.
    /// </summary>
    private bool recording;
    /// <summary>
    /// Record target or playback source. Both timers reopen the file by this name on each tick.
    /// </summary>
    private string FileName { get; set; } = "";
    /// <summary>
    /// Byte offset of the next DataBlock to parse during playback. ReadConfig sets it to just past
    /// the header.
    /// </summary>
    private long PlayPosition;
    private Daktronics.DataRecorder.DataBlock dataBlock = new Daktronics.DataRecorder.DataBlock();
    private List<int> rxCounter = new List<int>();
    private List<RxDataInfo> rxDataInfo = new List<RxDataInfo>();
    /// <summary>
    /// Playback clock in recorded DateTime ticks. 0 means unset: the next send tick takes the first
    /// buffered record's time.
    /// </summary>
    private long PlayTickCurrent;
    /// <summary>
    /// Wall time of the last playback clock advance. It is reset on resume so that paused time is
    /// not replayed.
    /// </summary>
    private DateTime lastSendTime = DateTime.Now;
    private bool allowClose;
    private bool ScheduledStart;
    private bool ScheduledStop;
    /// <summary>
    /// Launch time plus 10 minutes and plus 5 hours unless saved ticks override them in the
    /// constructor.
    /// </summary>
    private DateTime StartTime = DateTime.Now + TimeSpan.FromMinutes(10);
    private DateTime StopTime = DateTime.Now + TimeSpan.FromHours(5);

    public TeltaNorForm()
    {
      this.InitializeComponent();

      // -minimized starts the window minimized and -allowclose skips the closing prompt; matching
      // ignores case and other arguments are ignored.
      foreach (var arg in Environment.GetCommandLineArgs())
      {
        if ("-minimized".Equals(arg, StringComparison.OrdinalIgnoreCase))
        {
          this.WindowState = FormWindowState.Minimized;
        }
        else if ("-allowclose".Equals(arg, StringComparison.OrdinalIgnoreCase))
        {
          this.allowClose = true;
        }
      }

      // A logoff or shutdown closes the form through the normal FormClosing path, so settings are
      // saved and a recording is stopped.
      SystemEvents.SessionEnding += this.SystemEvents_SessionEnding;
      
      // Upgrade pulls in settings from a previous version; clearing the flag keeps this to one run
      // until Save persists it on close.
      if (Settings.Default.RequiresUpdate)
      {
        Settings.Default.Upgrade();
        Settings.Default.RequiresUpdate = false;
      }

      // With no saved configuration, three UDP ports with no Address are seeded.
      if (Settings.Default.Config == null)
      {
        Settings.Default.Config = new Config();
        Port port = new Port() { Name = "Control", Type = Port.Types.PortType.Udp, PortNumber = "27000" };
        Settings.Default.Config.Ports.Add(port);
        port = new Port() { Name = "GIP", Type = Port.Types.PortType.Udp, PortNumber = "21000" };
        Settings.Default.Config.Ports.Add(port);
        port = new Port() { Name = "Swi4KScores", Type = Port.Types.PortType.Udp, PortNumber = "20000" };
        Settings.Default.Config.Ports.Add(port);
      }

      // Schedule times are stored as DateTime ticks; 0 means nothing was saved.
      if(Settings.Default.ScheduledStart != 0)
      {
        this.StartTime = new DateTime(Settings.Default.ScheduledStart);
      }
      scheduledStartToolStripMenuItem.ToolTipText = this.StartTime.ToString();

      if(Settings.Default.ScheduledEnd != 0)
      {
        this.StopTime = new DateTime(Settings.Default.ScheduledEnd);
      }
      scheduledStopToolStripMenuItem.ToolTipText = this.StopTime.ToString();
    }

    private void SystemEvents_SessionEnding(object sender, SessionEndingEventArgs e)
    {
      // allowClose lets FormClosing close without the confirmation prompt. recording stays set, so
      // the stop there still writes the buffered data.
      this.allowClose = true;
      this.Close();
    }

    private void TeltaNorForm_Load(object sender, EventArgs e)
    {
      // Opens the saved ports before the saved options are applied to the controls.
      this.LoadPorts(Settings.Default.Config.Ports);

      this.numericUpDownRateScale.Value = Settings.Default.RateScale;
      this.checkBoxLocalOnly.Checked = Settings.Default.LocalOnly;
      this.checkBoxAutoRestart.Checked = Settings.Default.AutoRestart;

      this.editToolStripMenuItem.Enabled = !this.recording;
      this.addToolStripMenuItem.Enabled = !this.recording;
      this.deleteToolStripMenuItem.Enabled = !this.recording;
    }

    /// <summary>
    /// Rebuilds every stream and list row from a port list. timerUI is stopped first so its tick
    /// cannot index rows while they are cleared. Old streams are closed and disposed. Only Udp and
    /// Multicast ports get a stream and a row, so the row index equals the stream's position in
    /// commStreams.
    /// </summary>
    private void LoadPorts(RepeatedField<Port> ports)
    {
      this.timerUI.Stop();

      if (this.commStreams != null)
      {
        foreach (var commStream in this.commStreams)
        {
          if (commStream != null)
          {
            commStream.Close();
            commStream.Dispose();
          }
        }
        this.commStreams = null;
      }

      this.listViewConfig.Items.Clear();
      this.rxCounter.Clear();

      var streams = new List<CommStreamBase>();
      foreach (var port in ports)
      {
        CommStreamBase commStream = null;
        if (port.Type == Port.Types.PortType.Udp)
        {
          commStream = new UdpCommStream(Convert.ToInt32(port.PortNumber))
          {
            AddressSend = this.checkBoxLocalOnly.Checked ? "127.255.255.255" : IPAddress.Broadcast.ToString()
          };
        }
        else if (port.Type == Port.Types.PortType.Multicast)
        {
          commStream = new MulticastClientCommStream(Convert.ToInt32(port.PortNumber), port.Address);
        }
        else continue;

        commStream.Open();
        streams.Add(commStream);

        // Row text is 1-based, so row 0 shows "1". The columns are No., Name, Type, Port, Rx
        // Count, Address, which sets the SubItems indexes used elsewhere.
        var li = this.listViewConfig.Items.Add(streams.Count.ToString());
        li.Tag = port;
        li.SubItems.Add(port.Name);
        li.SubItems.Add(port.Type.ToString());
        li.SubItems.Add(port.PortNumber);
        li.SubItems.Add("0");
        li.SubItems.Add(port.Address);
        // The check only shows when playback turns CheckBoxes on; every port starts selected for
        // replay.
        li.Checked = true;

        this.rxCounter.Add(0);
      }

      this.commStreams = streams.ToArray();
      this.timerUI.Start();
    }

    private void TeltaNorForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Asks only while recording and when no exit path has set allowClose. Answering No cancels
      // the close.
      if (!this.allowClose && this.recording && MessageBox.Show("Currently recording data,\n are you sure you want to close?", "Close", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
      {
        e.Cancel = true;
        return;
      }

      this.timerUI.Stop();

      Settings.Default.RateScale = this.numericUpDownRateScale.Value;
      Settings.Default.LocalOnly = this.checkBoxLocalOnly.Checked;
      Settings.Default.AutoRestart = this.checkBoxAutoRestart.Checked;

      Settings.Default.ScheduledStart = this.StartTime.Ticks;
      Settings.Default.ScheduledEnd = this.StopTime.Ticks;

      Settings.Default.Save();

      // recording is still set here, so the stop writes the buffered records before the window
      // goes.
      this.buttonStop_Click(sender, e);
    }

    private void buttonRecord_Click(object sender, EventArgs e)
    {
      if (!this.CreateFilename()) return;

      // The header is written before any data is subscribed. Without it nothing is recorded.
      if (!WriteConfig(Settings.Default.Config, this.FileName)) return;
      // A stopped playback can leave records of the played file here. Nothing is subscribed yet.
      this.dataBlock.Data.Clear();

      this.rxCounter.Clear();
      foreach (var commStream in this.commStreams)
      {
        // Stop unsubscribes every stream, so each recording attaches the handler exactly once.
        commStream.RxDataEvent += this.CommStream_RxDataEvent;
        this.rxCounter.Add(0);
      }

      this.recording = true;
      this.editToolStripMenuItem.Enabled = !this.recording;
      this.addToolStripMenuItem.Enabled = !this.recording;
      this.deleteToolStripMenuItem.Enabled = !this.recording;

      this.timerWrite.Start();

      this.recordToolStripMenuItem.Enabled = this.buttonRecord.Enabled = false;
      this.stopToolStripMenuItem.Enabled = this.stopToolStripMenuItemTray.Enabled = this.buttonStop.Enabled = true;
      this.playToolStripMenuItem.Enabled = this.buttonPlay.Enabled = false;
      // Scheduled Start is enabled only while recording, because its trigger is checked by
      // timerWrite_Tick.
      this.scheduledStartToolStripMenuItem.Enabled = true;
      this.pauseToolStripMenuItem.Enabled = this.checkBoxPause.Enabled = true;
      this.importToolStripMenuItem.Enabled = false;
    }

    /// <summary>
    /// Records are dropped, not held, while Pause is checked. The sender is found by reference, and
    /// its index becomes PortIndex. The time stored is the local receive time. Example: packets of
    /// 100 and then 40 bytes on stream 1 leave rxCounter[1] at 140 and queue two updates, 100 and
    /// 140.
    /// </summary>
    private void CommStream_RxDataEvent(object sender, CommDataEventArgs e)
    {
      if (this.checkBoxPause.Checked) return;

      var commStream = sender as CommStreamBase;
      for (var i = 0; i < this.commStreams.Length; i++)
      {
        if (this.commStreams[i] == commStream)
        {
          this.rxCounter[i] += e.Data.Length;

          var data = new Daktronics.DataRecorder.Data()
            {
              TimeTicks = DateTime.Now.Ticks,
              Source = e.Source,
              PortIndex = i,
              DataBuffer = ByteString.CopyFrom(e.Data)
            };

          lock (this.dataBlock)
          {
            this.dataBlock.Data.Add(data);
          }

          lock (this.rxDataInfo)
          {
            this.rxDataInfo.Add(new RxDataInfo()
            {
              PortIndex = i,
              RxCount = this.rxCounter[i]
            });
          }

          return;
        }
      }

      // Data from a stream not in commStreams is traced and discarded.
      Trace.TraceWarning("Couldn't find port for {0}", e.Source);
    }

    private bool CreateFilename()
    {
      var dt = DateTime.Now;
      // The default name has no zero padding: month 3 and day 5 give "-3-5". FileName keeps this
      // default even when the dialog is cancelled.
      this.FileName = string.Format("{0} {1}-{2}-{3}", Settings.Default.Config.Name, dt.Year, dt.Month, dt.Day);

      using (var f = new SaveFileDialog())
      {
        f.Filter = dialogFilter;
        f.FileName = this.FileName;

        if (f.ShowDialog() == DialogResult.OK)
        {
          this.FileName = f.FileName;

          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// File layout: one length-delimited Config header followed by length-delimited DataBlocks,
    /// which timerWrite_Tick appends. The file is deleted first because File.OpenWrite does not
    /// truncate, so a longer old file would keep trailing bytes after the new header. Returns false,
    /// after showing why, when the header can't be written.
    /// </summary>
    private static bool WriteConfig(Config config, string filename)
    {
      try
      {
        if (File.Exists(filename))
        {
          File.Delete(filename);
        }

        using (var fileStream = File.OpenWrite(filename))
        {
          config.WriteDelimitedTo(fileStream);
          fileStream.Flush(true);
        }

        return true;
      }
      catch (Exception e)
      {
        Trace.TraceError(e.ToString());
        MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK);
      }

      return false;
    }

    private void buttonStop_Click(object sender, EventArgs e)
    {
      // Shared by the Stop button, both Stop menus, closing, the scheduled stop and playback
      // errors, so it must be safe when idle and during playback.
      foreach (var commStream in this.commStreams)
      {
        commStream.RxDataEvent -= this.CommStream_RxDataEvent;
      }

      // ScheduledStop is cleared before the final write below, so the call to timerWrite_Tick
      // cannot re-enter this method.
      this.scheduledStopToolStripMenuItem.Checked = this.ScheduledStop = false;
      this.scheduledStartToolStripMenuItem.Checked = this.ScheduledStart = false;

      this.timerWrite.Stop();
      this.timerPlayback.Stop();

      //write data one last time
      if (this.recording) this.timerWrite_Tick(sender, e);

      this.recording = false;
      this.editToolStripMenuItem.Enabled = !this.recording;
      this.addToolStripMenuItem.Enabled = !this.recording;
      this.deleteToolStripMenuItem.Enabled = !this.recording;
      // Hides the playback port selection boxes.
      this.listViewConfig.CheckBoxes = false;

      this.recordToolStripMenuItem.Enabled = this.buttonRecord.Enabled = true;
      this.stopToolStripMenuItem.Enabled = this.stopToolStripMenuItemTray.Enabled = this.buttonStop.Enabled = false;
      this.playToolStripMenuItem.Enabled = this.buttonPlay.Enabled = true;

      this.scheduledStartToolStripMenuItem.Enabled = false;
      this.importToolStripMenuItem.Enabled = true;
    }

    private void buttonPlay_Click(object sender, EventArgs e)
    {
      // Nothing changes if the dialog is cancelled or the header can't be read.
      if (!this.OpenFile()) return;

      if (File.Exists(this.FileName))
      {
        var config = this.ReadConfig();
        if (config != null)
        {
          // The file's port list becomes the current configuration, so closing saves it and the
          // list menu edits it.
          Settings.Default.Config = config;
          this.listViewConfig.CheckBoxes = true;

          // No Interval is set in the designer, so the WinForms default of 100 ms sets how finely
          // send times are met.
          this.timerPlayback.Start();

          this.recordToolStripMenuItem.Enabled = this.buttonRecord.Enabled = false;
          this.stopToolStripMenuItem.Enabled = this.stopToolStripMenuItemTray.Enabled = this.buttonStop.Enabled = true;
          this.playToolStripMenuItem.Enabled = this.buttonPlay.Enabled = false;
          this.pauseToolStripMenuItem.Enabled = this.checkBoxPause.Enabled = true;
          this.importToolStripMenuItem.Enabled = false;
        }
      }
    }

    /// <summary>
    /// Parses the header, then reopens the streams from the file's port list so that recorded
    /// PortIndex values match rows and streams. It also rewinds the clock and the buffer and sizes
    /// the progress bar in bytes. Play uses it, and so does Auto Restart to loop from the start. On
    /// any failure it traces and returns null without a message.
    /// </summary>
    private Config ReadConfig()
    {
      try
      {
        using (var fileStream = File.OpenRead(this.FileName))
        {
          fileStream.Seek(0L, SeekOrigin.Begin);
          var config = Config.Parser.ParseDelimitedFrom(fileStream);
          this.LoadPorts(config.Ports);
          this.PlayPosition = fileStream.Position;
          this.PlayTickCurrent = 0;

          lock (this.dataBlock)
          {
            this.dataBlock.Data.Clear();
          }

          this.progressBar.Value = 0;
          this.progressBar.Maximum = (int)fileStream.Length;
          this.progressBar.Value = (int)fileStream.Position;
          this.lastSendTime = DateTime.Now;

          return config;
        }
      }
      catch (Exception e)
      {
        Trace.TraceError(e.ToString());
      }

      return null;
    }

    private void checkBoxPause_CheckedChanged(object sender, EventArgs e)
    {
      // Resetting on resume keeps the pause out of the clock. Example: after a 30 s pause at rate
      // 1.0, the next tick would otherwise replay 30 s of records at once.
      if (!this.checkBoxPause.Checked)
      {
        this.lastSendTime = DateTime.Now;
      }

      this.pauseToolStripMenuItem.Checked = this.checkBoxPause.Checked;
    }

    private bool OpenFile()
    {
      using (var f = new OpenFileDialog())
      {
        f.Filter = dialogFilter;
        if (f.ShowDialog() == DialogResult.OK)
        {
          this.FileName = f.FileName;

          return true;
        }
      }

      return false;
    }

    private void timerWrite_Tick(object sender, EventArgs e)
    {
      try
      {
        // A scheduled start paused recording when it was set. Unpausing here is checked every 5 s,
        // so recording resumes up to one interval after StartTime.
        if(this.ScheduledStart && DateTime.Now > this.StartTime)
        {
          this.scheduledStartToolStripMenuItem.Checked = this.ScheduledStart = false;
          this.checkBoxPause.Checked = false;
        }

        // Checked on every tick, buffered data or not. The stop writes what is buffered.
        if (this.ScheduledStop && DateTime.Now > this.StopTime)
        {
          this.buttonStop_Click(sender, e);
          return;
        }

        lock (this.dataBlock)
        {
          // With nothing buffered the tick returns here, before the file write.
          if (this.dataBlock.Data.Count < 1) return;

          // Records received between this lock and the next are still written, because Clear runs
          // only after the write.
          this.dataBlock.Timestamp = DateTime.Now.ToLongTimeString();
          this.textBoxTimeStamp.Text = this.dataBlock.Timestamp;
        }

        // File.OpenWrite does not append, so the seek to the end keeps the header and earlier
        // blocks.
        using (var fs = File.OpenWrite(this.FileName))
        {
          fs.Seek(0L, SeekOrigin.End);

          lock (this.dataBlock)
          {
            // If writing throws before Clear, the records stay buffered and go out with the next
            // tick's block.
            this.dataBlock.WriteDelimitedTo(fs);
            this.dataBlock.Data.Clear();
          }

          fs.Flush(true);
        }
      }
      catch (Exception ex)
      {
        Trace.TraceError(ex.ToString());
      }
    }

    /// <summary>
    /// Each tick does one of two things. With the buffer empty, it reads the next block and sends
    /// nothing. Otherwise it advances the clock by elapsed wall time times Rate Scale and sends
    /// every record whose time has been reached. Example: at rate 2.0, a 100 ms gap adds 2,000,000
    /// ticks, which is 200 ms of recorded time.
    /// </summary>
    private void timerPlayback_Tick(object sender, EventArgs e)
    {
      if (this.checkBoxPause.Checked) return;

      try
      {
        lock (this.dataBlock)
        {
          if (this.dataBlock.Data.Count < 1)
          {
            using (var fileStream = File.OpenRead(this.FileName))
            {
              fileStream.Seek(this.PlayPosition, SeekOrigin.Begin);
              // Reading past the last block, or a truncated block, makes protobuf throw
              // InvalidProtocolBufferException, an IOException, which is handled below.
              this.dataBlock = Daktronics.DataRecorder.DataBlock.Parser.ParseDelimitedFrom(fileStream);
              this.PlayPosition = fileStream.Position;

              this.textBoxTimeStamp.Text = this.dataBlock.Timestamp;
              this.progressBar.Value = (int)fileStream.Position;
            }
          }
          else
          {
            // The clock is not reset between blocks. lastSendTime is not updated on read ticks, so
            // their elapsed time is added on the next send tick and playback keeps pace.
            if (this.PlayTickCurrent == 0)
            {
              this.PlayTickCurrent = this.dataBlock.Data[0].TimeTicks;
            }

            var currentTime = DateTime.Now;
            var timeSpan = currentTime - this.lastSendTime;
            this.PlayTickCurrent += Convert.ToInt64(timeSpan.Ticks * this.numericUpDownRateScale.Value);
            this.lastSendTime = currentTime;

            var checkedPorts = this.listViewConfig.CheckedIndices;

            while (this.dataBlock.Data.Count > 0)
            {
              // Records are in receive order, so the first record still in the future ends this
              // tick.
              if (this.dataBlock.Data[0].TimeTicks > this.PlayTickCurrent) break;

              var item = this.dataBlock.Data[0];
              this.dataBlock.Data.RemoveAt(0);

              // Records for unchecked rows are still removed, so those ports are skipped rather
              // than delayed.
              if (checkedPorts.Contains(item.PortIndex))
              {
                this.commStreams[item.PortIndex].SendData(item.DataBuffer.ToArray());

                // During playback Rx Count shows the bytes sent on each port.
                this.rxCounter[item.PortIndex] += item.DataBuffer.Length;
                lock (this.rxDataInfo)
                {
                  this.rxDataInfo.Add(new RxDataInfo()
                  {
                    PortIndex = item.PortIndex,
                    RxCount = this.rxCounter[item.PortIndex]
                  });
                }
              }
            }
          }
        }
      }
      catch (IOException ex)
      {
        Trace.TraceInformation(ex.ToString());
        // At the end of the file, Auto Restart rewinds through ReadConfig; otherwise playback
        // stops.
        if (this.checkBoxAutoRestart.Checked)
        {
          this.ReadConfig();
        }
        else
        {
          this.buttonStop_Click(sender, e);
        }
      }
      catch (Exception ex)
      {
        Trace.TraceError(ex.ToString());
        this.buttonStop_Click(sender, e);
      }
    }

    /// <summary>
    /// Drains queued updates in order, so each row ends showing the latest total. N0 adds group
    /// separators by the current culture, for example 12,345.
    /// </summary>
    private void timerUI_Tick(object sender, EventArgs e)
    {
      lock (this.rxDataInfo)
      {
        while (this.rxDataInfo.Count > 0)
        {
          var item = this.rxDataInfo[0];
          this.rxDataInfo.RemoveAt(0);
          this.listViewConfig.Items[item.PortIndex].SubItems[4].Text = item.RxCount.ToString("N0");
        }
      }
    }

    private void addToolStripMenuItem_Click(object sender, EventArgs e)
    {
      var port = new Port();

      using (var f = new OpenFileDialog())
      {
        f.InitialDirectory = @"C:\ProgramData\Vantor\VNet4\Data";
        f.Filter = dsrcFilter;

        if (f.ShowDialog() == DialogResult.OK)
        {
          XmlDocument xDoc = new XmlDocument();
          // With no resolver, external DTDs and entities in the source file are not fetched.
          xDoc.XmlResolver = null;
          xDoc.Load(f.FileName);
          // The XmlNodeList indexer returns null when no such element exists, so a missing DidName
          // falls back to the file name.
          string name = xDoc.GetElementsByTagName("DidName")[0]?.InnerText;

          if (name != null)
          {
            port.Name = name;
          }
          else
          {
            port.Name = Path.GetFileNameWithoutExtension(f.FileName);
          }

          string uri = xDoc.GetElementsByTagName("ListenerUris")[0]?.InnerText;
          if (!string.IsNullOrEmpty(uri))
          {
            var parts = uri.Split(':', '?');
            if (parts.Length >= 3)
            {
              port.Type = Port.Types.PortType.Udp;

              port.Address = IPAddress.Broadcast.ToString();

              var address = parts[1].TrimStart('/');
              if (!address.Equals("localhost", StringComparison.OrdinalIgnoreCase)
                && !address.Equals("127.0.0.1", StringComparison.OrdinalIgnoreCase))
              {
                port.Type = Port.Types.PortType.Multicast;
                port.Address = address;
              }

              port.PortNumber = parts[2];

              Settings.Default.Config.Ports.Add(port);
              this.LoadPorts(Settings.Default.Config.Ports);
            }
          }
        }
      }
    }

    /// <summary>
    /// Builds the dialog's Port from the row text and the row's Tag, then swaps the stream at the
    /// same index. The index is used for commStreams, rxCounter and Config.Ports alike, which
    /// relies on rows and ports sharing one order.
    /// </summary>
    private void editToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (this.listViewConfig.SelectedItems != null && this.listViewConfig.SelectedItems.Count > 0)
      {
        var selectedItem = this.listViewConfig.SelectedItems?[0];
        if (selectedItem == null) return;

        var index = this.listViewConfig.SelectedIndices[0];

        using (var f = new EditSourceForm())
        {
          f.PortInfo = new Port()
          {
            Name = selectedItem.SubItems[1].Text,
            PortNumber = selectedItem.SubItems[3].Text,
            Type = Port.Types.PortType.Udp
          };

          var p = selectedItem.Tag as Port;
          if (p != null)
          {
            f.PortInfo.Type = p.Type;
            f.PortInfo.Address = p.Address;
          }

          if (f.ShowDialog() == DialogResult.OK)
          {
            selectedItem.SubItems[1].Text = f.PortInfo.Name;
            selectedItem.SubItems[2].Text = f.PortInfo.Type.ToString();
            selectedItem.SubItems[3].Text = f.PortInfo.PortNumber;
            selectedItem.SubItems[4].Text = "0";
            selectedItem.SubItems[5].Text = f.PortInfo.Address;

            this.commStreams[index].Close();
            this.commStreams[index].RxDataEvent -= this.CommStream_RxDataEvent;

            CommStreamBase cs = null;
            if (f.PortInfo.Type == Port.Types.PortType.Udp)
            {
              cs = new UdpCommStream(Convert.ToInt32(f.PortInfo.PortNumber))
              {
                AddressSend = this.checkBoxLocalOnly.Checked ? "127.255.255.255" : IPAddress.Broadcast.ToString()
              };

              cs.Open();
            }
            else if (f.PortInfo.Type == Port.Types.PortType.Multicast)
            {
              cs = new MulticastClientCommStream(Convert.ToInt32(f.PortInfo.PortNumber), f.PortInfo.Address);
              cs.Open();
            }

            // A replaced stream must be resubscribed to keep feeding an active recording.
            if (this.recording)
            {
              cs.RxDataEvent += this.CommStream_RxDataEvent;
            }

            this.commStreams[index] = cs;
            selectedItem.Tag = f.PortInfo;
            Settings.Default.Config.Ports[index] = f.PortInfo;
            this.rxCounter[index] = 0;
          }
        }
      }
    }

    private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (this.listViewConfig.SelectedItems != null && this.listViewConfig.SelectedItems.Count > 0)
      {
        if (MessageBox.Show("Are you sure you wish to delete these items?", "Delete", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

        // Ports are collected before any removal, because each removal shifts the indexes of later
        // items.
        var ports = new List<Port>();
        foreach (ListViewItem item in this.listViewConfig.SelectedItems)
        {
          ports.Add(Settings.Default.Config.Ports[item.Index]);
        }

        foreach (var port in ports)
        {
          Settings.Default.Config.Ports.Remove(port);
        }

        // Rebuilding reopens every stream and resets all counts, not only those of the deleted
        // rows.
        this.LoadPorts(Settings.Default.Config.Ports);
      }
    }

    private void openToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Show is needed because minimizing during a recording hides the form.
      this.Show();
      this.WindowState = FormWindowState.Normal;
    }

    private void exitToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Skips the recording prompt, unlike File > Exit.
      this.allowClose = true;
      this.Close();
    }

    private void importToolStripMenuItem_Click(object sender, EventArgs e)
    {
      using (var f = new OpenFileDialog())
      {
        f.Filter = exportFilter;
        if (f.ShowDialog() == DialogResult.OK)
        {
          var text = File.ReadAllText(f.FileName);
          // Replaces the whole configuration from JSON and saves it at once.
          Settings.Default.Config = Config.Parser.ParseJson(text);
					if (string.IsNullOrEmpty(Settings.Default.Config.Name))
					{
						Settings.Default.Config.Name = Path.GetFileNameWithoutExtension(f.FileName);
					}
          this.LoadPorts(Settings.Default.Config.Ports);

          Settings.Default.Save();
        }
      }
    }

    private void exportToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Settings.Default.Save();

      using (var f = new SaveFileDialog())
      {
        f.Filter = exportFilter;
        if (f.ShowDialog() == DialogResult.OK)
        {
					if(string.IsNullOrEmpty(Settings.Default.Config.Name))
					{
						Settings.Default.Config.Name = Path.GetFileNameWithoutExtension(f.FileName);
					}

          // ToString gives protobuf's JSON form, which Import reads back with ParseJson.
          File.WriteAllText(f.FileName, Settings.Default.Config.ToString());
        }
      }
    }

    private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void recordToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.buttonRecord_Click(sender, e);
    }

    private void stopToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.buttonStop_Click(sender, e);
    }

    private void playToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.buttonPlay_Click(sender, e);
    }

    private void pauseToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.checkBoxPause.Checked = !this.checkBoxPause.Checked;
    }

    private void scheduledStartToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // A second click clears the schedule but leaves Pause as it is.
      if (this.ScheduledStart)
      {
        this.scheduledStartToolStripMenuItem.Checked = this.ScheduledStart = false;
        this.scheduledStartToolStripMenuItem.ToolTipText = string.Empty;
        return;
      }

      using (var f = new DateTimePicker())
      {
        f.DateTime = this.StartTime;
        // A time not in the future is ignored silently. Pause is set so that nothing is recorded
        // until timerWrite_Tick reaches StartTime.
        if (f.ShowDialog() == DialogResult.OK && f.DateTime > DateTime.Now)
        {
          this.StartTime = f.DateTime;
          this.scheduledStartToolStripMenuItem.Checked = this.ScheduledStart = true;
          this.scheduledStartToolStripMenuItem.ToolTipText = this.StartTime.ToString();

          this.checkBoxPause.Checked = true;
        }
      }
    }

    private void scheduledStopToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (this.ScheduledStop)
      {
        this.scheduledStopToolStripMenuItem.Checked = this.ScheduledStop = false;
        this.scheduledStopToolStripMenuItem.ToolTipText = string.Empty;
        return;
      }

      // When a scheduled start is later than the stop time, the proposed stop becomes three hours
      // after the start.
      if (this.ScheduledStart && this.StartTime > this.StopTime)
      {
        this.StopTime = this.StartTime + TimeSpan.FromHours(3);
      }

      using (var f = new DateTimePicker())
      {
        f.DateTime = this.StopTime;
        if (f.ShowDialog() == DialogResult.OK)
        {
          if (f.DateTime <= DateTime.Now)
          {
            MessageBox.Show("Stop time is in the past!", "Error", MessageBoxButtons.OK);
            return;
          }

          this.StopTime = f.DateTime;
          // Only timerWrite_Tick checks this, and it runs only while recording. A stop set while
          // idle applies to the next recording, and any Stop clears it.
          this.scheduledStopToolStripMenuItem.Checked = this.ScheduledStop = true;
          this.scheduledStopToolStripMenuItem.ToolTipText = this.StopTime.ToString();
        }
      }
    }

    private void localOnlyToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Only streams opened later by LoadPorts or Edit use the new send address.
      this.checkBoxLocalOnly.Checked = !this.checkBoxLocalOnly.Checked;
    }

    private void autoRestartToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.checkBoxAutoRestart.Checked = !this.checkBoxAutoRestart.Checked;
    }

    private void checkBoxLocalOnly_CheckedChanged(object sender, EventArgs e)
    {
      this.localOnlyToolStripMenuItem.Checked = this.checkBoxLocalOnly.Checked;
    }

    private void checkBoxAutoRestart_CheckedChanged(object sender, EventArgs e)
    {
      this.autoRestartToolStripMenuItem.Checked = this.checkBoxAutoRestart.Checked;
    }

    private void TeltaNorForm_Resize(object sender, EventArgs e)
    {
			// Minimizing while recording hides the window and leaves the tray icon. Otherwise it
			// stays on the taskbar.
			if (this.WindowState == FormWindowState.Minimized && this.recording)
			{
				this.Hide();
			}
    }

    private void notifyIconTray_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      this.openToolStripMenuItem_Click(sender, e);
    }

    private void stopToolStripMenuItemTray_Click(object sender, EventArgs e)
    {
      this.buttonStop_Click(sender, e);
    }
  }
}
