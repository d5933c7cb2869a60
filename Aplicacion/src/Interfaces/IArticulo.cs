/*
 * Adds to three form interfaces two methods taking a ushort page number.
 */
namespace Aplicacion.Interfaces {
	public interface IArticulo: IFormDatos, IFormControlBarraPrincipal, IFormControl{
	    void SetBBValue(ushort nPag);
	    void SetVisibilityBB(int nPags, ushort nPag);
	}
}
