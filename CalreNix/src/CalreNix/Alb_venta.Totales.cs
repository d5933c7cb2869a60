/*
 * Extends the Alb_venta entity with line-collection fixup, change-notifying auxiliary and total
 * properties, and helpers that act on its lines. FixupAlb_venta_lineas keeps each line's
 * back-reference, change tracking and cascade-delete subscription in step with the
 * Alb_venta_lineas collection. AceptaFKs pauses tracking, clears navigation objects while keeping
 * their key values, then clears original values and resumes tracking. Line amounts are refreshed
 * through ActualizaImportesLineas using header discounts, and ActualizaSubTotalesYTotales
 * recomputes other taxes, then VAT and taxes, then document totals.
 */
using Globales;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Entity.Spatial;
using System.Linq;
using System.Xml.Serialization;
namespace CalreNix
{
    public partial class Alb_venta: IObjectWithChangeTracker, INotifyPropertyChanged , BelteFen.IDocumentoConDirecciones,BelteFen.IDocumentoConFito,BelteFen.IDocumentoConFechasFito
    {
        /// <summary>
        /// Runs when Alb_venta_lineas changes, wiring added lines to this document and unwiring
        /// removed ones.
        /// </summary>
        private void FixupAlb_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
      // While deserializing, references and tracking state are restored as they were, so no fixup
      // is applied.
      if (IsDeserializing)
      {
        return;
      }

            // Handle added items, if any.
            
            if (e.NewItems != null)
            {
                foreach (Alb_venta_lineas item in e.NewItems)
                {
                    item.Alb_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A line added to a tracked document starts tracking too, so its own later
                        // edits are recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta_lineas", item);
                    }

                    // The line follows this document's state changes for cascade delete; the
                    // handler is unsubscribed on removal so removed lines stop following.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            // Handle removed items, if any.
            
            if (e.OldItems != null)
            {
                foreach (Alb_venta_lineas item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a line
                    // already moved to another Alb_venta keeps its new parent.
                    if (ReferenceEquals(item.Alb_venta, this))
                    {
                        item.Alb_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta_lineas", item);
                    }

                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// The auxiliary and total setters below only store the value and raise PropertyChanged;
        /// none of them touches the change tracker.
        /// </summary>
        public string Aux_AlmacenPorDefectoTpv_PorPC
        {
            get { return this._Aux_AlmacenPorDefectoTpv_PorPC; }
            set
            {
                this._Aux_AlmacenPorDefectoTpv_PorPC = value;
                this.OnPropertyChanged("Aux_AlmacenPorDefectoTpv_PorPC");
            }
        }

        public bool Aux_ForzarBuscarPrecios
        {
            get { return this._Aux_ForzarBuscarPrecios; }
            set
            {
                this._Aux_ForzarBuscarPrecios = value;
                this.OnPropertyChanged("Aux_ForzarBuscarPrecios");
            }
        }

        /// <summary>
        /// Exposes the client code through a separate getter.
        /// </summary>
        public string AuxGetPersona { get { return Codigo_cliente; } }

        /// <summary>
        /// A null lines collection yields false here and 0 in the count below instead of evaluating
        /// the lambda.
        /// </summary>
        [XmlIgnore]
        public bool Aux_tiene_incidencia => (Alb_venta_lineas !=null) ? this.Alb_venta_lineas.Any(l => l.Aux_incidencia) : false;
        [XmlIgnore]
        public int Aux_num_lineas_con_incidencia => (Alb_venta_lineas != null) ? this.Alb_venta_lineas.Count(l => l.Aux_incidencia) : 0;

        public bool Aux_no_validar_estoc
        {
            get { return this._Aux_no_validar_estoc; }
            set
            {
                this._Aux_no_validar_estoc = value;
                this.OnPropertyChanged("Aux_no_validar_estoc");
            }
        }


        public Nullable<decimal> Total_impuestos
        {
            get { return this._Total_impuestos; }
            set
            {
                this._Total_impuestos = value;
                this.OnPropertyChanged("Total_impuestos");
            }
        }
        public Nullable<decimal> Total_irpf
        {
            get { return this._Total_irpf; }
            set
            {
                this._Total_irpf = value;
                this.OnPropertyChanged("Total_irpf");
            }
        }
        public Nullable<decimal> Total_recargo
        {
            get { return this._Total_recargo; }
            set
            {
                this._Total_recargo = value;
                this.OnPropertyChanged("Total_recargo");
            }
        }
        public Nullable<decimal> Total_iva
        {
            get { return this._Total_iva; }
            set
            {
                this._Total_iva = value;
                this.OnPropertyChanged("Total_iva");
            }
        }
        public Nullable<decimal> Total_base
        {
            get { return this._Total_base; }
            set
            {
                this._Total_base = value;
                this.OnPropertyChanged("Total_base");
            }
        }

        /// <summary>
        /// Copies the header Numero onto every line; Alb_venta_lineas must not be null.
        /// </summary>
        public void ActualizaSerieNumeroCascada()
        {
            for (int i = 0; i < this.Alb_venta_lineas.Count; i++)
            {
                this.Alb_venta_lineas[i].Numero = Numero;

            }

        }

        public short GetNumeroLineaLibre()
        {
            if (_alb_venta_lineas == null) return 1;
        
            return (short)(_alb_venta_lineas.OrderByDescending(obj => obj.Linea).Select(obj => obj.Linea).FirstOrDefault() + 1);

            
        }

        /// <summary>
        /// Cuando cargas en un objeto que ya existe los fks, hay que desacoplar los objetos para que el entity framework no intente reinsertar esos datos.
        /// </summary>
        public void AceptaFKs()
        {

            // Tracking is stopped so that nulling navigation properties and restoring keys is not
            // recorded as changes.
            this.StopTracking();

            // Each key is read first, the navigation object is nulled, then the key is written
            // back, so the key survives clearing the related object.
            var temp = Codigo_cliente; Persona = null; Codigo_cliente = temp;
            temp = Representante1; Persona2 = null; Representante1 = temp;
            temp = Representante2; Persona3 = null; Representante2 = temp;
            temp = Codigo_transportista; Persona4 = null; Codigo_transportista = temp;
            temp = Fk_destinatario; Persona1 = null; Fk_destinatario = temp;
            var tempint = Divisa; Divisa1 = null; Divisa = tempint;
            var tempint2 = Forma_pago; Formas_de_pago = null; Forma_pago = tempint2;
            // Fk_centro is written back through ToInt to match its type.
            tempint2 = Fk_centro; Centro = null; Fk_centro = tempint2.ToInt();
            tempint2 = Forma_envio; Formas_envio = null; Forma_envio = tempint2;


            // The null check on the lines field is repeated in the loop condition, so a null
            // collection skips all line work.
            for (int i = 0; _alb_venta_lineas != null && i < _alb_venta_lineas.Count(); i++)
            {
                var temps = _alb_venta_lineas[i].Fk_articulo; _alb_venta_lineas[i].Articulo = null; _alb_venta_lineas[i].Fk_articulo = temps;
                temps = _alb_venta_lineas[i].Fk_articulo_kit; _alb_venta_lineas[i].Articulo1 = null; _alb_venta_lineas[i].Fk_articulo_kit = temps;
                tempint = Alb_venta_lineas[i].Codigo_iva; _alb_venta_lineas[i].Iva = null; _alb_venta_lineas[i].Codigo_iva = tempint;
                temps = Alb_venta_lineas[i].Fk_cuenta_contable; Alb_venta_lineas[i].Asientos_cuentas_contables = null; Alb_venta_lineas[i].Fk_cuenta_contable = temps;
                


                // Lot rows keep their Almacen key after their Almacene object is cleared.
                for (int x = 0; x < _alb_venta_lineas[i].Alb_venta_lineas_lotes.Count(); x++)
                {
                    temps = _alb_venta_lineas[i].Alb_venta_lineas_lotes[x].Almacen; _alb_venta_lineas[i].Alb_venta_lineas_lotes[x].Almacene = null; _alb_venta_lineas[i].Alb_venta_lineas_lotes[x].Almacen = temps;
                }
              

                // Line tax rows keep Codigo_impuesto after their Impuesto object is cleared.
                for (int x = 0; x < _alb_venta_lineas[i].Alb_venta_lineas_impuestos.Count(); x++)
                {
                    var temp_s = _alb_venta_lineas[i].Alb_venta_lineas_impuestos[x].Codigo_impuesto; _alb_venta_lineas[i].Alb_venta_lineas_impuestos[x].Impuesto = null; _alb_venta_lineas[i].Alb_venta_lineas_impuestos[x].Codigo_impuesto = temp_s;
                  
                }
            }


            // Header VAT and tax rows get the same treatment, with codes written back through
            // ToShort.
            for (int i = 0; i < Alb_venta_ivas.Count();  i++)
            {
                 tempint = Alb_venta_ivas[i].Codigo_iva; this.Alb_venta_ivas[i].Iva = null; this.Alb_venta_ivas[i].Codigo_iva = tempint.ToShort();
            }

            for (int i = 0; i < Alb_venta_impuestos.Count(); i++)
            {
                tempint = Alb_venta_impuestos[i].Codigo_impuesto; this.Alb_venta_impuestos[i].Impuesto = null; this.Alb_venta_impuestos[i].Codigo_impuesto = tempint.ToShort();
            }
      
            // Original values are discarded so the detach leaves no pending change when tracking
            // restarts.
            ChangeTracker.OriginalValues.Clear();


            this.StartTracking();

        }
        public void ActualizaImportesLineas()
        {
            for (int i = 0; i < this.Alb_venta_lineas.Count; i++)
            {

                // The count is checked again inside the loop so indexing stops if the collection
                // shrinks during ActualizaImportes.
                if (this.Alb_venta_lineas.Count <= i) return;
                // Each line recalculates with the header's Dto_pp and Dto_esp discounts and the
                // Divisa1 currency object.
                this.Alb_venta_lineas[i].ActualizaImportes(Dto_pp, Dto_esp, Divisa1);



            }

        }

        /// <summary>
        /// Order matters: other-tax totals are computed first, then VAT and tax totals, and the
        /// document totals last.
        /// </summary>
        public void ActualizaSubTotalesYTotales()
        {
            ActualizaTotalesOtrosImpuestos();

            ActualizaTotalesIvasImpuestos(false);

            ActualizaTotalesFactura();
        }
    }
}
