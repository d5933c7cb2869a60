/*
 * A standalone contract of eight operations on hojas de carga. Each takes a request type of its
 * own and returns a plain ApiResp. None returns a typed payload or inherits a repository base.
 */
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Operaciones de negocio sobre las hojas de carga.
    /// </summary>
    public interface IHojasCargaRepository
    {
        ApiResp CargarLinea(CargarLineaHojaCargaPeticion peticion);
        ApiResp CargarDesdeSscc(CargarDesdeSsccHojaCargaPeticion peticion);
        ApiResp SsccLinea(SsccLineaHojaCargaPeticion peticion);
        ApiResp BorrarCargaLinea(BorrarCargaLineaHojaCargaPeticion peticion);
        ApiResp CrearLinea(CrearLineaHojaCargaPeticion peticion);
        ApiResp CerrarCarga(CerrarCargaHojaCargaPeticion peticion);
        ApiResp CrearPaletAgrupacion(CrearPaletAgrupacionPeticion peticion);
        ApiResp AnadirLineasPalet(AnadirLineasPaletPeticion peticion);
    }
}
