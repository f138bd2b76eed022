// Stand-in for Tulpep.NotificationWindow (not served): PopupNotifier shows a small window in the
// lower right corner for Delay milliseconds; clicking it raises Click. The animation values are kept only.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tulpep.NotificationWindow
{
    public class PopupNotifier
    {
        public Image Image { get; set; }
        public string TitleText { get; set; }
        public Font TitleFont { get; set; } = SystemFonts.CaptionFont;
        public Color TitleColor { get; set; } = Color.Black;
        public string ContentText { get; set; }
        public Font ContentFont { get; set; } = SystemFonts.DefaultFont;
        public Color ContentColor { get; set; } = Color.Black;
        public int Delay { get; set; } = 3000;
        /// <summary>
        /// Stored but never read, so no grip is drawn; in Tulpep's PopupNotifier this property
        /// shows a grip strip on the window.
        /// </summary>
        public bool ShowGrip { get; set; }
        public int AnimationInterval { get; set; }
        public int AnimationDuration { get; set; }
        public event EventHandler Click;

        public void Popup()
        {
            Form form = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual, Size = new Size(360, 130), Text = "" };
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(area.Right - form.Width - 8, area.Bottom - form.Height - 8);
            int left = 8;
            if (Image != null)
            {
                form.Controls.Add(new PictureBox { Image = Image, SizeMode = PictureBoxSizeMode.Zoom, Bounds = new Rectangle(8, 8, 48, 48) });
                left = 64;
            }
            Label title = new Label { Text = TitleText, Font = TitleFont, ForeColor = TitleColor, Bounds = new Rectangle(left, 8, form.ClientSize.Width - left - 8, 26) };
            Label content = new Label { Text = ContentText, Font = ContentFont, ForeColor = ContentColor, Bounds = new Rectangle(left, 36, form.ClientSize.Width - left - 8, form.ClientSize.Height - 44) };
            form.Controls.Add(title);
            form.Controls.Add(content);
            foreach (Control c in form.Controls) c.Click += (s, e) => { Click?.Invoke(this, EventArgs.Empty); form.Close(); };
            Timer timer = new Timer { Interval = Math.Max(1, Delay) };
            timer.Tick += (s, e) => { timer.Stop(); form.Close(); };
            form.FormClosed += (s, e) => timer.Dispose();
            form.Show();
            timer.Start();
        }
    }
}
