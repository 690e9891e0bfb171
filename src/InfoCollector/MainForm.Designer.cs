namespace InfoCollector
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel _bottomPanel;
		private System.Windows.Forms.Panel _mainPanel;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.TreeView _treeView;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label _lblInfo;
		private System.Windows.Forms.PropertyGrid _targetSettingsPropGrid;
		private System.Windows.Forms.StatusStrip _statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel _statusLabel;
		private System.Windows.Forms.ToolStripProgressBar _progressBar;
		private System.Windows.Forms.LinkLabel _linkClose;
		private System.Windows.Forms.LinkLabel _linkGather;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this._treeView = new System.Windows.Forms.TreeView();
			this.label1 = new System.Windows.Forms.Label();
			this._lblInfo = new System.Windows.Forms.Label();
			this._targetSettingsPropGrid = new System.Windows.Forms.PropertyGrid();
			this._bottomPanel = new System.Windows.Forms.Panel();
			this._linkClose = new System.Windows.Forms.LinkLabel();
			this._linkGather = new System.Windows.Forms.LinkLabel();
			this._statusStrip = new System.Windows.Forms.StatusStrip();
			this._statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this._progressBar = new System.Windows.Forms.ToolStripProgressBar();
			this._mainPanel = new System.Windows.Forms.Panel();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this._bottomPanel.SuspendLayout();
			this._statusStrip.SuspendLayout();
			this._mainPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
			this.splitContainer1.Panel2.Controls.Add(this._targetSettingsPropGrid);
			// 
			// splitContainer2
			// 
			this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.splitContainer2, "splitContainer2");
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Panel1.Controls.Add(this._treeView);
			this.splitContainer2.Panel2.Controls.Add(this.label1);
			this.splitContainer2.Panel2.Controls.Add(this._lblInfo);
			// 
			// _treeView
			// 
			this._treeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._treeView.CheckBoxes = true;
			resources.ApplyResources(this._treeView, "_treeView");
			this._treeView.Name = "_treeView";
			this._treeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.OnTreeViewChecked);
			this._treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnTreeViewSelected);
			this._treeView.DoubleClick += new System.EventHandler(this.OnTreeViewDoubleClicked);
			this._treeView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnTreeViewMouseClicked);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// _lblInfo
			// 
			resources.ApplyResources(this._lblInfo, "_lblInfo");
			this._lblInfo.BackColor = System.Drawing.SystemColors.ButtonFace;
			this._lblInfo.Name = "_lblInfo";
			// 
			// _targetSettingsPropGrid
			// 
			resources.ApplyResources(this._targetSettingsPropGrid, "_targetSettingsPropGrid");
			this._targetSettingsPropGrid.Name = "_targetSettingsPropGrid";
			this._targetSettingsPropGrid.ToolbarVisible = false;
			// 
			// _bottomPanel
			// 
			this._bottomPanel.Controls.Add(this._linkClose);
			this._bottomPanel.Controls.Add(this._linkGather);
			this._bottomPanel.Controls.Add(this._statusStrip);
			resources.ApplyResources(this._bottomPanel, "_bottomPanel");
			this._bottomPanel.Name = "_bottomPanel";
			// 
			// _linkClose
			// 
			resources.ApplyResources(this._linkClose, "_linkClose");
			this._linkClose.Name = "_linkClose";
			this._linkClose.TabStop = true;
			this._linkClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkCloseClicked);
			// 
			// _linkGather
			// 
			resources.ApplyResources(this._linkGather, "_linkGather");
			this._linkGather.Name = "_linkGather";
			this._linkGather.TabStop = true;
			this._linkGather.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkGatherClicked);
			// 
			// _statusStrip
			// 
			this._statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this._statusLabel,
				this._progressBar});
			resources.ApplyResources(this._statusStrip, "_statusStrip");
			this._statusStrip.Name = "_statusStrip";
			// 
			// _statusLabel
			// 
			resources.ApplyResources(this._statusLabel, "_statusLabel");
			this._statusLabel.Name = "_statusLabel";
			// 
			// _progressBar
			// 
			this._progressBar.Name = "_progressBar";
			resources.ApplyResources(this._progressBar, "_progressBar");
			// 
			// _mainPanel
			// 
			this._mainPanel.Controls.Add(this.splitContainer1);
			resources.ApplyResources(this._mainPanel, "_mainPanel");
			this._mainPanel.Name = "_mainPanel";
			// 
			// MainForm
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this._mainPanel);
			this.Controls.Add(this._bottomPanel);
			this.Name = "MainForm";
			this.Load += new System.EventHandler(this.OnMainFormLoaded);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.Panel2.PerformLayout();
			this.splitContainer2.ResumeLayout(false);
			this._bottomPanel.ResumeLayout(false);
			this._bottomPanel.PerformLayout();
			this._statusStrip.ResumeLayout(false);
			this._statusStrip.PerformLayout();
			this._mainPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
