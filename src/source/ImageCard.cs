/*
 * A card control that shows an image panel, three labels, three text boxes and a checkbox, set
 * through pass-through properties. The image is also kept in a field so it can be read back.
 * InitControls wires the mouse-enter, mouse-leave and click events of eight child controls to the
 * card's own events. A container can then treat the whole card as one surface instead of
 * subscribing to each child.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PriviZo.Functions.NetCommunity
{
	public partial class ImageCard : System.Windows.Forms.UserControl
	{
        #region 控件设计器变量
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tlp_Container;
		private System.Windows.Forms.Label m_lblName;
		private System.Windows.Forms.Label m_lblLocation;
		private System.Windows.Forms.Label m_lblInfo;
		private System.Windows.Forms.TextBox m_txtName;
		private System.Windows.Forms.TextBox m_txtLocation;
		private System.Windows.Forms.TextBox m_txtInfo;
		private System.Windows.Forms.Panel m_pnlImage;
		private System.Windows.Forms.CheckBox m_checkBox;
        #endregion

		/// <summary>
		/// The Image getter reads this field, not the panel, so a background set directly on the
		/// panel would not be returned by Image.
		/// </summary>
		private Image m_Image;

		public ImageCard()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
			// InitControls subscribes to the child controls, so it must come after
			// InitializeComponent has set them. Reversing the order would fail on null fields.
			InitControls();
		}

        #region 对外属性

        /// <summary>
        /// 设置或获取控件是否被勾选
        /// </summary>
        [Category("ImageCard")]
        public bool Checked
        {
            // Clicking the checkbox toggles it and also raises the card's Click event through the
            // forwarding handlers.
            get { return m_checkBox.Checked; }
            set { m_checkBox.Checked = value; }
        }


        /// <summary>
        /// 设置或获取图像
        /// </summary>
        [Category("ImageCard")]
        public Image Image
        {
            get { return m_Image; }
            // The same image object is both stored and shown as the panel's background.
            set { m_Image = value; m_pnlImage.BackgroundImage = value; }
        }

        /// <summary>
        /// 设置或获取名字标签的文字
        /// </summary>
        [Category("ImageCard")]
        public string LabelName
        {
            get { return m_lblName.Text; }
            set { m_lblName.Text = value; }
        }

        /// <summary>
        /// 设置或获取地区标签的文字
        /// </summary>
        [Category("ImageCard")]
        public string LabelLocation
        {
            get { return m_lblLocation.Text; }
            set { m_lblLocation.Text = value; }
        }

        /// <summary>
        /// 设置或获取信息标签的文字
        /// </summary>
        [Category("ImageCard")]
        public string LabelInfo
        {
            get { return m_lblInfo.Text; }
            set { m_lblInfo.Text = value; }
        }

        /// <summary>
        /// 设置或获取名字文本框的文字
        /// </summary>
        [Category("ImageCard")]
        public string TextName
        {
            get { return m_txtName.Text; }
            set { m_txtName.Text = value; }
        }

        /// <summary>
        /// 设置或获取地区文本框的文字
        /// </summary>
        [Category("ImageCard")]
        public string TextLocation
        {
            get { return m_txtLocation.Text; }
            set { m_txtLocation.Text = value; }
        }

        /// <summary>
        /// 设置或获取信息文本框的文字
        /// </summary>
        [Category("ImageCard")]
        public string TextInfo
        {
            get { return m_txtInfo.Text; }
            set { m_txtInfo.Text = value; }
        }
        #endregion

        #region 内部事件处理(转发)
        private void InitControls()
        {
            // The table layout container is not in this list, so mouse events on its own uncovered
            // areas are not forwarded.
            foreach (Control ctrl in new Control[] { m_pnlImage, m_lblName, m_lblLocation, m_lblInfo, m_txtName, m_txtLocation, m_txtInfo, m_checkBox })
            {
                ctrl.MouseEnter += new EventHandler(HandleMouseEnter);
                ctrl.MouseLeave += new EventHandler(HandleMouseLeave);
                ctrl.Click += new EventHandler(HandleMouseClick);
            }
        }

        /// <summary>
        /// Moving the pointer from one child to another raises the card's MouseLeave and then
        /// MouseEnter, even though the pointer never leaves the card.
        /// </summary>
        protected void HandleMouseEnter(object sender, EventArgs e)
        {
            this.OnMouseEnter(e);
        }

        protected void HandleMouseLeave(object sender, EventArgs e)
        {
            this.OnMouseLeave(e);
        }

        /// <summary>
        /// Raises the card's Click with the card as sender, passing on the EventArgs the child
        /// gave.
        /// </summary>
        protected void HandleMouseClick(object sender, EventArgs e)
        {
            this.OnClick(e);
        }
        #endregion
    }
}
