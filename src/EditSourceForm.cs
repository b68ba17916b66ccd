using System;
using System.Windows.Forms;
using Daktronics.DataRecorder;

namespace TeltaNor
{
  /// <summary>
  /// Edits one source. OK writes the fields into PortInfo; Cancel leaves it as it was.
  /// </summary>
  public partial class EditSourceForm : Form
  {
    public EditSourceForm()
    {
      this.InitializeComponent();
    }

    public Port PortInfo { get; set; }

    private void EditSourceForm_Load(object sender, EventArgs e)
    {
      this.textBoxName.Text = this.PortInfo.Name;
      // The items follow the order of Port.Types.PortType.
      this.comboBoxType.SelectedIndex = (int)this.PortInfo.Type;
      this.textBoxPort.Text = this.PortInfo.PortNumber;
      this.textBoxAddress.Text = this.PortInfo.Address;
    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
      this.PortInfo.Name = this.textBoxName.Text;
      this.PortInfo.Type = (Port.Types.PortType)this.comboBoxType.SelectedIndex;
      this.PortInfo.PortNumber = this.textBoxPort.Text;
      this.PortInfo.Address = this.textBoxAddress.Text;

      this.DialogResult = DialogResult.OK;
      this.Close();
    }
  }
}
