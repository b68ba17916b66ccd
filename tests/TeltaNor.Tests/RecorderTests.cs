/*
 * Drives a TeltaNorForm through its private handlers by the FormTest reflection helpers, with no
 * real clicks. Dialogs are answered by timers that fire while the handler's modal loop runs, and
 * datagrams are sent to loopback ports while Pump keeps the message loop going until a condition
 * holds or time runs out. Files are read back as a length-delimited Config followed by
 * length-delimited DataBlocks. Recording builds a small two-source file for playback, and Buffered
 * reads the form's in-memory records under its lock.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Daktronics.CommLib;
using Daktronics.DataRecorder;
using Google.Protobuf;
using TeltaNor.Properties;
using Xunit;

namespace TeltaNor.Tests
{
  public class RecorderTests : FormTest
  {
    [Fact]
    public void StartListsTheDefaultSourcesAndTheSavedSettings()
    {
      // Saving and then reloading makes the form read these values back from the settings store,
      // not only from memory.
      Settings.Default.RateScale = 2.5m;
      Settings.Default.LocalOnly = true;
      Settings.Default.AutoRestart = true;
      Settings.Default.Save();
      Settings.Default.Reload();

      this.Start();

      // Sub items 1 to 3 of each row are joined, for example "Control Udp 27000" for name, type
      // and port.
      var rows = this.Get<ListView>("listViewConfig").Items.Cast<ListViewItem>()
        .Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Take(3).Select(s => s.Text)));
      Assert.Equal(new[] { "Control Udp 27000", "GIP Udp 21000", "Swi4KScores Udp 20000" }, rows);
      Assert.Equal(2.5m, this.Get<NumericUpDown>("numericUpDownRateScale").Value);
      Assert.True(this.Get<CheckBox>("checkBoxLocalOnly").Checked);
      Assert.True(this.Get<CheckBox>("checkBoxAutoRestart").Checked);
    }

    [Fact]
    public void RecordWritesTheHeaderAndABlockOfTheReceivedDatagramsOrShowsWhyItCannot()
    {
      this.Start();
      var shown = false;
      // The first file dialog gets a path under /proc, where a file cannot be created, so Record
      // is expected to show the Error dialog and stay stopped.
      this.AnswerFileDialog("/proc/" + Guid.NewGuid() + ".ddr");
      using (this.Answer<Form>(f => { shown = true; f.Close(); }, "Error"))
      {
        // The using disposes the Error timer even if no dialog appeared, so it cannot catch a
        // later dialog.
        this.Click("buttonRecord_Click");
      }

      Assert.True(shown);
      Assert.False(this.Get<bool>("recording"));
      Assert.True(this.Get<Button>("buttonRecord").Enabled);

      var file = this.StartRecording();

      Send(27000, "ab");
      Send(21000, "cde");
      // The records arrive on the streams' background receive threads, so the test waits for both
      // before writing.
      Pump(() => this.Buffered().Length == 2);
      this.Click("timerWrite_Tick");
      this.Click("timerUI_Tick");

      using (var stream = File.OpenRead(file))
      {
        Assert.Equal(3, Config.Parser.ParseDelimitedFrom(stream).Ports.Count);
        // The two datagrams arrive on separate threads and their order is not fixed, so the
        // records are sorted by PortIndex.
        var data = DataBlock.Parser.ParseDelimitedFrom(stream).Data.OrderBy(d => d.PortIndex);
        Assert.Equal(new[] { "0 ab", "1 cde" }, data.Select(d => d.PortIndex + " " + d.DataBuffer.ToStringUtf8()));
      }

      var items = this.Get<ListView>("listViewConfig").Items;
      // Sub item 4 holds the Rx count: 2 for "ab" and 3 for "cde".
      Assert.Equal("2", items[0].SubItems[4].Text);
      Assert.Equal("3", items[1].SubItems[4].Text);
    }

    [Fact]
    public void PlaySendsTheCheckedSourcesInOrderThenStopsOrStartsOver()
    {
      this.Start();
      this.Get<CheckBox>("checkBoxLocalOnly").Checked = true;
      // With AutoRestart off, playback is expected to stop at the end of the file.
      this.Get<CheckBox>("checkBoxAutoRestart").Checked = false;
      var timer = this.Get<System.Windows.Forms.Timer>("timerPlayback");

      // Listen shares each port with the form's own streams through address reuse.
      using (var first = Listen(27000))
      using (var second = Listen(27001))
      {
        this.Play();
        // Unchecking row 1 right after playback starts skips source 1, so b is not sent and the
        // second listener gets nothing.
        this.Get<ListView>("listViewConfig").Items[1].Checked = false;
        Pump(() => !timer.Enabled);

        Assert.False(timer.Enabled);
        // Only source 0's records are expected, in file order across both blocks: a and c from the
        // first block, then d from the second.
        Assert.Equal("a c d", Receive(first, 3));
        Assert.Equal(0, second.Available);

        this.Get<CheckBox>("checkBoxAutoRestart").Checked = true;
        this.Play();
        // With AutoRestart on, playback starts over after d, so a follows and the timer stays
        // enabled.
        Assert.StartsWith("a c d a", Receive(first, 4));
        Assert.True(timer.Enabled);
      }
    }

    [Fact]
    public void ARecordingAfterAStoppedPlaybackHoldsOnlyItsOwnData()
    {
      this.Start();
      this.Get<CheckBox>("checkBoxLocalOnly").Checked = true;
      this.Set("FileName", this.Recording());
      this.Call("ReadConfig");
      // One playback tick fills the in-memory block; the later recording must not contain that
      // data.
      this.Click("timerPlayback_Tick");
      Assert.NotEmpty(this.Buffered());
      this.Click("buttonStop_Click");

      var file = this.StartRecording();
      Send(27000, "new");
      Pump(() => this.Buffered().Contains("new"));
      this.Click("timerWrite_Tick");

      Assert.Equal(new[] { "new" }, ReadBlock(file).Select(d => d.DataBuffer.ToStringUtf8()));
    }

    [Fact]
    public void ClosingWithAllowCloseWhileRecordingWritesTheLastDataWithoutAPrompt()
    {
      this.Start();
      var file = this.StartRecording();
      Send(27000, "last");
      Pump(() => this.Buffered().Length == 1);

      var prompted = false;
      // Setting allowClose should close the form without a prompt and still write the buffered
      // record to the file.
      this.Set("allowClose", true);
      using (this.Answer<Form>(f => { prompted = true; f.Close(); }))
      {
        this.Form.Close();
      }

      Assert.False(prompted);
      Assert.Equal(new[] { "last" }, ReadBlock(file).Select(d => d.DataBuffer.ToStringUtf8()));
    }

    [Fact]
    public void EditReplacesTheSourceInTheRowTheStreamAndTheSettings()
    {
      this.Start();
      var list = this.Get<ListView>("listViewConfig");
      // Edit works on the selected row.
      list.Items[0].Selected = true;

      string shown = null;
      this.Answer<EditSourceForm>(d =>
      {
        // The dialog is checked for showing the row's current values before they are changed.
        shown = Get<TextBox>(d, "textBoxName").Text + " " + Get<TextBox>(d, "textBoxPort").Text;
        Get<TextBox>(d, "textBoxName").Text = "Edited";
        Get<TextBox>(d, "textBoxPort").Text = "27010";
        Get<Button>(d, "buttonOK").PerformClick();
      });
      this.Click("editToolStripMenuItem_Click");

      Assert.Equal("Control 27000", shown);
      Assert.Equal("Edited 27010", list.Items[0].SubItems[1].Text + " " + list.Items[0].SubItems[3].Text);
      Assert.Equal("Edited 27010", Settings.Default.Config.Ports[0].Name + " " + Settings.Default.Config.Ports[0].PortNumber);

      byte[] received = null;
      // After the edit, stream 0 must receive on the new port 27010.
      this.Get<CommStreamBase[]>("commStreams")[0].RxDataEvent += (s, e) => received = e.Data;
      Send(27010, "x");
      Pump(() => received != null);
      Assert.NotNull(received);

      // Cancel must leave both the row and the settings as they were.
      this.Answer<EditSourceForm>(d =>
      {
        Get<TextBox>(d, "textBoxName").Text = "Ignored";
        Get<Button>(d, "buttonCancel").PerformClick();
      });
      this.Click("editToolStripMenuItem_Click");

      Assert.Equal("Edited", list.Items[0].SubItems[1].Text);
      Assert.Equal("Edited", Settings.Default.Config.Ports[0].Name);
    }

    [Fact]
    public void ScheduledStartDropsDataUntilTheStartTimeThenResumes()
    {
      this.Start();
      this.StartRecording();
      // The time the picker shows first is expected to be the form's StartTime.
      var proposed = this.Get<DateTime>("StartTime");
      var start = DateTime.Now.AddSeconds(1);
      var shown = this.Pick("scheduledStartToolStripMenuItem_Click", start);

      Assert.Equal(proposed, shown);
      Assert.True(this.Get<ToolStripMenuItem>("scheduledStartToolStripMenuItem").Checked);
      // A scheduled start turns pause on, so data is dropped until the start time.
      Assert.True(this.Get<CheckBox>("checkBoxPause").Checked);
      Send(27000, "early");
      // The condition is always false, so this just runs the loop for 300 ms to let "early" arrive
      // and be dropped.
      Pump(() => false, 300);
      Assert.Empty(this.Buffered());

      // The sleep goes 100 ms past the start time so that the write tick sees the time as passed
      // and clears pause.
      Thread.Sleep(start - DateTime.Now + TimeSpan.FromMilliseconds(100));
      this.Click("timerWrite_Tick");

      Assert.False(this.Get<CheckBox>("checkBoxPause").Checked);
      Send(27000, "late");
      Pump(() => this.Buffered().Length == 1);
      Assert.Equal(new[] { "late" }, this.Buffered());
    }

    [Fact]
    public void ScheduledStopEndsARecordingThatReceivesNothing()
    {
      this.Start();
      this.StartRecording();
      var stop = DateTime.Now.AddSeconds(1);
      this.Pick("scheduledStopToolStripMenuItem_Click", stop);
      Assert.True(this.Get<ToolStripMenuItem>("scheduledStopToolStripMenuItem").Checked);

      this.Click("timerWrite_Tick");
      // Before the stop time, a write tick leaves the recording running.
      Assert.True(this.Get<bool>("recording"));

      Thread.Sleep(stop - DateTime.Now + TimeSpan.FromMilliseconds(100));
      // Past the stop time, the tick alone ends the recording, even with no data received.
      this.Click("timerWrite_Tick");

      Assert.False(this.Get<bool>("recording"));
      Assert.True(this.Get<Button>("buttonRecord").Enabled);
    }

    /// <summary>
    /// The records that the form holds, read under its lock as the receive thread adds to them.
    /// </summary>
    private string[] Buffered()
    {
      var block = this.Get<DataBlock>("dataBlock");
      lock (block)
      {
        // The records are copied to an array inside the lock so the receive thread cannot change
        // the list while it is read.
        return block.Data.Select(d => d.DataBuffer.ToStringUtf8()).ToArray();
      }
    }

    /// <summary>
    /// Starts a recording with Record, answering its file dialog.
    /// </summary>
    private string StartRecording()
    {
      // A new name for each call, so files from different recordings in one test do not mix.
      var file = Path.Combine(this.Folder, Guid.NewGuid() + ".ddr");
      this.AnswerFileDialog(file);
      this.Click("buttonRecord_Click");
      Assert.True(this.Get<bool>("recording"));
      return file;
    }

    /// <summary>
    /// Does what Play does once its file dialog has set the file name.
    /// </summary>
    private void Play()
    {
      this.Set("FileName", this.Recording());
      // ReadConfig's result goes into the settings so the list shows the file's sources.
      Settings.Default.Config = (Config)this.Call("ReadConfig");
      // Check boxes let a test uncheck a row to skip that source.
      this.Get<ListView>("listViewConfig").CheckBoxes = true;
      this.Get<System.Windows.Forms.Timer>("timerPlayback").Start();
    }

    /// <summary>
    /// Answers the time dialog that the handler opens, and returns the time it showed.
    /// </summary>
    private DateTime Pick(string handler, DateTime time)
    {
      // MinValue is returned if the dialog never shows.
      var shown = DateTime.MinValue;
      this.Answer<DateTimePicker>(d =>
      {
        var picker = Get<System.Windows.Forms.DateTimePicker>(d, "dateTimePickerValue");
        shown = picker.Value;
        picker.Value = time;
        Get<Button>(d, "buttonOK").PerformClick();
      });
      this.Click(handler);
      return shown;
    }

    /// <summary>
    /// A file of two sources, 27000 and 27001, with records a (27000), b (27001), c (27000) in the
    /// first block and d (27000) in the second, 1 ms apart.
    /// </summary>
    private string Recording()
    {
      var file = Path.Combine(this.Folder, "play.ddr");
      var config = new Config() { Name = "play" };
      config.Ports.Add(new Port() { Name = "first", PortNumber = "27000" });
      config.Ports.Add(new Port() { Name = "second", PortNumber = "27001" });

      var ticks = DateTime.Now.Ticks;
      // Each record's first character is its PortIndex ('0' - '0' = 0) and the rest is its data;
      // ticks grows by 10000 (1 ms) per record.
      DataBlock Block(params string[] records) => new DataBlock()
      {
        Data = { records.Select(r => new Data() { TimeTicks = ticks += 10000, PortIndex = r[0] - '0', DataBuffer = ByteString.CopyFromUtf8(r.Substring(1)) }) }
      };

      using (var stream = File.Create(file))
      {
        config.WriteDelimitedTo(stream);
        Block("0a", "1b", "0c").WriteDelimitedTo(stream);
        Block("0d").WriteDelimitedTo(stream);
      }

      return file;
    }

    private static Google.Protobuf.Collections.RepeatedField<Data> ReadBlock(string file)
    {
      using (var stream = File.OpenRead(file))
      {
        // The Config header is read only to move the stream to the first DataBlock.
        Config.Parser.ParseDelimitedFrom(stream);
        return DataBlock.Parser.ParseDelimitedFrom(stream).Data;
      }
    }

    /// <summary>
    /// Waits, with the form running, for count datagrams.
    /// </summary>
    private static string Receive(System.Net.Sockets.UdpClient client, int count)
    {
      var received = new System.Collections.Generic.List<string>();
      var source = new IPEndPoint(IPAddress.Any, 0);
      Pump(() =>
      {
        while (client.Available > 0) received.Add(System.Text.Encoding.ASCII.GetString(client.Receive(ref source)));
        return received.Count >= count;
      });
      return string.Join(" ", received);
    }
  }
}
