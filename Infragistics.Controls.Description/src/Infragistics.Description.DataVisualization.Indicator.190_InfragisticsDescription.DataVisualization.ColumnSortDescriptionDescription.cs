using Infragistics;
using Infragistics.Controls.Charts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Instructs report views on which direction to sort columns in as well as sort priority.
    /// </summary>
    /// <remarks>
    /// When we define the sort we only define two things. First is what report column to sort by and second is sort direction.
    /// Thus the type has only two properties.
    /// To define sorting by multiple report columns the user has only to define more than one sorting expression.
    /// </remarks>
	[DontObfuscate]
    [DontHide]
    public class ColumnSortDescriptionDescription : Description
    {
		/// <summary>
		/// The type name differs from the class name; this string, not the class name, is the key
		/// used for registration and serialization.
		/// </summary>
		public virtual string Type { get { return "ColumnSortDescription"; } }

        private string _field;
		/// <summary>
        /// Gets or sets the field member path.
        /// </summary>
        /// <remarks>
        /// This is the path or index in the item  collection that points to a desired field  member. The result of the parsed value is used for sorting.
        /// </remarks>
        [ClientName("field")]
        public string Field
        {
            get
            {
                return this._field;
            }
            set
            {
                this._field = value;
                MarkDirty("Field");
            }
        }

        /// <summary>
        /// Held as a string while the metadata exports it as ListSortDirection, so any text is
        /// accepted here and conversion happens elsewhere.
        /// </summary>
        private string _sortDirection;
		/// <summary>
        /// Gets or sets the sort direction.
        /// </summary>
        /// <remarks>
        ///  Specifies if the member in the specified column is to be sorted ascending or descending.
        /// </remarks>
        [ClientName("sortDirection")]
        public string SortDirection
        {
            get
            {
                return this._sortDirection;
            }
            set
            {
                this._sortDirection = value;
                MarkDirty("SortDirection");
            }
        }

		/// <summary>
		/// These static fields are only read by name through reflection or tooling, so the
		/// attribute keeps their names from being altered.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnSortDescription";
    }
	public class ColumnSortDescriptionDescriptionMetadata
	{
		static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}


		/// <summary>
		/// No base FillMetadata call is made, so only the two properties below are described for
		/// this type.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{

			metadata["Field"] = "String";
			metadata["SortDirection"] = "ExportedType:string:ListSortDirection";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Registering under "ColumnSortDescription" ties serialized data with that type name
			// to this class.
			context.RegisterDescriptionConstructor("ColumnSortDescription",
					() =>
					{
						return new ColumnSortDescriptionDescription();
					}
				);
			context.Register("ColumnSortDescription", _metadata);

		}
	}

	[DontObfuscate]
	public class ColumnSortDescriptionDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ColumnSortDescriptionDescriptionMetadata.Register(context);
		}
	}
}
