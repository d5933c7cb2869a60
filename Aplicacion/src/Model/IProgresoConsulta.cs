/*
 * Reports query progress: a searching state, an int loaded count against a long total, and
 * closing.
 */
namespace Aplicacion.Model
{
	public interface IProgresoConsulta
	{
		void MostrarBuscando();

		void MostrarProgreso(int cargados, long total);

		void CerrarProgreso();
	}
}
