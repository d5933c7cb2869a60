// Stands in for AForge.Video: the video source contract, its frame event and the MJPEG stream.
//
// No camera or network stream is read here: a source starts and stops, and raises no frame.

using System;
using System.Drawing;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        public Bitmap Frame { get; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public interface IVideoSource
    {
        event NewFrameEventHandler NewFrame;

        string Source { get; }

        bool IsRunning { get; }

        void Start();

        void SignalToStop();

        void WaitForStop();

        void Stop();
    }

    /// <summary>
    /// Base of the stand-in sources: keeps the running state, raises frames handed to it.
    /// </summary>
    public abstract class FuenteVideoBase : IVideoSource
    {
        public event NewFrameEventHandler NewFrame;

        public abstract string Source { get; }

        public bool IsRunning { get; private set; }

        public virtual void Start()
        {
            IsRunning = true;
        }

        public void SignalToStop()
        {
            IsRunning = false;
        }

        public void WaitForStop()
        {
        }

        public void Stop()
        {
            IsRunning = false;
        }

        protected void OnNewFrame(Bitmap frame)
        {
            NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
        }
    }

    public class MJPEGStream : FuenteVideoBase
    {
        private readonly string source;

        public MJPEGStream(string source)
        {
            this.source = source;
        }

        public override string Source => source;
    }
}
