namespace TeltaNor
{
  partial class EditSourceForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Label labelName;
    private System.Windows.Forms.TextBox textBoxName;
    private System.Windows.Forms.Label labelType;
    private System.Windows.Forms.ComboBox comboBoxType;
    private System.Windows.Forms.Label labelPort;
    private System.Windows.Forms.TextBox textBoxPort;
    private System.Windows.Forms.Label labelAddress;
    private System.Windows.Forms.TextBox textBoxAddress;
    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.Button buttonCancel;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.labelName = new System.Windows.Forms.Label();
      this.textBoxName = new System.Windows.Forms.TextBox();
      this.labelType = new System.Windows.Forms.Label();
      this.comboBoxType = new System.Windows.Forms.ComboBox();
      this.labelPort = new System.Windows.Forms.Label();
      this.textBoxPort = new System.Windows.Forms.TextBox();
      this.labelAddress = new System.Windows.Forms.Label();
      this.textBoxAddress = new System.Windows.Forms.TextBox();
      this.buttonOK = new System.Windows.Forms.Button();
      this.buttonCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // labelName
      // 
      this.labelName.AutoSize = true;
      this.labelName.Location = new System.Drawing.Point(12, 15);
      this.labelName.Name = "labelName";
      this.labelName.Size = new System.Drawing.Size(38, 13);
      this.labelName.TabIndex = 0;
      this.labelName.Text = "&Name:";
      // 
      // textBoxName
      // 
      this.textBoxName.Location = new System.Drawing.Point(70, 12);
      this.textBoxName.Name = "textBoxName";
      this.textBoxName.Size = new System.Drawing.Size(200, 20);
      this.textBoxName.TabIndex = 1;
      // 
      // labelType
      // 
      this.labelType.AutoSize = true;
      this.labelType.Location = new System.Drawing.Point(12, 41);
      this.labelType.Name = "labelType";
      this.labelType.Size = new System.Drawing.Size(34, 13);
      this.labelType.TabIndex = 2;
      this.labelType.Text = "&Type:";
      // 
      // comboBoxType
      // 
      this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxType.Items.AddRange(new object[] {
            "Udp",
            "Multicast"});
      this.comboBoxType.Location = new System.Drawing.Point(70, 38);
      this.comboBoxType.Name = "comboBoxType";
      this.comboBoxType.Size = new System.Drawing.Size(120, 21);
      this.comboBoxType.TabIndex = 3;
      // 
      // labelPort
      // 
      this.labelPort.AutoSize = true;
      this.labelPort.Location = new System.Drawing.Point(12, 68);
      this.labelPort.Name = "labelPort";
      this.labelPort.Size = new System.Drawing.Size(29, 13);
      this.labelPort.TabIndex = 4;
      this.labelPort.Text = "&Port:";
      // 
      // textBoxPort
      // 
      this.textBoxPort.Location = new System.Drawing.Point(70, 65);
      this.textBoxPort.Name = "textBoxPort";
      this.textBoxPort.Size = new System.Drawing.Size(120, 20);
      this.textBoxPort.TabIndex = 5;
      // 
      // labelAddress
      // 
      this.labelAddress.AutoSize = true;
      this.labelAddress.Location = new System.Drawing.Point(12, 94);
      this.labelAddress.Name = "labelAddress";
      this.labelAddress.Size = new System.Drawing.Size(48, 13);
      this.labelAddress.TabIndex = 6;
      this.labelAddress.Text = "A&ddress:";
      // 
      // textBoxAddress
      // 
      this.textBoxAddress.Location = new System.Drawing.Point(70, 91);
      this.textBoxAddress.Name = "textBoxAddress";
      this.textBoxAddress.Size = new System.Drawing.Size(120, 20);
      this.textBoxAddress.TabIndex = 7;
      // 
      // buttonOK
      // 
      this.buttonOK.Location = new System.Drawing.Point(114, 124);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(75, 23);
      this.buttonOK.TabIndex = 8;
      this.buttonOK.Text = "OK";
      this.buttonOK.UseVisualStyleBackColor = true;
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // buttonCancel
      // 
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonCancel.Location = new System.Drawing.Point(195, 124);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(75, 23);
      this.buttonCancel.TabIndex = 9;
      this.buttonCancel.Text = "Cancel";
      this.buttonCancel.UseVisualStyleBackColor = true;
      // 
      // EditSourceForm
      // 
      this.AcceptButton = this.buttonOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.buttonCancel;
      this.ClientSize = new System.Drawing.Size(284, 159);
      this.Controls.Add(this.labelName);
      this.Controls.Add(this.textBoxName);
      this.Controls.Add(this.labelType);
      this.Controls.Add(this.comboBoxType);
      this.Controls.Add(this.labelPort);
      this.Controls.Add(this.textBoxPort);
      this.Controls.Add(this.labelAddress);
      this.Controls.Add(this.textBoxAddress);
      this.Controls.Add(this.buttonOK);
      this.Controls.Add(this.buttonCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EditSourceForm";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Edit Source";
      this.Load += new System.EventHandler(this.EditSourceForm_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
