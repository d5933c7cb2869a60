/*
 * Builds a typed label dataset for printing pallet labels from a list of pallets. A single Logo
 * row is filled first: the logos of the first pallet's client when that option is on and the
 * client has one, otherwise the logo of the company shared by all pallets. Each pallet then yields
 * numEtiquetasPorPalet identical EtiquetasPalets rows. Client article references are cached per
 * client, and the article barcode collection is refreshed once before the loop so every pallet
 * reads the same snapshot.
 */
using BelteFen;
using Globales;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Mail;
using System.Windows;
using System.ServiceModel.Configuration;
using System.ServiceModel.Channels;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Aplicacion.Model
{
    public static class EtiquetasPaletsOp
    {
        public static DSEtiquetasPalets GeneraDataSet(List<PaletsDto> listaPalets, int numEtiquetasPorPalet, bool sustituirLogoPorClientePalet = false)
        {
            DSEtiquetasPalets dsEtiquetasPalets = new DSEtiquetasPalets();

            //Cargamos los logos
            DataRow drLogo = dsEtiquetasPalets.Tables["Logo"].NewRow();
            PersonasDto persClientePalet = null;
            Int32 numPalet = 0;
            string fkClientePalet;

            // Si la opción sustituirLogoPorClientePalet está a saber, recogemos los logos de la persona cliente del palet
            if (sustituirLogoPorClientePalet)
            {
                // Verificamos que exista un cliente en los palets
                fkClientePalet = listaPalets.FirstOrDefault()?.Fk_cliente;
                // Only the first pallet's client is looked up, so a mixed-client list shows that
                // first client's logo.
                if (fkClientePalet.HasValue())
                {
                    // Any failure in the person lookup leaves persClientePalet null, which falls
                    // through to the company logo below.
                    try
                    {
                        persClientePalet = OAS.Uow.Personas.Get(fkClientePalet);
                    } catch
                    {
                        persClientePalet = null;
                    }
                }
            }

            // && binds tighter than ||, so the client is used when either logo is non-empty. For
            // example, an empty short logo with a filled long logo still selects the client, and
            // the short column then holds the empty array.
            if (persClientePalet != null && (persClientePalet.Logo_etiqueta_palet != null && persClientePalet.Logo_etiqueta_palet.Length > 0 || persClientePalet.Logo_etiqueta_palet_largo != null && persClientePalet.Logo_etiqueta_palet_largo.Length > 0))
            {
                // La etiqueta corta admite dos logos corto(alto de 42mm) y largo(alto de 22mm) si en personas hay algún logo lo toma
                drLogo["Logo"] = persClientePalet.Logo_etiqueta_palet ?? (object)DBNull.Value; //Logo width = 530 Height = 252
                drLogo["Logo_largo"] = persClientePalet.Logo_etiqueta_palet_largo ?? (object)DBNull.Value;

            } else
            {
                // Comprobamos que sea una lista con una única empresa, para poder mostrar su logo
                List<int?> listaEmpresas = listaPalets.Select(x => x.Fk_empresa).Distinct().ToList();
                // A null Fk_empresa counts as its own distinct value. Companies {3,3} give 3,
                // while {3,5} or {3,null} give null, and FichaLogos is then asked for no
                // particular company.
                int? empresaId = listaEmpresas.Count == 1 ? listaEmpresas[0] : null;
                var logo = OAS.FichaLogos(empresaId);
                // La etiqeuta corta admite dos logos corto(alto de 42mm) y largo(alto de 22mm)
                drLogo["Logo"] = logo?.Logo ?? (object)DBNull.Value; //Logo width = 530 Height = 252
                drLogo["Logo_largo"] = logo?.Logo_largo ?? (object)DBNull.Value;
            }
            
            dsEtiquetasPalets.Tables["Logo"].Rows.Add(drLogo);

            var refsPorCliente = new Dictionary<string, List<Articulos_referencia_personaDto>>();

            // Each client's references are loaded at most once per call. A failed or null query is
            // cached as an empty list, so it is not retried for later pallets of the same client.
            List<Articulos_referencia_personaDto> RefsDe(string cliente)
            {
                if (!refsPorCliente.TryGetValue(cliente, out var refs))
                {
                    try
                    {
                        var creadorRef = OAS.Uow.Articulos_referencia_persona.GetCreadorFiltres();
                        creadorRef.NewParameter("Fk_persona", cliente);
                        refs = OAS.Uow.Articulos_referencia_persona.GetAll(creadorRef)?.ToList()
                               ?? new List<Articulos_referencia_personaDto>();
                    }
                    catch
                    {
                        refs = new List<Articulos_referencia_personaDto>();
                    }
                    refsPorCliente[cliente] = refs;
                }
                return refs;
            }

            // Refreshed once here rather than per pallet; the per-pallet filtering below reads the
            // refreshed collection.
            OAS.colArticulosCodigosBarras?.Refresh();

            foreach (PaletsDto palet in listaPalets)
            {
                string referenciaCliente = "";
                string descripcionReferenciaCliente = "";

                // Both client and article are needed to match a reference. Otherwise the client
                // code and name columns stay empty strings.
                if (palet.Fk_cliente.HasValue() && palet.Fk_articulo.HasValue())
                {
                    var referencia = RefsDe(palet.Fk_cliente)
                        .FirstOrDefault(x => x.Fk_articulo == palet.Fk_articulo);
                    if (referencia != null)
                    {
                        referenciaCliente = referencia.Ref_articulo_persona;
                        descripcionReferenciaCliente = referencia.Desc_ref_articulo_persona;
                    }
                }

                List<Articulos_codigos_barrasDto> listaCodigosBarras = OAS.colArticulosCodigosBarras
                    ?.Where(x => x.Fk_articulo == palet.Fk_articulo).ToList() ?? new List<Articulos_codigos_barrasDto>();
                string gtin13Articulo = listaCodigosBarras.FirstOrDefault(x => (x.Tipo_codigo == 1 || x.Tipo_codigo == 4))?.Codigo ?? "";
                string gtin14Articulo = listaCodigosBarras.FirstOrDefault(x => (x.Tipo_codigo == 2 || x.Tipo_codigo == 5))?.Codigo ?? "";

                // Counts pallets, not labels. With 3 pallets and 2 labels each, 6 rows are added,
                // numbered 1,1,2,2,3,3, with a fallback total of 3.
                numPalet++;

                // A numEtiquetasPorPalet of zero or less adds no label rows, though the Logo row
                // is still added.
                for (int numEtiqueta = 1; numEtiqueta <= numEtiquetasPorPalet; numEtiqueta++)
                {
                    DataRow drEtiqueta = dsEtiquetasPalets.Tables["EtiquetasPalets"].NewRow();
                    drEtiqueta["Codigo_cliente"] = palet.Fk_cliente ?? (object)DBNull.Value;
                    drEtiqueta["Nombre_cliente"] = palet.Nombre_cliente ?? "";
                    drEtiqueta["Codigo_articulo_cliente"] = referenciaCliente ?? "";
                    drEtiqueta["Nombre_articulo_cliente"] = descripcionReferenciaCliente ?? "";
                    drEtiqueta["Texto_linea_1"] = OAS.ParametrosGenerales.Etiqueta_compra_texto_fila1 ?? (object)DBNull.Value;
                    drEtiqueta["Dir_descripcion1"] = "";
                    drEtiqueta["Dir_descripcion2"] = "";
                    drEtiqueta["Dir_direccion"] = "";
                    drEtiqueta["Dir_codigo_postal"] = "";
                    drEtiqueta["Dir_municipio"] = "";
                    drEtiqueta["Dir_emp_direccion"] = "";
                    drEtiqueta["Dir_emp_codigo_postal"] = "";
                    drEtiqueta["Dir_emp_municipio"] = "";
                    drEtiqueta["Multiproducto"] = palet.Multiproducto.ToBool();
                    drEtiqueta["Empresa_nombre"] = palet.Nombre_empresa ?? (object)DBNull.Value;
                    if (palet.Fk_empresa.HasValue) drEtiqueta["Fk_empresa"] = palet.Fk_empresa;
                    // Pallet-supplied "x of y" values win; the list count and the running counter
                    // are only fallbacks.
                    drEtiqueta["Total_palets_y"] = palet.Total_palets_y ?? listaPalets.Count();
                    drEtiqueta["Numero_palet_x_de_y"] = palet.Numero_palet_x_de_y ?? numPalet;
                    // The check digit from Funciones.GS1_128_DigitoControl is appended to the
                    // stored SSCC digits.
                    drEtiqueta["SSCC"] = palet.SSCC + Funciones.GS1_128_DigitoControl(palet.SSCC);
                    drEtiqueta["codigo_articulo"] = palet.Fk_articulo ?? (object)DBNull.Value;
                    drEtiqueta["nombre_articulo"] = palet.Nombre_articulo ?? (object)DBNull.Value;
                    drEtiqueta["Codigo_ean"] = palet.GTIN13 ?? gtin13Articulo;
                    drEtiqueta["codigo_gtin14"] = palet.GTIN14 ?? gtin14Articulo;
                    drEtiqueta["Lote"] = palet.Lote ?? (object)DBNull.Value;
                    drEtiqueta["Referencia_cliente"] = palet.Ref_cliente ?? (object)DBNull.Value;
                    // Manufacturing date prefers Fecha_fabricacion, then the pallet's Fecha_hora,
                    // else DBNull.
                    drEtiqueta["Fecha_fab"] = palet.Fecha_fabricacion ?? palet.Fecha_hora ?? (object)DBNull.Value;
                    // The time is taken from Hora_fabricacion when recorded, else from Fecha_hora,
                    // and formatted as hours and minutes, for example 07:05.
                    drEtiqueta["Hora_fab"] = palet.Hora_fabricacion.HasValue ? palet.Hora_fabricacion.Value.ToString(@"hh\:mm") :
                                               palet.Fecha_hora.ToDateTime().TimeOfDay.ToString(@"hh\:mm");
                    // Columns written only under HasValue keep the table's default when the pallet
                    // has no value.
                    if (palet.Fecha_caducidad.HasValue) drEtiqueta["Fecha_cad"] = palet.Fecha_caducidad;
                    drEtiqueta["SerieTipoDoc"] = palet.Entrada_SerieTipoDoc ?? (object)DBNull.Value;
                    drEtiqueta["Serie_doc"] = palet.Entrada_Serie ?? (object)DBNull.Value;
                    if (palet.Entrada_Numero.HasValue) drEtiqueta["Numero_doc"] = palet.Entrada_Numero;
                    // Document quantity and units are always fixed at 0 and an empty string on
                    // pallet labels.
                    drEtiqueta["Cantidad_doc"] = 0;
                    drEtiqueta["Unidades_medida"] = "";
                    drEtiqueta["Cantidad_caja"] = palet.Unidades_por_caja.ToInt();
                    if (palet.Cajas_por_palet.HasValue) drEtiqueta["Cajas_palet"] = palet.Cajas_por_palet;
                    // When both are present, Bultos overwrites Cajas_por_palet, since it is
                    // assigned second.
                    if (palet.Bultos.HasValue) drEtiqueta["Cajas_palet"] = palet.Bultos;
                    drEtiqueta["codigo1"] = palet.Codigo_barras_sscc ?? (object)DBNull.Value;
                    drEtiqueta["codigo1_digitos"] = palet.Codigo_barras_sscc_texto ?? (object)DBNull.Value;
                    drEtiqueta["codigo2"] = palet.Codigo_barras_2 ?? (object)DBNull.Value;
                    drEtiqueta["codigo2_digitos"] = palet.Codigo_barras_2_texto ?? (object)DBNull.Value;
                    drEtiqueta["Sin_logo"] = palet.Sin_logo.ToBool();
                    dsEtiquetasPalets.Tables["EtiquetasPalets"].Rows.Add(drEtiqueta);
                }
            }
            // The dataset holds one Logo row plus numEtiquetasPorPalet rows for each pallet, in
            // list order.
            return dsEtiquetasPalets;
        }
    }
}
