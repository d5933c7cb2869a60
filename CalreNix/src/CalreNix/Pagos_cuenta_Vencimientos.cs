/*
 * Keeps one due-date entry of type cartera_vencimientos in line with this payment's header.
 * ActualizaVencimientos reuses the first entry in Vencimientos, or creates one, and copies the
 * header's date, amounts, series, number, person and currency into it. It also reopens the entry.
 * Vencimientos is created on first read, so callers never see null.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;

namespace CalreNix
{
    public partial class Pagos_cuenta
    {
        public void ActualizaVencimientos(V_PersonasNombreDto personaNombre = null)
        {

            // With a zero total nothing is written, and any existing entry keeps its earlier
            // values.
            if (Importe_total != 0)
            {
                // Only the first entry is refreshed; any further entries stay untouched.
                cartera_vencimientos mVenc = this.Vencimientos.FirstOrDefault();
                if (mVenc == null)
                {
                    mVenc = new cartera_vencimientos();
                    mVenc.MarkAsAdded();
                    mVenc.id = Guid.NewGuid();
                    this.Vencimientos.Add(mVenc);
                }
                mVenc.cobro_pago = 0;
                mVenc.fecha_vencimiento = Fecha_pago;
                mVenc.Importe_base = Importe_base;
                mVenc.Importe_irpf = Importe_irpf;
                mVenc.Importe_iva = Importe_iva;
                mVenc.Fk_serie_pago_cuenta = Fk_serie;
                mVenc.Fk_numero_pago_cuenta = Numero;
                mVenc.fk_persona = this.Fk_persona;
                mVenc.fk_divisa = Fk_divisa;
                mVenc.importe_vencimiento = Importe_total;
                mVenc.serie_documento = Fk_serie;
                mVenc.numero_documento = Numero;
                mVenc.SerieTipoDoc = "PAG";
                mVenc.fecha_documento = Fecha_pago;
                // When personaNombre is omitted, both account fields are set to null.
                mVenc.Fk_cuenta_cliente = personaNombre?.Fk_cuenta_cliente;
                mVenc.Fk_cc_cliente = personaNombre?.Cuenta_contable_proveedor;
                // The entry is reopened on every call, so earlier collection data is dropped.
                mVenc.Cerrado = false;
                mVenc.importe_cobrado = null;
                mVenc.Fecha_cobro_pago = null;
            }
        }

        [DataMember]
        private ObservableCollection<cartera_vencimientos> _vencimientos;

        public ObservableCollection<cartera_vencimientos> Vencimientos
        {
            get
            {
                if (_vencimientos == null)
                {
                    _vencimientos = new ObservableCollection<cartera_vencimientos>();
                }
                return _vencimientos;
            }
            set
            {
                // Assigning a different instance goes through OnPropertyChanged, which marks the
                // header Modified and clears PuedeCerrar.
                if (!ReferenceEquals(_vencimientos, value))
                {
                    _vencimientos = value;
                    OnPropertyChanged("Vencimientos");
                }
            }
        }

    }
}
