using System;
using System.ComponentModel;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Specifies export options when exporting to a 'PlainText' format.
    /// </summary>
    public class PlainTextFormatOptions : INotifyPropertyChanged
    {
        #region Member Variables

        private String _imagePlaceholderText;
        private String _listItemSeparationText;
        private String _newLineText;
        private String _paragraphSeparationText;
        private String _tableCellSeparationText;
        private String _tableRowSeparationText;

        #endregion //Member Variables

        #region Constructor
        /// <summary>
        /// Creates a new instance of PlainTextFormatOptions
        /// </summary>
        public PlainTextFormatOptions()
        {
            // The defaults use carriage return plus line feed for line breaks and a tab between
            // cells; paragraphs are separated by a blank line.
            this._imagePlaceholderText = " ";
            this._listItemSeparationText = "\r\n";
            this._newLineText = "\r\n";
            this._paragraphSeparationText = "\r\n\r\n"; 
            this._tableCellSeparationText = "\t";
            this._tableRowSeparationText = "\r\n";
        }
        #endregion //Constructor

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Fires when a property of PlainTextFormatOptions changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies listeners that a property value has changed.
        /// </summary>
        /// <param name="propertyName"></param>
        protected void NotifyPropertyChanged(String propertyName)
        {
            // Fire the PropertyChanged event
            if (null != this.PropertyChanged)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion //INotifyPropertyChanged Members

        #region Properties
        /// <summary>
        /// Gets or sets the text to output as a place holder when image content is encountered.
        /// </summary>
        public String ImagePlaceholderText
        {
            get { return _imagePlaceholderText; }
            set 
            {
                // Setting an equal value raises no PropertyChanged event.
                if (this._imagePlaceholderText == value)
                    return;

                this._imagePlaceholderText = value;
                this.NotifyPropertyChanged("ImagePlaceholderText");
            }
        }

        /// <summary>
        /// Gets or sets the text that is placed after each list content element.
        /// </summary>
        public String ListItemSeparationText
        {
            get { return _listItemSeparationText; }
            set
            {
                if (this._listItemSeparationText == value)
                    return;

                this._listItemSeparationText = value;
                this.NotifyPropertyChanged("ListItemSeparationText");
            }
        }

        /// <summary>
        /// Gets or sets the text that will be encoded into documents or outputted as plain text to indicate a new line.
        /// </summary>
        public String NewLineText
        {
            get { return _newLineText; }
            set
            {
                if (this._newLineText == value)
                    return;

                this._newLineText = value;
                this.NotifyPropertyChanged("NewLineText");
            }
        }

        /// <summary>
        /// Gets or sets the text that is placed after each paragraph content element.
        /// </summary>
        public String ParagraphSeparationText
        {
            get { return this._paragraphSeparationText; }
            set
            {
                if (this._paragraphSeparationText == value)
                    return;

                this._paragraphSeparationText = value;
                this.NotifyPropertyChanged("ParagraphSeparationText");
            }
        }

        /// <summary>
        /// Gets or sets the text representing a table cell separator used during an export operation.
        /// </summary>
        public String TableCellSeparationText
        {
            get { return this._tableCellSeparationText; }
            set
            {
                if (this._tableCellSeparationText == value)
                    return;

                this._tableCellSeparationText = value;
                this.NotifyPropertyChanged("TableCellSeparationText");
            }
        }

        /// <summary>
        /// Gets or sets the text representing a table row separator used during an export operation.
        /// </summary>
        public String TableRowSeparationText
        {
            get { return this._tableRowSeparationText; }
            set
            {
                if (this._tableRowSeparationText == value)
                    return;

                this._tableRowSeparationText = value;
                this.NotifyPropertyChanged("TableRowSeparationText");
            }
        } 
        #endregion //Properties

        #region Internal
        /// <summary>
        /// Identical to Default except that paragraphs are separated by a single line break instead
        /// of a blank line.
        /// </summary>
        internal static PlainTextFormatOptions ClipboardDefault = new PlainTextFormatOptions() { ParagraphSeparationText = "\r\n" };
        /// <summary>
        /// A shared mutable instance, so any change to it is seen by every user of Default.
        /// </summary>
        internal static PlainTextFormatOptions Default = new PlainTextFormatOptions();
        #endregion //Internal
    }
}
