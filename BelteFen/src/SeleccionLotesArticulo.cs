using System;

namespace BelteFen
{
    public class SeleccionLotesArticulo
    {
        public Byte? Ventas { get; set; }
        public Byte? Tpv { get; set; }
        public Byte? Compras { get; set; }
    }

    /// <summary>
    /// Helper que encapsula la lógica de completar campos vacíos
    /// Este helper puede ser usado tanto en el mapper como en el sistema original
    /// </summary>
    public static class SeleccionLotesArticuloHelper  
    {
        /// <summary>
        /// Completa los campos independientes vacíos basándose en los valores relacionados
        /// </summary>
        /// <param name="estadoInventario">ArPresupAlbSeleccionLote del artículo</param>
        /// <param name="ventas">ArPresupAlbSeleccionLoteVendes</param>
        /// <param name="tpv">ArPresupAlbSeleccionLoteVendesTpv</param>
        /// <param name="compras">ArPresupAlbSeleccionLoteCompres</param>
        /// <returns>SeleccionLotesArticulo con todos los campos completados</returns>
        public static SeleccionLotesArticulo Completar(Byte? estadoInventario, Byte? ventas, Byte? tpv, Byte? compras)
        {
            var resultado = new SeleccionLotesArticulo
            {
                Ventas = ventas,
                Tpv = tpv,
                Compras = compras
            };

            // Solo completar campos vacíos si estadoInventario == 0
            if (estadoInventario != 0)
            {
                // No completar campos vacíos, solo copiar los que existen
                return resultado;
            }

            // Valor común: ventas, si no tpv, si no compras convertido; por defecto 1.

            if (resultado.Ventas != null && resultado.Tpv != null && resultado.Compras != null)
            {
                // Todos los campos ya tienen valores
                return resultado;
            }

            Byte? vendesValor = resultado.Ventas;
            if (vendesValor == null)
            {
                // Determinar el valor de vendes basándose en vendesTpv o compres
                vendesValor = resultado.Tpv != null ? resultado.Tpv : CompresAArpresupAlbSeleccionLoteVendes(resultado.Compras);
            }
            Byte? valorComun = vendesValor != null ? vendesValor : (Byte?)1;

            // Completar campos vacíos
            if (resultado.Ventas == null)
                resultado.Ventas = valorComun;

            if (resultado.Tpv == null)
                resultado.Tpv = valorComun;

            if (resultado.Compras == null)
                resultado.Compras = ArPresupAlbSeleccionLoteVendesAArPresupAlbSeleccionLoteCompres(valorComun);

            return resultado;
        }

        /// <summary>
        /// Convierte ArPresupAlbSeleccionLoteVendes a ArPresupAlbSeleccionLoteCompres
        /// </summary>
        private static Byte ArPresupAlbSeleccionLoteVendesAArPresupAlbSeleccionLoteCompres(Byte? seleccionVentas)
        {
            if (seleccionVentas == null) return 1;

            switch (seleccionVentas)
            {
                // The two conversions are inverse only for sales values 0, 1 and 3; sales 2
                // becomes purchases 1, which comes back as 1.
                case 0: return 0;
                case 3: return 2;
                default: return 1;
            }
        }

        /// <summary>
        /// Convierte ArPresupAlbSeleccionLoteCompres a ArPresupAlbSeleccionLoteVendes
        /// </summary>
        private static Byte? CompresAArpresupAlbSeleccionLoteVendes(Byte? seleccionCompras)
        {
            if (seleccionCompras == null) return null;

            switch (seleccionCompras)
            {
                case 0: return 0;
                case 1: return 1;
                case 2: return 3;
                default: return null;
            }
        }
    }
}
