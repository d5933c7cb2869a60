/*
 * Internal by default; pairs an AdmiteAñadirDocumento flag with the AñadirDocumento action.
 */
namespace Aplicacion.Interfaces
{
	interface IAñadirDocumento
	{
		bool AdmiteAñadirDocumento { get; }
		void AñadirDocumento();
	}
}
