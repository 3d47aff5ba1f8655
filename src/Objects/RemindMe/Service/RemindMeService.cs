using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects.RemindMe.Service
{
    /// <summary>
    /// Captures the primary screen every few minutes and whenever the active window's title changes,
    /// storing a small JPEG and a metadata line per capture in the day's RemindMe folder. Its timers
    /// are WinForms timers, so it runs on the UI thread.
    /// </summary>
    public class RemindMeService
    {
        private const int CaptureInterval = 5 * 60 * 1000;
        private const int TitlePollInterval = 1000;
        private const int ImageWidth = 640;

        private Timer CaptureTimer;
        private Timer TitleTimer;
        private string LastTitle;

        public RemindMeService()
        {
            this.LastTitle = WindowsInteraction.GetActiveWindowTitle();
            this.CaptureTimer = new Timer();
            this.CaptureTimer.Interval = CaptureInterval;
            this.CaptureTimer.Tick += new EventHandler(this.CaptureTimer_Tick);
            this.CaptureTimer.Start();
            this.TitleTimer = new Timer();
            this.TitleTimer.Interval = TitlePollInterval;
            this.TitleTimer.Tick += new EventHandler(this.TitleTimer_Tick);
            this.TitleTimer.Start();
        }

        /// <summary>
        /// Stores one capture of the primary screen with the title of the active window.
        /// </summary>
        public void Capture(RemindMeEvents remindMeEvent, string title)
        {
            DateTime now = DateTime.Now;
            string folder = RemindMeManager.GetDayFolder(now);
            string imageFileName = now.ToString("HHmmssfff") + ".jpg";
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            Directory.CreateDirectory(folder);
            using (Bitmap screen = new Bitmap(bounds.Width, bounds.Height))
            {
                using (Graphics g = Graphics.FromImage(screen))
                {
                    g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
                }
                using (Bitmap small = new Bitmap(screen, ImageWidth, bounds.Height * ImageWidth / bounds.Width))
                {
                    small.Save(Path.Combine(folder, imageFileName), ImageFormat.Jpeg);
                }
            }
            File.AppendAllText(Path.Combine(folder, RemindMeManager.MetaDataFileName),
                RemindMeManager.ToMetaDataLine(now, remindMeEvent, imageFileName, title) + Environment.NewLine);
        }

        private void CaptureTimer_Tick(object sender, EventArgs e)
        {
            this.Capture(RemindMeEvents.TIMER, WindowsInteraction.GetActiveWindowTitle());
        }

        private void TitleTimer_Tick(object sender, EventArgs e)
        {
            string title = WindowsInteraction.GetActiveWindowTitle();
            if (title == this.LastTitle)
                return;
            this.LastTitle = title;
            this.Capture(RemindMeEvents.TITLECHANGED, title);
        }
    }
}
