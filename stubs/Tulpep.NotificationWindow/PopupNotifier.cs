// Stands in for Tulpep's PopupNotifier (Tulpep.NotificationWindow): a small window at the bottom
// right of the screen showing the title, text and image set, opened by Popup(). A click on it
// raises Click and closes it; it closes by itself after the time set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Tulpep.NotificationWindow
{
    public class PopupNotifier : Component
    {
        public string TitleText { get; set; }
        public string ContentText { get; set; }
        public Image Image { get; set; }
        public bool ShowCloseButton { get; set; } = true;

        /// <summary>Milliseconds the window takes to appear.</summary>
        public int AnimationDuration { get; set; } = 1000;

        // Milliseconds the window stays open once shown.
        private const int Delay = 3000;

        public event EventHandler Click;

        public void Popup()
        {
            var form = new Form
            {
                FormBorderStyle = ShowCloseButton ? FormBorderStyle.FixedToolWindow : FormBorderStyle.None,
                StartPosition = FormStartPosition.Manual,
                ShowInTaskbar = false,
                TopMost = true,
                Size = new Size(400, 100),
                Text = TitleText,
            };
            var title = new Label { Dock = DockStyle.Top, Height = 22, Text = TitleText, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
            var content = new Label { Dock = DockStyle.Fill, Text = ContentText, Padding = new Padding(4) };
            form.Controls.Add(content);
            form.Controls.Add(title);
            if (Image != null)
                form.Controls.Add(new PictureBox { Dock = DockStyle.Left, Width = Image.Width + 8, Image = Image, SizeMode = PictureBoxSizeMode.CenterImage });
            foreach (Control c in form.Controls)
                c.Click += (s, e) => { Click?.Invoke(this, EventArgs.Empty); form.Close(); };
            var area = Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(area.Right - form.Width - 8, area.Bottom - form.Height - 8);
            var timer = new Timer { Interval = Math.Max(1, AnimationDuration + Delay) };
            timer.Tick += (s, e) => form.Close();
            form.FormClosed += (s, e) => timer.Dispose();
            form.Show();
            timer.Start();
        }
    }
}
