/*
 * Settable description of a size scale with seven properties and nothing beyond Description. Each
 * setter stores the value and passes the property name to MarkDirty; the same names key the
 * entries in SizeScaleDescriptionMetadata. Type is virtual rather than an override, so a subclass
 * can replace "SizeScale".
 */
using System;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class SizeScaleDescription : Description
	{
		#region Type

		public virtual string Type { get { return "SizeScale"; } }

		#endregion // "Type"

		#region "GlobalMinimum"

		/// <summary>
		/// The constructor assigns nothing, so a new instance starts with 0.0 for all four range
		/// values, false for IsLogarithmic, 0 for LogarithmBase and null for PropertyUpdatedRef.
		/// </summary>
		double _globalMinimum;

		[System.Runtime.CompilerServices.ClientName( "globalMinimum" )]
		public double GlobalMinimum
		{
			get
			{
				return _globalMinimum;
			}
			set
			{
				// No check ties GlobalMinimum to GlobalMaximum, or MinimumValue to MaximumValue,
				// so a minimum above its maximum is stored as given.
				_globalMinimum = value;
				this.MarkDirty( "GlobalMinimum" );
			}
		}

		#endregion // "GlobalMinimum"

		#region "GlobalMaximum"

		double _globalMaximum;

		[System.Runtime.CompilerServices.ClientName( "globalMaximum" )]
		public double GlobalMaximum
		{
			get
			{
				return _globalMaximum;
			}
			set
			{
				_globalMaximum = value;
				this.MarkDirty( "GlobalMaximum" );
			}
		}

		#endregion // "GlobalMaximum"

		#region "MinimumValue"

		double _minimumValue;

		[System.Runtime.CompilerServices.ClientName( "minimumValue" )]
		public double MinimumValue
		{
			get
			{
				return _minimumValue;
			}
			set
			{
				_minimumValue = value;
				this.MarkDirty( "MinimumValue" );
			}
		}

		#endregion // "MinimumValue"

		#region "MaximumValue"

		double _maximumValue;

		[System.Runtime.CompilerServices.ClientName( "maximumValue" )]
		public double MaximumValue
		{
			get
			{
				return _maximumValue;
			}
			set
			{
				_maximumValue = value;
				this.MarkDirty( "MaximumValue" );
			}
		}

		#endregion // "MaximumValue"

		#region "IsLogarithmic"

		bool _isLogarithmic;

		[System.Runtime.CompilerServices.ClientName( "isLogarithmic" )]
		public bool IsLogarithmic
		{
			get
			{
				return _isLogarithmic;
			}
			set
			{
				_isLogarithmic = value;
				this.MarkDirty( "IsLogarithmic" );
			}
		}

		#endregion // "IsLogarithmic"

		#region "LogarithmBase"

		/// <summary>
		/// This is an int, so a base such as 2.5 cannot be held, while 10 or 2 are stored as given;
		/// the value is kept even when IsLogarithmic is false.
		/// </summary>
		int _logarithmBase;

		[System.Runtime.CompilerServices.ClientName( "logarithmBase" )]
		public int LogarithmBase
		{
			get
			{
				return _logarithmBase;
			}
			set
			{
				_logarithmBase = value;
				this.MarkDirty( "LogarithmBase" );
			}
		}

		#endregion // "LogarithmBase"

		#region "PropertyUpdated"

		string _propertyUpdated;

		[System.Runtime.CompilerServices.ClientName( "propertyUpdatedRef" )]
		[System.Runtime.CompilerServices.NativeProperty]
		public string PropertyUpdatedRef
		{
			get
			{
				return _propertyUpdated;
			}
			set
			{
				_propertyUpdated = value;
				this.MarkDirty( "PropertyUpdatedRef" );
			}
		}

		#endregion // "PropertyUpdated"

		public SizeScaleDescription()
			: base()
		{
		}
	}
}
