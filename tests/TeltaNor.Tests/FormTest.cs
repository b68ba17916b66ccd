using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TeltaNor.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TeltaNor.Tests
{
  /// <summary>
  /// Runs a TeltaNorForm on the test's thread and reaches its private members by reflection.
  /// </summary>
  public abstract class FormTest : IDisposable
  {
    private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    protected readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

    protected TeltaNorForm Form;

    static FormTest()
    {
      // Mono keeps user settings under XDG_DATA_HOME.
      Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName);
    }

    /// <summary>
    /// Shows a new form on the three default sources.
    /// </summary>
    protected void Start()
    {
      Settings.Default.Config = null;
      this.Form = new TeltaNorForm();
      this.Form.Show();
      Application.DoEvents();
    }

    public void Dispose()
    {
      if (this.Get<bool>("recording")) this.Call("buttonStop_Click", null, EventArgs.Empty);
      if (!this.Form.IsDisposed) this.Form.Close();
      foreach (var stream in this.Get<Daktronics.CommLib.CommStreamBase[]>("commStreams")) stream.Close();
      this.Form.Dispose();
    }

    protected T Get<T>(string name) => Get<T>(this.Form, name);

    /// <summary>
    /// Reads a private property or field, declared by the target's type or a base type.
    /// </summary>
    protected static T Get<T>(object target, string name)
    {
      for (var type = target.GetType(); ; type = type.BaseType)
      {
        var property = type.GetProperty(name, Private);
        if (property != null) return (T)property.GetValue(target);
        var field = type.GetField(name, Private);
        if (field != null) return (T)field.GetValue(target);
      }
    }

    protected void Set(string name, object value)
    {
      var property = typeof(TeltaNorForm).GetProperty(name, Private);
      if (property != null) property.SetValue(this.Form, value);
      else typeof(TeltaNorForm).GetField(name, Private).SetValue(this.Form, value);
    }

    protected object Call(string name, params object[] args) => typeof(TeltaNorForm).GetMethod(name, Private).Invoke(this.Form, args);

    protected void Click(string handler) => this.Call(handler, null, EventArgs.Empty);

    /// <summary>
    /// Fills the next dialog of type T, with the title when one is given, that shows, from a timer,
    /// as a user would.
    /// </summary>
    protected System.Windows.Forms.Timer Answer<T>(Action<T> fill, string title = null) where T : Form
    {
      var timer = new System.Windows.Forms.Timer() { Interval = 50 };
      timer.Tick += (s, e) =>
      {
        var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f != this.Form && f.Visible && (title == null || f.Text == title));
        if (dialog == null) return;
        timer.Dispose();
        fill(dialog);
      };
      timer.Start();
      return timer;
    }

    /// <summary>
    /// Types a path into Mono's file dialog and presses its Save or Open button.
    /// </summary>
    protected void AnswerFileDialog(string path) => this.Answer<Form>(dialog =>
    {
      var owner = Get<object>(dialog, "owner");
      Get<ComboBox>(owner, "fileNameComboBox").Text = path;
      Get<Button>(owner, "openSaveButton").PerformClick();
    });

    protected static void Pump(Func<bool> until, int milliseconds = 3000)
    {
      var end = DateTime.Now.AddMilliseconds(milliseconds);
      while (!until() && DateTime.Now < end)
      {
        Application.DoEvents();
        Thread.Sleep(10);
      }
    }

    protected static void Send(int port, string text)
    {
      using (var client = new UdpClient())
      {
        var data = System.Text.Encoding.ASCII.GetBytes(text);
        client.Send(data, data.Length, new IPEndPoint(IPAddress.Loopback, port));
      }
    }

    /// <summary>
    /// A socket that shares a port with the form's streams.
    /// </summary>
    protected static UdpClient Listen(int port)
    {
      var client = new UdpClient();
      client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
      client.Client.Bind(new IPEndPoint(IPAddress.Any, port));
      return client;
    }
  }
}
