/*
 * Turns purchase delivery notes into purchase invoices. Normally there is one invoice per note.
 * When the selected person has partition relations to other persons, there is one invoice per note
 * and related person, with line quantities split by each relation's percentage. GetFacturacion
 * picks the path. The split path takes its relations from getListRelaciones, which tops the shares
 * up to 100, and tracks per note line how much quantity has been handed out so the last relation
 * gets the remainder. Both paths copy the note with copyAlbaranCompra, apply the chosen payment
 * method, advance the series counter in DictSeriesNumero once per invoice and finish each invoice
 * with DocumentosGenerator.ActualizaDocumentoParaFacturar.
 */
using BelteFen;
using CalreNix;
using Globales;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Model.FacturacionAlbaranes
{
    class FacturacionAlbaranesCompraNormalBehavior : FacturacionAlbaranesCompraBehaviorAbstract
    {
        public TipoFacturacionComprasEnum TipoFacturacion;

        public FacturacionAlbaranesCompraNormalBehavior(FacturacionAlbaranesDTO DTO, TipoFacturacionComprasEnum tipo) : base(DTO)
        {
            TipoFacturacion = tipo;
        }

        public override List<Fac_compra> GetFacturacion(List<Alb_compra> listAlbCliente)
        {
            // Persona is also checked inside the filter, so with no person the list comes out
            // empty instead of failing on Persona.Codigo.
            var listRelaciones = OAS.colRelacionPersonas.Where(x => Persona != null && x.Fk_persona1 == Persona.Codigo).ToList();
            if (Persona != null && listRelaciones.Any())
            {
                return this.GetFacturacionConRelaciones(listAlbCliente);
            }
            else
            {
                return GetFacturacionSinRelacion(listAlbCliente);
            }
        }
        private List<Fac_compra> GetFacturacionConRelaciones(List<Alb_compra> listAlbCliente, bool CantidadesEnterasTruncadas = false)
        {
            // The relations are fetched again through getListRelaciones rather than reused from
            // GetFacturacion, so their shares here add up to at least 100.
            var listRelaciones = getListRelaciones();
            List<Fac_compra> returnList = new List<Fac_compra>();
            foreach (var albaranCliente in listAlbCliente)
            {
                // Position of the current relation within this note. It is reset for each note so
                // that each note's last relation is recognised.
                int iRef = 0;
                // Tracks, per note line, the note's quantity and how much of it earlier relations
                // have already taken. A missing quantity counts as 0.
                var listLineasAlbaranCliente = albaranCliente.Alb_compra_lineas
                                               .Select(x => new LineaCantidad
                                               {
                                                   IdLinea = x.Id,
                                                   CantidadTotal = x.Cantidad.GetValueOrDefault(),
                                                   CantidadUsada = 0
                                               }).ToList();
                foreach (var relPer in listRelaciones)
                {
                    var newFacturaCompra = copyAlbaranCompra(albaranCliente);
                    newFacturaCompra.Codigo_persona = relPer.Fk_persona2;
                    newFacturaCompra.Forma_pago = FormaPago != null ? FormaPago : albaranCliente.Forma_pago;
                    if (!string.IsNullOrEmpty(Serie) && DictSeriesNumero.ContainsKey(Serie))
                    {
                        // The series counter advances once per invoice produced, so a note split
                        // among three relations advances it three times.
                        DictSeriesNumero[Serie]++;
                    }
                    foreach (var linea in newFacturaCompra.Fac_compra_lineas)
                    {
                        if (!linea.EsTexto)
                        {
                            // Invoice lines point back to their note line through Id_doc_asociado.
                            // First throws if a non-text line has no match.
                            LineaCantidad lc = listLineasAlbaranCliente.First(x => x.IdLinea == linea.Id_doc_asociado);
                            decimal cantidadUsa;
                            // The last relation takes whatever is left, so no quantity is lost to
                            // fractions or truncation. Example: 10 units with shares 33, 33 and 34
                            // give 3.3, 3.3 and 10 - 6.6 = 3.4, or 3, 3 and 4 when truncated.
                            if (iRef == listRelaciones.Count - 1)
                            {
                                cantidadUsa = lc.CantidadTotal - lc.CantidadUsada;
                            }
                            else
                            {
                                var cantidad = relPer.Porcentaje_particion.GetValueOrDefault() * linea.Cantidad.GetValueOrDefault() / 100;
                                cantidadUsa = CantidadesEnterasTruncadas ? decimal.Truncate(cantidad) : cantidad;
                            }
                            lc.CantidadUsada += cantidadUsa;
                            linea.Cantidad = cantidadUsa;
                            var dtoArticulo = OAS.colArticulos.First(x => x.Codigo == linea.Fk_articulo);
                            if (linea.Articulo1 != null)
                            {
                                if (linea.Articulo1.Cantidad_por_bulto.HasValue)
                                {
                                    // Packages are the quantity divided by the units per package,
                                    // cut to a whole number: 7 units at 3 per package give 2.
                                    linea.Bultos = linea.Cantidad / linea.Articulo1.Cantidad_por_bulto;
                                    linea.Bultos = Globales.Extensores.ToInt(Globales.Extensores.TruncateDecimal(linea.Bultos, 0));
                                }
                            }
                            // Lots are scaled by the relation's percentage, even for the last
                            // relation, whose quantity is the remainder.
                            linea.RecalculaCantidadesLotesPorPorcentajeCantidadOriginal(relPer.Porcentaje_particion.ToDecimal());
                            // Amounts are recomputed for the new quantity with the invoice's
                            // discounts and currency, followed by the other taxes.
                            linea.ActualizaImportes(newFacturaCompra.Dto_pp, newFacturaCompra.Dto_esp, newFacturaCompra.Divisa1);
                            linea.ActualizaOtrosImpuestos();
                        }
                    }
                    DocumentosGenerator.ActualizaDocumentoParaFacturar(newFacturaCompra);
                    returnList.Add(newFacturaCompra);
                    iRef++;
                }
            }


            return returnList;
        }
        private List<BelteFen.Relacion_personasDto> getListRelaciones()
        {
            var listRelaciones = OAS.colRelacionPersonas.Where(x => x.Fk_persona1 == Persona.Codigo).ToList();
            // Sum skips relations with no share, and GetValueOrDefault turns a null total into 0.
            decimal porcentajeTotalParticion = listRelaciones.Sum(x => x.Porcentaje_particion).GetValueOrDefault(0);
            // If the shares add up to less than 100, the missing part goes to a relation for the
            // supplier itself. An existing one gets it added to its share and a new one is added if there is
            // none. These are the same objects held in OAS.colRelacionPersonas, so that collection
            // changes as well.
            if (porcentajeTotalParticion < 100)
            {
                var porcentajeCorrecto = 100 - porcentajeTotalParticion;
                // A relation pointing back to the supplier itself is the one that absorbs the
                // missing share.
                var RelCorrecta = listRelaciones.FirstOrDefault(x => x.Fk_persona2 == Persona.Codigo);
                if (RelCorrecta == null)
                {
                    RelCorrecta = new BelteFen.Relacion_personasDto
                    {
                        Fk_persona2 = Persona.Codigo
                    };
                    listRelaciones.Add(RelCorrecta);
                }
                // Example: shares of 30 and 50 total 80, so the self relation gets 20 more, or a
                // new one is created with 20.
                RelCorrecta.Porcentaje_particion = RelCorrecta.Porcentaje_particion.GetValueOrDefault() + porcentajeCorrecto;
            }
            return listRelaciones;
        }
        private List<Fac_compra> GetFacturacionSinRelacion(List<Alb_compra> listAlbCliente)
        {
            List<Fac_compra> returnList = new List<Fac_compra>();
            foreach (var albaranCompra in listAlbCliente)
            {
                var newFacturaCompra = copyAlbaranCompra(albaranCompra);
                // Only this path sets the reception date, copying it from the invoice's date and
                // time.
                newFacturaCompra.Fecha_recepcion = newFacturaCompra.Fecha_hora;
                newFacturaCompra.Forma_pago = FormaPago != null ? FormaPago : albaranCompra.Forma_pago;
                if (!string.IsNullOrEmpty(Serie) && DictSeriesNumero.ContainsKey(Serie))
                {
                    DictSeriesNumero[Serie]++;
                }
                // SerieFacProv is advanced only when it differs from Serie, so a shared series is
                // not advanced twice for the same invoice.
                if (!string.IsNullOrEmpty(SerieFacProv) && SerieFacProv != Serie && DictSeriesNumero.ContainsKey(SerieFacProv))
                {
                    DictSeriesNumero[SerieFacProv]++;
                }

                DocumentosGenerator.ActualizaDocumentoParaFacturar(newFacturaCompra);
                returnList.Add(newFacturaCompra);
            }
            return returnList;
        }

    }
}
