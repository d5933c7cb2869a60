namespace Aplicacion.Converters
{
	using global::BelteFen;
	using global::Globales;
	using System;
	using System.Globalization;
	using System.Linq;
	using System.Windows.Data;

	/// <summary>
	/// Converts the EstadoCargaPedido.
	/// </summary>
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    public class EstadoCargaPedidoConverter : IValueConverter
	{
		/// <summary>
		/// The instance
		/// </summary>
		private static EstadoCargaPedidoConverter instance;

		/// <summary>
		/// Gets the instance.
		/// </summary>
		public static EstadoCargaPedidoConverter Instance
		{
			// Lazily created shared instance; a race on first use only makes an extra stateless
			// copy.
			get => instance ?? (instance = new EstadoCargaPedidoConverter());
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
				// The loading state is matched on byteCodigo after ToByte; a code absent from
				// ColEstadoCargaPedido gives null.
				ColCombo col = EnumColecciones.ColEstadoCargaPedido.FirstOrDefault(x => x.byteCodigo == value.ToByte());

				// A null result leaves the on-screen text empty for unknown states.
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
				// A non-null value must be a ColCombo or the cast throws.
				return ((ColCombo)value).byteCodigo;
			}

			return null;
		}
	}
}
