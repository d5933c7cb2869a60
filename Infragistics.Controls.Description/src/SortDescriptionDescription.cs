/*
 * Describes one sort rule as a property name plus a direction, both held as strings. Each setter
 * stores the value and calls MarkDirty with the property's name.
 */
using System;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class SortDescriptionDescription : Description
	{
		#region Type

		public virtual string Type { get { return "SortDescription"; } }

		#endregion // "Type"

		#region "PropertyName"

		string _propertyName;

		[System.Runtime.CompilerServices.ClientName( "propertyName" )]
		public string PropertyName
		{
			get
			{
				return _propertyName;
			}
			set
			{
				_propertyName = value;
				this.MarkDirty( "PropertyName" );
			}
		}

		#endregion // "PropertyName"

		#region "Direction"

		/// <summary>
		/// This is kept as a string; the metadata marks it as the exported ListSortDirection type,
		/// and nothing here checks the value.
		/// </summary>
		string _direction;

		[System.Runtime.CompilerServices.ClientName( "direction" )]
		public string Direction
		{
			get
			{
				return _direction;
			}
			set
			{
				_direction = value;
				this.MarkDirty( "Direction" );
			}
		}

		#endregion // "Direction"
	}
}
