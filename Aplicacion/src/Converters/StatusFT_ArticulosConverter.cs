namespace Aplicacion.Converters
{
	using global::BelteFen;
	using global::Globales;
	using System;
	using System.Globalization;
	using System.Linq;
	using System.Windows.Data;
	/// <summary>
	/// Convert StatusFT_ArticulosConverter
	/// </summary>
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    public class StatusFT_ArticulosConverter : IValueConverter
	{		
		/// <summary>
		/// Converts a value.
		/// </summary>
		/// <param name="value">The value produced by the binding source.</param>
		/// <param name="targetType">The type of the binding target property.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>A converted value. If the method returns <see langword="null" />, the valid null value is used.</returns>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value != null)
			{
				// Unlike StatusFT_ToString_ArticulosConverter, this returns the whole ColCombo
				// entry, suited to a list's selected item, and unboxes with (Byte), so the source
				// must be exactly a boxed byte; an int or short throws InvalidCastException.
				return EnumColecciones.ColEstadoFT_articulo.FirstOrDefault(x => x.byteCodigo == (Byte)value);
			}

			// A null source leaves nothing selected; an unmatched code also gives null through
			// FirstOrDefault.
			return null;
		}

		/// <summary>
		/// Converts a value.
		/// </summary>
		/// <param name="value">The value that is produced by the binding target.</param>
		/// <param name="targetType">The type to convert to.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>
		/// A converted value. If the method returns <see langword="null" />, the valid null value is used.
		/// </returns>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value != null)
			{
				// The selected entry's byte code goes back to the source, completing the round
				// trip with Convert.
				return ((ColCombo)value).byteCodigo;
			}

			return null;
		}
	}

	/// <summary>
	/// Convert StatusFT_ToString_ArticulosConverter
	/// </summary>
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    public class StatusFT_ToString_ArticulosConverter : IValueConverter
	{
		/// <summary>
		/// The instance
		/// </summary>
		private static StatusFT_ToString_ArticulosConverter instance;
		/// <summary>
		/// Gets the instance.
		/// </summary>
		public static StatusFT_ToString_ArticulosConverter Instance
		{
			// Lazily created shared instance; concurrent first reads may build two stateless
			// copies.
			get => instance ?? (instance = new StatusFT_ToString_ArticulosConverter());
		}

		/// <summary>
		/// Converts a value.
		/// </summary>
		/// <param name="value">The value produced by the binding source.</param>
		/// <param name="targetType">The type of the binding target property.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>A converted value. If the method returns <see langword="null" />, the valid null value is used.</returns>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value != null)
			{
				// Same list as StatusFT_ArticulosConverter, but it returns only the description
				// text for read-only display and uses ToByte, so it accepts numeric types other
				// than byte.
				ColCombo col = EnumColecciones.ColEstadoFT_articulo.FirstOrDefault(x => x.byteCodigo == value.ToByte());

				// An unknown status gives null, so the field shows blank.
				if (col != null)
				{
					return col.Descripcion;
				}
			}
			return null;
		}

		/// <summary>
		/// Converts a value.
		/// </summary>
		/// <param name="value">The value that is produced by the binding target.</param>
		/// <param name="targetType">The type to convert to.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>
		/// A converted value. If the method returns <see langword="null" />, the valid null value is used.
		/// </returns>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value != null)
			{
				// Only meaningful if the target hands back a ColCombo; text from Convert would
				// fail this cast.
				return ((ColCombo)value).byteCodigo;
			}
			return null;
		}
	}
}
