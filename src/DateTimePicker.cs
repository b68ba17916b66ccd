using System;
using System.Windows.Forms;

namespace TeltaNor
{
  /// <summary>
  /// Asks for a date and time. OK puts the picked value into DateTime.
  /// </summary>
  public partial class DateTimePicker : Form
  {
    public DateTimePicker()
    {
      this.InitializeComponent();
    }

    public DateTime DateTime { get; set; }

    private void DateTimePicker_Load(object sender, EventArgs e)
    {
      this.dateTimePickerValue.Value = this.DateTime;
    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
      this.DateTime = this.dateTimePickerValue.Value;

      this.DialogResult = DialogResult.OK;
      this.Close();
    }
  }
}
