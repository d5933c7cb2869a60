/*
 * Joins three form interfaces with a search flag and four methods over a long range.
 */
namespace Aplicacion.Interfaces {
	public interface IIvasGruposPersonas: IFormDatos, IFormControlBarraPrincipal, IFormControl{
	    bool IsSearching { get; }
	    void CancelarBusqueda();
	    void AvanzaUna();
	    void SetNumeroRegistros();
	    void IniciaBusqueda(long min, long max);
	}
}
