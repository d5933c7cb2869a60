/*
 * Hosts the ucCubo control in a window, configures it for the chosen TipoCuboEnum and shows it
 * with data. Assigning Tipo pushes a control name derived from that type, together with the
 * window's Name, into ucCubo. Each constructor calls InitializeComponent before assigning Tipo
 * because the setter needs ucCubo to exist.
 */
using Aplicacion.Controls;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Views
{
	/// <summary>
	/// Lógica de interacción para WindowCubo.xaml
	/// </summary>
	public partial class WindowCubo : Window
	{
		private TipoCuboEnum _Tipo;

		public TipoCuboEnum Tipo
		{
			get { return _Tipo; }
			// Each assignment rewrites both ucCubo names, so changing Tipo later reconfigures the
			// same control.
			set
			{
				_Tipo = value;
				ucCubo.NombreControl = this.GetNombreControlByTipo();
				ucCubo.NombreFormulario = this.Name;
			}
		}

		public WindowCubo(TipoCuboEnum tipo)
		{
			InitializeComponent();

			Tipo = tipo;
		}

		public WindowCubo(TipoCuboEnum tipo, IEnumerable colDatos) 
		{
			InitializeComponent();

			Tipo = tipo;

			this.Mostrar(colDatos);
		}

		public WindowCubo(TipoCuboEnum tipo, System.Data.DataTable tabla)
		{
			InitializeComponent();

			Tipo = tipo;

			this.MostrarDataTable(tabla);
		}

		/// <summary>
		/// Data goes to ucCubo before Show, so the window first appears already populated.
		/// </summary>
		public void Mostrar(IEnumerable colDatos)
		{
			ucCubo.Mostrar(colDatos);
			Show();
		}

		public void MostrarDataTable(System.Data.DataTable tabla)
		{
			ucCubo.MostrarDataTable(tabla);
			Show();
		}

		/// <summary>
		/// Any Tipo value not listed here, including the default, yields an empty control name.
		/// </summary>
		private string GetNombreControlByTipo()
		{
			switch (Tipo)
			{
				case TipoCuboEnum.Cosechas:
					return "Cubo_Cosechas";
				case TipoCuboEnum.Ventas:
					return "Cubo_ventas";
				case TipoCuboEnum.Calidad:
					return "Cubo_Calidad";
				case TipoCuboEnum.Calidad_lineas:
					return "Cubo_Calidad_lineas";
				case TipoCuboEnum.Incidencias:
					return "Cubo_incidencias";
				case TipoCuboEnum.AgroBanc:
					return "Cubo_Agrobanc";
				case TipoCuboEnum.Cartera:
					return "Cubo_cartera";
				case TipoCuboEnum.Facturas_simpl:
					return "Cubo_Facturas_Simpl";
				case TipoCuboEnum.V_Movimientos:
					return "Cubo_V_Movimientos";

				default:
					return string.Empty;
			}
		}
	}
}
