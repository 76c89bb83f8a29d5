/*
 * A user control that shows one download as a row with an icon, a title, a state label, a progress
 * bar and a cancel button. Most of its properties pass straight through to those child controls,
 * so they keep no separate copy. The one exception is State, an integer the caller stores here. A
 * press on the cancel button is raised again as CancelButtonClick, with this control as the
 * sender.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Web;

namespace PriviZo.Functions.NetCommunity
{
	public partial class DownLoadProgressBar : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Starts at -1. It is only stored and returned through State, and nothing in this control
		/// reads it to change what is shown.
		/// </summary>
		private int m_state = -1;
        EventHandler cancelButtonHandler;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.PictureBox pbIcon;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlCmd;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblState;

		public DownLoadProgressBar()
		{
            InitializeComponent();
		}

        /// <summary>
        /// Raised from ndBtnCancel_Click with this control as sender, so a listener shared by many
        /// bars can tell which row was cancelled.
        /// </summary>
        public event EventHandler CancelButtonClick;


        /// <summary>
        /// The image is the picture box's background image, so IconLayout decides whether it is
        /// stretched, centred or tiled.
        /// </summary>
        public System.Drawing.Image Icon
        {
            get
            {
                return this.pbIcon.BackgroundImage;
            }
            set
            {
                this.pbIcon.BackgroundImage = value;
            }
        }

        public System.Windows.Forms.ImageLayout IconLayout
        {
            get
            {
                return this.pbIcon.BackgroundImageLayout;
            }
            set
            {
                this.pbIcon.BackgroundImageLayout = value;
            }
        }

        public string Title
        {
            get
            {
                return this.lblName.Text;
            }
            set
            {
                this.lblName.Text = value;
            }
        }

        /// <summary>
        /// Writes go through SetStateText, but reads come straight from the label, so the two agree
        /// only while SetStateText does nothing but assign the text.
        /// </summary>
        public string StateText
        {
            get
            {
                return this.lblState.Text;
            }
            set
            {
                this.SetStateText(value);
            }
        }

        /// <summary>
        /// Disabling only greys out the button. Cancelling a download still needs a listener on
        /// CancelButtonClick.
        /// </summary>
        public bool CancelButtonEnabled
        {
            get
            {
                return this.ndBtnCancel.Enabled;
            }
            set
            {
                this.ndBtnCancel.Enabled = value;
            }
        }

        /// <summary>
        /// Minimum, Maximum and Value are stored by ndProgress, so its own range rules apply to
        /// them. Setting Value outside the range is handled however ndProgress handles it.
        /// </summary>
        public long Maximum
        {
            get
            {
                return this.ndProgress.Maximum;
            }
            set
            {
                this.ndProgress.Maximum = value;
            }
        }

        public long Minimum
        {
            get
            {
                return this.ndProgress.Minimum;
            }
            set
            {
                this.ndProgress.Minimum = value;
            }
        }

        public long Value
        {
            get
            {
                return this.ndProgress.Value;
            }
            set
            {
                this.ndProgress.Value = value;
            }
        }

        /// <summary>
        /// The meaning of the number is left to the caller. This control gives no meaning to -1 or
        /// to any other value.
        /// </summary>
        public int State
        {
            get
            {
                return this.m_state;
            }
            set
            {
                this.m_state = value;
            }
        }

        private void SetStateText(string text)
        {
            this.lblState.Text = text;
        }

        /// <summary>
        /// Raised only when someone has subscribed. The original EventArgs is passed on, but the
        /// sender is replaced by this control.
        /// </summary>
        private void ndBtnCancel_Click(object sender, EventArgs e)
        {
            if (this.CancelButtonClick != null)
            {
                this.CancelButtonClick(this, e);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }
	}
}
