/*
 * Finds the distribution templates that apply to a document line and rebuilds the line's
 * distribution rows from them. GetPlantillasRepartoLinea chooses its lookup from
 * Parametros.Busqueda_plantillas_reparto. One path is article plus centre through
 * Articulos_costes_conf, on the latest entry in force at the document date. The other is the
 * accounting account's own templates, falling back to the centre's templates when the account asks
 * for it. The four CompruebaPlantillaRepartos overloads, for sales and purchase invoice and
 * delivery-note lines, call it, clear old rows with the matching deleteRepartos and add one row
 * per breakdown entry. Two helpers return the account forced by a series when account priority is
 * 0.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>Busca la plantilla debida para una linea de facturas o albarán. Si ninguna le corresponde devuelve una lista vacia. El criterio de búsqueda lo saca del parámetro de configuración</summary>
        public List<Plantilla_repartos> GetPlantillasRepartoLinea(Entities dbParam, string fkArticulo, string fkCuentaContable, int? fkCentro, DateTime? fechaDoc)
        {
            // Every path that finds no template returns this same empty list.
            List<Plantilla_repartos> r = new List<Plantilla_repartos>();

            /// elige el criterio de busqueda de la plantilla
            if (dbParam.Parametros.FirstOrDefault()?.Busqueda_plantillas_reparto == (int)CriterioPlantillaRepartoEnum.ArticuloCentro)
            {
                /// Plantilla By articulo y Centro                
                if (fkArticulo.IsNullOrEmptyOrWhiteSpace() || (!fkCentro.HasValue)) return r; //NO Existe la plantilla
                // A missing date falls back to today, and .Date drops the time so an entry
                // starting that same day still matches.
                DateTime fecha = (fechaDoc ?? DateTime.Today).Date;//Fecha tto para no permitir que se supere el valor de DateTime.MinValue.

                // Takes the newest entry that starts on or before the date; with entries starting
                // on day 1 and day 10, a document on day 15 uses the day-10 entry and one on day 5
                // uses the day-1 entry.
                var plantilla_compra = dbParam.ExecuteStoreQuery<PlantillasRepartoArticuloCentroRow>(
                    @"SELECT TOP 1 Fk_plantilla_reparto_1, Fk_plantilla_reparto_2
                        FROM Articulos_costes_conf
                       WHERE Fk_articulo = @p0 AND Fk_centro = @p1 AND Fecha_desde <= @p2
                       ORDER BY Fecha_desde DESC", fkArticulo, fkCentro.Value, fecha).FirstOrDefault();

                if (plantilla_compra == null)
                {
                    return r; //NO Existe la plantilla
                }
                else
                {
                    short? plantilla_reparto; short? plantilla_reparto_2;
                    plantilla_reparto = plantilla_compra.Fk_plantilla_reparto_1;
                    plantilla_reparto_2 = plantilla_compra.Fk_plantilla_reparto_2;
                    // Both template slots empty means no templates; if only one is set, both
                    // values are passed on.
                    if ((plantilla_reparto == null) && (plantilla_reparto_2 == null)) return r; //No existe Plantilla de Reparto
                    return Plantillas_reparto_GetBy2PlantillasIncludes(plantilla_reparto, plantilla_reparto_2);
                }
            }
            else
            {
                //Plantilla por Cuenta contable
                if (fkCuentaContable.IsNullOrEmptyOrWhiteSpace()) return r;

                string codigoCuenta = fkCuentaContable;
                // The account is matched by Codigo; with no such account there can be no template.
                var cuenta_contable = dbParam.Asientos_cuentas_contables.FirstOrDefault(x => x.Codigo == codigoCuenta);
                if (cuenta_contable == null) //Si no existe la cuenta contable no puede existir plantilla de reparto
                {
                    return r;
                }
                else if ((cuenta_contable.fk_plantilla1 != null) || (cuenta_contable.fk_plantilla2 != null))
                {
                    //Tiene plantilla asociada.
                    Int16? plantilla_asto = cuenta_contable.fk_plantilla1;
                    Int16? plantilla_2_asto = cuenta_contable.fk_plantilla2;

                    if ((plantilla_asto != null) || (plantilla_2_asto != null))
                    {
                        // The account's own templates take priority over any centre templates.
                        return Plantillas_reparto_GetBy2PlantillasIncludes(plantilla_asto, plantilla_2_asto);
                    }
                    else
                    {
                        return r; // No existe ninguna plantilla de reparto
                    }
                }
                else if ((cuenta_contable.Asignar_plantilla_centro.ToBool()) && (fkCentro.HasValue))
                {
                    //Busca plantilla de reparto asociada al centro
                    int codigoCentro = fkCentro.Value;
                    // The centre is consulted only when the account has no templates, has
                    // Asignar_plantilla_centro set and a centre was given.
                    var centro = dbParam.Centros.FirstOrDefault(x => x.Codigo == codigoCentro);
                    Int16? plantilla_reparto; Int16? plantilla_reparto_2;

                    if (centro == null)
                    {
                        return r; // No exite el Centro
                    }
                    else
                    {
                        plantilla_reparto = centro.Fk_plantilla1;
                        plantilla_reparto_2 = centro.Fk_plantilla2;

                        if ((plantilla_reparto == null) && (plantilla_reparto_2 == null))
                        {
                            return r; //No existe Plantilla de Reparto
                        }
                        else
                        {
                            return Plantillas_reparto_GetBy2PlantillasIncludes(plantilla_reparto, plantilla_reparto_2);
                        }
                    }
                }
                else
                {
                    // The account has no templates and either does not delegate to the centre or
                    // no centre was passed.
                    return r; //No existe Plantilla de Reparto
                }
            }
        }





        public void CompruebaPlantillaRepartos(Entities dbParam, Facturas_venta_lineas linea, bool ForzarRepartos = false, Int32? fkCentro = null, DateTime? fechaDoc = null)
        {
            // Existing rows are kept unless ForzarRepartos is set; even when forced, they survive
            // if no template is found, because the delete runs only after templates are found.
            if ((!ForzarRepartos) && linea.Facturas_venta_repartos.Any()) return;

            // This overload passes linea.Articulo, while the other three pass Fk_articulo.
            List<Plantilla_repartos> listaPlantillas = GetPlantillasRepartoLinea(dbParam, linea.Articulo, linea.Fk_cuenta_contable, fkCentro, fechaDoc);
            if (!listaPlantillas.Any()) return;

            deleteRepartos(linea);


            foreach (Plantilla_repartos plantilla in listaPlantillas)
            {
                // The breakdown is sorted by ascending percentage, and amount i from
                // CalcularImportes is paired with breakdown entry i, so both must keep this order.
                var desg = dbParam.Plantilla_repartos_desglose.Where(x => x.Fk_plantilla == plantilla.Codigo).OrderBy(x => x.Porcentaje).ToList();
                // Each template is applied to the full Importe_base, so two templates add two full
                // sets of rows to the same line.
                decimal[] importes = RepartosCalculo.CalcularImportes(linea.Importe_base.ToDecimal(), desg.Select(x => (decimal)x.Porcentaje).ToList());
                // creo los repartos
                for (int i = 0; i < desg.Count; i++)
                {
                    // Each row gets a new Guid and points back to the line by its Id.
                    Facturas_venta_repartos reparto = new Facturas_venta_repartos
                    {
                        id = Guid.NewGuid(),
                        fk_codigo_reparto = desg[i].Fk_reparto,
                        fk_linea = linea.Id,
                        importe = importes[i],
                        Porcentaje = desg[i].Porcentaje,
                    };
                    linea.Facturas_venta_repartos.Add(reparto);
                }
            }
        }


        public void CompruebaPlantillaRepartos(Entities dbParam, Alb_venta_lineas linea, bool ForzarRepartos = false, Int32? fkCentro = null, DateTime? fechaDoc = null)
        {
            // Same flow as the sales invoice overload, applied to sales delivery-note lines.
            if ((!ForzarRepartos) && linea.Alb_venta_repartos.Any()) return;

            List<Plantilla_repartos> listaPlantillas = GetPlantillasRepartoLinea(dbParam, linea.Fk_articulo, linea.Fk_cuenta_contable, fkCentro, fechaDoc);
            if (!listaPlantillas.Any()) return;

            deleteRepartos(linea);

            foreach (Plantilla_repartos plantilla in listaPlantillas)
            {
                var desg = dbParam.Plantilla_repartos_desglose.Where(x => x.Fk_plantilla == plantilla.Codigo).OrderBy(x => x.Porcentaje).ToList();
                decimal[] importes = RepartosCalculo.CalcularImportes(linea.Importe_base.ToDecimal(), desg.Select(x => (decimal)x.Porcentaje).ToList());
                // creo los repartos
                for (int i = 0; i < desg.Count; i++)
                {
                    Alb_venta_repartos reparto = new Alb_venta_repartos
                    {
                        id = Guid.NewGuid(),
                        fk_codigo_reparto = desg[i].Fk_reparto,
                        fk_linea = linea.Id,
                        importe = importes[i],
                        Porcentaje = desg[i].Porcentaje,
                    };
                    linea.Alb_venta_repartos.Add(reparto);
                }
            }
        }

        public void CompruebaPlantillaRepartos(Entities dbParam, Fac_compra_lineas linea, bool ForzarRepartos = false, Int32? fkCentro = null, DateTime? fechaDoc = null)
        {
            // Same flow for purchase invoice lines and their Fac_compra_repartos.
            if ((!ForzarRepartos) && linea.Fac_compra_repartos.Any()) return;

            List<Plantilla_repartos> listaPlantillas = GetPlantillasRepartoLinea(dbParam, linea.Fk_articulo, linea.Fk_cuenta_contable, fkCentro, fechaDoc);
            if (!listaPlantillas.Any()) return;

            deleteRepartos(linea);

            foreach (Plantilla_repartos plantilla in listaPlantillas)
            {
                var desg = dbParam.Plantilla_repartos_desglose.Where(x => x.Fk_plantilla == plantilla.Codigo).OrderBy(x => x.Porcentaje).ToList();
                decimal[] importes = RepartosCalculo.CalcularImportes(linea.Importe_base.ToDecimal(), desg.Select(x => (decimal)x.Porcentaje).ToList());
                // creo los repartos
                for (int i = 0; i < desg.Count; i++)
                {
                    Fac_compra_repartos reparto = new Fac_compra_repartos
                    {
                        id = Guid.NewGuid(),
                        fk_codigo_reparto = desg[i].Fk_reparto,
                        fk_linea = linea.Id,
                        importe = importes[i],
                        Porcentaje = desg[i].Porcentaje,
                    };
                    linea.Fac_compra_repartos.Add(reparto);
                }
            }
        }

        public void CompruebaPlantillaRepartos(Entities dbParam, Alb_compra_lineas linea, bool ForzarRepartos = false, Int32? fkCentro = null, DateTime? fechaDoc = null)
        {
            // Same flow for purchase delivery-note lines and their Alb_compra_repartos.
            if ((!ForzarRepartos) && linea.Alb_compra_repartos.Any()) return;

            List<Plantilla_repartos> listaPlantillas = GetPlantillasRepartoLinea(dbParam, linea.Fk_articulo, linea.Fk_cuenta_contable, fkCentro, fechaDoc);
            if (!listaPlantillas.Any()) return;

            deleteRepartos(linea);

            foreach (Plantilla_repartos plantilla in listaPlantillas)
            {
                var desg = dbParam.Plantilla_repartos_desglose.Where(x => x.Fk_plantilla == plantilla.Codigo).OrderBy(x => x.Porcentaje).ToList();
                decimal[] importes = RepartosCalculo.CalcularImportes(linea.Importe_base.ToDecimal(), desg.Select(x => (decimal)x.Porcentaje).ToList());
                // creo los repartos
                for (int i = 0; i < desg.Count; i++)
                {
                    Alb_compra_repartos reparto = new Alb_compra_repartos
                    {
                        id = Guid.NewGuid(),
                        fk_codigo_reparto = desg[i].Fk_reparto,
                        fk_linea = linea.Id,
                        importe = importes[i],
                        Porcentaje = desg[i].Porcentaje,
                    };
                    linea.Alb_compra_repartos.Add(reparto);
                }
            }
        }
        /// <summary>
        /// Returns the series' account only when Parametros exists, Prioridad_cuenta_contable is 0
        /// and the series has an account; every other case returns an empty string.
        /// </summary>
        public string GetCuentaContableForzadaBySerieFacCompra(string serie)
        {
            var p = db.Parametros.FirstOrDefault();
            if (p != null && p.Prioridad_cuenta_contable != null)
            {
                if (p.Prioridad_cuenta_contable.Value == 0) //Serie
                {
                    var sf = db.Series_facturas_compra.FirstOrDefault(x => x.Serie == serie);
                    if (sf != null && sf.Fk_cuenta_contable.HasValue())
                    {
                        return sf.Fk_cuenta_contable;
                    }
                    return string.Empty;
                }

            }

            return string.Empty;
        }
        private void deleteRepartos(Fac_compra_lineas linea)
        {
            if (linea.Fac_compra_repartos != null && linea.Fac_compra_repartos.Count > 0)
            {
                // Walks from the end so removing an item does not shift the ones not yet visited;
                // each row is marked deleted before it leaves the collection.
                for (int i = linea.Fac_compra_repartos.Count - 1; i >= 0; i--)
                {
                    var entity = linea.Fac_compra_repartos[i];
                    entity.MarkAsDeleted();
                    linea.Fac_compra_repartos.Remove(entity);
                }
            }
        }
        private void deleteRepartos(Alb_venta_lineas linea)
        {
            if (linea.Alb_venta_repartos != null && linea.Alb_venta_repartos.Count > 0)
            {
                // Same reverse-order removal for sales delivery-note rows.
                for (int i = linea.Alb_venta_repartos.Count - 1; i >= 0; i--)
                {
                    var entity = linea.Alb_venta_repartos[i];
                    entity.MarkAsDeleted();
                    linea.Alb_venta_repartos.Remove(entity);
                }
            }
        }

        private void deleteRepartos(Alb_compra_lineas linea)
        {
            if (linea.Alb_compra_repartos != null && linea.Alb_compra_repartos.Count > 0)
            {
                // Same reverse-order removal for purchase delivery-note rows.
                for (int i = linea.Alb_compra_repartos.Count - 1; i >= 0; i--)
                {
                    var entity = linea.Alb_compra_repartos[i];
                    entity.MarkAsDeleted();
                    linea.Alb_compra_repartos.Remove(entity);
                }
            }
        }
        private void deleteRepartos(Facturas_venta_lineas linea)
        {
            if (linea.Facturas_venta_repartos != null && linea.Facturas_venta_repartos.Count > 0)
            {
                for (int i = linea.Facturas_venta_repartos.Count - 1; i >= 0; i--)
                {
                    // The loop runs the starting Count times and always takes the current first
                    // row, so every row is still removed.
                    var entity = linea.Facturas_venta_repartos[0];
                    entity.MarkAsDeleted();
                    linea.Facturas_venta_repartos.Remove(entity);
                }
            }
        }

        /// <summary>
        /// Same rule as the purchase version, reading Series_facturas_venta instead.
        /// </summary>
        public string GetCuentaContableForzadaBySerieFacVenta(string serie)
        {
            var p = db.Parametros.FirstOrDefault();
            if (p != null && p.Prioridad_cuenta_contable != null)
            {
                if (p.Prioridad_cuenta_contable.Value == 0) //Serie
                {
                    var sf = db.Series_facturas_venta.FirstOrDefault(x => x.Serie == serie);
                    if (sf != null && sf.Fk_cuenta_contable.HasValue())
                    {
                        return sf.Fk_cuenta_contable;
                    }
                    return string.Empty;
                }

            }

            return string.Empty;
        }


    }
}
