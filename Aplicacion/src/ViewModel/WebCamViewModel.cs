/*
 * Drives a camera preview and photo capture, fed either by a local DirectShow video device or by
 * an MJPEG stream at an IP address. When the IP address is not blank, the stream is used in place
 * of the local device. The view binds to the device and resolution lists. WebCamIsChecked and
 * CanActivateWebCam must both be true before StartVideo hands a source to the supplied
 * VideoSourcePlayer. Public file methods first store a file name in FILE_NAME. Capture then comes
 * from a device snapshot, a single video or stream frame, or a copy of the screen area under the
 * player. Each saved image is written as BMP through SaveSnapshot, which shows a short-lived
 * confirmation on the UI thread.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using AForge.Controls;
using Globales;
using IEnumerable = System.Collections.IEnumerable;
using Application = System.Windows.Application;
using System.Diagnostics;
using Color = System.Drawing.Color;
using System.IO;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace Aplicacion.ViewModel
{
    class WebCamViewModel : Globales.ViewModel.ViewModelBase, IDisposable
    {

        #region VARIABLES DE ENTORNO DE PRESENTACIÓN

        /// <summary>
        /// When this address is not blank, StartVideo opens an MJPEG stream at it and ignores the
        /// selected local device.
        /// </summary>
        private string _DirCamaraIP = "";

        private Visibility _webCamVisibility;
        public Visibility WebCamVisibility
        {
            get { return _webCamVisibility; }
            set
            {
                _webCamVisibility = value;
                NotifyPropertyChanged("WebCamVisibility");
            }
        }
        private bool _webCamIsChecked;
        /// <summary>
        /// The video starts only when the box is checked, CanActivateWebCam is true, and there is
        /// either a selected device or an IP address. Every other combination stops it.
        /// CanActivateWebCam applies the same rule, so whichever of the two is set last decides.
        /// </summary>
        public bool WebCamIsChecked
        {
            get { return _webCamIsChecked; }
            set
            {
                _webCamIsChecked = value;
                if (_webCamIsChecked && _CanActivateWebCam)
                {
                    if (_selectedVideoDevice != null || !DirCamaraIP.IsNullOrEmptyOrWhiteSpace())
                        StartVideo();
                    else
                        StopVideo();
                }
                else
                    StopVideo();

                NotifyPropertyChanged("WebCamIsChecked");
            }
        }



        private bool _CanActivateWebCam;
        /// <summary>
        /// Same start/stop rule as WebCamIsChecked. It starts false, so nothing plays until this is
        /// set to true, even after the constructor checks the box.
        /// </summary>
        public bool CanActivateWebCam
        {
            get { return _CanActivateWebCam; }
            set
            {
                _CanActivateWebCam = value;
                if (_webCamIsChecked && _CanActivateWebCam)
                {
                    if (_selectedVideoDevice != null || !DirCamaraIP.IsNullOrEmptyOrWhiteSpace())
                        StartVideo();
                    else
                        StopVideo();
                }
                else
                    StopVideo();

                NotifyPropertyChanged("CanActivateWebCam");
            }
        }

        private bool _isVideoSourceInitialized;

        /// <summary>
        /// Also raises change notifications for the two derived properties below, so the device
        /// combo locks and the preview appears together.
        /// </summary>
        public bool isVideoSourceInitialized
        {
            get { return _isVideoSourceInitialized; }
            set
            {
                _isVideoSourceInitialized = value;
                NotifyPropertyChanged("isVideoSourceInitialized");
                NotifyPropertyChanged("ComboMediaDeviceListIsEnabled");
                NotifyPropertyChanged("VideoPreviewVisibility");
            }
        }

        public bool ComboMediaDeviceListIsEnabled
        {
            get
            {
                return !isVideoSourceInitialized;
            }
        }

        public Visibility VideoPreviewVisibility
        {
            get
            {
                if (!isVideoSourceInitialized)
                    return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }

        private int _videoPreviewWidth;
        public int VideoPreviewWidth
        {
            get { return _videoPreviewWidth; }
            set
            {
                _videoPreviewWidth = value;
                NotifyPropertyChanged("VideoPreviewWidth");
            }
        }

        private int _videoPreviewHeight;
        public int VideoPreviewHeight
        {
            get { return _videoPreviewHeight; }
            set
            {
                _videoPreviewHeight = value;
                NotifyPropertyChanged("VideoPreviewHeight");
            }
        }

        private IEnumerable<MediaInformation> _mediaDeviceList;
        public IEnumerable<MediaInformation> MediaDeviceList
        {
            get { return _mediaDeviceList; }
            set
            {
                _mediaDeviceList = value;
                NotifyPropertyChanged("MediaDeviceList");
            }
        }

        private MediaInformation _selectedVideoDevice;

        /// <summary>
        /// Choosing a device rebuilds both resolution lists and re-selects the defaults before the
        /// change is announced.
        /// </summary>
        public MediaInformation SelectedVideoDevice
        {
            get { return _selectedVideoDevice; }
            set
            {
                _selectedVideoDevice = value;
                EnumeratedSupportedFrameSizes();
                NotifyPropertyChanged("SelectedVideoDevice");
            }
        }

        /// <summary>
        /// Re-enumerates the DirectShow video input devices on every read. The moniker string is
        /// kept in UsbId and is what VideoCaptureDevice is opened with.
        /// </summary>
        private IEnumerable<MediaInformation> GetVideoDevices
        {
            get
            {
                var videoDevicesList = new FilterInfoCollection(FilterCategory.VideoInputDevice);

                return videoDevicesList.Cast<FilterInfo>().Select(filterInfo => new MediaInformation
                {
                    DisplayName = filterInfo.Name,
                    UsbId = filterInfo.MonikerString
                }).ToList();
            }
        }

        private List<VideoCapabilitiesAUX> _videoResolutionsList;
        public List<VideoCapabilitiesAUX> videoResolutionsList
        {
            get { return _videoResolutionsList; }
            set
            {
                _videoResolutionsList = value;
                NotifyPropertyChanged("videoResolutionsList");
            }
        }

        private VideoCapabilitiesAUX _SelectedvideoResolution;
        public VideoCapabilitiesAUX SelectedvideoResolution
        {
            get
            {
                return _SelectedvideoResolution;
            }
            set
            {
                _SelectedvideoResolution = value;
                NotifyPropertyChanged("SelectedvideoResolution");
            }
        }

        private List<VideoCapabilitiesAUX> _snapshotResolutionList;
        public List<VideoCapabilitiesAUX> snapshotResolutionList
        {
            get { return _snapshotResolutionList; }
            set
            {
                _snapshotResolutionList = value;
                NotifyPropertyChanged("snapshotResolutionList");
            }
        }

        private VideoCapabilitiesAUX _SelectedSnapshotResolution;
        public VideoCapabilitiesAUX SelectedSnapshotResolution
        {
            get
            {
                return _SelectedSnapshotResolution;
            }
            set
            {
                _SelectedSnapshotResolution = value;
                NotifyPropertyChanged("SelectedSnapshotResolution");
            }
        }

        private string _DefaultSnapshotResolution;
        public string DefaultSnapshotResolution
        {
            get { return _DefaultSnapshotResolution; }
            set { _DefaultSnapshotResolution = value; NotifyPropertyChanged("DefaultSnapshotResolution"); }
        }

        private string _DefaultVideoResolution;
        public string DefaultVideoResolution
        {
            get { return _DefaultVideoResolution; }
            set { _DefaultVideoResolution = value; NotifyPropertyChanged("DefaultVideoResolution"); }
        }

        /// <summary>
        /// Returns an empty string instead of null.
        /// </summary>
        public string DirCamaraIP
        {
            get
            {
                if (_DirCamaraIP == null)
                    _DirCamaraIP = "";
                return _DirCamaraIP;
            }
            set { _DirCamaraIP = value; NotifyPropertyChanged("DirCamaraIP"); }
        }
        private string _photoSavedText;

        public string PhotoSavedText
        {
            get { return _photoSavedText; }
            set
            {
                _photoSavedText = value;
                NotifyPropertyChanged("PhotoSavedText");
            }
        }

        private Visibility _photoSavedVisibility = Visibility.Collapsed;
        public Visibility PhotoSavedVisibility
        {
            get { return _photoSavedVisibility; }
            set
            {
                _photoSavedVisibility = value;
                NotifyPropertyChanged("PhotoSavedVisibility");
            }
        }

        #endregion
        private VideoSourcePlayer VideoSourcePlayer;
        private VideoCaptureDevice videoCaptureDevice;


        private IVideoSource stream;

        private System.Drawing.Bitmap SnapshotBitmap=null;

        /// <summary>
        /// Created on the first saved photo and reused afterwards.
        /// </summary>
        private DispatcherTimer photoSavedTimer;

        /// <summary>
        /// Base folder for photos. FILE_NAME is overwritten by each public file method, and
        /// snapshot handlers that fire later build their path from whatever name was set last.
        /// </summary>
        private string PATH_FOTOS = "";
        private string FILE_NAME = "";

        /// <summary>
        /// The default resolutions must be stored before SelectedVideoDevice is set, because its
        /// setter matches them against the device's capabilities. The checkbox is set last, which
        /// triggers the start/stop rule. The player, photo folder and defaults are stored only when
        /// ParametrosActivarCamara is true; the folder is created if it is missing.
        /// </summary>
        public WebCamViewModel(bool ParametrosActivarCamara, VideoSourcePlayer videoSourcePlayer,
            string MediaDeviceName, string videoResolution, string snapshotResolution, string dirCamaraIP,
            string path_fotos)
        {
            videoResolutionsList = new List<VideoCapabilitiesAUX>();
            snapshotResolutionList = new List<VideoCapabilitiesAUX>();

            if (ParametrosActivarCamara)
            {
                this.PATH_FOTOS = path_fotos;
                if (!Directory.Exists(PATH_FOTOS))
                    Directory.CreateDirectory(PATH_FOTOS);

                this.DefaultVideoResolution = videoResolution;
                this.DefaultSnapshotResolution = snapshotResolution;
                VideoSourcePlayer = videoSourcePlayer;
                this.DirCamaraIP = dirCamaraIP;

                WebCamVisibility = Visibility.Visible;


                MediaDeviceList = GetVideoDevices;
                SelectedVideoDevice = GetMediaInformationByName(MediaDeviceName);

                if (DirCamaraIP.IsNullOrEmptyOrWhiteSpace() && SelectedVideoDevice == null)
                    WebCamIsChecked = false;
                else
                    WebCamIsChecked = true;


            }
            else
            {
                SelectedVideoDevice = null;
                WebCamVisibility = Visibility.Collapsed;
                WebCamIsChecked = false;
            }
        }

        /// <summary>
        /// Opens the selected device to read its capabilities, and the opened object stays in
        /// videoCaptureDevice for StopVideo to stop. Entries are sorted by width and then height,
        /// so 640 x 480 comes before 1280 x 720. A stored default of "1280 x 720" selects the entry
        /// whose display text matches exactly; otherwise the first entry is chosen. With no device,
        /// both lists are left empty and the selections are not touched.
        /// </summary>
        private void EnumeratedSupportedFrameSizes()
        {
            videoResolutionsList = new List<VideoCapabilitiesAUX>();
            snapshotResolutionList = new List<VideoCapabilitiesAUX>();

            if (_selectedVideoDevice == null)
                return;

            videoCaptureDevice = new VideoCaptureDevice(_selectedVideoDevice.UsbId);


            foreach (VideoCapabilities c in videoCaptureDevice.VideoCapabilities.OrderBy(x => x.FrameSize.Width)
                                                                                    .ThenBy(x => x.FrameSize.Height))
            {
                videoResolutionsList.Add(new VideoCapabilitiesAUX
                {
                    DisplayName = $"{c.FrameSize.Width} x {c.FrameSize.Height}",
                    VideoCap = c
                });
            }
            foreach (VideoCapabilities c in videoCaptureDevice.SnapshotCapabilities.OrderBy(x => x.FrameSize.Width)
                                                                                    .ThenBy(x => x.FrameSize.Height))
            {
                snapshotResolutionList.Add(new VideoCapabilitiesAUX
                {
                    DisplayName = $"{c.FrameSize.Width} x {c.FrameSize.Height}",
                    VideoCap = c
                });
            }

            // A placeholder with a null VideoCap keeps each list non-empty. StartVideo therefore
            // checks VideoCap before using a capability.
            if (videoResolutionsList.Count == 0)
                videoResolutionsList.Add(new VideoCapabilitiesAUX() { DisplayName = "No soportado", VideoCap = null});
            if (snapshotResolutionList.Count == 0)
                snapshotResolutionList.Add(new VideoCapabilitiesAUX() { DisplayName = "No soportado", VideoCap = null });

            // Assigning a new list instance goes through the setters again, so bindings are
            // notified after the items have been added.
            videoResolutionsList = videoResolutionsList.ToList();
            snapshotResolutionList = snapshotResolutionList.ToList();

            SelectedvideoResolution =
                videoResolutionsList.FirstOrDefault(x => x.DisplayName == _DefaultVideoResolution);
            SelectedSnapshotResolution =
                snapshotResolutionList.FirstOrDefault(x => x.DisplayName == _DefaultSnapshotResolution);
            if (SelectedvideoResolution == null)
                SelectedvideoResolution = videoResolutionsList.FirstOrDefault();
            if (SelectedSnapshotResolution == null)
                SelectedSnapshotResolution = snapshotResolutionList.FirstOrDefault();
        }

        /// <summary>
        /// Does nothing when a source is already running. Otherwise it stops any previous source
        /// first, so only one source is ever attached to the player.
        /// </summary>
        private void StartVideo()
        {
            if (isVideoSourceInitialized)
                return;
            StopVideo();
            // A selected device with an empty moniker is not started.
            if (_selectedVideoDevice != null && string.IsNullOrEmpty(_selectedVideoDevice.UsbId)) return;

            //Debug Message
            //http://forum.aforgenet.com/viewtopic.php?f=10&t=7100&p=18733
            if (_selectedVideoDevice != null && _selectedVideoDevice.UsbId.StartsWith("Message:", StringComparison.OrdinalIgnoreCase))
            {
                string[] activeDevices = _selectedVideoDevice.UsbId.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                var Basura = activeDevices.Length;

                return;
            }

            try
            {

                // The local device is opened only if its moniker is still among the currently
                // connected devices. If it is not, the method returns quietly and the flag stays
                // false.
                if (DirCamaraIP.IsNullOrEmptyOrWhiteSpace())
                {
                    //http://www.aforgenet.com/articles/find_camera_properties/

                    if (!GetVideoDevices.Any(item => item.UsbId.Equals(_selectedVideoDevice.UsbId)))
                        return;

                    videoCaptureDevice = new VideoCaptureDevice(_selectedVideoDevice.UsbId);

                    if (SelectedvideoResolution != null)
                        videoCaptureDevice.VideoResolution = SelectedvideoResolution.VideoCap;

                    // Hardware snapshots are enabled only for a real snapshot capability.
                    // SimulateTrigger relies on ProvideSnapshots to choose between a device
                    // snapshot and grabbing a video frame.
                    if (SelectedSnapshotResolution != null && SelectedSnapshotResolution.VideoCap != null)
                    {
                        videoCaptureDevice.ProvideSnapshots = true;
                        videoCaptureDevice.SnapshotResolution = SelectedSnapshotResolution.VideoCap;

                        videoCaptureDevice.SnapshotFrame += videoDevice_SnapshotFrame;

                    }

                    if (SelectedvideoResolution == null)
                        SelectedvideoResolution = videoResolutionsList.FirstOrDefault();
                    // The preview takes the chosen frame size, for example 1280 by 720. The "No
                    // soportado" placeholder leaves the previous size in place.
                    if (SelectedvideoResolution != null && SelectedvideoResolution.VideoCap != null)
                    {
                        VideoPreviewWidth = SelectedvideoResolution.VideoCap.FrameSize.Width;
                        VideoPreviewHeight = SelectedvideoResolution.VideoCap.FrameSize.Height;
                    }
                    VideoSourcePlayer.VideoSource = videoCaptureDevice;

                }
                else
                {
                    stream = new MJPEGStream(DirCamaraIP);
                    VideoSourcePlayer.VideoSource = stream;

                    // IP streams get a fixed 320 by 180 preview.
                    VideoPreviewWidth = 320;
                    VideoPreviewHeight = 180;
                }

                // The flag is set only after Start returns. An argument exception caught below
                // leaves the flag false, so a later check can try again.
                VideoSourcePlayer.Start();
                isVideoSourceInitialized = true;

                NotifyPropertyChanged("ComboMediaDeviceListIsEnabled");

            }
            catch (ArgumentNullException e)
            {
            }
            catch (ArgumentException e)
            {
            }
        }

        /// <summary>
        /// Clears the flag first so the bindings unlock the device combo. A local device takes
        /// priority over the stream, and only one of the two is stopped per call. Detaching both
        /// frame handlers keeps a later start from saving the same photo twice.
        /// </summary>
        private void StopVideo()
        {
            isVideoSourceInitialized = false;

            if (videoCaptureDevice != null)
            {
                videoCaptureDevice.SignalToStop();
                videoCaptureDevice.WaitForStop();
                videoCaptureDevice.Stop();
                videoCaptureDevice.SnapshotFrame -= videoDevice_SnapshotFrame;
                videoCaptureDevice.NewFrame -= videoDevice_NewFrameSnapshot;
                videoCaptureDevice = null;
            }
            else if (stream != null)
            {
                stream.SignalToStop();
                stream.WaitForStop();
                stream.Stop();
                stream = null;
            }


        }


        /// <summary>
        /// For example, PATH_FOTOS "C:\Fotos" and FILE_NAME "a.bmp" give "C:\Fotos\a.bmp".
        /// </summary>
        private string FotoFullFileName()
        {
            return PATH_FOTOS + "\\" + FILE_NAME;
        }

        /// <summary>
        /// The frame is cloned so that the saved bitmap does not depend on the event's own frame
        /// object.
        /// </summary>
        private void videoDevice_SnapshotFrame(object sender, NewFrameEventArgs eventArgs)
        {
            SaveSnapshot((System.Drawing.Bitmap)eventArgs.Frame.Clone(), FotoFullFileName());
        }

        /// <summary>
        /// Unsubscribes before saving, so each trigger saves exactly one video frame.
        /// </summary>
        private void videoDevice_NewFrameSnapshot(object sender, NewFrameEventArgs eventArgs)
        {
            if (videoCaptureDevice != null)
                videoCaptureDevice.NewFrame -= videoDevice_NewFrameSnapshot;
            SaveSnapshot((System.Drawing.Bitmap)eventArgs.Frame.Clone(), FotoFullFileName());
        }

        /// <summary>
        /// The lock keeps saves from different threads from writing at the same time. The file is
        /// always encoded as BMP, whatever extension the name has. Failures are added to the
        /// literal error list and shown instead of being thrown.
        /// </summary>
        private void SaveSnapshot(System.Drawing.Bitmap snapshot, string FileName)
        {
            try
            {
                lock (this)
                {
                    var format = System.Drawing.Imaging.ImageFormat.Bmp;
                    snapshot.Save(FileName, format);
                }

                ShowPhotoSavedMessage(FileName);
            }
            catch (Exception e)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Error al guardar la foto.\n" + e.Message);
                MyAppCommands.ShowMessages();
            }
        }

        /// <summary>
        /// Marshals to the UI dispatcher because saves can come from capture threads. Without a
        /// current Application, nothing is shown. Restarting the timer on every save hides the
        /// message four seconds after the most recent one.
        /// </summary>
        private void ShowPhotoSavedMessage(string FileName)
        {
            Application.Current?.Dispatcher.BeginInvoke(new Action(() =>
            {
                PhotoSavedText = "Foto guardada\n" + Path.GetFileName(FileName);
                PhotoSavedVisibility = Visibility.Visible;

                if (photoSavedTimer == null)
                {
                    photoSavedTimer = new DispatcherTimer();
                    photoSavedTimer.Interval = TimeSpan.FromSeconds(4);
                    photoSavedTimer.Tick += (s, e) =>
                    {
                        photoSavedTimer.Stop();
                        PhotoSavedVisibility = Visibility.Collapsed;
                    };
                }

                photoSavedTimer.Stop();
                photoSavedTimer.Start();
            }));
        }

        /// <summary>
        /// Also stores the name in FILE_NAME as a side effect, and later captures reuse it.
        /// </summary>
        public bool FileExists(string FileName)
        {
            FILE_NAME = FileName;

        return    File.Exists(FotoFullFileName());
        }

        public void DeleteFile(string FileName)
        {
            FILE_NAME = FileName;

            File.Delete(FotoFullFileName());
        }

        /// <summary>
        /// Uses a hardware snapshot when the device provides snapshots, otherwise the next video
        /// frame, otherwise the next IP stream frame. Each path saves later, through a handler, to
        /// the FILE_NAME set here. With no active source, an error message is shown instead.
        /// </summary>
        public void SimulateTrigger(string FileName)
        {
            FILE_NAME = FileName;
            if (videoCaptureDevice != null && videoCaptureDevice.ProvideSnapshots)
            {
                videoCaptureDevice.SimulateTrigger();
               
            }
            else if (videoCaptureDevice != null)
            {
                //El dispositivo no soporta la toma directa de la foto. Se extrae del stream de video.
                videoCaptureDevice.NewFrame += videoDevice_NewFrameSnapshot;
            }
            else if (stream != null)
                stream.NewFrame += stream_NewFrame;
            else
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No se puede hacer la foto: la cámara no está activa. Marque la casilla WebCam y compruebe que se ve la imagen.");
                MyAppCommands.ShowMessages();
            }
        }

        /// <summary>
        /// Opens the saved photo with the shell's default program for its file type.
        /// </summary>
        public void VeureFoto(string FileName)
        {
            FILE_NAME = FileName;
            Process.Start(FotoFullFileName());
        }



        /// <summary>
        /// Handles only one stream frame: after saving, it detaches itself.
        /// </summary>
        void stream_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            var snapshotEncoder = new PngBitmapEncoder();
            System.Drawing.Bitmap snapshot = (System.Drawing.Bitmap)eventArgs.Frame.Clone();
            // Take a snapshot
            SaveSnapshot(snapshot, FotoFullFileName());
            // Clean the stream variable so no more snaphsots are taken
            stream.NewFrame -= stream_NewFrame;
        }

        /// <summary>
        /// Copies the on-screen pixels under the player instead of reading a frame. The player's
        /// screen position is looked up only for a local device; otherwise the copy starts at the
        /// screen origin (0,0). Errors are added to the literal error list.
        /// </summary>
        public void TakeSnapshot(double ActualWidth, double ActualHeight)
        {
            try
            {
                System.Drawing.Point videoLocation = new System.Drawing.Point();
                if (this.SelectedVideoDevice != null && !string.IsNullOrWhiteSpace(this.SelectedVideoDevice.UsbId))
                {
                    videoLocation = VideoSourcePlayer.PointToScreen(new System.Drawing.Point(VideoSourcePlayer.ClientRectangle.X, VideoSourcePlayer.ClientRectangle.Y));
                }
                if (double.IsNaN(this.VideoPreviewWidth) || VideoPreviewHeight.Equals(double.NaN))
                {
                    using (System.Drawing.Bitmap capture = new System.Drawing.Bitmap((int)ActualWidth, (int)ActualHeight))
                    {
                        using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(capture))
                        {
                            g.CopyFromScreen(videoLocation, System.Drawing.Point.Empty, new System.Drawing.Size((int)ActualWidth, (int)ActualHeight));
                        }
                        SnapshotBitmap = new System.Drawing.Bitmap(capture);
                        SaveSnapshot(SnapshotBitmap, FotoFullFileName());
                    }
                }
                else
                {
                    using (System.Drawing.Bitmap capture = new System.Drawing.Bitmap(VideoPreviewWidth, VideoPreviewHeight))
                    {
                        using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(capture))
                        {
                            g.CopyFromScreen(videoLocation, System.Drawing.Point.Empty, new System.Drawing.Size(VideoPreviewWidth, VideoPreviewHeight));
                        }
                        SnapshotBitmap = new System.Drawing.Bitmap(capture);
                        SaveSnapshot(SnapshotBitmap, FotoFullFileName());
                    }
                }
            }
            catch (Exception e)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Error al guardar la foto des de el dispositivo de video.\n" + e.Message);
            }
        }

        /// <summary>
        /// Loads the device list if needed. Returns the first device whose display name equals the
        /// given name exactly, or null when none matches.
        /// </summary>
        private MediaInformation GetMediaInformationByName(string MediaDeviceName)
        {
            if (MediaDeviceList == null)
                MediaDeviceList = GetVideoDevices;

            return MediaDeviceList.FirstOrDefault(x => x.DisplayName == MediaDeviceName);
        }

        /// <summary>
        /// Disposing only stops whichever video source is running.
        /// </summary>
        public void Dispose()
        {
            StopVideo();
        }
    }

    /// <summary>
    /// Pairs a capture capability with the "W x H" text shown in the combos. VideoCap is null for
    /// the "No soportado" placeholder.
    /// </summary>
    public sealed class VideoCapabilitiesAUX
    {
        public VideoCapabilities VideoCap { get; set; }
        public string DisplayName { get; set; }
    }

    /// <summary>
    /// UsbId holds the DirectShow moniker string of a video input device.
    /// </summary>
    public sealed class MediaInformation
    {
        public string DisplayName { get; set; }
        public string UsbId { get; set; }
    }
}
