// Stand-in for the WebCam_Capture camera library: a started capture delivers one blank frame.
using System;
using System.ComponentModel;
using System.Drawing;

namespace WebCam_Capture
{
    public class WebcamEventArgs : EventArgs
    {
        public Image WebCamImage { get; set; }
        public ulong FrameNumber { get; set; }
    }

    public delegate void WebCamEventHandler(object source, WebcamEventArgs e);

    public class WebCamCapture : Component
    {
        public int TimeToCapture_milliseconds { get; set; } = 100;
        public event WebCamEventHandler ImageCaptured;

        /// <summary>Starts capturing: delivers one blank 320x240 frame.</summary>
        public void Start(ulong frameNumber)
        {
            var frame = new Bitmap(320, 240);
            using (var g = Graphics.FromImage(frame)) g.Clear(Color.Black);
            ImageCaptured?.Invoke(this, new WebcamEventArgs { WebCamImage = frame, FrameNumber = frameNumber });
        }

        public void Stop() { }
    }
}
