namespace PriviZo.Functions.NetCommunity
{
	partial class ImageCard
	{
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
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
			this.tlp_Container = new System.Windows.Forms.TableLayoutPanel();
			this.m_pnlImage = new System.Windows.Forms.Panel();
			this.m_lblName = new System.Windows.Forms.Label();
			this.m_lblLocation = new System.Windows.Forms.Label();
			this.m_lblInfo = new System.Windows.Forms.Label();
			this.m_txtName = new System.Windows.Forms.TextBox();
			this.m_txtLocation = new System.Windows.Forms.TextBox();
			this.m_txtInfo = new System.Windows.Forms.TextBox();
			this.m_checkBox = new System.Windows.Forms.CheckBox();
			this.tlp_Container.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlp_Container
			// 
			this.tlp_Container.ColumnCount = 2;
			this.tlp_Container.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
			this.tlp_Container.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_Container.Controls.Add(this.m_pnlImage, 0, 0);
			this.tlp_Container.SetColumnSpan(this.m_pnlImage, 2);
			this.tlp_Container.Controls.Add(this.m_lblName, 0, 1);
			this.tlp_Container.Controls.Add(this.m_txtName, 1, 1);
			this.tlp_Container.Controls.Add(this.m_lblLocation, 0, 2);
			this.tlp_Container.Controls.Add(this.m_txtLocation, 1, 2);
			this.tlp_Container.Controls.Add(this.m_lblInfo, 0, 3);
			this.tlp_Container.Controls.Add(this.m_txtInfo, 1, 3);
			this.tlp_Container.Controls.Add(this.m_checkBox, 0, 4);
			this.tlp_Container.SetColumnSpan(this.m_checkBox, 2);
			this.tlp_Container.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp_Container.Name = "tlp_Container";
			this.tlp_Container.RowCount = 5;
			this.tlp_Container.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_Container.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tlp_Container.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tlp_Container.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tlp_Container.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			// 
			// m_pnlImage
			// 
			this.m_pnlImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.m_pnlImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_pnlImage.Name = "m_pnlImage";
			// 
			// m_lblName, m_lblLocation, m_lblInfo
			// 
			this.m_lblName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_lblName.Name = "m_lblName";
			this.m_lblName.Text = "名字";
			this.m_lblLocation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_lblLocation.Name = "m_lblLocation";
			this.m_lblLocation.Text = "地区";
			this.m_lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_lblInfo.Name = "m_lblInfo";
			this.m_lblInfo.Text = "信息";
			// 
			// m_txtName, m_txtLocation, m_txtInfo
			// 
			this.m_txtName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_txtName.Name = "m_txtName";
			this.m_txtLocation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_txtLocation.Name = "m_txtLocation";
			this.m_txtInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_txtInfo.Name = "m_txtInfo";
			// 
			// m_checkBox
			// 
			this.m_checkBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_checkBox.Name = "m_checkBox";
			// 
			// ImageCard
			// 
			this.Controls.Add(this.tlp_Container);
			this.Name = "ImageCard";
			this.Size = new System.Drawing.Size(200, 240);
			this.tlp_Container.ResumeLayout(false);
			this.tlp_Container.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
