/*
 * Describes the arguments of a domain chart series pointer event, a series plus an item reference,
 * and registers the type under "DomainChartSeriesPointerEventArgs". The metadata map is built
 * once. Building it also registers SeriesDescriptionMetadata, because the Series entry names the
 * Series type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class DomainChartSeriesPointerEventArgsDescription : Description
    {
        #region Type
        public virtual string Type 
        {
            get
            {
                return "DomainChartSeriesPointerEventArgs";
            }
        }
        #endregion 
        
        #region Properties
		
        [ClientName("series")]
        public SeriesDescription Series
        {
            get { return _series; }
            set
            {
                _series = value;
                MarkDirty("Series");
            }
        }
        SeriesDescription _series;
		
        /// <summary>
        /// Holds the item as a reference string, not the item itself; the metadata types it as
        /// DataRef.
        /// </summary>
        [ClientName("itemRef")]
        public string ItemRef
        {
            get { return _itemRef; }
            set
            {
                _itemRef = value;
                MarkDirty("ItemRef");
            }
        }
        string _itemRef;

        #endregion
    }

	/// <summary>Type description metadata for <see cref="DomainChartSeriesPointerEventArgsDescription"/>.</summary>
	public class DomainChartSeriesPointerEventArgsDescriptionMetadata
	{
		#region Fields and properties

		private static Dictionary<string, string> _metadata;

		#endregion  // //Fields and properties

		#region Methods

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);

				// This runs only on the first build, because the Series property is typed
				// ExportedType:Series.
				SeriesDescriptionMetadata.Register(context);
			}
		}

		#endregion

		#region FillMetadata

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["Series"] = @"ExportedType:Series";
			metadata["ItemRef"] = @"(w:Item,wf:Item)DataRef";
		}

		#endregion  // FillMetadata

		#region Register

		/// <summary>Registers the type with the specified context.</summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// This class is concrete, unlike DomainChartDescription, so a factory is registered
			// under the same name before the metadata.
			context.RegisterDescriptionConstructor("DomainChartSeriesPointerEventArgs", () => new DomainChartSeriesPointerEventArgsDescription());
			context.Register("DomainChartSeriesPointerEventArgs", _metadata);
		}

		#endregion //Register

		#endregion  // Methods
	}
}
