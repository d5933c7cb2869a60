namespace Aplicacion.Views
{
	/// <summary>
	/// Los cubos que abre WindowCubo; cada uno guarda su diseño con su propio nombre de control
	/// (WindowCubo.GetNombreControlByTipo).
	/// </summary>
	public enum TipoCuboEnum
	{
		Cosechas,
		Ventas,
		Calidad,
		Calidad_lineas,
		Incidencias,
		AgroBanc,
		Cartera,
		Facturas_simpl,
		V_Movimientos
	}
}
