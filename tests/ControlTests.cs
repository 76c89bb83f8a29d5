using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PriviZo.Functions.NetCommunity.Tests
{
    public class ControlTests
    {
        private static T Part<T>(Control owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ProgressBarDrawsLongProgressAndRaisesCancelOnlyWhenEnabled()
        {
            Ui.Run(() =>
            {
                DownLoadProgressBar bar = new DownLoadProgressBar();
                Ui.Form.Controls.Add(bar);
                bar.StateText = "下载中";
                bar.Maximum = 4L * int.MaxValue;
                bar.Value = 3L * int.MaxValue;
                int clicks = 0;
                bar.CancelButtonClick += delegate { clicks++; };

                Control progress = Part<Control>(bar, "ndProgress");
                Bitmap shot = new Bitmap(progress.Width, progress.Height);
                progress.DrawToBitmap(shot, new Rectangle(Point.Empty, progress.Size));
                Assert.Equal(SystemColors.Highlight.ToArgb(), shot.GetPixel(progress.Width * 6 / 10, 5).ToArgb());
                Assert.NotEqual(SystemColors.Highlight.ToArgb(), shot.GetPixel(progress.Width * 9 / 10, 5).ToArgb());
                Assert.Equal("下载中", Part<Label>(bar, "lblState").Text);

                Button cancel = Part<Button>(bar, "ndBtnCancel");
                cancel.PerformClick();
                bar.CancelButtonEnabled = false;
                cancel.PerformClick();
                Assert.Equal(1, clicks);
                Ui.Form.Controls.Remove(bar);
            });
        }

        [Fact]
        public void ImageCardShowsItsImageAndForwardsThePartsMouseEvents()
        {
            Ui.Run(() =>
            {
                ImageCard card = new ImageCard();
                Ui.Form.Controls.Add(card);
                card.Image = new Bitmap(8, 8);
                card.TextName = "Tom";
                int events = 0;
                card.MouseEnter += delegate { events += 1; };
                card.MouseLeave += delegate { events += 10; };
                card.Click += delegate { events += 100; };

                Panel panel = Part<Panel>(card, "m_pnlImage");
                Assert.Same(card.Image, panel.BackgroundImage);
                Assert.Equal("Tom", Part<TextBox>(card, "m_txtName").Text);
                Part<CheckBox>(card, "m_checkBox").Checked = true;
                Assert.True(card.Checked);
                foreach (Control part in new Control[] { panel, Part<Label>(card, "m_lblName") })
                {
                    foreach (string raise in new[] { "OnMouseEnter", "OnMouseLeave", "OnClick" })
                    {
                        typeof(Control).GetMethod(raise, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(part, new object[] { EventArgs.Empty });
                    }
                }
                Assert.Equal(222, events);
                Ui.Form.Controls.Remove(card);
            });
        }
    }
}
