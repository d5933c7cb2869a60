/*
 * ColCombo holds an entry made of a key that can be of several types, up to three descriptions and
 * spare values; FiltroSIIRequest is a separate set of filter values. A constructor stores the key
 * in the typed field matching its TipoClaveColCombo argument and records that type in tipoClave.
 * DisplayValue later reads tipoClave to decide which field to print before the description. The
 * two-key and strCodigoAux constructors can also fill strCodigo as a second code, which
 * DisplayValueStrCodigo prints whatever the key type.
 */
namespace BelteFen
{
    public class ColCombo
    {
        /// <summary>
        /// Chooses which typed code field DisplayValue prints; the constructors set it from their
        /// first key type, and the parameterless one leaves it at the enum's default.
        /// </summary>
        public TipoClaveColCombo tipoClave;
        public System.Nullable<int> intCodigo { get; set; } = null;
        /// <summary>
        /// intFkAdicional, boolAux, boolAux2 and estadoArticuloAux are never set by a constructor
        /// and stay null until a caller assigns them.
        /// </summary>
        public System.Nullable<int> intFkAdicional { get; set; } = null;
        public System.Nullable<byte> byteCodigo { get; set; } = null;
        public System.Nullable<short> shortCodigo { get; set; } = null;
        public System.Nullable<long> longCodigo { get; set; } = null;
        public System.Nullable<decimal> decCodigo { get; set; } = null;
        public System.Nullable<System.Guid> guidCodigo { get; set; } = null;
        public System.Nullable<bool> boolAux { get; set; } = null;
        public System.Nullable<bool> boolAux2 { get; set; } = null;
        public System.Nullable<byte> estadoArticuloAux { get; set; } = null;


        /// <summary>
        /// Starts as an empty string, not null, so DisplayValueStrCodigo on a fresh object gives "
        /// - " followed by the description.
        /// </summary>
        public string strCodigo { get; set; } = "";
        public string DisplayValue
        {
            get
            {
                // A null code prints as nothing: intCodigo 7 with Descripcion "Pan" gives "7 -
                // Pan", but intCodigo null gives " - Pan".
                switch (tipoClave)
                {
                    case TipoClaveColCombo.TString:
                        return strCodigo + " - " + Descripcion;

                    case TipoClaveColCombo.TInt:
                        return intCodigo + " - " + Descripcion;

                    case TipoClaveColCombo.TByte:
                        return byteCodigo + " - " + Descripcion;

                    case TipoClaveColCombo.TDec:
                        return decCodigo + " - " + Descripcion;

                    case TipoClaveColCombo.TShort:
                        return shortCodigo + " - " + Descripcion;

                    case TipoClaveColCombo.TLong:
                        return longCodigo + " - " + Descripcion;

                    // A Guid key is never shown; only the description is printed.
                    case TipoClaveColCombo.TGuid:
                        return Descripcion;

                    // Any tipoClave value without its own case also prints only the description.
                    default:
                        return Descripcion;
                }
            }
            set
            {
                // para que funcione en el caso del wpf
            }
        }

        /// <summary>
        /// Always prints strCodigo whatever tipoClave is, so it can show the second code set by the
        /// two-key or strCodigoAux constructors.
        /// </summary>
        public string DisplayValueStrCodigo
        {
            get { return strCodigo + " - " + Descripcion; }
        }

        public string Descripcion { get; set; } = "";
        public string Descripcion2 { get; set; } = "";
        public string Descripcion3 { get; set; } = "";
        public string strAux { get; set; } = "";

        public ColCombo()
        {
        }

        /// <summary>
        /// valorClave must be null or a boxed value of exactly the type tipoclave names; for
        /// example a boxed long passed with TInt throws InvalidCastException, because unboxing does
        /// not convert.
        /// </summary>
        public ColCombo(object valorClave, TipoClaveColCombo tipoclave, string desc)
        {
            this.tipoClave = tipoclave;
            // There is no default case, so a tipoclave that is not listed leaves every code field
            // at its initial value.
            switch (tipoClave)
            {
                case TipoClaveColCombo.TString:
                    strCodigo = (string)valorClave;
                    break;
                case TipoClaveColCombo.TInt:
                    intCodigo = (System.Nullable<int>)valorClave;
                    break;
                case TipoClaveColCombo.TByte:
                    byteCodigo = (System.Nullable<byte>)valorClave;
                    break;
                case TipoClaveColCombo.TDec:
                    decCodigo = (System.Nullable<decimal>)valorClave;
                    break;
                case TipoClaveColCombo.TShort:
                    shortCodigo = (System.Nullable<short>)valorClave;
                    break;
                case TipoClaveColCombo.TLong:
                    longCodigo = (System.Nullable<long>)valorClave;
                    break;
                case TipoClaveColCombo.TGuid:
                    guidCodigo = (System.Nullable<System.Guid>)valorClave;
                    break;
            }
            Descripcion = desc;
        }

        /// <summary>
        /// Stores two keys of different types; tipoClave takes only the first, so DisplayValue
        /// prints the first key and DisplayValueStrCodigo can print a string second key.
        /// </summary>
        public ColCombo(object valorClave, TipoClaveColCombo tipoclave, object valorClave2, TipoClaveColCombo tipoclave2, string desc)
        {
            this.tipoClave = tipoclave;
            switch (tipoClave)
            {
                case TipoClaveColCombo.TString:
                    strCodigo = (string)valorClave;
                    break;
                case TipoClaveColCombo.TInt:
                    intCodigo = (System.Nullable<int>)valorClave;
                    break;
                case TipoClaveColCombo.TByte:
                    byteCodigo = (System.Nullable<byte>)valorClave;
                    break;
                case TipoClaveColCombo.TDec:
                    decCodigo = (System.Nullable<decimal>)valorClave;
                    break;
                case TipoClaveColCombo.TShort:
                    shortCodigo = (System.Nullable<short>)valorClave;
                    break;
                case TipoClaveColCombo.TLong:
                    longCodigo = (System.Nullable<long>)valorClave;
                    break;
                case TipoClaveColCombo.TGuid:
                    guidCodigo = (System.Nullable<System.Guid>)valorClave;
                    break;
            }

            // Runs after the first switch, so keys of the same type collide: (5, TInt, "B7",
            // TString, "Pan") keeps intCodigo 5 and strCodigo "B7", while (5, TInt, 9, TInt,
            // "Pan") ends with intCodigo 9.
            switch (tipoclave2)
            {
                case TipoClaveColCombo.TString:
                    strCodigo = (string)valorClave2;
                    break;
                case TipoClaveColCombo.TInt:
                    intCodigo = (System.Nullable<int>)valorClave2;
                    break;
                case TipoClaveColCombo.TByte:
                    byteCodigo = (System.Nullable<byte>)valorClave2;
                    break;
                case TipoClaveColCombo.TDec:
                    decCodigo = (System.Nullable<decimal>)valorClave2;
                    break;
                case TipoClaveColCombo.TShort:
                    shortCodigo = (System.Nullable<short>)valorClave2;
                    break;
                case TipoClaveColCombo.TLong:
                    longCodigo = (System.Nullable<long>)valorClave2;
                    break;
                case TipoClaveColCombo.TGuid:
                    guidCodigo = (System.Nullable<System.Guid>)valorClave2;
                    break;
            }
            Descripcion = desc;
        }

        /// <summary>
        /// Sets one key plus optional extra texts; blank extras leave strCodigo, Descripcion2 and
        /// strAux at their empty defaults.
        /// </summary>
        public ColCombo(object valorClave, TipoClaveColCombo tipoclave, string desc, string strCodigoAux, string descripcion2="", string strAuxiliar="")
        {
            this.tipoClave = tipoclave;
            switch (tipoClave)
            {
                case TipoClaveColCombo.TString:
                    strCodigo = (string)valorClave;
                    break;
                case TipoClaveColCombo.TInt:
                    intCodigo = (System.Nullable<int>)valorClave;
                    break;
                case TipoClaveColCombo.TByte:
                    byteCodigo = (System.Nullable<byte>)valorClave;
                    break;
                case TipoClaveColCombo.TDec:
                    decCodigo = (System.Nullable<decimal>)valorClave;
                    break;
                case TipoClaveColCombo.TShort:
                    shortCodigo = (System.Nullable<short>)valorClave;
                    break;
                case TipoClaveColCombo.TLong:
                    longCodigo = (System.Nullable<long>)valorClave;
                    break;
                case TipoClaveColCombo.TGuid:
                    guidCodigo = (System.Nullable<System.Guid>)valorClave;
                    break;
            }
            // Skipped for a string key so strCodigoAux cannot replace it; with any other key type
            // a non-blank strCodigoAux becomes the second code that DisplayValueStrCodigo prints.
            if (!string.IsNullOrWhiteSpace(strCodigoAux) && tipoclave != TipoClaveColCombo.TString)
            {
                this.strCodigo = strCodigoAux;
            }

            if (!string.IsNullOrWhiteSpace(strAuxiliar)) // Para meter algo extra, en algún caso necesitabamos poner concentracion de un articulo
            {
                this.strAux = strAuxiliar;
            }

            if (!string.IsNullOrWhiteSpace(descripcion2)) // Segundo campo para la descripcion de los productos
            {
                this.Descripcion2 = descripcion2;
            }
            Descripcion = desc;
        }
        
    }

    /// <summary>
    /// TipoFacturaSII and EstadoSII are not nullable and read 0 when unset; the other values read
    /// null.
    /// </summary>
    public class FiltroSIIRequest
    {
        public int TipoFacturaSII { get; set; }
        public int EstadoSII { get; set; }
        public int? EmpresaId { get; set; }
        public System.DateTime? FechaInicio { get; set; }
        public System.DateTime? FechaFin { get; set; }
        public int? Fk_empresa { get; set; }
        public string Cif_SII { get; set; }
    }
}
