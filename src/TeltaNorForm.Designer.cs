namespace TeltaNor
{
  partial class TeltaNorForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.ListView listViewConfig;
    private System.Windows.Forms.ColumnHeader columnHeaderNumber;
    private System.Windows.Forms.ColumnHeader columnHeaderName;
    private System.Windows.Forms.ColumnHeader columnHeaderType;
    private System.Windows.Forms.ColumnHeader columnHeaderPort;
    private System.Windows.Forms.ColumnHeader columnHeaderCount;
    private System.Windows.Forms.Button buttonRecord;
    private System.Windows.Forms.Button buttonStop;
    private System.Windows.Forms.Button buttonPlay;
    private System.Windows.Forms.Timer timerWrite;
    private System.Windows.Forms.Timer timerPlayback;
    private System.Windows.Forms.ContextMenuStrip contextMenuStripList;
    private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
    private System.Windows.Forms.NotifyIcon notifyIconTray;
    private System.Windows.Forms.ContextMenuStrip contextMenuStripTray;
    private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
    private System.Windows.Forms.Timer timerUI;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.TextBox textBoxTimeStamp;
    private System.Windows.Forms.ProgressBar progressBar;
    private System.Windows.Forms.CheckBox checkBoxPause;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
    private System.Windows.Forms.Label labelRateScale;
    private System.Windows.Forms.NumericUpDown numericUpDownRateScale;
		private System.Windows.Forms.MenuStrip menuStripMain;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem recorderToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem recordToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem playToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pauseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem scheduledStartToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem scheduledStopToolStripMenuItem;
    private System.Windows.Forms.CheckBox checkBoxLocalOnly;
    private System.Windows.Forms.CheckBox checkBoxAutoRestart;
    private System.Windows.Forms.ToolStripMenuItem localOnlyToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem autoRestartToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItemTray;
    private System.Windows.Forms.ColumnHeader columnHeaderAddress;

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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeltaNorForm));
      this.listViewConfig = new System.Windows.Forms.ListView();
      this.columnHeaderNumber = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderType = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderPort = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderCount = new System.Windows.Forms.ColumnHeader();
      this.contextMenuStripList = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.buttonRecord = new System.Windows.Forms.Button();
      this.buttonStop = new System.Windows.Forms.Button();
      this.buttonPlay = new System.Windows.Forms.Button();
      this.timerWrite = new System.Windows.Forms.Timer(this.components);
      this.timerPlayback = new System.Windows.Forms.Timer(this.components);
      this.notifyIconTray = new System.Windows.Forms.NotifyIcon(this.components);
      this.contextMenuStripTray = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stopToolStripMenuItemTray = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.timerUI = new System.Windows.Forms.Timer(this.components);
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.textBoxTimeStamp = new System.Windows.Forms.TextBox();
      this.progressBar = new System.Windows.Forms.ProgressBar();
      this.checkBoxPause = new System.Windows.Forms.CheckBox();
      this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
      this.labelRateScale = new System.Windows.Forms.Label();
      this.numericUpDownRateScale = new System.Windows.Forms.NumericUpDown();
      this.checkBoxLocalOnly = new System.Windows.Forms.CheckBox();
      this.checkBoxAutoRestart = new System.Windows.Forms.CheckBox();
			this.menuStripMain = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.recorderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.recordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.playToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pauseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.scheduledStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.scheduledStopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.localOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.autoRestartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.columnHeaderAddress = new System.Windows.Forms.ColumnHeader();
      this.contextMenuStripList.SuspendLayout();
      this.contextMenuStripTray.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.tableLayoutPanelButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRateScale)).BeginInit();
			this.menuStripMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // listViewConfig
      // 
      this.listViewConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.listViewConfig.BackColor = System.Drawing.SystemColors.Control;
      this.listViewConfig.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNumber,
            this.columnHeaderName,
            this.columnHeaderType,
            this.columnHeaderPort,
            this.columnHeaderCount,
            this.columnHeaderAddress});
      this.listViewConfig.ContextMenuStrip = this.contextMenuStripList;
      this.listViewConfig.FullRowSelect = true;
      this.listViewConfig.HideSelection = false;
      this.listViewConfig.Location = new System.Drawing.Point(13, 101);
      this.listViewConfig.Name = "listViewConfig";
      this.listViewConfig.Size = new System.Drawing.Size(619, 279);
      this.listViewConfig.TabIndex = 2;
      this.listViewConfig.UseCompatibleStateImageBehavior = false;
      this.listViewConfig.View = System.Windows.Forms.View.Details;
      // 
      // columnHeaderNumber
      // 
      this.columnHeaderNumber.Text = "No.";
      this.columnHeaderNumber.Width = 40;
      // 
      // columnHeaderName
      // 
      this.columnHeaderName.Text = "Name";
      this.columnHeaderName.Width = 192;
      // 
      // columnHeaderType
      // 
      this.columnHeaderType.Text = "Type";
      this.columnHeaderType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.columnHeaderType.Width = 80;
      // 
      // columnHeaderPort
      // 
      this.columnHeaderPort.Text = "Port";
      this.columnHeaderPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.columnHeaderPort.Width = 70;
      // 
      // columnHeaderCount
      // 
      this.columnHeaderCount.Text = "Rx Count";
      this.columnHeaderCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.columnHeaderCount.Width = 107;
      // 
      // contextMenuStripList
      // 
      this.contextMenuStripList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem});
      this.contextMenuStripList.Name = "contextMenuStripList";
      this.contextMenuStripList.Size = new System.Drawing.Size(108, 70);
      // 
      // addToolStripMenuItem
      // 
      this.addToolStripMenuItem.Name = "addToolStripMenuItem";
      this.addToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
      this.addToolStripMenuItem.Text = "&Add";
      this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
      // 
      // editToolStripMenuItem
      // 
      this.editToolStripMenuItem.Enabled = false;
      this.editToolStripMenuItem.Name = "editToolStripMenuItem";
      this.editToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
      this.editToolStripMenuItem.Text = "&Edit";
      this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
      // 
      // deleteToolStripMenuItem
      // 
      this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
      this.deleteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
      this.deleteToolStripMenuItem.Text = "&Delete";
      this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
      // 
      // buttonRecord
      // 
      this.buttonRecord.BackColor = System.Drawing.Color.Tomato;
      this.buttonRecord.Dock = System.Windows.Forms.DockStyle.Fill;
      this.buttonRecord.Location = new System.Drawing.Point(3, 3);
      this.buttonRecord.Name = "buttonRecord";
      this.buttonRecord.Size = new System.Drawing.Size(69, 30);
      this.buttonRecord.TabIndex = 3;
      this.buttonRecord.Text = "&Record";
      this.buttonRecord.UseVisualStyleBackColor = false;
      this.buttonRecord.Click += new System.EventHandler(this.buttonRecord_Click);
      // 
      // buttonStop
      // 
      this.buttonStop.Dock = System.Windows.Forms.DockStyle.Fill;
      this.buttonStop.Enabled = false;
      this.buttonStop.Location = new System.Drawing.Point(78, 3);
      this.buttonStop.Name = "buttonStop";
      this.buttonStop.Size = new System.Drawing.Size(69, 30);
      this.buttonStop.TabIndex = 4;
      this.buttonStop.Text = "&Stop";
      this.buttonStop.UseVisualStyleBackColor = true;
      this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
      // 
      // buttonPlay
      // 
      this.buttonPlay.BackColor = System.Drawing.Color.LimeGreen;
      this.buttonPlay.Dock = System.Windows.Forms.DockStyle.Fill;
      this.buttonPlay.Location = new System.Drawing.Point(153, 3);
      this.buttonPlay.Name = "buttonPlay";
      this.buttonPlay.Size = new System.Drawing.Size(69, 30);
      this.buttonPlay.TabIndex = 5;
      this.buttonPlay.Text = "&Play";
      this.buttonPlay.UseVisualStyleBackColor = false;
      this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
      // 
      // timerWrite
      // 
      this.timerWrite.Interval = 5000;
      this.timerWrite.Tick += new System.EventHandler(this.timerWrite_Tick);
      // 
      // timerPlayback
      // 
      this.timerPlayback.Tick += new System.EventHandler(this.timerPlayback_Tick);
      // 
      // notifyIconTray
      // 
      this.notifyIconTray.ContextMenuStrip = this.contextMenuStripTray;
      this.notifyIconTray.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconTray.Icon")));
      this.notifyIconTray.Text = "Vantor Data Recorder";
      this.notifyIconTray.Visible = true;
      this.notifyIconTray.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIconTray_MouseDoubleClick);
      // 
      // contextMenuStripTray
      // 
      this.contextMenuStripTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.stopToolStripMenuItemTray,
            this.exitToolStripMenuItem});
      this.contextMenuStripTray.Name = "contextMenuStripTray";
      this.contextMenuStripTray.Size = new System.Drawing.Size(104, 70);
      // 
      // openToolStripMenuItem
      // 
      this.openToolStripMenuItem.Name = "openToolStripMenuItem";
      this.openToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
      this.openToolStripMenuItem.Text = "&Open";
      this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
      // 
      // stopToolStripMenuItemTray
      // 
      this.stopToolStripMenuItemTray.Name = "stopToolStripMenuItemTray";
      this.stopToolStripMenuItemTray.Size = new System.Drawing.Size(103, 22);
      this.stopToolStripMenuItemTray.Text = "&Stop";
      this.stopToolStripMenuItemTray.Click += new System.EventHandler(this.stopToolStripMenuItemTray_Click);
      // 
      // exitToolStripMenuItem
      // 
      this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
      this.exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
      this.exitToolStripMenuItem.Text = "E&xit";
      this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
      // 
      // timerUI
      // 
      this.timerUI.Tick += new System.EventHandler(this.timerUI_Tick);
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanel1.ColumnCount = 2;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Controls.Add(this.textBoxTimeStamp, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.progressBar, 1, 0);
      this.tableLayoutPanel1.Location = new System.Drawing.Point(13, 69);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 1;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(619, 26);
      this.tableLayoutPanel1.TabIndex = 6;
      // 
      // textBoxTimeStamp
      // 
      this.textBoxTimeStamp.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.textBoxTimeStamp.BackColor = System.Drawing.SystemColors.Control;
      this.textBoxTimeStamp.Location = new System.Drawing.Point(3, 3);
      this.textBoxTimeStamp.Name = "textBoxTimeStamp";
      this.textBoxTimeStamp.ReadOnly = true;
      this.textBoxTimeStamp.Size = new System.Drawing.Size(94, 20);
      this.textBoxTimeStamp.TabIndex = 0;
      // 
      // progressBar
      // 
      this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
      this.progressBar.Location = new System.Drawing.Point(103, 3);
      this.progressBar.Name = "progressBar";
      this.progressBar.Size = new System.Drawing.Size(513, 20);
      this.progressBar.TabIndex = 1;
      // 
      // checkBoxPause
      // 
      this.checkBoxPause.Appearance = System.Windows.Forms.Appearance.Button;
      this.checkBoxPause.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkBoxPause.Location = new System.Drawing.Point(228, 3);
      this.checkBoxPause.Name = "checkBoxPause";
      this.checkBoxPause.Size = new System.Drawing.Size(69, 30);
      this.checkBoxPause.TabIndex = 7;
      this.checkBoxPause.Text = "P&ause";
      this.checkBoxPause.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.checkBoxPause.UseVisualStyleBackColor = true;
      this.checkBoxPause.CheckedChanged += new System.EventHandler(this.checkBoxPause_CheckedChanged);
      // 
      // tableLayoutPanelButtons
      // 
      this.tableLayoutPanelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanelButtons.ColumnCount = 8;
      this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.99999F));
      this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
      this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
      this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
      this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
      this.tableLayoutPanelButtons.Controls.Add(this.buttonRecord, 0, 0);
      this.tableLayoutPanelButtons.Controls.Add(this.checkBoxPause, 3, 0);
      this.tableLayoutPanelButtons.Controls.Add(this.buttonStop, 1, 0);
      this.tableLayoutPanelButtons.Controls.Add(this.buttonPlay, 2, 0);
      this.tableLayoutPanelButtons.Controls.Add(this.labelRateScale, 4, 0);
      this.tableLayoutPanelButtons.Controls.Add(this.numericUpDownRateScale, 5, 0);
      this.tableLayoutPanelButtons.Controls.Add(this.checkBoxLocalOnly, 6, 0);
      this.tableLayoutPanelButtons.Controls.Add(this.checkBoxAutoRestart, 7, 0);
      this.tableLayoutPanelButtons.Location = new System.Drawing.Point(13, 27);
      this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
      this.tableLayoutPanelButtons.RowCount = 1;
      this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanelButtons.Size = new System.Drawing.Size(619, 36);
      this.tableLayoutPanelButtons.TabIndex = 8;
      // 
      // labelRateScale
      // 
      this.labelRateScale.AutoSize = true;
      this.labelRateScale.Dock = System.Windows.Forms.DockStyle.Right;
      this.labelRateScale.Location = new System.Drawing.Point(304, 0);
      this.labelRateScale.Name = "labelRateScale";
      this.labelRateScale.Size = new System.Drawing.Size(63, 36);
      this.labelRateScale.TabIndex = 8;
      this.labelRateScale.Text = "Rate S&cale:";
      this.labelRateScale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // numericUpDownRateScale
      // 
      this.numericUpDownRateScale.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.numericUpDownRateScale.BackColor = System.Drawing.SystemColors.Control;
      this.numericUpDownRateScale.DecimalPlaces = 1;
      this.numericUpDownRateScale.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.numericUpDownRateScale.Location = new System.Drawing.Point(373, 8);
      this.numericUpDownRateScale.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
      this.numericUpDownRateScale.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.numericUpDownRateScale.Name = "numericUpDownRateScale";
      this.numericUpDownRateScale.Size = new System.Drawing.Size(64, 20);
      this.numericUpDownRateScale.TabIndex = 9;
      this.numericUpDownRateScale.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // checkBoxLocalOnly
      // 
      this.checkBoxLocalOnly.AutoSize = true;
      this.checkBoxLocalOnly.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkBoxLocalOnly.Location = new System.Drawing.Point(443, 3);
      this.checkBoxLocalOnly.Name = "checkBoxLocalOnly";
      this.checkBoxLocalOnly.Size = new System.Drawing.Size(79, 30);
      this.checkBoxLocalOnly.TabIndex = 10;
      this.checkBoxLocalOnly.Text = "&Local Only";
      this.checkBoxLocalOnly.UseVisualStyleBackColor = true;
      this.checkBoxLocalOnly.CheckedChanged += new System.EventHandler(this.checkBoxLocalOnly_CheckedChanged);
      // 
      // checkBoxAutoRestart
      // 
      this.checkBoxAutoRestart.AutoSize = true;
      this.checkBoxAutoRestart.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkBoxAutoRestart.Location = new System.Drawing.Point(528, 3);
      this.checkBoxAutoRestart.Name = "checkBoxAutoRestart";
      this.checkBoxAutoRestart.Size = new System.Drawing.Size(88, 30);
      this.checkBoxAutoRestart.TabIndex = 11;
      this.checkBoxAutoRestart.Text = "A&uto Restart";
      this.checkBoxAutoRestart.UseVisualStyleBackColor = true;
      this.checkBoxAutoRestart.CheckedChanged += new System.EventHandler(this.checkBoxAutoRestart_CheckedChanged);
      // 
      // menuStripMain
      // 
			this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.recorderToolStripMenuItem});
			this.menuStripMain.Location = new System.Drawing.Point(0, 0);
			this.menuStripMain.Name = "menuStripMain";
			this.menuStripMain.Size = new System.Drawing.Size(644, 24);
			this.menuStripMain.TabIndex = 9;
			this.menuStripMain.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.exitToolStripMenuItem1});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// importToolStripMenuItem
			// 
			this.importToolStripMenuItem.Name = "importToolStripMenuItem";
			this.importToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
			this.importToolStripMenuItem.Text = "&Import";
			this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
			// 
			// exportToolStripMenuItem
			// 
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
			this.exportToolStripMenuItem.Text = "&Export";
			this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem1
			// 
			this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
			this.exitToolStripMenuItem1.Size = new System.Drawing.Size(110, 22);
			this.exitToolStripMenuItem1.Text = "E&xit";
			this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
			// 
			// recorderToolStripMenuItem
			// 
			this.recorderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recordToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.playToolStripMenuItem,
            this.pauseToolStripMenuItem,
            this.scheduledStartToolStripMenuItem,
            this.scheduledStopToolStripMenuItem,
            this.localOnlyToolStripMenuItem,
            this.autoRestartToolStripMenuItem});
			this.recorderToolStripMenuItem.Name = "recorderToolStripMenuItem";
			this.recorderToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
			this.recorderToolStripMenuItem.Text = "&Recorder";
			// 
			// recordToolStripMenuItem
			// 
			this.recordToolStripMenuItem.Name = "recordToolStripMenuItem";
			this.recordToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.recordToolStripMenuItem.Text = "&Record";
			this.recordToolStripMenuItem.Click += new System.EventHandler(this.recordToolStripMenuItem_Click);
			// 
			// stopToolStripMenuItem
			// 
			this.stopToolStripMenuItem.Enabled = false;
			this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
			this.stopToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.stopToolStripMenuItem.Text = "&Stop";
			this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
			// 
			// playToolStripMenuItem
			// 
			this.playToolStripMenuItem.Name = "playToolStripMenuItem";
			this.playToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.playToolStripMenuItem.Text = "&Play";
			this.playToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
			// 
			// pauseToolStripMenuItem
			// 
			this.pauseToolStripMenuItem.Name = "pauseToolStripMenuItem";
			this.pauseToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.pauseToolStripMenuItem.Text = "P&ause";
			this.pauseToolStripMenuItem.Click += new System.EventHandler(this.pauseToolStripMenuItem_Click);
			// 
			// scheduledStartToolStripMenuItem
			// 
			this.scheduledStartToolStripMenuItem.Enabled = false;
			this.scheduledStartToolStripMenuItem.Name = "scheduledStartToolStripMenuItem";
			this.scheduledStartToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.scheduledStartToolStripMenuItem.Text = "Scheduled Start";
			this.scheduledStartToolStripMenuItem.Click += new System.EventHandler(this.scheduledStartToolStripMenuItem_Click);
      // 
      // scheduledStopToolStripMenuItem
      // 
      this.scheduledStopToolStripMenuItem.Name = "scheduledStopToolStripMenuItem";
      this.scheduledStopToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
      this.scheduledStopToolStripMenuItem.Text = "Scheduled Stop";
      this.scheduledStopToolStripMenuItem.Click += new System.EventHandler(this.scheduledStopToolStripMenuItem_Click);
      // 
      // localOnlyToolStripMenuItem
      // 
      this.localOnlyToolStripMenuItem.Name = "localOnlyToolStripMenuItem";
      this.localOnlyToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
      this.localOnlyToolStripMenuItem.Text = "Local Only";
      this.localOnlyToolStripMenuItem.Click += new System.EventHandler(this.localOnlyToolStripMenuItem_Click);
      // 
      // autoRestartToolStripMenuItem
      // 
      this.autoRestartToolStripMenuItem.Name = "autoRestartToolStripMenuItem";
      this.autoRestartToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
      this.autoRestartToolStripMenuItem.Text = "Auto Restart";
      this.autoRestartToolStripMenuItem.Click += new System.EventHandler(this.autoRestartToolStripMenuItem_Click);
      // 
      // columnHeaderAddress
      // 
      this.columnHeaderAddress.Text = "Address";
      this.columnHeaderAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.columnHeaderAddress.Width = 98;
      // 
      // TeltaNorForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(644, 392);
			this.Controls.Add(this.menuStripMain);
      this.Controls.Add(this.tableLayoutPanelButtons);
      this.Controls.Add(this.tableLayoutPanel1);
      this.Controls.Add(this.listViewConfig);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStripMain;
      this.Name = "TeltaNorForm";
      this.Text = "Vantor Data Recorder";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TeltaNorForm_FormClosing);
      this.Load += new System.EventHandler(this.TeltaNorForm_Load);
      this.Resize += new System.EventHandler(this.TeltaNorForm_Resize);
      this.contextMenuStripList.ResumeLayout(false);
      this.contextMenuStripTray.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.tableLayoutPanelButtons.ResumeLayout(false);
      this.tableLayoutPanelButtons.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRateScale)).EndInit();
			this.menuStripMain.ResumeLayout(false);
			this.menuStripMain.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
