namespace Aplicacion.Converters
{
	using global::BelteFen;
	using global::Globales;
	using System;
	using System.Globalization;
	using System.Linq;
	using System.Windows.Data;
	/// <summary>
	/// Convert TipoLiquidacionDescripcionConverter
	/// </summary>
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    public class TipoLiquidacionDescripcionConverter : IValueConverter
	{
		/// <summary>
		/// The instance
		/// </summary>
		private static TipoLiquidacionDescripcionConverter instance;

		/// <summary>
		/// Gets the instance.
		/// </summary>
		/// <value>
		/// The instance.
		/// </value>
		public static TipoLiquidacionDescripcionConverter Instance
        {
			// Lazily created shared instance without locking; duplicates do no harm.
			get => instance ?? (instance = new TipoLiquidacionDescripcionConverter());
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
				// Matches the same colTiposLiquidacion as Tipo_liquidacionConverter, but it
				// converts through ToByte before comparing to shortCodigo, so only codes that
				// ToByte can produce will be found; unmatched codes give null.
				ColCombo col = EnumColecciones.colTiposLiquidacion.FirstOrDefault(x => x.shortCodigo == value.ToByte());
				// Gives the description text only, for display rather than for a list's selected
				// item.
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
				// Sends back the short code of the selected entry.
				return ((ColCombo)value).shortCodigo;
			}

			return null;
		}
	}
}
