/*
 * Adapts a TypeConverter to the IValueConverter interface used by WPF bindings. A target type
 * equal to the configured type means ConvertFrom, any other target means ConvertTo that type, so
 * Convert and ConvertBack behave the same and the parameter is ignored.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Data;
using Infragistics;

namespace Infragistics.Controls.Schedules
{
	/// <summary>
	/// Converter class that converts from an IValueCOnverter using a type converter.
	/// </summary>
	internal class TypeConverterToConverter : IValueConverter
	{
		private Type _type;
		private TypeConverter _tc;

		/// <summary>
		/// Both arguments are required and checked by ValidateNotNull.
		/// </summary>
		internal TypeConverterToConverter( Type type,TypeConverter tc )
		{
			CoreUtilities.ValidateNotNull( type );
			CoreUtilities.ValidateNotNull( tc );

			this._type	= type;
			this._tc	= tc;
		}

		private object ConvertHelper( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
		{
			// Passes a null type descriptor context, so the converter gets only the culture and
			// the value.
			if ( targetType == this._type )
				return this._tc.ConvertFrom( null, culture, value );
			else
				return this._tc.ConvertTo( null, culture, value, targetType );
		}

		#region IValueConverter Members

		public object Convert( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
		{
			return this.ConvertHelper( value, targetType, parameter, culture );
		}

		public object ConvertBack( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
		{
			return this.ConvertHelper( value, targetType, parameter, culture );
		}

		#endregion IValueConverter Members
	}
}
