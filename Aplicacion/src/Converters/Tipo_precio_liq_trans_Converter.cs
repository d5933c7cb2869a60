namespace Aplicacion.Converters
{
	using global::BelteFen;
	using global::Globales;
	using System;
	using System.Globalization;
	using System.Linq;
	using System.Windows.Data;
	/// <summary>
	/// Converts the value TipoPrecio_liq_trans
	/// </summary>
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    public class Tipo_precio_liq_trans_Converter : IValueConverter
	{
		/// <summary>
		/// The instance
		/// </summary>
		private static Tipo_precio_liq_trans_Converter instance;
		/// <summary>
		/// Gets the instance.
		/// </summary>
		public static Tipo_precio_liq_trans_Converter Instance
		{
			// Lazily created shared instance; a race only makes a redundant stateless copy.
			get => instance ?? (instance = new Tipo_precio_liq_trans_Converter());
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

			// Unboxes with (Byte), so the source must be a boxed byte; the result is the matching
			// ColTipoPrecioLiq entry or null.
			return EnumColecciones.ColTipoPrecioLiq.FirstOrDefault(x => x.byteCodigo == (Byte)value);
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
			// Clearing the selection writes a null byte back; a non-ColCombo value throws.
			return value == null ? (Byte?)null : ((ColCombo)value).byteCodigo;
		}
	}
}
