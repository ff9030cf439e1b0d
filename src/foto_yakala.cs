/*
 * Captures a still from a camera and stores it as a JPEG named after the static kod under
 * resimpath\MODEL. Load lists the video input devices. The start button attaches the chosen device
 * and streams its frames into the picture box, marshalled onto the UI thread. The capture button
 * saves the frame on screen, stops the device and closes the form. Every path that replaces the
 * device or ends the form stops the running one first.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;

namespace FENSAZO
{
    /// <summary>
    /// Camera capture for a stock photo: lists the video devices, shows the chosen one's frames
    /// and saves the shown frame as resimpath\MODEL\&lt;kod&gt;.jpg, where the cards look for it.
    /// The caller sets the static kod first.
    /// </summary>
    public partial class foto_yakala : Form
    {
        /// <summary>
        /// The form title and the file name are both built from this value.
        /// </summary>
        public static string kod = "";
        FilterInfoCollection cihazlar;
        VideoCaptureDevice kamera;

        public foto_yakala()
        {
            InitializeComponent();
        }

        private void foto_yakala_Load(object sender, EventArgs e)
        {
            Text = "fotoğraf çek: " + kod;
            // The combo items are added in the same order as this collection, so SelectedIndex
            // doubles as the index into cihazlar.
            cihazlar = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            foreach (FilterInfo f in cihazlar) cihaztxt.Items.Add(f.Name);
            if (cihaztxt.Items.Count > 0) cihaztxt.SelectedIndex = 0;
        }

        private void baslatbtn_Click(object sender, EventArgs e)
        {
            if (cihaztxt.SelectedIndex < 0)
            {
                MessageBox.Show("kamera bulunamadı, kontrol ediniz..");
                return;
            }
            // Stops the previous device before a new one is attached, so only one device ever
            // feeds the picture box.
            durdur();
            kamera = new VideoCaptureDevice(cihazlar[cihaztxt.SelectedIndex].MonikerString);
            kamera.NewFrame += kamera_NewFrame;
            kamera.Start();
        }

        void kamera_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // The clone gives the form its own bitmap, which stays valid after the handler
            // returns.
            Bitmap kare = (Bitmap)eventArgs.Frame.Clone();
            // The device raises NewFrame on its own thread. BeginInvoke hands the bitmap to the UI
            // thread without making the capture thread wait.
            if (goruntu.InvokeRequired) goruntu.BeginInvoke(new Action(() => goster(kare)));
            else goster(kare);
        }

        void goster(Bitmap kare)
        {
            // The old image is disposed only after the new one is set, so the box never holds a
            // disposed bitmap. Each frame lives until the next one replaces it.
            Image eski = goruntu.Image;
            goruntu.Image = kare;
            if (eski != null) eski.Dispose();
        }

        private void cekbtn_Click(object sender, EventArgs e)
        {
            if (goruntu.Image == null)
            {
                MessageBox.Show("görüntü yok, önce kamerayı başlatınız..");
                return;
            }
            string dosya = ANAMENUForm.resimpath + "\\MODEL\\" + kod + ".jpg";
            string klasor = Path.GetDirectoryName(dosya);
            // Creates resimpath\MODEL the first time a photo is saved.
            if (!string.IsNullOrEmpty(klasor) && !Directory.Exists(klasor)) Directory.CreateDirectory(klasor);
            // The copy is saved and then disposed, which leaves the displayed image untouched
            // until the form closes.
            using (Bitmap b = new Bitmap(goruntu.Image)) b.Save(dosya, ImageFormat.Jpeg);
            durdur();
            Close();
        }

        void durdur()
        {
            // WaitForStop blocks until the capture thread has ended, so no further frames arrive
            // after this returns.
            if (kamera != null && kamera.IsRunning) { kamera.SignalToStop(); kamera.WaitForStop(); }
        }

        private void foto_yakala_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This also covers closing by Escape or the title bar, so the device is never left
            // running.
            durdur();
        }
    }
}
