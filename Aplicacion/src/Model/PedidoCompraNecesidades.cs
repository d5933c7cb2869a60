using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Extensions;
using BelteFen;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// El pedido de compra que se abre desde las necesidades (botones Pedir y Pedir prov. habitual de
    /// ctlNecesidades): un pedido nuevo, sin guardar, del centro de la primera línea, al proveedor
    /// habitual del artículo si lo tiene, con una línea por necesidad y su cantidad a pedir.
    /// </summary>
    public static class PedidoCompraNecesidades
    {
        public static DocDto Prepara(IList<NecesidadesProductosLinea> lineas, string proveedor)
        {
            var modelo = new DocModel();
            modelo.NuevoDoc(TipoDoc.Pedidos_compra, OAS.ParametrosGenerales?.Serie_ped_compra, lineas[0].Fk_centro, null);

            if (!string.IsNullOrEmpty(proveedor))
            {
                DatosPersonaDoc datos = modelo.ConsultaDatosPersona(proveedor, false);
                modelo.AplicaDatosPersona(datos);
                modelo.GetPersonasDireccionesPorDefecto();
                modelo.RefrescaCambioDirecciones();
                // La serie propia de pedidos de compra del proveedor manda sobre la de los parámetros.
                if (datos.Persona != null && datos.Persona.Fk_serie_ped_compra.HasValue())
                {
                    modelo.doc.Serie = datos.Persona.Fk_serie_ped_compra;
                }
            }

            // La serie puede fijar la empresa que expide el pedido.
            modelo.doc.Fk_empresa = ControlEmpresaSeries.EmpresaAlElegirSerie(TipoDoc.Pedidos_compra, modelo.doc.Serie, modelo.doc.Fk_empresa);

            short numero = 1;
            foreach (NecesidadesProductosLinea necesidad in lineas)
            {
                var linea = new Doc_lineasDto
                {
                    Id = Guid.NewGuid(),
                    Linea = numero,
                    Orden = numero,
                    Fk_articulo = necesidad.Fk_articulo,
                    Cantidad = necesidad.CantidadPedirProducir
                };
                modelo.AplicaDocumentoALineaPegada(linea);
                modelo.doc.Docs_lineas.Add(linea);
                numero++;
            }

            modelo.GetEntitys();
            modelo.doc.ActualizaImportesLineas();
            modelo.doc.ActualizaTotalesOtrosImpuestos(false);
            modelo.doc.ActualizaTotalesIvasImpuestos(false);
            return modelo.doc;
        }
    }
}
