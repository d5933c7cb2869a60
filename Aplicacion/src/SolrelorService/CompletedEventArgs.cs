/*
 * Wraps the outcome of each asynchronous service call in an object derived from
 * AsyncCompletedEventArgs. The constructor passes the error, the cancellation flag and the
 * caller's state object to the base class and keeps the raw results array. Each typed property
 * reads one slot of that array and casts it to the type the call returns. Every property first
 * calls RaiseExceptionIfNecessary, so reading data from a failed or cancelled call throws instead
 * of returning. Most classes expose only slot 0 as Result, but the account-header and
 * user-incident classes also read extra output values from earlier slots, so the slot order has to
 * match how the array was filled.
 */
namespace Aplicacion.SolrelorService {

    /// <summary>Resultado de la llamada asíncrona ActualizacionMasiva del servicio.</summary>
    public partial class ActualizacionMasivaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw values returned by the call. The constructor stores the array reference exactly as
        /// it is given, with no copy and no length check, so slot 0 must already hold the return
        /// value when a handler reads Result.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in the same assembly can create these arguments. The exception,
        /// cancellation flag and userState go to AsyncCompletedEventArgs, which exposes them as
        /// Error, Cancelled and UserState.
        /// </summary>
        internal ActualizacionMasivaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Globales.ClsEstado<Globales.ActMasiva> Result {
            get {
                // Before the array is touched, this throws a TargetInvocationException wrapping
                // Error if the call failed, or an InvalidOperationException if it was cancelled.
                // The error check comes first, so a call with both set reports the error.
                this.RaiseExceptionIfNecessary();
                // This is a reference cast. A null slot returns null, and an object of any other
                // type throws InvalidCastException.
                return ((Globales.ClsEstado<Globales.ActMasiva>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Alb_compra_GetByIdIncludeLineas del servicio.</summary>
    public partial class Alb_compra_GetByIdIncludeLineasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Nothing else reads this array. Replacing or changing its contents after construction
        /// would change what every later read of Result returns.
        /// </summary>
        private object[] results;

        internal Alb_compra_GetByIdIncludeLineasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// This property is not cached. Each read checks the error state again and casts slot 0
        /// again, so a handler that reads it twice gets the same object back both times.
        /// </summary>
        public CalreNix.Alb_compra Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot gives a null Alb_compra rather than an exception, so handlers should
                // check for null before reading the header or its lines.
                return ((CalreNix.Alb_compra)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Alb_compra_linea_GetBySerieNumeroLinea del servicio.</summary>
    public partial class Alb_compra_linea_GetBySerieNumeroLineaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// The array is kept by reference. Code that keeps a handle to the same array and writes to
        /// it after construction changes what Result shows.
        /// </summary>
        private object[] results;

        internal Alb_compra_linea_GetBySerieNumeroLineaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The error and cancellation checks come before the cast. A failed call therefore never
        /// returns a half-filled Alb_compra_lineas.
        /// </summary>
        public CalreNix.Alb_compra_lineas Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Alb_compra_lineas)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Alb_compra_lineas_GetByIds del servicio.</summary>
    public partial class Alb_compra_lineas_GetByIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list the call returned. The array itself is never resized or copied
        /// here.
        /// </summary>
        private object[] results;

        internal Alb_compra_lineas_GetByIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the List object stored in the array, not a copy. Adding or removing items
        /// through Result changes the list that any other reader of these arguments sees.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Alb_compra_lineas> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot gives a null list, not an empty one. A handler that loops over
                // Result without a null check fails with NullReferenceException when the call
                // returned null.
                return ((System.Collections.Generic.List<CalreNix.Alb_compra_lineas>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Alb_compra_lineas_GetBySerieNumero del servicio.</summary>
    public partial class Alb_compra_lineas_GetBySerieNumeroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same layout as the other line queries: one slot, holding the returned list at index 0.
        /// </summary>
        private object[] results;

        internal Alb_compra_lineas_GetBySerieNumeroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reading this property on a cancelled call throws InvalidOperationException, so handlers
        /// should check Cancelled before reading Result.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Alb_compra_lineas> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast only checks the outer type. Each element is returned as stored and is
                // not validated here.
                return ((System.Collections.Generic.List<CalreNix.Alb_compra_lineas>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Alb_compra_previo_GetWPagIncludes del servicio.</summary>
    public partial class Alb_compra_previo_GetWPagIncludesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// With an empty array, reading Result throws IndexOutOfRangeException after the error
        /// check has passed.
        /// </summary>
        private object[] results;

        internal Alb_compra_previo_GetWPagIncludesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the List object stored in slot 0. Repeated reads return that same object, so
        /// sorting or filtering it in place affects every later read.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Alb_compra_previo> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.Alb_compra_previo>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Alb_liq_GetAlbaranesByCampanaSeccion del servicio.</summary>
    public partial class Alb_liq_GetAlbaranesByCampanaSeccionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// The results array is shared with whoever built these arguments. This class copies
        /// nothing from it.
        /// </summary>
        private object[] results;

        internal Alb_liq_GetAlbaranesByCampanaSeccionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The value is typed only as Globales.ObjGlobal. Getting at the real payload is left to
        /// the code that reads Result.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot returns null, and an object that is not an ObjGlobal throws
                // InvalidCastException when Result is read, not when the arguments are built.
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Alb_liq_GetByAuxCodigo del servicio.</summary>
    public partial class Alb_liq_GetByAuxCodigoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the raw results. Nothing reads it until Result is read, so a malformed array goes
        /// unnoticed until then.
        /// </summary>
        private object[] results;

        internal Alb_liq_GetByAuxCodigoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// When the call fails, reading this property throws a TargetInvocationException. The
        /// original exception is its InnerException and is also available from Error without
        /// throwing.
        /// </summary>
        public CalreNix.Alb_liq Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Alb_liq)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Alb_liq_GetByIdIncludesTotal del servicio.</summary>
    public partial class Alb_liq_GetByIdIncludesTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the lookup by auxiliary code above.
        /// </summary>
        private object[] results;

        internal Alb_liq_GetByIdIncludesTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Nothing is stored on the instance after construction, so this getter runs the same
        /// checks and cast on every read.
        /// </summary>
        public CalreNix.Alb_liq Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns null when the call returned no Alb_liq, so a missing record is not an
                // error at this level.
                return ((CalreNix.Alb_liq)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Alb_liq_GetTransportistasByCampanaSeccion del servicio.</summary>
    public partial class Alb_liq_GetTransportistasByCampanaSeccionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of short person records that the call returned.
        /// </summary>
        private object[] results;

        internal Alb_liq_GetTransportistasByCampanaSeccionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List of BelteFen.V_PersonasShortDto by reference. Handlers that bind
        /// it to a control and then edit it are editing the shared instance.
        /// </summary>
        public System.Collections.Generic.List<BelteFen.V_PersonasShortDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An empty list and a null slot behave differently here: the first returns a list
                // with Count 0, the second returns null.
                return ((System.Collections.Generic.List<BelteFen.V_PersonasShortDto>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Alb_liq_GetV_PersonasByCampanaSeccion del servicio.</summary>
    public partial class Alb_liq_GetV_PersonasByCampanaSeccionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same layout as the transport-company query above. Only the values in slot 0 differ.
        /// </summary>
        private object[] results;

        internal Alb_liq_GetV_PersonasByCampanaSeccionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Checks Error and then Cancelled before reading, so a cancelled call never returns a
        /// stale list.
        /// </summary>
        public System.Collections.Generic.List<BelteFen.V_PersonasShortDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<BelteFen.V_PersonasShortDto>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Alb_venta_GetByIdIncludeLineas del servicio.</summary>
    public partial class Alb_venta_GetByIdIncludeLineasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the sales delivery-note lookup. The constructor sets this field.
        /// </summary>
        private object[] results;

        internal Alb_venta_GetByIdIncludeLineasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reads slot 0 on every access. Handlers that need the header several times can keep it in
        /// a local variable to avoid repeating the checks.
        /// </summary>
        public CalreNix.Alb_venta Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot returns null. An object of another type throws InvalidCastException
                // when read, not when constructed.
                return ((CalreNix.Alb_venta)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Alb_venta_UpdateHojaCargaAlbaranes del servicio.</summary>
    public partial class Alb_venta_UpdateHojaCargaAlbaranesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a Globales.ClsEstado wrapping the list of BelteFen.SerieNumero values.
        /// </summary>
        private object[] results;

        internal Alb_venta_UpdateHojaCargaAlbaranesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The generic argument is part of the cast. A ClsEstado of any other type argument in slot
        /// 0 fails with InvalidCastException, even if its contents look the same.
        /// </summary>
        public Globales.ClsEstado<System.Collections.Generic.List<BelteFen.SerieNumero>> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casting the wrapper does not check the inner list, which may itself be null.
                return ((Globales.ClsEstado<System.Collections.Generic.List<BelteFen.SerieNumero>>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Alb_venta_linea_GetBySerieNumeroLinea del servicio.</summary>
    public partial class Alb_venta_linea_GetBySerieNumeroLineaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Kept as given. The constructor does not check that the array has at least one slot.
        /// </summary>
        private object[] results;

        internal Alb_venta_linea_GetBySerieNumeroLineaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reads slot 0 after the error and cancellation checks, returning a single
        /// Alb_venta_lineas or null.
        /// </summary>
        public CalreNix.Alb_venta_lineas Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Alb_venta_lineas)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Alb_venta_lineas_GetByIds del servicio.</summary>
    public partial class Alb_venta_lineas_GetByIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// One-slot array holding the list of sales delivery-note lines.
        /// </summary>
        private object[] results;

        internal Alb_venta_lineas_GetByIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The returned List is the stored instance, so changes made through it are seen by every
        /// other reader of the same arguments.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Alb_venta_lineas> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot returns a null list. Code that counts lines should treat null and an
                // empty list as separate cases.
                return ((System.Collections.Generic.List<CalreNix.Alb_venta_lineas>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Articulo_GetPesoTeoricoById del servicio.</summary>
    public partial class Articulo_GetPesoTeoricoByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a boxed decimal. A value-type result is boxed in the array and unboxed on
        /// each read.
        /// </summary>
        private object[] results;

        internal Articulo_GetPesoTeoricoByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Unlike the reference-type results, this property cannot return null.
        /// </summary>
        public decimal Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing needs the exact boxed type. A boxed 2.5m returns 2.5, a boxed 2.5
                // double throws InvalidCastException, and a null slot throws
                // NullReferenceException.
                return ((decimal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Articulos_GetByAuxCodigo del servicio.</summary>
    public partial class Articulos_GetByAuxCodigoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// The array is shared by reference with its builder. Nothing is copied into fields here.
        /// </summary>
        private object[] results;

        internal Articulos_GetByAuxCodigoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Checks the call's outcome first, so an exception raised during the call reaches the
        /// handler as a TargetInvocationException.
        /// </summary>
        public CalreNix.Articulo Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored CalreNix.Articulo reference, or null when the call found
                // nothing.
                return ((CalreNix.Articulo)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Articulos_GetByIdIncludeDefault del servicio.</summary>
    public partial class Articulos_GetByIdIncludeDefaultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the article lookup by auxiliary code.
        /// </summary>
        private object[] results;

        internal Articulos_GetByIdIncludeDefaultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reading this property on a cancelled call throws InvalidOperationException instead of
        /// returning null.
        /// </summary>
        public CalreNix.Articulo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Articulo)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Articulos_GetByIds del servicio.</summary>
    public partial class Articulos_GetByIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of articles the call returned.
        /// </summary>
        private object[] results;

        internal Articulos_GetByIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the list stored in the array, not a copy. Its order is the order in which the
        /// values were stored.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Articulo> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot returns null, so callers that index into the list must check for
                // null first.
                return ((System.Collections.Generic.List<CalreNix.Articulo>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Asientos_Linea_GetByIdIncludesTotal del servicio.</summary>
    public partial class Asientos_Linea_GetByIdIncludesTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the journal-line lookup. They are kept and not copied.
        /// </summary>
        private object[] results;

        internal Asientos_Linea_GetByIdIncludesTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Each read repeats the checks and the cast. The getter stores nothing on the instance.
        /// </summary>
        public CalreNix.Asientos_linea Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot returns a null Asientos_linea. An object of another type throws
                // InvalidCastException.
                return ((CalreNix.Asientos_linea)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Asientos_Lineas_GetBalance del servicio.</summary>
    public partial class Asientos_Lineas_GetBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of Globales.LineaBalance rows.
        /// </summary>
        private object[] results;

        internal Asientos_Lineas_GetBalanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List by reference. Sorting it in place changes the order that later
        /// readers see.
        /// </summary>
        public System.Collections.Generic.List<Globales.LineaBalance> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Globales.LineaBalance>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Asientos_cartera_ExistsNumAsiento del servicio.</summary>
    public partial class Asientos_cartera_ExistsNumAsientoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a boxed bool.
        /// </summary>
        private object[] results;

        internal Asientos_cartera_ExistsNumAsientoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Has no nullable form: the result is true or false, or reading it throws.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing a null slot throws NullReferenceException instead of giving false, so a
                // missing value is never silently read as "does not exist".
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Asientos_linea_Update_Contrapartida del servicio.</summary>
    public partial class Asientos_linea_Update_ContrapartidaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the counterpart update. They are stored as given.
        /// </summary>
        private object[] results;

        internal Asientos_linea_Update_ContrapartidaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The returned Globales.ClsEstado wraps a CalreNix.Asientos_linea. The generic argument
        /// must match exactly for the cast to succeed.
        /// </summary>
        public Globales.ClsEstado<CalreNix.Asientos_linea> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast is the only check. What the wrapper holds is left to the handler to
                // inspect.
                return ((Globales.ClsEstado<CalreNix.Asientos_linea>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona BuscaLotes del servicio.</summary>
    public partial class BuscaLotesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the state wrapper around the list of lots found.
        /// </summary>
        private object[] results;

        internal BuscaLotesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Generic cast to Globales.ClsEstado of a list of BelteFen.LineaLoteGenerica. Any other
        /// type argument fails with InvalidCastException.
        /// </summary>
        public Globales.ClsEstado<System.Collections.Generic.List<BelteFen.LineaLoteGenerica>> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the wrapper by reference, so the inner list is shared with every other
                // reader of these arguments.
                return ((Globales.ClsEstado<System.Collections.Generic.List<BelteFen.LineaLoteGenerica>>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona BuscaLotesFuncion del servicio.</summary>
    public partial class BuscaLotesFuncionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Kept by reference. The builder owns the array contents.
        /// </summary>
        private object[] results;

        internal BuscaLotesFuncionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The error check runs first. If the call both failed and was cancelled, the handler sees
        /// the TargetInvocationException.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot returns null. Any non-ObjGlobal value throws InvalidCastException
                // when read.
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Campos_usuario_GetAllIncludesByTipo del servicio.</summary>
    public partial class Campos_usuario_GetAllIncludesByTipoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the returned list of user-field definitions in slot 0.
        /// </summary>
        private object[] results;

        internal Campos_usuario_GetAllIncludesByTipoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The List returned is the stored instance, so changes through it are not isolated from
        /// other handlers.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Campos_usuario> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast checks only the list type, not its elements, which are returned as
                // stored.
                return ((System.Collections.Generic.List<CalreNix.Campos_usuario>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Codigos_postales_Existe del servicio.</summary>
    public partial class Codigos_postales_ExisteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a boxed bool.
        /// </summary>
        private object[] results;

        internal Codigos_postales_ExisteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The check for a failed or cancelled call comes first, so false here always comes from
        /// the call's own value.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes to bool. A null slot throws NullReferenceException, and a boxed int or
                // string throws InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Contratos_venta_GetByIdIncludeLineas del servicio.</summary>
    public partial class Contratos_venta_GetByIdIncludeLineasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the sales-contract lookup.
        /// </summary>
        private object[] results;

        internal Contratos_venta_GetByIdIncludeLineasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns a single CalreNix.Contratos_venta read from slot 0 on each access.
        /// </summary>
        public CalreNix.Contratos_venta Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null when the call returned no contract. Handlers must check for it before
                // reading the lines.
                return ((CalreNix.Contratos_venta)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona DeleteObjetoGlobal del servicio.</summary>
    public partial class DeleteObjetoGlobalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// The result of the delete call is stored in slot 0.
        /// </summary>
        private object[] results;

        internal DeleteObjetoGlobalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reading Result after a failed delete throws, so the ObjGlobal can only be inspected when
        /// Error is null and Cancelled is false.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored ObjGlobal or null. No other type is accepted.
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Documentacion_DeleteDocumentacionFromDate del servicio.</summary>
    public partial class Documentacion_DeleteDocumentacionFromDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a Globales.ClsEstado of object.
        /// </summary>
        private object[] results;

        internal Documentacion_DeleteDocumentacionFromDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The type argument is object, so the cast succeeds only for ClsEstado&lt;object&gt;, not
        /// for a ClsEstado of a more specific type.
        /// </summary>
        public Globales.ClsEstado<object> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the wrapper by reference. What is inside it is not checked here.
                return ((Globales.ClsEstado<object>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Documentacion_GenerateDocumentacionFromFiles del servicio.</summary>
    public partial class Documentacion_GenerateDocumentacionFromFilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same layout as the delete-from-date result above.
        /// </summary>
        private object[] results;

        internal Documentacion_GenerateDocumentacionFromFilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Checks the error and cancellation state before the cast. A cancelled run throws
        /// InvalidOperationException.
        /// </summary>
        public Globales.ClsEstado<object> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ClsEstado<object>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Documentos_GetBySerieNumeroTablasJustas del servicio.</summary>
    public partial class Documentos_GetBySerieNumeroTablasJustasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw values kept as given. Nothing is validated until Result is read.
        /// </summary>
        private object[] results;

        internal Documentos_GetBySerieNumeroTablasJustasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the ObjGlobal read from slot 0 on each access.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Escandallo_ExistsEscandalloArticulo del servicio.</summary>
    public partial class Escandallo_ExistsEscandalloArticuloCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a boxed bool.
        /// </summary>
        private object[] results;

        internal Escandallo_ExistsEscandalloArticuloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reading this property never returns a default. A failed call, a cancelled call or a null
        /// slot each throw instead.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing needs exactly a boxed bool. Any other boxed value throws
                // InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Escandallo_GetEscandalloRecursivoByArticulo del servicio.</summary>
    public partial class Escandallo_GetEscandalloRecursivoByArticuloCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the recursive breakdown as a single view-model object.
        /// </summary>
        private object[] results;

        internal Escandallo_GetEscandalloRecursivoByArticuloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns one Globales.EscandalloLineaViewModel, not a list. Any nesting is inside the
        /// returned object.
        /// </summary>
        public Globales.EscandalloLineaViewModel Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot returns null, and a list in slot 0 would throw InvalidCastException.
                return ((Globales.EscandalloLineaViewModel)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Escandallo_ValidaLineaParaAñadir del servicio.</summary>
    public partial class Escandallo_ValidaLineaParaAñadirCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Kept by reference. The constructor does not look at its contents.
        /// </summary>
        private object[] results;

        internal Escandallo_ValidaLineaParaAñadirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reading this property on a failed validation call throws TargetInvocationException.
        /// Error gives the same exception without throwing.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Escandallo_cabeceraGetByArticuloIncludes del servicio.</summary>
    public partial class Escandallo_cabeceraGetByArticuloIncludesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the breakdown-header lookup by article.
        /// </summary>
        private object[] results;

        internal Escandallo_cabeceraGetByArticuloIncludesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the CalreNix.Escandallo_cabecera from slot 0, or null.
        /// </summary>
        public CalreNix.Escandallo_cabecera Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Escandallo_cabecera)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Escandallo_cabeceraGetByArticuloYFichaTecnicaIncludes del servicio.</summary>
    public partial class Escandallo_cabeceraGetByArticuloYFichaTecnicaIncludesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the header lookup by article.
        /// </summary>
        private object[] results;

        internal Escandallo_cabeceraGetByArticuloYFichaTecnicaIncludesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The cast is repeated on each read. Keeping the result in a local variable avoids
        /// repeating the checks.
        /// </summary>
        public CalreNix.Escandallo_cabecera Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Escandallo_cabecera)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Estadisticas_GetPeriodicidadClientes del servicio.</summary>
    public partial class Estadisticas_GetPeriodicidadClientesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of Globales.PeriodicidadClientes rows.
        /// </summary>
        private object[] results;

        internal Estadisticas_GetPeriodicidadClientesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List by reference. Edits through it are visible to every other reader
        /// of these arguments.
        /// </summary>
        public System.Collections.Generic.List<Globales.PeriodicidadClientes> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot returns null, not an empty list.
                return ((System.Collections.Generic.List<Globales.PeriodicidadClientes>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona EstocAFecha del servicio.</summary>
    public partial class EstocAFechaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the stock-by-lot list.
        /// </summary>
        private object[] results;

        internal EstocAFechaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reading this property on a cancelled call throws InvalidOperationException before the
        /// list is touched.
        /// </summary>
        public System.Collections.Generic.List<BelteFen.VEstocLote> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casts to a List of BelteFen.VEstocLote. Elements are returned as stored, without
                // checks.
                return ((System.Collections.Generic.List<BelteFen.VEstocLote>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona ExisteByIdGlobal del servicio.</summary>
    public partial class ExisteByIdGlobalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a boxed bool.
        /// </summary>
        private object[] results;

        internal ExisteByIdGlobalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the existence flag only after the error and cancellation checks pass.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot throws NullReferenceException when unboxed, so the result is never a
                // silent false.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona FT_Articulos_GetByIdIncludesBasic del servicio.</summary>
    public partial class FT_Articulos_GetByIdIncludesBasicCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the technical-sheet lookup.
        /// </summary>
        private object[] results;

        internal FT_Articulos_GetByIdIncludesBasicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns a CalreNix.FT_articulos read from slot 0.
        /// </summary>
        public CalreNix.FT_articulos Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.FT_articulos)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona FT_Articulos_GetNewId del servicio.</summary>
    public partial class FT_Articulos_GetNewIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the new identifier as a string.
        /// </summary>
        private object[] results;

        internal FT_Articulos_GetNewIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A string is a reference type, so a null slot returns null rather than throwing.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The value is returned exactly as stored, with no trimming or format check.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Fac_compra_GetByIdIncludeLineas del servicio.</summary>
    public partial class Fac_compra_GetByIdIncludeLineasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the purchase-invoice lookup with lines.
        /// </summary>
        private object[] results;

        internal Fac_compra_GetByIdIncludeLineasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the CalreNix.Fac_compra or null. Lines are only as present as the returned
        /// object makes them.
        /// </summary>
        public CalreNix.Fac_compra Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Fac_compra)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Fac_compra_GetByIdOnlyTablasFactura del servicio.</summary>
    public partial class Fac_compra_GetByIdOnlyTablasFacturaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the purchase-invoice lookup with lines.
        /// </summary>
        private object[] results;

        internal Fac_compra_GetByIdOnlyTablasFacturaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Checks Error and Cancelled before reading, so a failed call never returns a partly
        /// loaded invoice.
        /// </summary>
        public CalreNix.Fac_compra Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Fac_compra)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl del servicio.</summary>
    public partial class Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the ObjGlobal produced by the generate call.
        /// </summary>
        private object[] results;

        internal Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// When generation fails, reading this property throws a TargetInvocationException wrapping
        /// the original error.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Facturas_simpl_cabecera_UpdateAll del servicio.</summary>
    public partial class Facturas_simpl_cabecera_UpdateAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the state wrapper around the simplified-invoice header.
        /// </summary>
        private object[] results;

        internal Facturas_simpl_cabecera_UpdateAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Generic cast. Only a ClsEstado of exactly CalreNix.Facturas_simpl_cabecera succeeds.
        /// </summary>
        public Globales.ClsEstado<CalreNix.Facturas_simpl_cabecera> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the wrapper by reference, so the header inside it is shared with other
                // readers.
                return ((Globales.ClsEstado<CalreNix.Facturas_simpl_cabecera>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Facturas_venta_GetByIdIncludeLineas del servicio.</summary>
    public partial class Facturas_venta_GetByIdIncludeLineasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the sales-invoice lookup with lines.
        /// </summary>
        private object[] results;

        internal Facturas_venta_GetByIdIncludeLineasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the CalreNix.Facturas_venta from slot 0, or null when no invoice was returned.
        /// </summary>
        public CalreNix.Facturas_venta Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Facturas_venta)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Facturas_venta_GetByIdOnlyTablasFactura del servicio.</summary>
    public partial class Facturas_venta_GetByIdOnlyTablasFacturaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the sales-invoice lookup with lines.
        /// </summary>
        private object[] results;

        internal Facturas_venta_GetByIdOnlyTablasFacturaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Each read repeats the checks and the cast, and returns the same stored object.
        /// </summary>
        public CalreNix.Facturas_venta Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Facturas_venta)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Facturas_venta_GetDocumentosEstados del servicio.</summary>
    public partial class Facturas_venta_GetDocumentosEstadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of Globales.DocumentosEstado rows.
        /// </summary>
        private object[] results;

        internal Facturas_venta_GetDocumentosEstadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List itself. Removing items through it changes what later reads
        /// return.
        /// </summary>
        public System.Collections.Generic.List<Globales.DocumentosEstado> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Globales.DocumentosEstado>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Facturas_venta_GetVentasClienteArticulo del servicio.</summary>
    public partial class Facturas_venta_GetVentasClienteArticuloCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the per-customer, per-article sales list.
        /// </summary>
        private object[] results;

        internal Facturas_venta_GetVentasClienteArticuloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null slot returns null. Code that sums the rows must treat null apart from an empty
        /// list.
        /// </summary>
        public System.Collections.Generic.List<Globales.VentasClienteArticulo> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Globales.VentasClienteArticulo>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Fincas_GetByIdFinca del servicio.</summary>
    public partial class Fincas_GetByIdFincaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the farm lookup by farm id.
        /// </summary>
        private object[] results;

        internal Fincas_GetByIdFincaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the CalreNix.Finca from slot 0, or null.
        /// </summary>
        public CalreNix.Finca Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Finca)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Fincas_GetByIdIncludesTotal del servicio.</summary>
    public partial class Fincas_GetByIdIncludesTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the farm lookup by farm id.
        /// </summary>
        private object[] results;

        internal Fincas_GetByIdIncludesTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reading this property on a cancelled call throws InvalidOperationException instead of
        /// returning null.
        /// </summary>
        public CalreNix.Finca Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Finca)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Fincas_cultivos_GetByIDFincaArticuloDesdeFecha del servicio.</summary>
    public partial class Fincas_cultivos_GetByIDFincaArticuloDesdeFechaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a single crop record.
        /// </summary>
        private object[] results;

        internal Fincas_cultivos_GetByIDFincaArticuloDesdeFechaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns one CalreNix.Fincas_cultivos, not a list. A list in slot 0 would throw
        /// InvalidCastException.
        /// </summary>
        public CalreNix.Fincas_cultivos Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Fincas_cultivos)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Fincas_cultivos_GetByIdFincaParcela del servicio.</summary>
    public partial class Fincas_cultivos_GetByIdFincaParcelaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the crop lookup by farm and article.
        /// </summary>
        private object[] results;

        internal Fincas_cultivos_GetByIdFincaParcelaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Checks Error before Cancelled. A call with both set reports the error.
        /// </summary>
        public CalreNix.Fincas_cultivos Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Fincas_cultivos)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Fincas_parcelas_Existe del servicio.</summary>
    public partial class Fincas_parcelas_ExisteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a boxed bool.
        /// </summary>
        private object[] results;

        internal Fincas_parcelas_ExisteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Can only be true or false. Every failure case throws.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing a null slot throws NullReferenceException, and a boxed value of another
                // type throws InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona GeneraAjusteInventarioConEstocCDAlnorel del servicio.</summary>
    public partial class GeneraAjusteInventarioConEstocCDAlnorelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the inventory-adjustment call. They are kept and not copied.
        /// </summary>
        private object[] results;

        internal GeneraAjusteInventarioConEstocCDAlnorelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the ObjGlobal from slot 0 after the outcome checks.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona GeneraAjusteInventarioConEstocCDSolrelor del servicio.</summary>
    public partial class GeneraAjusteInventarioConEstocCDSolrelorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same layout as the other inventory-adjustment result.
        /// </summary>
        private object[] results;

        internal GeneraAjusteInventarioConEstocCDSolrelorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The cast happens on read, so a wrongly typed slot only fails when a handler reads
        /// Result.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona GetAllGlobal del servicio.</summary>
    public partial class GetAllGlobalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the ObjGlobal returned by the get-all call.
        /// </summary>
        private object[] results;

        internal GetAllGlobalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored ObjGlobal reference. The same object comes back on each read.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona GetByIdGlobal del servicio.</summary>
    public partial class GetByIdGlobalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the get-all result.
        /// </summary>
        private object[] results;

        internal GetByIdGlobalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reading this property on a failed lookup throws TargetInvocationException. Error gives
        /// the exception without throwing.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona GetByIdIncludesGlobal del servicio.</summary>
    public partial class GetByIdIncludesGlobalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the lookup by id with related data.
        /// </summary>
        private object[] results;

        internal GetByIdIncludesGlobalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Each access repeats the checks and the cast, and no state is cached.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona GetByIdIncludesPersonalizadoGlobal del servicio.</summary>
    public partial class GetByIdIncludesPersonalizadoGlobalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the other lookups by id.
        /// </summary>
        private object[] results;

        internal GetByIdIncludesPersonalizadoGlobalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the ObjGlobal or null. Any other type in slot 0 throws InvalidCastException.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona GetDatasetByCondiciones del servicio.</summary>
    public partial class GetDatasetByCondicionesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a System.Data.DataSet.
        /// </summary>
        private object[] results;

        internal GetDatasetByCondicionesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored DataSet by reference. Tables added or rows changed through it are
        /// seen by every other reader.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot returns null. A DataSet with no tables is returned as is, so callers
                // must check both cases.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona GetDatasetConsultaValidaEstoc del servicio.</summary>
    public partial class GetDatasetConsultaValidaEstocCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the dataset-by-conditions result.
        /// </summary>
        private object[] results;

        internal GetDatasetConsultaValidaEstocCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The checks run before the DataSet is read, so a failed stock-check query never returns
        /// partial tables.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona GetDireccionPersona del servicio.</summary>
    public partial class GetDireccionPersonaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the address lookup for a person.
        /// </summary>
        private object[] results;

        internal GetDireccionPersonaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns a single CalreNix.Personas_direcciones, or null when no address was returned.
        /// </summary>
        public CalreNix.Personas_direcciones Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Personas_direcciones)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona GetNumeroLibre del servicio.</summary>
    public partial class GetNumeroLibreCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the free number as an untyped object.
        /// </summary>
        private object[] results;

        internal GetNumeroLibreCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Typed as object, so the cast never fails. The handler has to find out the real type, and
        /// a null slot returns null.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast to object has no effect. The only checks on this path are the error and
                // cancellation checks.
                return ((object)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona GetValoresAsientos del servicio.</summary>
    public partial class GetValoresAsientosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a string.
        /// </summary>
        private object[] results;

        internal GetValoresAsientosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the string as stored. A null slot returns null.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona GetW del servicio.</summary>
    public partial class GetWCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the GetW call.
        /// </summary>
        private object[] results;

        internal GetWCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the ObjGlobal from slot 0 after the outcome checks.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona GetWNumPages del servicio.</summary>
    public partial class GetWNumPagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a boxed int with the page count.
        /// </summary>
        private object[] results;

        internal GetWNumPagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Non-nullable int. A null slot cannot be read as zero and throws instead.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing needs a boxed int exactly. A boxed long such as 3L throws
                // InvalidCastException, while a boxed 3 returns 3.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona GetWPag del servicio.</summary>
    public partial class GetWPagCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the GetW result.
        /// </summary>
        private object[] results;

        internal GetWPagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the ObjGlobal for the requested page. A cancelled call throws
        /// InvalidOperationException.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Incidencias_UpdateIncidencia del servicio.</summary>
    public partial class Incidencias_UpdateIncidenciaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the state wrapper around the updated incident view.
        /// </summary>
        private object[] results;

        internal Incidencias_UpdateIncidenciaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Generic cast. Only a ClsEstado of exactly CalreNix.V_IncidenciasDescripciones succeeds.
        /// </summary>
        public Globales.ClsEstado<CalreNix.V_IncidenciasDescripciones> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ClsEstado<CalreNix.V_IncidenciasDescripciones>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Inventario_cabecera_ExistsSerieNumero del servicio.</summary>
    public partial class Inventario_cabecera_ExistsSerieNumeroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a boxed bool.
        /// </summary>
        private object[] results;

        internal Inventario_cabecera_ExistsSerieNumeroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the existence flag after the outcome checks, and never a default value.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot throws NullReferenceException when unboxed.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Inventario_cabecera_GetByIdIncludesAll del servicio.</summary>
    public partial class Inventario_cabecera_GetByIdIncludesAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the inventory-header lookup with all related data.
        /// </summary>
        private object[] results;

        internal Inventario_cabecera_GetByIdIncludesAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the CalreNix.Inventario_cabecera from slot 0, or null.
        /// </summary>
        public CalreNix.Inventario_cabecera Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Inventario_cabecera)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Liquidacione_GetCamposReportBySerieNumero del servicio.</summary>
    public partial class Liquidacione_GetCamposReportBySerieNumeroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the report-field object for a settlement.
        /// </summary>
        private object[] results;

        internal Liquidacione_GetCamposReportBySerieNumeroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns a single Globales.LiquidacionCampos by reference, or null.
        /// </summary>
        public Globales.LiquidacionCampos Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.LiquidacionCampos)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Liquidaciones_Articulos_PorcentajesIvaByPersona del servicio.</summary>
    public partial class Liquidaciones_Articulos_PorcentajesIvaByPersonaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of VAT percentages.
        /// </summary>
        private object[] results;

        internal Liquidaciones_Articulos_PorcentajesIvaByPersonaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List by reference. Duplicates or ordering in it are left as the call
        /// returned them.
        /// </summary>
        public System.Collections.Generic.List<Globales.IvasPorcentajes> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Globales.IvasPorcentajes>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio del servicio.</summary>
    public partial class Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a boxed bool.
        /// </summary>
        private object[] results;

        internal Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Checks Error and Cancelled before unboxing, so a cancelled check never reads as false.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing a null slot throws NullReferenceException, and any other boxed type
                // throws InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Liquidaciones_GetAllIdsLiquidacion del servicio.</summary>
    public partial class Liquidaciones_GetAllIdsLiquidacionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the settlement id query.
        /// </summary>
        private object[] results;

        internal Liquidaciones_GetAllIdsLiquidacionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns a List of CalreNix.Liquidacione. Null and empty are two separate outcomes.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Liquidacione> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.Liquidacione>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Liquidaciones_GetByIdIncludeLineas del servicio.</summary>
    public partial class Liquidaciones_GetByIdIncludeLineasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same layout as the other settlement lookups.
        /// </summary>
        private object[] results;

        internal Liquidaciones_GetByIdIncludeLineasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns a single CalreNix.Liquidacione from slot 0, or null.
        /// </summary>
        public CalreNix.Liquidacione Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Liquidacione)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Liquidaciones_GetImportesPendientes del servicio.</summary>
    public partial class Liquidaciones_GetImportesPendientesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a Dictionary keyed by long.
        /// </summary>
        private object[] results;

        internal Liquidaciones_GetImportesPendientesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored Dictionary by reference. Looking up a missing key with the indexer
        /// throws KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        public System.Collections.Generic.Dictionary<long, CalreNix.LiquidacionImportesPendientesDTO> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast checks both the key type and the value type. A dictionary with int keys
                // would throw InvalidCastException.
                return ((System.Collections.Generic.Dictionary<long, CalreNix.LiquidacionImportesPendientesDTO>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Liquidaciones_GetLiquidacionesByClase del servicio.</summary>
    public partial class Liquidaciones_GetLiquidacionesByClaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of settlements of the requested class.
        /// </summary>
        private object[] results;

        internal Liquidaciones_GetLiquidacionesByClaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List, shared with every other reader of these arguments.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Liquidacione> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.Liquidacione>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Liquidaciones_GetSeriesPersonas del servicio.</summary>
    public partial class Liquidaciones_GetSeriesPersonasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a Dictionary from string to string.
        /// </summary>
        private object[] results;

        internal Liquidaciones_GetSeriesPersonasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored Dictionary. Its key comparison is whatever it was built with, which
        /// is ordinal and case-sensitive by default.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot returns null, so handlers must check for it before enumerating.
                return ((System.Collections.Generic.Dictionary<string, string>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Liquidaciones_UpdateAll del servicio.</summary>
    public partial class Liquidaciones_UpdateAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the update-all call for settlements.
        /// </summary>
        private object[] results;

        internal Liquidaciones_UpdateAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A failed update throws TargetInvocationException here. Error holds the same exception
        /// and can be read without throwing.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona ListaVMovimientos_GetByOperacionEspecial del servicio.</summary>
    public partial class ListaVMovimientos_GetByOperacionEspecialCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of movement view rows.
        /// </summary>
        private object[] results;

        internal ListaVMovimientos_GetByOperacionEspecialCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List of CalreNix.V_Movimientos by reference.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.V_Movimientos> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.V_Movimientos>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Movimientos_GetByAuxCodigo del servicio.</summary>
    public partial class Movimientos_GetByAuxCodigoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the movement lookup by auxiliary code.
        /// </summary>
        private object[] results;

        internal Movimientos_GetByAuxCodigoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns a single CalreNix.Movimiento, or null when none was returned.
        /// </summary>
        public CalreNix.Movimiento Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Movimiento)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Movimientos_GetExistenciasArticuloFecha del servicio.</summary>
    public partial class Movimientos_GetExistenciasArticuloFechaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the stock-by-date list.
        /// </summary>
        private object[] results;

        internal Movimientos_GetExistenciasArticuloFechaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Each read repeats the checks and returns the same stored List.
        /// </summary>
        public System.Collections.Generic.List<Globales.ExistenciasArticuloFecha> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Globales.ExistenciasArticuloFecha>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Movimientos_GetListExistenciasArticuloFechaLote del servicio.</summary>
    public partial class Movimientos_GetListExistenciasArticuloFechaLoteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the stock-by-date list, with lot-level rows.
        /// </summary>
        private object[] results;

        internal Movimientos_GetListExistenciasArticuloFechaLoteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null slot returns null. Code that groups the rows by lot must check for null first.
        /// </summary>
        public System.Collections.Generic.List<Globales.ExistenciasArticuloFechaLote> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Globales.ExistenciasArticuloFechaLote>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Movimientos_GetMovimientosArticuloLoteFecha del servicio.</summary>
    public partial class Movimientos_GetMovimientosArticuloLoteFechaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of movements for an article, lot and date.
        /// </summary>
        private object[] results;

        internal Movimientos_GetMovimientosArticuloLoteFechaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List of Globales.ExistenciasArticuloFechaLoteMovimiento by reference.
        /// </summary>
        public System.Collections.Generic.List<Globales.ExistenciasArticuloFechaLoteMovimiento> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Globales.ExistenciasArticuloFechaLoteMovimiento>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Movimientos_GetNumeroLineaLibre del servicio.</summary>
    public partial class Movimientos_GetNumeroLineaLibreCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a boxed int or null.
        /// </summary>
        private object[] results;

        internal Movimientos_GetNumeroLineaLibreCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Nullable, unlike the other int results: an empty slot gives a null line number instead
        /// of an exception.
        /// </summary>
        public System.Nullable<int> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casting to int? accepts a boxed int (7 gives 7) or null (gives null). A boxed
                // long or decimal still throws InvalidCastException.
                return ((System.Nullable<int>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Movimientos_caja_GetByTerminalFecha del servicio.</summary>
    public partial class Movimientos_caja_GetByTerminalFechaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of cash movements for a terminal and date.
        /// </summary>
        private object[] results;

        internal Movimientos_caja_GetByTerminalFechaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List by reference, or null.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Movimientos_caja> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.Movimientos_caja>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Movimientos_temporales_DeleteAllByTipus del servicio.</summary>
    public partial class Movimientos_temporales_DeleteAllByTipusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a boxed bool.
        /// </summary>
        private object[] results;

        internal Movimientos_temporales_DeleteAllByTipusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reading this property after a failed delete throws. The bool only comes back when the
        /// call completed without error and was not cancelled.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot throws NullReferenceException when unboxed.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Municipio_GetByCodigoIne del servicio.</summary>
    public partial class Municipio_GetByCodigoIneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the municipality lookup by INE code.
        /// </summary>
        private object[] results;

        internal Municipio_GetByCodigoIneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns a single CalreNix.Municipio from slot 0, or null.
        /// </summary>
        public CalreNix.Municipio Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Municipio)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Municipio_GetByPrimerCodigoPostal del servicio.</summary>
    public partial class Municipio_GetByPrimerCodigoPostalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the lookup by INE code.
        /// </summary>
        private object[] results;

        internal Municipio_GetByPrimerCodigoPostalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A cancelled lookup throws InvalidOperationException here instead of returning null.
        /// </summary>
        public CalreNix.Municipio Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Municipio)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona OPOperaciones del servicio.</summary>
    public partial class OPOperacionesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the ObjGlobal returned by OPOperaciones.
        /// </summary>
        private object[] results;

        internal OPOperacionesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored ObjGlobal. A wrongly typed slot fails only at this read.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona OP_GetproduccionesPrevistasMes del servicio.</summary>
    public partial class OP_GetproduccionesPrevistasMesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of planned productions.
        /// </summary>
        private object[] results;

        internal OP_GetproduccionesPrevistasMesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List. Elements are returned as stored, without checks.
        /// </summary>
        public System.Collections.Generic.List<Globales.ProduccionesPrevistasArticulo> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Globales.ProduccionesPrevistasArticulo>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona OP_control_pesos_cabecera_GetByFechaInicio del servicio.</summary>
    public partial class OP_control_pesos_cabecera_GetByFechaInicioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of weight-control headers.
        /// </summary>
        private object[] results;

        internal OP_control_pesos_cabecera_GetByFechaInicioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null slot returns null, and an empty list returns Count 0. The two must be handled
        /// separately.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.OP_control_pesos_cabecera> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.OP_control_pesos_cabecera>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Op_GetByIdIncludes del servicio.</summary>
    public partial class Op_GetByIdIncludesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the lookup by id with related data.
        /// </summary>
        private object[] results;

        internal Op_GetByIdIncludesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns a CalreNix.Op from slot 0, or null.
        /// </summary>
        public CalreNix.Op Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Op)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Op_GetBySerieNumero del servicio.</summary>
    public partial class Op_GetBySerieNumeroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the lookup by id.
        /// </summary>
        private object[] results;

        internal Op_GetBySerieNumeroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Checks Error before Cancelled, then casts slot 0 to CalreNix.Op.
        /// </summary>
        public CalreNix.Op Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Op)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Op_GetBySerieNumeroIncludes del servicio.</summary>
    public partial class Op_GetBySerieNumeroIncludesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the serial-number lookup without includes.
        /// </summary>
        private object[] results;

        internal Op_GetBySerieNumeroIncludesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Each read repeats the checks and returns the same stored object.
        /// </summary>
        public CalreNix.Op Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Op)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Op_GetProduccionesMesArticulo del servicio.</summary>
    public partial class Op_GetProduccionesMesArticuloCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of monthly productions per article.
        /// </summary>
        private object[] results;

        internal Op_GetProduccionesMesArticuloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List of Globales.ProduccionesMesArticulo by reference.
        /// </summary>
        public System.Collections.Generic.List<Globales.ProduccionesMesArticulo> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Globales.ProduccionesMesArticulo>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona OperacionesEspeciales del servicio.</summary>
    public partial class OperacionesEspecialesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the special-operations call.
        /// </summary>
        private object[] results;

        internal OperacionesEspecialesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A failed call throws TargetInvocationException here, with the original exception as
        /// InnerException.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Pagos_cuenta_UpdateAll del servicio.</summary>
    public partial class Pagos_cuenta_UpdateAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the state wrapper around the payment-on-account record.
        /// </summary>
        private object[] results;

        internal Pagos_cuenta_UpdateAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Generic cast. Only a ClsEstado of exactly CalreNix.Pagos_cuenta succeeds.
        /// </summary>
        public Globales.ClsEstado<CalreNix.Pagos_cuenta> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ClsEstado<CalreNix.Pagos_cuenta>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Ped_compra_GetByIdIncludeLineas del servicio.</summary>
    public partial class Ped_compra_GetByIdIncludeLineasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the purchase-order lookup with lines.
        /// </summary>
        private object[] results;

        internal Ped_compra_GetByIdIncludeLineasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the CalreNix.Ped_compra or null.
        /// </summary>
        public CalreNix.Ped_compra Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Ped_compra)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Ped_compra_lineas_GetByIds del servicio.</summary>
    public partial class Ped_compra_lineas_GetByIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of purchase-order lines.
        /// </summary>
        private object[] results;

        internal Ped_compra_lineas_GetByIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List. Changes through it are seen by other readers.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Ped_compra_lineas> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.Ped_compra_lineas>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Ped_compra_lineas_GetBySerieNumero del servicio.</summary>
    public partial class Ped_compra_lineas_GetBySerieNumeroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same layout as the purchase-order lines by id.
        /// </summary>
        private object[] results;

        internal Ped_compra_lineas_GetBySerieNumeroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null slot returns null rather than an empty list.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Ped_compra_lineas> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.Ped_compra_lineas>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Ped_venta_GetByIdIncludeLineas del servicio.</summary>
    public partial class Ped_venta_GetByIdIncludeLineasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the sales-order lookup with lines.
        /// </summary>
        private object[] results;

        internal Ped_venta_GetByIdIncludeLineasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the CalreNix.Ped_venta from slot 0 after the outcome checks.
        /// </summary>
        public CalreNix.Ped_venta Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Ped_venta)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Ped_venta_lineas_GetByIds del servicio.</summary>
    public partial class Ped_venta_lineas_GetByIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of sales-order lines.
        /// </summary>
        private object[] results;

        internal Ped_venta_lineas_GetByIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List by reference on each read.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Ped_venta_lineas> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.Ped_venta_lineas>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Ped_venta_lineas_GetBySerieNumero del servicio.</summary>
    public partial class Ped_venta_lineas_GetBySerieNumeroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same layout as the sales-order lines by id.
        /// </summary>
        private object[] results;

        internal Ped_venta_lineas_GetBySerieNumeroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A cancelled call throws InvalidOperationException here before the list is read.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Ped_venta_lineas> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.Ped_venta_lineas>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Persona_GetByCodigoIncludeDireccionesCuentas del servicio.</summary>
    public partial class Persona_GetByCodigoIncludeDireccionesCuentasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the person lookup by code with addresses and accounts.
        /// </summary>
        private object[] results;

        internal Persona_GetByCodigoIncludeDireccionesCuentasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns a single CalreNix.Persona, or null when none was returned.
        /// </summary>
        public CalreNix.Persona Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Persona)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Persona_GetByIdExterno del servicio.</summary>
    public partial class Persona_GetByIdExternoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the person lookup by code.
        /// </summary>
        private object[] results;

        internal Persona_GetByIdExternoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Each read repeats the checks and returns the same stored Persona.
        /// </summary>
        public CalreNix.Persona Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Persona)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Persona_GetByIdentificacion del servicio.</summary>
    public partial class Persona_GetByIdentificacionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the other person lookups.
        /// </summary>
        private object[] results;

        internal Persona_GetByIdentificacionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A failed lookup throws TargetInvocationException here. Error gives the exception without
        /// throwing.
        /// </summary>
        public CalreNix.Persona Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Persona)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Persona_GetFormaPagoByCodigo del servicio.</summary>
    public partial class Persona_GetFormaPagoByCodigoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a boxed int or null.
        /// </summary>
        private object[] results;

        internal Persona_GetFormaPagoByCodigoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Nullable: a person with no payment method can come back as null instead of throwing.
        /// </summary>
        public System.Nullable<int> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A boxed int such as 4 returns 4 and null returns null. Any other boxed numeric
                // type throws InvalidCastException.
                return ((System.Nullable<int>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona PersonasNombre_GetByTipoPersona del servicio.</summary>
    public partial class PersonasNombre_GetByTipoPersonaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of person view rows.
        /// </summary>
        private object[] results;

        internal PersonasNombre_GetByTipoPersonaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List of CalreNix.V_Personas by reference.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.V_Personas> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.V_Personas>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Personas_GetContactos del servicio.</summary>
    public partial class Personas_GetContactosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of contact view models.
        /// </summary>
        private object[] results;

        internal Personas_GetContactosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null slot returns null. Handlers binding this list should check for it first.
        /// </summary>
        public System.Collections.Generic.List<Globales.ContactoViewModel> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Globales.ContactoViewModel>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Personas_GetPorcentajesIRPF del servicio.</summary>
    public partial class Personas_GetPorcentajesIRPFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a Dictionary from string to Globales.PorcentajeTipoIRPF.
        /// </summary>
        private object[] results;

        internal Personas_GetPorcentajesIRPFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored Dictionary. Reading a missing key with the indexer throws
        /// KeyNotFoundException, so TryGetValue is the way to probe.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, Globales.PorcentajeTipoIRPF> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast checks both generic arguments. A dictionary with other value types
                // throws InvalidCastException.
                return ((System.Collections.Generic.Dictionary<string, Globales.PorcentajeTipoIRPF>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Pres_venta_GetByIdIncludeLineas del servicio.</summary>
    public partial class Pres_venta_GetByIdIncludeLineasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the sales-quote lookup with lines.
        /// </summary>
        private object[] results;

        internal Pres_venta_GetByIdIncludeLineasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the CalreNix.Pres_venta from slot 0, or null.
        /// </summary>
        public CalreNix.Pres_venta Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Pres_venta)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Pres_venta_lineas_GetByIds del servicio.</summary>
    public partial class Pres_venta_lineas_GetByIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of sales-quote lines.
        /// </summary>
        private object[] results;

        internal Pres_venta_lineas_GetByIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List by reference on each read.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Pres_venta_lineas> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.Pres_venta_lineas>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Productore_GetByIdPersonaExterno del servicio.</summary>
    public partial class Productore_GetByIdPersonaExternoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the producer lookup by external person id.
        /// </summary>
        private object[] results;

        internal Productore_GetByIdPersonaExternoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns a single CalreNix.Productore, or null.
        /// </summary>
        public CalreNix.Productore Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CalreNix.Productore)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona RefrescaEstocTemporal del servicio.</summary>
    public partial class RefrescaEstocTemporalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the ObjGlobal returned by the temporary-stock refresh.
        /// </summary>
        private object[] results;

        internal RefrescaEstocTemporalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A failed refresh throws TargetInvocationException here. A cancelled one throws
        /// InvalidOperationException.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Tags_descripciones_GetAllDesc del servicio.</summary>
    public partial class Tags_descripciones_GetAllDescCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a list of strings.
        /// </summary>
        private object[] results;

        internal Tags_descripciones_GetAllDescCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List&lt;string&gt;. Duplicates and order are left as the call
        /// returned them.
        /// </summary>
        public System.Collections.Generic.List<string> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<string>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona TornaDataSetBusquedaGeneral del servicio.</summary>
    public partial class TornaDataSetBusquedaGeneralCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a System.Data.DataSet.
        /// </summary>
        private object[] results;

        internal TornaDataSetBusquedaGeneralCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored DataSet by reference. Changing its tables affects every other reader
        /// of these arguments.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona V_IncidenciasDescripciones_GetFechasPag del servicio.</summary>
    public partial class V_IncidenciasDescripciones_GetFechasPagCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of incident descriptions for one page.
        /// </summary>
        private object[] results;

        internal V_IncidenciasDescripciones_GetFechasPagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List, or null when the call returned none.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.V_IncidenciasDescripciones> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.V_IncidenciasDescripciones>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona V_IncidenciasDescripciones_GetFechasTopPages del servicio.</summary>
    public partial class V_IncidenciasDescripciones_GetFechasTopPagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a boxed int.
        /// </summary>
        private object[] results;

        internal V_IncidenciasDescripciones_GetFechasTopPagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Non-nullable. A null slot throws NullReferenceException instead of reading as zero
        /// pages.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes to int. A boxed 12 returns 12, while a boxed long throws
                // InvalidCastException.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona V_Movimientos_GetByLote del servicio.</summary>
    public partial class V_Movimientos_GetByLoteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of movements for a lot.
        /// </summary>
        private object[] results;

        internal V_Movimientos_GetByLoteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List of CalreNix.V_Movimientos by reference.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.V_Movimientos> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.V_Movimientos>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona V_Personas_GetByIds del servicio.</summary>
    public partial class V_Personas_GetByIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of person view rows for the given ids.
        /// </summary>
        private object[] results;

        internal V_Personas_GetByIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null slot returns null. The order of the rows is the order in which they were stored.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.V_Personas> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.V_Personas>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona V_movimientos_GetEstocPmpAFecha del servicio.</summary>
    public partial class V_movimientos_GetEstocPmpAFechaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of stock and average-price rows per article and lot.
        /// </summary>
        private object[] results;

        internal V_movimientos_GetEstocPmpAFechaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List. Each read returns the same object.
        /// </summary>
        public System.Collections.Generic.List<Globales.ExistenciasPmpArticuloLote> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Globales.ExistenciasPmpArticuloLote>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona ValidaObjetoBorrarGlobal del servicio.</summary>
    public partial class ValidaObjetoBorrarGlobalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the validate-before-delete call.
        /// </summary>
        private object[] results;

        internal ValidaObjetoBorrarGlobalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the ObjGlobal from slot 0 after the checks. A failed validation call throws
        /// instead.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona ValidaObjetoGlobal del servicio.</summary>
    public partial class ValidaObjetoGlobalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the validate-before-delete result.
        /// </summary>
        private object[] results;

        internal ValidaObjetoGlobalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Checks Error before Cancelled, then casts slot 0.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona VentasInforme_GetByMes del servicio.</summary>
    public partial class VentasInforme_GetByMesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of monthly sales-report rows.
        /// </summary>
        private object[] results;

        internal VentasInforme_GetByMesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List of Globales.VentasInforme by reference.
        /// </summary>
        public System.Collections.Generic.List<Globales.VentasInforme> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Globales.VentasInforme>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona cartera_vencimientos_GetByIdListIncludes del servicio.</summary>
    public partial class cartera_vencimientos_GetByIdListIncludesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of portfolio due dates.
        /// </summary>
        private object[] results;

        internal cartera_vencimientos_GetByIdListIncludesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null slot returns null. Handlers totalling amounts must check for it.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.cartera_vencimientos> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.cartera_vencimientos>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona cartera_vencimientos_GetDTOByFechaInicioFechaFin del servicio.</summary>
    public partial class cartera_vencimientos_GetDTOByFechaInicioFechaFinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the list of due-date DTOs for a date range.
        /// </summary>
        private object[] results;

        internal cartera_vencimientos_GetDTOByFechaInicioFechaFinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored List of VencimientoDTO by reference on each read.
        /// </summary>
        public System.Collections.Generic.List<Globales.ClasesGlobales.Vencimientos.VencimientoDTO> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Globales.ClasesGlobales.Vencimientos.VencimientoDTO>)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona GeneraAjusteInventarioConEstocCDUnio del servicio.</summary>
    public partial class GeneraAjusteInventarioConEstocCDUnioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the inventory-adjustment call, in the same layout as the other adjustment
        /// results.
        /// </summary>
        private object[] results;

        internal GeneraAjusteInventarioConEstocCDUnioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the ObjGlobal from slot 0 after the outcome checks.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona V_AsientosCabecera_GetByCuenta del servicio.</summary>
    public partial class V_AsientosCabecera_GetByCuentaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Three slots: 0 holds the previous balance, 1 the current balance and 2 the list of
        /// headers. The builder must fill them in that order.
        /// </summary>
        private object[] results;

        internal V_AsientosCabecera_GetByCuentaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Unboxes slot 0 as decimal. With results of {150.00m, 230.50m, list}, this returns
        /// 150.00.
        /// </summary>
        public decimal saldoAnterior {
            get {
                // Each of the three properties runs this check on its own, so any one of them
                // throws on a failed or cancelled call.
                this.RaiseExceptionIfNecessary();
                // A null slot throws NullReferenceException, and a boxed double throws
                // InvalidCastException. Only a boxed decimal succeeds.
                return ((decimal)(this.results[0]));
            }
        }

        /// <summary>
        /// Reads slot 1. With the same example array it returns 230.50, independent of
        /// saldoAnterior.
        /// </summary>
        public decimal saldoActual {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing needs a boxed decimal in slot 1. An array with fewer than two slots
                // throws IndexOutOfRangeException.
                return ((decimal)(this.results[1]));
            }
        }

        /// <summary>
        /// Result reads slot 2, not slot 0. Reordering the array would make this cast fail or
        /// return the wrong value.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.V_AsientosCabecera> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot 2 returns a null list, while the two balances above still need
                // non-null boxed decimals.
                return ((System.Collections.Generic.List<CalreNix.V_AsientosCabecera>)(this.results[2]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Usuario_incidencia_GetByUsuario del servicio.</summary>
    public partial class Usuario_incidencia_GetByUsuarioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Two slots: 0 holds the list of person strings and 1 the list of incident-user records.
        /// </summary>
        private object[] results;

        internal Usuario_incidencia_GetByUsuarioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reads slot 0 as a List&lt;string&gt;, returned by reference. A null slot returns null.
        /// </summary>
        public System.Collections.Generic.List<string> personas {
            get {
                // Checked separately from Result, so reading either property on a failed call
                // throws.
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<string>)(this.results[0]));
            }
        }

        /// <summary>
        /// Result reads slot 1. An array with only one slot throws IndexOutOfRangeException here
        /// even when personas reads fine.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Usuario_incidencia> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored List of CalreNix.Usuario_incidencia, or null.
                return ((System.Collections.Generic.List<CalreNix.Usuario_incidencia>)(this.results[1]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona ValidaEstocCualquierDocumento del servicio.</summary>
    public partial class ValidaEstocCualquierDocumentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the stock check for any document.
        /// </summary>
        private object[] results;

        internal ValidaEstocCualquierDocumentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the ObjGlobal from slot 0. A failed check throws TargetInvocationException
        /// instead.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona Sepa_cabecera_ExistsSerieNumero del servicio.</summary>
    public partial class Sepa_cabecera_ExistsSerieNumeroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a boxed bool.
        /// </summary>
        private object[] results;

        internal Sepa_cabecera_ExistsSerieNumeroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns true or false only after the outcome checks. A null slot throws instead.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing needs a boxed bool exactly.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona GetNumRegistrosFiltrado del servicio.</summary>
    public partial class GetNumRegistrosFiltradoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds a boxed int with the filtered record count.
        /// </summary>
        private object[] results;

        internal GetNumRegistrosFiltradoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Non-nullable. A null slot throws NullReferenceException instead of reading as zero
        /// records.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A boxed 25 returns 25. A boxed long or decimal throws InvalidCastException.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona GetPagFiltrado del servicio.</summary>
    public partial class GetPagFiltradoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same one-slot layout as the other page queries.
        /// </summary>
        private object[] results;

        internal GetPagFiltradoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the ObjGlobal for the filtered page after the outcome checks.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }

    /// <summary>Resultado de la llamada asíncrona UpdateObjetoGlobal del servicio.</summary>
    public partial class UpdateObjetoGlobalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results of the update call.
        /// </summary>
        private object[] results;

        internal UpdateObjetoGlobalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A failed update throws TargetInvocationException here. Error gives the same exception
        /// without throwing.
        /// </summary>
        public Globales.ObjGlobal Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored ObjGlobal or null. Any other type throws
                // InvalidCastException.
                return ((Globales.ObjGlobal)(this.results[0]));
            }
        }
    }
}
