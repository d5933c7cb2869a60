namespace Aplicacion.SolrelorService
{
    /// <summary>
    /// Las operaciones de los movimientos bancarios N43 que pide el alta de apuntes
    /// (AltaApuntesManualModel), con el nombre Entidad_Método con que el servicio publica los métodos
    /// de sus repositorios (Movimientos_N43Repository.GetByEntidad y UpdateMovimientoVencimientos):
    /// los movimientos de una entidad bancaria (sólo los de las cuentas con alta automática si se
    /// pide) y el guardado, en una transacción, del movimiento saldado, su asiento y el pago de sus
    /// vencimientos.
    /// </summary>
    public partial interface ISolrelorService
    {
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.V_MovimientosN43Descripciones> Movimientos_N43_GetByEntidad(string entidad, bool isAutomatic);

        [System.ServiceModel.OperationContract]
        Globales.ClsEstado<CalreNix.Movimientos_N43> Movimientos_N43_UpdateMovimientoVencimientos(CalreNix.Movimientos_N43 n43, CalreNix.cartera_pagos p, CalreNix.Asientos_cabecera c);
    }

    public partial class SolrelorServiceClient
    {
        public System.Collections.Generic.List<CalreNix.V_MovimientosN43Descripciones> Movimientos_N43_GetByEntidad(string entidad, bool isAutomatic)
        {
            return base.Channel.Movimientos_N43_GetByEntidad(entidad, isAutomatic);
        }

        public Globales.ClsEstado<CalreNix.Movimientos_N43> Movimientos_N43_UpdateMovimientoVencimientos(CalreNix.Movimientos_N43 n43, CalreNix.cartera_pagos p, CalreNix.Asientos_cabecera c)
        {
            return base.Channel.Movimientos_N43_UpdateMovimientoVencimientos(n43, p, c);
        }
    }
}
