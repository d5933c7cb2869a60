using System;
using System.Runtime.CompilerServices;
using System.Windows;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Describes a description of a client widget.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FormatGroupTextEventArgsDescription : Description
    {
        #region Private Members

        /// <summary>
        /// These four fields carry the values for a group label event; each setter marks its
        /// property dirty by name.
        /// </summary>
        private string _groupName;
        private string _groupValueRef;
        private string _formattedValue;
        private string _formattedText;
        
        #endregion //Private Members

        #region Type

        /// <summary>
        /// Returns the type of object described by this instance.
        /// </summary>
        public virtual string Type
        {
            // Virtual here because Description is the direct base; the string must match the key
            // used in the metadata Register.
            get { return "FormatGroupTextEventArgs"; }
        }

        #endregion //Type

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public FormatGroupTextEventArgsDescription() : base()
        {
        }

        #endregion //Constructor

        #region FormatGroupTextEventArgsDescription Properties
    
            #region GroupName
    
        /// <summary>
        /// Gets the group name
        /// </summary>
        [ClientName("groupName")]
        public string GroupName
        {
            get 
            {
                return _groupName;
            }
            set
            {
                // The value is stored as given; null and empty strings are kept without any check.
                _groupName = value;
                MarkDirty("GroupName");
            }
        }

            #endregion //GroupName
    
            #region GroupValueRef

        /// <summary>
        /// Gets or sets a reference to the value that will be used in the GroupValue event.
        /// </summary>
		[ClientName("groupValueRef")]
        public string GroupValueRef
		{
			get { return _groupValueRef; }
			set 
			{ 
				// The metadata tags this as a DataRef to GroupValue, so it holds a reference
				// string, not the value itself.
				_groupValueRef = value;
				MarkDirty("GroupValueRef");
			}
		}

            #endregion //GroupValueRef
    
            #region FormattedValue
    
        /// <summary>
        /// Gets the grouped content to be placed in the label.
        /// </summary>
        [ClientName("formattedValue")]
        public string FormattedValue
        {
            get 
            {
                return _formattedValue;
            }
            set
            {
                // Stored and marked dirty like the other string properties; no formatting is
                // applied here.
                _formattedValue = value;
                MarkDirty("FormattedValue");
            }
        }

            #endregion //FormattedValue
    
            #region FormattedText
    
        /// <summary>
        /// Gets the final string that will be used to format the tick label.
        /// </summary>
        [ClientName("formattedText")]
        public string FormattedText
        {
            get 
            {
                return _formattedText;
            }
            set
            {
                // FormattedText and FormattedValue are separate properties, and each records its
                // own change.
                _formattedText = value;
                MarkDirty("FormattedText");
            }
        }

            #endregion //FormattedText

		#endregion //FormatGroupTextEventArgsDescription Properties
    }
}
