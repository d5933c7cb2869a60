using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using System.Windows;
using System.Linq;

namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// Represents a component, which can decode bar code symbols.
    /// </summary>
    public class BarcodeReader : DependencyObject
    {
        /// <summary>
        /// The user has tried to specify an illegal value.
        /// </summary>
        internal const int Undefined = -1;
        /// <summary>
        /// The parameter is not set up.
        /// </summary>
        internal const int NoLimit = -1;
        /// <summary>
        /// Identifies the BarcodeOrientationProperty dependency property.
        /// </summary>
        public static readonly DependencyProperty BarcodeOrientationProperty = DependencyProperty.Register(
        "BarcodeOrientation", typeof(SymbolOrientation), typeof(BarcodeReader), new PropertyMetadata(
                                SymbolOrientation.Unspecified, OnBarcodeOrientationChanged));

        /// <summary>
        /// Identifies the MultipleSymbolsReadProperty dependency property.
        /// </summary>
        public static readonly DependencyProperty MaxNumberOfSymbolsToReadProperty = DependencyProperty.Register(
        "MultipleSymbolsRead", typeof(int), typeof(BarcodeReader), new PropertyMetadata(
                                1, OnMultipleSymbolsReadChanged));

        /// <summary>
        /// Identifies the FilteredImageProperty dependency property.
        /// </summary>
        public static readonly DependencyProperty FilteredImageProperty = DependencyProperty.Register(
        "FilteredImage", typeof(BitmapSource), typeof(BarcodeReader), new PropertyMetadata(null, OnFilteredImageChanged));

        /// <summary>
        /// Identifies the MinSymbolSizeProperty dependency property.
        /// </summary>
        public static readonly DependencyProperty MinSymbolSizeProperty = DependencyProperty.Register(
        "MinSymbolSize", typeof(int), typeof(BarcodeReader), new PropertyMetadata(
                                -1, OnMinSymbolSizeChanged));

        /// <summary>
        /// Set on whichever thread runs DecodeInternal, so a background decode and a direct decode
        /// each get their own zone list; RecognizeSymbols reads its count to shrink the linear
        /// budget after the 2D pass.
        /// </summary>
        [ThreadStatic]
        internal static List<BarcodeZone> Zones;

        /// <summary>
        /// Points at the most recently started worker only; every started worker is also kept in
        /// the workers list so CancelAsync can reach all of them.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Workers are removed when they complete, so this holds only operations still running;
        /// CancelAsync iterates it.
        /// </summary>
        private List<BackgroundWorker> workers = new List<BackgroundWorker>();


        #region Constructor
        /// <summary>
        /// Instantiates a new instance of the <see cref="BarcodeReader"/> class.
        /// </summary>
        public BarcodeReader()
        {
        }

        #endregion //Constructor

        #region Events

        /// <summary>
        /// Occurs when the decoding operation has been completed.
        /// </summary>

        public event EventHandler<ReaderDecodeArgs> DecodeComplete;

        #endregion // Events

        #region Properties

        #region Public Properties

        #region BarcodeOrientation

        /// <summary>
        /// Gets or sets the orientation of the bar code symbol.
        /// </summary>
        /// <remarks>
        /// The finding orientation of bar codes is one of the important features of the bar code recognition. 
        /// Only the barcodes that match the specified orientation will be read.
        /// </remarks>
        /// <value>
        /// The barcode orientation. The default value is unspecified.
        /// </value>

        public SymbolOrientation BarcodeOrientation
        {
            get { return (SymbolOrientation)this.GetValue(BarcodeReader.BarcodeOrientationProperty); }
            set { this.SetValue(BarcodeReader.BarcodeOrientationProperty, value); }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the BarcodeOrientation DependencyProperty.
        /// </summary>
        /// <param name="d">The DependencyObject that changed.</param>
        /// <param name="e">The DependencyPropertyChangedEventArgs object with the event's arguments.</param>
        private static void OnBarcodeOrientationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((BarcodeReader)d).OnBarcodeOrientationChanged((SymbolOrientation)e.OldValue, (SymbolOrientation)e.NewValue);
        }

        /// <summary>
        /// Called when the BarcodeOrientation property changes.
        /// </summary>
        /// <param name="oldValue">The old property value.</param>
        /// <param name="newValue">The new property value.</param>

        protected virtual void OnBarcodeOrientationChanged(SymbolOrientation oldValue, SymbolOrientation newValue)
        { }
        #endregion // BarcodeOrientation

        #region MultipleSymbolsRead

        /// <summary>
        /// Gets or sets the maximum number of barcodes to recognize on the image.
        /// </summary>
        /// <value>
        /// The maximum number of barcodes to recognize; -1 means no limit. The default value is 1.
        /// </value>
        public int MaxNumberOfSymbolsToRead
        {
            get { return (int)this.GetValue(BarcodeReader.MaxNumberOfSymbolsToReadProperty); }
            set { this.SetValue(BarcodeReader.MaxNumberOfSymbolsToReadProperty, value); }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the MultipleSymbolsRead DependencyProperty.
        /// </summary>
        /// <param name="d">The DependencyObject that changed.</param>
        /// <param name="e">The DependencyPropertyChangedEventArgs object with the event's arguments.</param>
        private static void OnMultipleSymbolsReadChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((BarcodeReader)d).OnMultipleSymbolsReadChanged((int)e.OldValue, (int)e.NewValue);
        }

        /// <summary>
        /// Called when the MultipleSymbolsRead property changes.
        /// </summary>
        /// <param name="oldValue">The old property value.</param>
        /// <param name="newValue">The new property value.</param>

        protected virtual void OnMultipleSymbolsReadChanged(int oldValue, int newValue)
        { }
        #endregion // MultipleSymbolsRead

        #region FilteredImage

        /// <summary>
        /// Gets or sets the filtered image after the barcode decoding.
        /// </summary>
        /// <remarks>
        /// Sometimes the operation of barcode recognition could take a long time. If you want to increase the decoding performance you should pass a filtered image to the recognition procedure. This property returns the filtered image from the decoding operation.
        /// </remarks>
        /// <value>
        /// The image where only black and white colors are available. The default value is null.
        /// </value>
        public BitmapSource FilteredImage
        {
            get { return (BitmapSource)this.GetValue(BarcodeReader.FilteredImageProperty); }
            set { this.SetValue(BarcodeReader.FilteredImageProperty, value); }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the FilteredImage DependencyProperty.
        /// </summary>
        /// <param name="d">The DependencyObject that changed.</param>
        /// <param name="e">The DependencyPropertyChangedEventArgs object with the event's arguments.</param>
        private static void OnFilteredImageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((BarcodeReader)d).OnFilteredImageChanged((BitmapSource)e.OldValue, (BitmapSource)e.NewValue);
        }

        /// <summary>
        /// Called when the FilteredImage property changes.
        /// </summary>
        /// <param name="oldValue">The old property value.</param>
        /// <param name="newValue">The new property value.</param>

        protected virtual void OnFilteredImageChanged(BitmapSource oldValue, BitmapSource newValue)
        { }
        #endregion // FilteredImage

        #region MinSymbolSize

        /// <summary>
        /// Gets or sets the minimum bar code symbol size that could be decoded.
        /// </summary>
        /// <remarks>
        /// If this parameter is set up, recognition tool will notice only those barcodes, the barcode zone width of which is more than MinSymbolSize. Otherwise, the module size (X-Dimension) will be defined automatically from the bar code start pattern.
        /// </remarks>
        /// <value>
        /// An integer value, which determines the barcode module width (X-Dimension). The default value is -1.
        /// </value>
        /// <seealso cref="BarcodeOrientation"/>
        public int MinSymbolSize
        {
            get { return (int)this.GetValue(BarcodeReader.MinSymbolSizeProperty); }
            set { this.SetValue(BarcodeReader.MinSymbolSizeProperty, value); }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the MinSymbolSize DependencyProperty.
        /// </summary>
        /// <param name="d">The DependencyObject that changed.</param>
        /// <param name="e">The DependencyPropertyChangedEventArgs object with the event's arguments.</param>
        private static void OnMinSymbolSizeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((BarcodeReader)d).OnMinSymbolSizeChanged((int)e.OldValue, (int)e.NewValue);
        }

        /// <summary>
        /// Called when the MinSymbolSize property changes.
        /// </summary>
        /// <param name="oldValue">The old property value.</param>
        /// <param name="newValue">The new property value.</param>

        protected virtual void OnMinSymbolSizeChanged(int oldValue, int newValue)
        { }
        #endregion // MinSymbolSize 

        #endregion //Public Properties

        #endregion //Properties

        #region Methods

        #region Public Methods

        /// <summary>
        /// Performs the 1D and 2D barcode recognition. Available on any PC, where WPF 4 is installed.
        /// </summary>
        /// <param name="bitmap">BitmapSource where to search for a bar code</param>  
        public void Decode(BitmapSource bitmap)
        {
            this.Decode(bitmap, Symbology.All);
        }

        /// <summary>
        /// Performs the barcode recognition of specified symbology, including 2D codes.  Available on any PC, where WPF 4 is installed.
        /// </summary>
        /// <param name="bitmap">BitmapSource where to search for a bar code.</param>
        /// <param name="symbologyTypes">Symbologies set.</param>
        public void Decode(BitmapSource bitmap, Symbology symbologyTypes)
        {
            ImageProcessing process = new ImageProcessing();
            var resultList = new List<ResultData>();
            ImageData backUpListColor = new ImageData();
            try
            {
                var writeableBitmap = new WriteableBitmap(bitmap);
                // Runs on the calling thread and blocks it until both the normal and, if needed,
                // the zoomed pass finish.
                var list = DecodeInternal(process, writeableBitmap, symbologyTypes, this.MinSymbolSize, this.BarcodeOrientation, this.MaxNumberOfSymbolsToRead);
                // DecodeInternal returns results, luminances, colour data and the zoom flag at
                // indices 0 to 3; this reads 0 and 2.
                resultList = list[0] as List<ResultData>;
                backUpListColor = (ImageData)list[2];
            }
            catch { }
            this.FilteredImage = process.GetConvertedImage(backUpListColor);
            this.FireDecodeComplete(resultList, this.FilteredImage);
        }

        /// <summary>
        /// Performs the 1D and 2D barcode recognition. Available on any PC, where WPF 4 is installed. This method use thread for background computing. 
        /// </summary>
        /// <param name="bitmap">BitmapSource where to search for a bar code.</param>
        public void DecodeAsync(BitmapSource bitmap)
        {
            this.DecodeAsync(bitmap, Symbology.All);
        }

        /// <summary>
        /// Performs the 1D and 2D barcode recognition of the specified symbology. Available on any PC, where WPF 4 is installed. This method use thread for background computing. 
        /// </summary>
        /// <param name="bitmap">BitmapSource where to search for a bar code.</param>
        /// <param name="symbologyTypes">Symbologies set.</param>
        public void DecodeAsync(BitmapSource bitmap, Symbology symbologyTypes)
        {
            this.backgroundWorker = new BackgroundWorker();
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new DoWorkEventHandler(this.DoWork);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Worker_RunWorkerCompleted);
            this.workers.Add(this.backgroundWorker);
            WriteableBitmap writableImage = null;
            try
            {
                writableImage = new WriteableBitmap(bitmap);
                // Freezing lets the bitmap be read from the worker thread; a non-frozen WPF object
                // can only be touched on the thread that created it.
                writableImage.Freeze();
            }
            catch { }
            // Property values are captured now, on the calling thread, because dependency
            // properties cannot be read from the worker thread; the order here must match the
            // indices read in DoWork.
            this.backgroundWorker.RunWorkerAsync(new List<object> { symbologyTypes, writableImage, this.MinSymbolSize, this.BarcodeOrientation, this.MaxNumberOfSymbolsToRead });
        }

        /// <summary>
        /// Runs on the worker thread; reads its inputs only from the argument list, never from this
        /// instance's dependency properties.
        /// </summary>
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            List<object> inputParams = e.Argument as List<object>;
            if (inputParams == null)
            {
                return;
            }
            Symbology symbologyTypes = (Symbology)inputParams[0];
            WriteableBitmap picture = inputParams[1] as WriteableBitmap;
            int minSymbolSize = (int)inputParams[2];
            SymbolOrientation orientation = (SymbolOrientation)inputParams[3];
            int maxNumberOfSymbols = (int)inputParams[4];
            var list = DecodeInternal(new ImageProcessing(), picture, symbologyTypes, minSymbolSize, orientation, maxNumberOfSymbols);
            // The result is stored even when cancellation was requested; the completed handler
            // drops it by checking Cancelled. Cancellation is only checked after decoding ends, so
            // a cancelled decode still runs to completion.
            e.Result = list;
            if (((BackgroundWorker)sender).CancellationPending)
            {
                e.Cancel = true;
            }
        }

        private static List<object> DecodeInternal(ImageProcessing process, WriteableBitmap image, Symbology symbologyTypes, int minSymbolSize, SymbolOrientation orientation, int maxNumberOfSymbols)
        {
            // Reset on every call so zones from an earlier image on this thread do not reduce the
            // linear symbol budget.
            BarcodeReader.Zones = new List<BarcodeZone>();
            List<ResultData> results = new List<ResultData>();
            byte[][] luminances = null;
            ImageData backupListColor = new ImageData();
            bool isZoomed = false;
            try
            {
                luminances = process.GetImageInfo(image, isZoomed);
                List<object> executionStatus = new List<object>();
                // A value of 0 or anything below -1 skips recognition entirely, returning no
                // results and empty colour data; -1 means no limit.
                if (maxNumberOfSymbols != 0 && maxNumberOfSymbols >= -1)
                {
                    executionStatus = BarcodeReader.RecognizeSymbols(luminances, symbologyTypes, minSymbolSize, orientation, maxNumberOfSymbols, isZoomed);
                    // RecognizeSymbols returns a two-item list of results and colour data; any
                    // other shape is treated as no results.
                    results = executionStatus != null && executionStatus.Count == 2 ? executionStatus[0] as List<ResultData> : null;
                    // With nothing found, the image is read again zoomed and recognition is
                    // repeated; the zoomed luminances and flag are returned so the filtered image
                    // matches the pass that produced the colours.
                    if (results == null || results.Count == 0)
                    {
                        isZoomed = true;
                        luminances = process.GetImageInfo(image, isZoomed);
                        executionStatus = BarcodeReader.RecognizeSymbols(luminances, symbologyTypes, minSymbolSize, orientation, maxNumberOfSymbols, isZoomed);
                        results = executionStatus != null && executionStatus.Count == 2 ? executionStatus[0] as List<ResultData> : null;
                    }
                    if (executionStatus != null && executionStatus.Count == 2)
                    {
                        backupListColor = (ImageData)executionStatus[1];
                    }
                }
            }
            catch { }
            // Always four items in this order; Worker_RunWorkerCompleted checks for exactly four
            // and casts by position.
            return new List<object>() { results, luminances, backupListColor, isZoomed };
        }

        /// <summary>
        /// Runs on the thread that started the worker, so raising DecodeComplete and building the
        /// WPF bitmap happen there.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.workers.Remove(sender as BackgroundWorker);
            List<object> list = e.Cancelled ? null : e.Result as List<object>;
            // A cancelled or malformed result raises no DecodeComplete at all, unlike the
            // synchronous Decode, which always raises it.
            if (list != null && list.Count == 4)
            {
                try
                {
                    BitmapSource bitmapSource = ImageProcessing.GetConvertedImageByBytes(list[1] as byte[][], (ImageData)list[2], (bool)list[3]);
                    List<ResultData> resultsList = list[0] as List<ResultData>;
                    this.FireDecodeComplete(resultsList, bitmapSource);
                }
                catch (Exception ex)
                {
                    // This one failure is swallowed and the event is not raised; every other
                    // exception is rethrown to the caller.
                    if (!ex.Message.Contains("Catastrophic failure (Exception from HRESULT: 0x8000FFFF (E_UNEXPECTED))"))
                    {
                        throw ex;
                    }
                }
            }
        }

        private static List<object> RecognizeSymbols(byte[][] luminances, Symbology symbologyTypes, int minSymbolSize, SymbolOrientation orientation, int maxNumberOfSymbols, bool isZoomed)
        {
            List<Symbology> symbologies = new List<Symbology>();
            List<string> resultData = new List<string>();
            TwoDBarcodeRecognition barcode2DRecognition = null;
            // The 2D recogniser is created only when the QR code flag is requested.
            if ((symbologyTypes & Symbology.QRCode) != 0)
            {
                barcode2DRecognition = new TwoDBarcodeRecognition(isZoomed);
            }
            ImageData list2D = new ImageData();
            if (barcode2DRecognition != null)
            {
                try
                {
                    list2D = barcode2DRecognition.RecognizeBarcodeZones2(luminances, symbologyTypes, orientation, maxNumberOfSymbols, minSymbolSize);
                    resultData.AddRange(barcode2DRecognition.ScanDataValue);
                    symbologies.AddRange(barcode2DRecognition.ScanDataSymbology);
                }
                catch (Exception ex)
                {
                    // Only exceptions whose message contains this text reach the caller; any other
                    // 2D failure is ignored and the linear pass still runs.
                    if (ex.Message.Contains(" Infragistics.Encoding "))
                    {
                        throw ex;
                    }
                }
            }
            // Any linear flag or the Code39 flag enables the linear pass.
            var barcodeRecognition = ((symbologyTypes & Symbology.Linear) != 0 ||
            (symbologyTypes & Symbology.Code39) != 0) ? new LinearBarcodeRecognition(isZoomed) : null;
            ImageData list = new ImageData();
            // The linear pass is skipped once the 2D pass has already produced the requested
            // number of values; -1 always lets it run.
            if (barcodeRecognition != null && (resultData.Count < maxNumberOfSymbols || maxNumberOfSymbols == -1))
            {
                try
                {
                    // The budget left for linear codes is the maximum minus the zones already
                    // found. For example, a limit of 3 with 1 zone already found gives 2.
                    maxNumberOfSymbols = maxNumberOfSymbols == -1 ? maxNumberOfSymbols : (maxNumberOfSymbols - BarcodeReader.Zones.Count);
                    list = barcodeRecognition.RecognizeBarcodeZones2(luminances, symbologyTypes, orientation, maxNumberOfSymbols, minSymbolSize);
                    resultData.AddRange(barcodeRecognition.ScanDataValue);
                    symbologies.AddRange(barcodeRecognition.ScanDataSymbology);
                }
                catch { }
            }
            // Values and symbologies are paired by index, so both recognisers must add exactly one
            // symbology per value.
            if (resultData.Count != symbologies.Count)
            {
                throw new ArgumentException("The found symbologies should be equal to the recognized data number.");
            }
            List<ResultData> results = new List<ResultData>();
            for (int index = 0; index < resultData.Count; index++)
            {
                results.Add(new ResultData(resultData[index], symbologies[index]));
            }
            // Linear colours go first, then 2D colours; Colors and Points stay the same length
            // because each pair is appended together.
            ImageData colors = new ImageData(new List<PointInt>(), new List<System.Windows.Media.Color>());
            if (list.Colors != null)
            {
                colors.Colors.AddRange(list.Colors);
                colors.Points.AddRange(list.Points);
            }
            if (list2D.Colors != null)
            {
                colors.Colors.AddRange(list2D.Colors);
                colors.Points.AddRange(list2D.Points);
            }
            return new List<object>() { results, colors };
        }      

        /// <summary>
        /// Cancel the async operation for found barcode.
        /// </summary>
        public void CancelAsync()
        {
            foreach (var item in this.workers)
            {
                item.CancelAsync();
            }
        }

        private void FireDecodeComplete(List<ResultData> result, BitmapSource filteredImage)
        {
            if (this.DecodeComplete != null)
            {
                if (result == null || result.Count == 0)
                {
                    // With no results, exactly one event fires with empty data, an unspecified
                    // symbology and a false success flag, so subscribers always learn that the
                    // decode ended.
                    this.DecodeComplete(this, new ReaderDecodeArgs(string.Empty, Symbology.Unspecified, false, filteredImage));
                }
                else
                {
                    for (int i = 0; i < result.Count; i++)
                    {
                        // One event fires per decoded symbol, each carrying the same filtered
                        // image.
                        this.DecodeComplete(this, new ReaderDecodeArgs(result[i].Data, result[i].Symbology, true, filteredImage));
                    }
                }
            }
        }

        #endregion //Public Methods

        struct ResultData
        {
            internal readonly string Data;
            internal readonly Symbology Symbology;

            internal ResultData(string data, Symbology symbology)
            {
                this.Data = data;
                this.Symbology = symbology;
            }
        }
        #endregion //Methods
    }
}
