using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Mapster;

namespace Aplicacion.Model
{
    partial class DocumentosGenerator
    {
        /// <summary>
        /// Aplica a una línea de factura de venta los repartos de la plantilla que le toca según
        /// artículo, cuenta, centro y fecha (BelteFen.DocModel). Sin forzarRepartos, una línea que ya tiene
        /// repartos se deja como está.
        /// </summary>
        public static void CompruebaPlantillaRepartos(Facturas_venta_lineas linea, bool forzarRepartos, int? fkCentro, DateTime fechaDoc)
        {
            if (!forzarRepartos && linea.Facturas_venta_repartos.Any())
                return;
            List<Doc_repartosDto> listRepartos = BelteFen.DocModel.CompruebaPlantillaRepartos(
                linea.Adapt<Doc_lineasDto>(MapsterConfigClass.MC_Docs), fkCentro, fechaDoc);
            if (!listRepartos.Any())
                return;

            for (int i = linea.Facturas_venta_repartos.Count - 1; i >= 0; i--)
            {
                Facturas_venta_repartos anterior = linea.Facturas_venta_repartos[i];
                anterior.MarkAsDeleted();
                linea.Facturas_venta_repartos.Remove(anterior);
            }
            foreach (Doc_repartosDto reparto in listRepartos)
            {
                linea.Facturas_venta_repartos.Add(new Facturas_venta_repartos
                {
                    id = Guid.NewGuid(),
                    fk_codigo_reparto = reparto.fk_codigo_reparto,
                    fk_linea = linea.Id,
                    importe = reparto.importe,
                    Porcentaje = reparto.Porcentaje,
                });
            }
        }
    }
}
