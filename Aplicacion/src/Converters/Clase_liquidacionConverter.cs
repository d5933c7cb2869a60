namespace Aplicacion.Converters
{
	using global::BelteFen;
	using global::Globales;
	using System;
	using System.Globalization;
	using System.Linq;
	using System.Windows.Data;
	/// <summary>
	/// Convert Clase_liquidacionConverter
	/// </summary>
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    public class Clase_liquidacionConverter : IValueConverter
	{
		/// <summary>
		/// The instance
		/// </summary>
		private static Clase_liquidacionConverter instance;

		/// <summary>
		/// Gets the instance.
		/// </summary>
		public static Clase_liquidacionConverter Instance
		{
			// Lazily created shared instance; unguarded, but a second copy holds no state.
			get => instance ?? (instance = new Clase_liquidacionConverter());
		}

		/// <summary>
		/// Converts the specified value.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="targetType">Type of the target.</param>
		/// <param name="parameter">The parameter.</param>
		/// <param name="culture">The culture.</param>
		/// <returns></returns>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if(value == null)
			{
				return null;
			}

			// The source must be a boxed short for the (short) unbox; the result is the matching
			// colClasesLiquidacion entry or null.
			return EnumColecciones.colClasesLiquidacion.FirstOrDefault(x => x.shortCodigo == (short)value);
		}

		/// <summary>
		/// Converts the back.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="targetType">Type of the target.</param>
		/// <param name="parameter">The parameter.</param>
		/// <param name="culture">The culture.</param>
		/// <returns></returns>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The nullable cast lets a cleared selection write null to the source.
			return value == null ? (short?)null : ((ColCombo)value).shortCodigo;
		}
	}
}
