/*
 * Description of a slice click's arguments, holding two flags and one reference string. Each
 * setter stores the value, then calls MarkDirty with a name that matches its key in
 * SliceClickEventArgsDescriptionMetadata. No constructor is declared, so the default one leaves
 * both flags false and OriginalEventRef null.
 */
using System;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class SliceClickEventArgsDescription : Description
    {
        #region Type

        public virtual string Type { get { return "SliceClickEventArgs"; } }

        #endregion // "Type"

        bool _isSelected;

        [System.Runtime.CompilerServices.ClientName( "isSelected" )]
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
				this.MarkDirty( "IsSelected" );
            }
        }

        bool _isExploded;

        [System.Runtime.CompilerServices.ClientName( "isExploded" )]
        public bool IsExploded
        {
            get
            {
                return _isExploded;
            }
            set
            {
                _isExploded = value;
				this.MarkDirty( "IsExploded" );
            }
        }
		/// <summary>
		/// The metadata types this as a DataRef, so the string holds a reference rather than the
		/// event itself.
		/// </summary>
		string _originalEventRef;

		[System.Runtime.CompilerServices.ClientName( "originalEventRef" )]
		public string OriginalEventRef
		{
			get
			{
				return _originalEventRef;
			}
			set
			{
				_originalEventRef = value;
				this.MarkDirty( "OriginalEventRef" );
			}
		}
    }
}
