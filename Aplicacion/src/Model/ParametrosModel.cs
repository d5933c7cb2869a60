/*
 * Holds the general application parameters under code 1 and checks, saves and reloads them.
 * ValidaParametros checks the per-PC series and the paired file settings. Guardar writes the
 * general parameters through OAS.Uow and then the per-PC ones. RefrescaUltimoNumeroVale refreshes
 * one counter without discarding other edits.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Model
{
    class ParametrosModel
    {
        private ParametrosDto _Entitat;
        public ParametrosDto Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        /// <summary>
        /// Inicialización de la clase
        /// </summary>
        public ParametrosModel()
        {
            _Entitat = new ParametrosDto();
        }

        /// <summary>
        /// Adds an error for each broken rule and returns true only if LiteralManager holds no
        /// errors afterwards, which also counts errors left by earlier steps. A blank first series
        /// never clashes, so both sides blank passes, while "A" against "A" fails.
        /// </summary>
        public bool ValidaParametros(ParametrosPorPC parametrosPorPC)
        {
            if (!parametrosPorPC.TPV_serie_factura.IsNullOrEmptyOrWhiteSpace() && parametrosPorPC.TPV_serie_factura == parametrosPorPC.TPV_serie_factura_rectificativa)
            {
                LiteralManager.LiteralList.AddError("La serie de facturas simplificadas y la rectificativa no pueden ser la misma.");
            }
            if (!parametrosPorPC.TPV_Serie_factura_venta.IsNullOrEmptyOrWhiteSpace() && parametrosPorPC.TPV_Serie_factura_venta == parametrosPorPC.TPV_Serie_factura_venta_rectificativa)
            {
                LiteralManager.LiteralList.AddError("La serie de facturas de venta y la rectificativa no pueden ser la misma.");
            }
            // Both Alralia files must be set, or neither.
            if (_Entitat != null && _Entitat.Alralia_archivo_java.IsNullOrEmptyOrWhiteSpace() != _Entitat.Alralia_archivo_lanzador.IsNullOrEmptyOrWhiteSpace())
            {
                LiteralManager.LiteralList.AddError("Alralia 64: el archivo java y el archivo lanzador se informan los dos o ninguno.");
            }
            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Guardar los parametros de la aplicación
        /// </summary>


        public void Guardar(ParametrosPorPC parametrosPorPC)
        {
            if (_Entitat.Descripcion == null)
            {
                _Entitat.Descripcion = "";
            }
            //Guardamos en la BBDD

            var oRes = OAS.Uow.Parametros.Guardar(_Entitat);
            LiteralManager.LiteralList.AddList(oRes.LiteralList);


            // Per-PC settings are written only when the database save reported no error, but the
            // general parameters are refreshed either way.
            if (!oRes.Error)
            {
                ParametrosPorPCGenerator.GuardarParametrosPorPc(parametrosPorPC, "Agrocoop", OAS.BaseDatos);
            }
            OAS.RefrescaParametrosGenerales();
        }
        /// <summary>
        /// Recuperar los parametros de la aplicación, nuevos si no existen
        /// </summary>
        public void RecuperaParametros()
        {
            _Entitat = OAS.Uow.Parametros.GetParametros();
            if (_Entitat == null)
            {
                NuevoDato();
            }

        }
        /// <summary>
        /// Copies only the last voucher number from the stored parameters and leaves other unsaved
        /// edits in _Entitat intact. Nothing happens if either side is null.
        /// </summary>
        public void RefrescaUltimoNumeroVale()
        {
            var param = OAS.Uow.Parametros.GetParametros();
            if (param != null && _Entitat != null)
            {
                _Entitat.Calculo_vales_ultimo_numero = param.Calculo_vales_ultimo_numero;
            }
        }

        /// <summary>
        /// Creates a blank record with code 1 but does not store it.
        /// </summary>
        public void NuevoDato()
        {
            _Entitat = new ParametrosDto();
            _Entitat.Codigo = 1;
        }
    }
}
