namespace Aplicacion.Converters
{
	using global::BelteFen;
	using global::Globales;
	using System;
	using System.Globalization;
	using System.Linq;
	using System.Windows.Data;
	/// <summary>
	/// Convert TipoPrecioConverter
	/// </summary>
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    public class TipoPrecioConverter : IValueConverter
	{
		/// <summary>
		/// The instance
		/// </summary>
		private static TipoPrecioConverter instance;

		/// <summary>
		/// Gets the instance.
		/// </summary>
		/// <value>
		/// The instance.
		/// </value>
		public static TipoPrecioConverter Instance
		{
			// Lazily created shared instance; the unguarded check can build a second copy under
			// concurrent first use, which does no harm since no state is kept.
			get => instance ?? (instance = new TipoPrecioConverter());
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
				// Price types are keyed by shortCodigo, yet the source value goes through ToByte
				// first, so the byte result is widened to short for the comparison.
				ColCombo col = EnumColecciones.colTiposPrecio.FirstOrDefault(x => x.shortCodigo == value.ToByte());

				// A code missing from colTiposPrecio displays as null rather than failing.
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
				// Writes back the short code, not a byte, so the bound property must accept a
				// short.
				return ((ColCombo)value).shortCodigo;
			}

			return null;
		}
	}
}
