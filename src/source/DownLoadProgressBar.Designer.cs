namespace PriviZo.Functions.NetCommunity
{
	partial class DownLoadProgressBar
	{
		private NdProgressBar ndProgress;
		private System.Windows.Forms.Button ndBtnCancel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.pbIcon = new System.Windows.Forms.PictureBox();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lblName = new System.Windows.Forms.Label();
			this.ndProgress = new NdProgressBar();
			this.lblState = new System.Windows.Forms.Label();
			this.pnlCmd = new System.Windows.Forms.Panel();
			this.ndBtnCancel = new System.Windows.Forms.Button();
			this.tableLayoutPanel1.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.pnlCmd.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
			this.tableLayoutPanel1.Controls.Add(this.pbIcon, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.pnlMain, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.pnlCmd, 2, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			// 
			// pbIcon
			// 
			this.pbIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pbIcon.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbIcon.Name = "pbIcon";
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.lblState);
			this.pnlMain.Controls.Add(this.ndProgress);
			this.pnlMain.Controls.Add(this.lblName);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Name = "pnlMain";
			// 
			// lblName
			// 
			this.lblName.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblName.Height = 18;
			this.lblName.Name = "lblName";
			// 
			// ndProgress
			// 
			this.ndProgress.Dock = System.Windows.Forms.DockStyle.Top;
			this.ndProgress.Height = 14;
			this.ndProgress.Name = "ndProgress";
			// 
			// lblState
			// 
			this.lblState.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblState.Height = 18;
			this.lblState.Name = "lblState";
			// 
			// pnlCmd
			// 
			this.pnlCmd.Controls.Add(this.ndBtnCancel);
			this.pnlCmd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlCmd.Name = "pnlCmd";
			// 
			// ndBtnCancel
			// 
			this.ndBtnCancel.Location = new System.Drawing.Point(3, 14);
			this.ndBtnCancel.Name = "ndBtnCancel";
			this.ndBtnCancel.Size = new System.Drawing.Size(64, 24);
			this.ndBtnCancel.Text = "取消";
			this.cancelButtonHandler = new System.EventHandler(this.ndBtnCancel_Click);
			this.ndBtnCancel.Click += this.cancelButtonHandler;
			// 
			// DownLoadProgressBar
			// 
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "DownLoadProgressBar";
			this.Size = new System.Drawing.Size(360, 56);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.pnlMain.ResumeLayout(false);
			this.pnlCmd.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
