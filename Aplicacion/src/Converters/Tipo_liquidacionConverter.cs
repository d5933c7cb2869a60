namespace Aplicacion.Converters
{
	using global::BelteFen;
	using global::Globales;
	using System;
	using System.Globalization;
	using System.Linq;
	using System.Windows.Data;
	/// <summary>
	/// Convert tipo_liquidacionConverter
	/// </summary>
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    public class Tipo_liquidacionConverter : IValueConverter
	{
		/// <summary>
		/// The instance
		/// </summary>
		private static Tipo_liquidacionConverter instance;

		/// <summary>
		/// Gets the instance.
		/// </summary>
		public static Tipo_liquidacionConverter Instance
		{
			// Lazily created shared instance without locking; an extra copy is harmless.
			get => instance ?? (instance = new Tipo_liquidacionConverter());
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
			if (value == null)
			{
				return null;
			}

			// Returns the ColCombo entry for selection; (short) unboxing needs a boxed short
			// exactly, and any other numeric type throws.
			return EnumColecciones.colTiposLiquidacion.FirstOrDefault(x => x.shortCodigo == (short)value);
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
			// The nullable cast gives both branches one type, so clearing the selection writes
			// null back to the source.
			return value == null ? (short?)null : ((ColCombo)value).shortCodigo;
		}	
	}
}
