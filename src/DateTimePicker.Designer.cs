namespace TeltaNor
{
  partial class DateTimePicker
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.DateTimePicker dateTimePickerValue;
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
      this.dateTimePickerValue = new System.Windows.Forms.DateTimePicker();
      this.buttonOK = new System.Windows.Forms.Button();
      this.buttonCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // dateTimePickerValue
      // 
      this.dateTimePickerValue.CustomFormat = "yyyy-MM-dd HH:mm:ss";
      this.dateTimePickerValue.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dateTimePickerValue.Location = new System.Drawing.Point(12, 12);
      this.dateTimePickerValue.Name = "dateTimePickerValue";
      this.dateTimePickerValue.ShowUpDown = true;
      this.dateTimePickerValue.Size = new System.Drawing.Size(200, 20);
      this.dateTimePickerValue.TabIndex = 0;
      // 
      // buttonOK
      // 
      this.buttonOK.Location = new System.Drawing.Point(56, 44);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(75, 23);
      this.buttonOK.TabIndex = 1;
      this.buttonOK.Text = "OK";
      this.buttonOK.UseVisualStyleBackColor = true;
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // buttonCancel
      // 
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonCancel.Location = new System.Drawing.Point(137, 44);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(75, 23);
      this.buttonCancel.TabIndex = 2;
      this.buttonCancel.Text = "Cancel";
      this.buttonCancel.UseVisualStyleBackColor = true;
      // 
      // DateTimePicker
      // 
      this.AcceptButton = this.buttonOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.buttonCancel;
      this.ClientSize = new System.Drawing.Size(224, 79);
      this.Controls.Add(this.dateTimePickerValue);
      this.Controls.Add(this.buttonOK);
      this.Controls.Add(this.buttonCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DateTimePicker";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Date and Time";
      this.Load += new System.EventHandler(this.DateTimePicker_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
