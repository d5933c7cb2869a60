using BelteFen;
using MilaRo.RepositoryV2;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPersonasArticulosRepository : IRepositoryV2<Personas_articulosDto>
    {
        /// <summary>
        /// Personas y artículos fijos de facturación pendientes del período (mes) indicado
        /// cuya próxima cuota no tiene factura. Si <paramref name="clientes"/> no es nulo ni
        /// vacío, se limita a esos clientes. La búsqueda de nombre/NIF de cliente se hace en cliente.
        /// </summary>
        List<Personas_articulosDto> GetPendientes(int anio, int mes, List<string> clientes);

        /// <summary>
        /// Marca como facturadas las líneas indicadas: fecha_ultimo_pago_generado := período.
        /// Al pasar a otro mes la próxima cuota dejará de contarse como pendiente.
        /// </summary>
        int MarcarFacturadas(DateTime periodo, List<Personas_articulosDto> cuotas);
    }
}
