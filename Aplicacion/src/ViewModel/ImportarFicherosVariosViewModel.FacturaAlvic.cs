/*
 * Builds and saves a sales invoice from a delivery note for the Alvic import, and sets which
 * import settings the view shows for the selected import option. GenerarFacturaAlvic splits the
 * file's invoice number into series and number, maps the note onto a Facturas_venta, and fills in
 * fiscal and shipping addresses. It then copies and renumbers the lines, computes totals and saves
 * through OAS.Uow.Docs.SaveDoc. Failures are added to Errores as text and reported as false rather
 * than thrown. RefrescaVisibles resets every visibility flag and then applies each checked option
 * in a fixed order, so later options override earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;
using System.Security.Policy;
using BelteFen;
using CalreNix;
using Globales;
using Globales.Abstracts;
using Globales.Log;
using System.Security.AccessControl;
using Aplicacion.Model;
using static Aplicacion.Model.FacturacionAlbaranes;
using System.ServiceModel.Channels;


namespace Aplicacion.ViewModel
{
    public partial class ImportarFicherosVariosViewModel : INotifyPropertyChanged
    {
        #region Clases
        /// <summary>
        /// Exception type that carries only a message and adds nothing to Exception.
        /// </summary>
        private class ControlDuplicadosNoDisponibleException : Exception
        {
            public ControlDuplicadosNoDisponibleException(string mensaje) : base(mensaje) { }
        }

        private class ServidorNoDisponibleException : Exception
        {
            public ServidorNoDisponibleException(string mensaje) : base(mensaje) { }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Returns true only when the invoice was saved. Otherwise it adds a message to Errores and
        /// returns false. The file's invoice text is kept as Su_referencia.
        /// </summary>
        private bool GenerarFacturaAlvic(DocDto albaran, string numFacturaFichero) 
        {
            string serie;
            long numero;
            // No invoice is generated when the number cannot be split into series and number.
            if (!TrySepararSerieNumeroFacturaAlvic(numFacturaFichero, out serie, out numero))
            {
                Errores.Add($"[Error] Factura (fichero {numFacturaFichero}): no se puede separar la serie y el número.");
                return false;
            }
            try
            {
                // A fresh Id is set after mapping, so the invoice gets its own identity whatever
                // the mapping copied.
                Facturas_venta fac = Mapster.TypeAdapter.Adapt<Facturas_venta>(albaran, MapsterConfigClass.MC_Individuals);
                fac.Id = Guid.NewGuid();
                fac.Serie = serie;
                fac.Numero = numero;
                fac.Su_referencia = numFacturaFichero;

                // The invoice keeps the note's date, while Fecha_hora_real and Fecha_creacion
                // record the moment of import.
                fac.Fecha_hora = albaran.Fecha_hora;
                fac.Fecha_hora_real = DateTime.Now;
                fac.Usuario_creacion = OAS.Usuario;
                fac.Fecha_creacion = DateTime.Now;
                fac.Usuario_modificacion = OAS.Usuario;


                // Currency and payment-method entities are looked up from the codes that the
                // mapping copied.
                fac.Divisa1 = OAS.GetDivisaEntity(fac.Divisa);
                fac.Formas_de_pago = OAS.GetFormaPagoEntity(fac.Forma_pago);

                var persona = OAS.GetPersonaEntity(fac.Codigo_cliente);
                var direccionesPersona = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(fac.Codigo_cliente, true).ToList();

                // Fiscal data are copied only for a known client that is not a generic TPV client;
                // a null flag counts as not generic. When the client has more than one current
                // fiscal address, the fiscal fields are cleared instead of picking one.
                if (persona != null)
                {
                    if (!(persona.Cliente_generico_tpv ?? false))
                    {
                        var problema = DireccionesDocumentoWpf.CopiarFiscal(fac, persona.ToDatosFiscales(), direccionesPersona);
                        if (problema == ProblemaDireccionFiscal.MultiplesFiscalesVigentes)
                        {
                            DireccionesDocumento.LimpiarFiscal(fac);
                        }
                    }
                }

                // Only when the mapping left no shipping address is the client's first habitual
                // shipping address used.
                if (fac.Codigo_direccion_envio == null)
                {
                    DireccionesDocumentoWpf.CopiarEnvio(fac, direccionesPersona.FirstOrDefault(x => x.Envio_habitual));
                }

                // Lines are renumbered from 1 in the order of their original Linea, so notes
                // numbered 2, 5, 9 become 1, 2, 3.
                short linea = 0;
                foreach (Doc_lineasDto lin in albaran.Docs_lineas.OrderBy(x => x.Linea))
                {
                    linea++;
                    fac.Facturas_venta_lineas.Add(FacturacionAlbaranesBehaviorAbstract.copyLinea(lin, fac, albaran.Fecha_hora, linea));
                }

                // The company is taken from the series and must be set before the other-taxes
                // check below, which reads Fk_empresa.
                fac.Fk_empresa = ControlEmpresaSeries.EmpresaSerieFacturaVenta(fac.Serie);

                // Tax totals are computed first. The equivalence-surcharge flag and the subtotals,
                // totals and due dates are worked out afterwards from the result.
                fac.ActualizaTotalesIvasImpuestos(true);

                // Calcular otros impuestos: ¿tiene recargos de equivalencia?
                fac.Aux_calcular_otros_impuestos = OAS.Uow.OperacionesEspeciales.OTROS_IMPUESTOS_DEBE_CALCULAR_POR_EMPRESA_PERSONA(
                    fac.Fk_empresa.ToInt(), fac.Codigo_cliente);
                
                // The client is looked up in the cached colPersonasNombre collection; the result
                // may be null if the code is not there.
                var persona2 = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == fac.Codigo_cliente);
                fac.ActualizaSubTotalesTotalesYVencimientos(persona2);

                // The entity is marked as new and copied into a DocModel. Its doc is what SaveDoc
                // persists, and an error in the response is turned into a false result.
                fac.MarkAsAdded();

                var model = new DocModel();
                model.CopyEntityToDoc(fac);
                var resp = OAS.Uow.Docs.SaveDoc(model.doc, true, false, null, null);
                if (resp.Error)
                {
                    Errores.Add($"[Error] Factura {serie}-{numero} (fichero {numFacturaFichero}): {resp.ToString()}");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception in mapping, address handling, totals or saving ends up here.
                // Because the split succeeded, serie and numero already hold values for the
                // message.
                Errores.Add($"[Error] Factura {serie}-{numero} (fichero {numFacturaFichero}): {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Every flag is first reset, then the options are applied in the order gasoil, Payway,
        /// 4GL, NouGir, Alvic. 4GL hides several fields that gasoil or Payway showed; for example,
        /// gasoil plus 4GL leaves PrefijoCodigoArticulo hidden. NouGir and Alvic only switch fields
        /// on.
        /// </summary>
        public void RefrescaVisibles()
        {
            Centro_Visible = true;
            CodigoClienteContado_Visible = true;
            SerieGenerico_Visible = true;
            stackRutaFicheroVisible = true;
            CodigoArticulo_Visible = false;
            CodigoAlmacen_Visible = false;
            DatosTarjetaSocio_Visible = false;
            DatosIdentificacionTarjetaSocio_Visible = false;
            Posicion_tarjeta_socio_Visible = false;
            PrefijoCodigoArticulo_Visible = false;
            Plantilla_conversion_articulo_Visible = false;
            Plantilla_conversion_cliente_Visible = false;
            Plantilla_conversion_formapago_Visible = false;
            Plantilla_conversion_almacen_Visible = false;
            CodigoClienteTarjeta_Visible = false;
            CodigosFicheroAlvic_Visible = false;
            RaizPersonas_Visible = false;
            FormasPagoCreditoTarjeta_Visible = false;
            FormaPago_Visible = false;
            PrefijoCodigoAlmacen_Visible = false;
            StackNumeracion4GL_Visible = false;
            BusquedaClientePayway_Visible = false;
            SerieTiquets_Visible = false;

            if (_OpcionFicheroGasoil_2IChecked)
            {
                SerieTiquets_Visible = true;
                PrefijoCodigoAlmacen_Visible = true;
                PrefijoCodigoArticulo_Visible = true;
                DatosTarjetaSocio_Visible = true;
                DatosIdentificacionTarjetaSocio_Visible = true;
                Posicion_tarjeta_socio_Visible = true;
                FormaPago_Visible = true;
            }

            if (OpcionesPaywayChecked)
            {
                PrefijoCodigoAlmacen_Visible = true;
                Plantilla_conversion_articulo_Visible = true;
                BusquedaClientePayway_Visible = true;
            }

            if (Opciones4GLChecked)
            {
                PrefijoCodigoArticulo_Visible = false;
                PrefijoCodigoAlmacen_Visible = false;
                Plantilla_conversion_articulo_Visible = false;
                Plantilla_conversion_cliente_Visible = true;
                CodigoClienteContado_Visible = false;
                SerieGenerico_Visible = false;
                DatosIdentificacionTarjetaSocio_Visible = false;
                Posicion_tarjeta_socio_Visible = false;
                DatosTarjetaSocio_Visible = false;
                FormaPago_Visible = true;
                CodigoArticulo_Visible = true;
                CodigoAlmacen_Visible = true;
                StackNumeracion4GL_Visible = true;
            }

            if (OpcionesNouGirChecked)
            {
                SerieTiquets_Visible = true;
                Plantilla_conversion_articulo_Visible = true;
                CodigoAlmacen_Visible = true;
                FormasPagoCreditoTarjeta_Visible = true;
            }

            if (OpcionesAlvicChecked)
            {
                SerieTiquets_Visible = true;
                CodigoClienteTarjeta_Visible = true;
                CodigosFicheroAlvic_Visible = true;
                Plantilla_conversion_articulo_Visible = true;
                Plantilla_conversion_formapago_Visible = true;
                Plantilla_conversion_almacen_Visible = true;
                RaizPersonas_Visible = true;
            }
        }
        #endregion
        /// <summary>
        /// Compares with the type's default equality comparer. It assigns the value and raises
        /// PropertyChanged with the calling property's name only when the value differs, and
        /// returns whether it changed.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T newValue, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (!EqualityComparer<T>.Default.Equals(field, newValue))
            {
                field = newValue;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
                return true;
            }
            return false;
        }
    }

  
}
