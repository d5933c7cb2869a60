// Stands in for AForge.Controls: the Windows Forms control that plays a video source.

using System.Windows.Forms;
using AForge.Video;

namespace AForge.Controls
{
    public class VideoSourcePlayer : Control
    {
        public IVideoSource VideoSource { get; set; }

        public bool IsRunning => VideoSource != null && VideoSource.IsRunning;

        public void Start()
        {
            VideoSource?.Start();
        }

        public void SignalToStop()
        {
            VideoSource?.SignalToStop();
        }

        public void WaitForStop()
        {
            VideoSource?.WaitForStop();
        }

        public void Stop()
        {
            VideoSource?.Stop();
        }
    }
}
