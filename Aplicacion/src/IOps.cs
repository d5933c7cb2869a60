namespace Aplicacion
{
    /// <summary>
    /// Pantalla de órdenes de producción: las acciones de los botones de OP de la barra principal.
    /// </summary>
    public interface IOps
    {
        void CrearOp();
        void LanzarOp();
        void CerrarOp();
        void AnularRestanteOp();
        void BorrarLanzamiento();
        void BorrarCierre();
        void ImprimirPropuesta();
        void ImprimirLanzamiento();
        void ImprimirCierre();
    }
}
