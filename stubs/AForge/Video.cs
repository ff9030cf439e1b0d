// Stand-in for the AForge.Video and AForge.Video.DirectShow camera library. No camera is found
// here; a capture device opened by name delivers one blank frame when started.
using System;
using System.Collections.Generic;
using System.Drawing;
using AForge.Video;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame) { Frame = frame; }
        public Bitmap Frame { get; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        /// <summary>The DirectShow video input device category.</summary>
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString) { MonikerString = Name = monikerString; }
        public string Name { get; }
        public string MonikerString { get; }
    }

    /// <summary>The devices of a category: none here.</summary>
    public class FilterInfoCollection : List<FilterInfo>
    {
        public FilterInfoCollection(Guid category) { }
    }

    public class VideoCaptureDevice
    {
        public VideoCaptureDevice(string deviceMoniker) { Source = deviceMoniker; }

        public string Source { get; }
        public bool IsRunning { get; private set; }
        public event NewFrameEventHandler NewFrame;

        /// <summary>Starts the device: it delivers one blank 640x480 frame.</summary>
        public void Start()
        {
            IsRunning = true;
            using (var frame = new Bitmap(640, 480))
            {
                using (var g = Graphics.FromImage(frame)) g.Clear(Color.Black);
                NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
            }
        }

        public void SignalToStop() { IsRunning = false; }
        public void WaitForStop() { IsRunning = false; }
        public void Stop() { IsRunning = false; }
    }
}
