/*
 * Combines three form interfaces with two methods taking a ushort page and an int count.
 */
namespace Aplicacion.Interfaces {
	internal interface ISeriesFacVenta: IFormDatos, IFormControlBarraPrincipal, IFormControl{
	    void SetBBValue(ushort nPag);
	    void SetVisibilityBB(int nPags, ushort nPag);
	}
}
