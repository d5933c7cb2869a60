namespace Aplicacion.Converters
{
	using global::BelteFen;
	using global::Globales;
	using System;
	using System.Globalization;
	using System.Linq;
	using System.Windows.Data;
	/// <summary>
	/// Converts the EstadoProcesoTiquetConverter.
	/// </summary>
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    public class EstadoProcesoTiquetConverter : IValueConverter
	{
		/// <summary>
		/// The instance
		/// </summary>
		private static EstadoProcesoTiquetConverter instance;
		/// <summary>
		/// Gets the instance.
		/// </summary>
		public static EstadoProcesoTiquetConverter Instance
		{
			// Created on first read and then reused; the check is not locked, so two threads
			// reading it at once could each build one, which is harmless because the converter
			// holds no state.
			get => instance ?? (instance = new EstadoProcesoTiquetConverter());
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
				// ToByte is an extension from Globales; the stored code is matched against
				// byteCodigo, so a code with no entry in ColEstadoProcesoTiquet yields null.
				ColCombo col = EnumColecciones.ColEstadoProcesoTiquet.FirstOrDefault(x => x.byteCodigo == value.ToByte());

				// An unknown code shows as an empty field instead of throwing.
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
				// Expects the selected list entry to be a ColCombo; any other non-null type throws
				// InvalidCastException here.
				return ((ColCombo)value).byteCodigo;
			}

			return null;
		}
	}
}
