/*
 * Exposes a barcode to UI Automation through the Value pattern. Clients read and write the
 * barcode's Data string through this peer. The constructor subscribes to the barcode's DataChanged
 * event, so each data change is raised to listening clients as a Value property change.
 */
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Automation;

namespace Infragistics.Controls.Barcodes.AutomationPeers
{
    /// <summary>
    /// Exposes <see cref="XamBarcode"/> type to UI Automation.<br/>
    /// </summary>
    public class XamBarcodeAutomationPeer : FrameworkElementAutomationPeer, IValueProvider
    {
        /// <summary>
        /// Instantiates a <see cref="XamBarcodeAutomationPeer"/> object that is associated with a specific barcode.
        /// </summary>
        /// <param name="barcode">The associated barcode.</param>
        public XamBarcodeAutomationPeer(XamBarcode barcode): base(barcode)
        {
            this.Barcode = barcode;
            // The handler is attached to the barcode given to the constructor; assigning Barcode
            // later does not move the subscription.
            this.Barcode.DataChanged += Barcode_DataChanged;
        }

        public XamBarcode Barcode { get; set; }


        #region IValueProvider members

        /// <summary>
        /// Always reports writable, even though SetValue ignores null or empty strings.
        /// </summary>
        public bool IsReadOnly
        {
            get { return false; }
        }

        public string Value
        {
            get 
            {
                return this.Barcode.Data;
            }
        }

        public void SetValue(string value)
        {
            // Null or empty values are dropped, so a client cannot clear the data through the
            // Value pattern; any other string goes to Data unchanged.
            if (!string.IsNullOrEmpty(value))
            {
                this.Barcode.Data = value;
            }
        }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.Custom;
        }

        protected override string GetClassNameCore()
        {
            return this.Barcode.GetType().Name;
        }

        /// <summary>
        /// Falls back to the type name, such as "XamQRCodeBarcode", when Name is null or empty.
        /// </summary>
        protected override string GetNameCore()
        {
            if (string.IsNullOrEmpty(this.Barcode.Name))
            {
                return this.Barcode.GetType().Name;
            }
            else
            {
                return this.Barcode.Name;
            }
        }

        /// <summary>
        /// Returning this peer for Value makes its IValueProvider members reachable; every other
        /// pattern defers to the base peer.
        /// </summary>
        public override object GetPattern(PatternInterface patternInterface)
        {
            if (patternInterface == PatternInterface.Value)
            {
                return this;
            }
            return base.GetPattern(patternInterface);
        }

        private void Barcode_DataChanged(object sender, DataChangedEventArgs e)
        {
            this.RaiseDataChangedEvent(e.NewData);
        }

        private void RaiseDataChangedEvent(string newData)
        {
            // Skips raising when no client listens for property changes; the old value is always
            // reported as an empty string.
            if (AutomationPeer.ListenerExists(AutomationEvents.PropertyChanged))
            {
                this.RaisePropertyChangedEvent(ValuePatternIdentifiers.ValueProperty, "", newData);
            }
        }

        #endregion //IValueProvider members
    }
}
