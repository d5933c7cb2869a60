// Stands in for AForge.Video.DirectShow: the list of capture devices and a capture device.
//
// There is no DirectShow here: the device lists are empty, and a device opened by its moniker
// offers no resolutions and raises no frame.

using System;
using System.Collections;
using System.Drawing;
using AForge.Video;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString)
        {
            MonikerString = monikerString;
            Name = monikerString;
        }

        public string Name { get; }

        public string MonikerString { get; }
    }

    public class FilterInfoCollection : CollectionBase
    {
        public FilterInfoCollection(Guid category)
        {
        }

        public FilterInfo this[int index] => (FilterInfo)InnerList[index];
    }

    public class VideoCapabilities
    {
        public Size FrameSize { get; set; }

        public int AverageFrameRate { get; set; }

        public int MaximumFrameRate { get; set; }

        public int BitCount { get; set; }
    }

    public class VideoCaptureDevice : FuenteVideoBase
    {
        private readonly string deviceMoniker;

        public VideoCaptureDevice(string deviceMoniker)
        {
            this.deviceMoniker = deviceMoniker;
        }

        public override string Source => deviceMoniker;

        public event NewFrameEventHandler SnapshotFrame;

        public VideoCapabilities[] VideoCapabilities { get; } = new VideoCapabilities[0];

        public VideoCapabilities[] SnapshotCapabilities { get; } = new VideoCapabilities[0];

        public VideoCapabilities VideoResolution { get; set; }

        public VideoCapabilities SnapshotResolution { get; set; }

        public bool ProvideSnapshots { get; set; }

        /// <summary>
        /// Asks the device for a still image; without a device no image arrives.
        /// </summary>
        public void SimulateTrigger()
        {
        }

        protected void OnSnapshotFrame(Bitmap frame)
        {
            SnapshotFrame?.Invoke(this, new NewFrameEventArgs(frame));
        }
    }
}
