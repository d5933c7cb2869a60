/*
 * Holds a block of nullable integer figures on Obnero_vino_mosto, each exposed as a serializable
 * property over its own private field. Every setter follows one path: compare the incoming value
 * with the stored one, store it only when it differs, then call OnPropertyChanged with the
 * property's own name so INotifyPropertyChanged listeners learn of the change. The properties fall
 * into groups by prefix (V_D2, V_D3, V_D, V_E, V_F, V_G, V_H, V_I), and most groups keep a Total
 * or Totales member beside its breakdown values. No setter reads or writes any other property, so
 * totals and their parts are stored independently, and the code that fills them must keep them
 * consistent. Every setter accepts null and keeps it as a state distinct from zero.
 */
using System;
using System.ComponentModel;
using Globales;

namespace CalreNix
{
    public partial class Obnero_vino_mosto : IObjectWithChangeTracker, INotifyPropertyChanged
    {
	    #region Propiedades
        /// <summary>
        /// DataMemberAttribute with no Name makes the data contract use the property name as the
        /// serialized member name, so renaming any property in this region changes the serialized
        /// form. Because the attribute sits on the property, DataContractSerializer writes through
        /// the setter when deserializing, which raises OnPropertyChanged for each value that
        /// differs from the field's current state.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
	    public System.Nullable<global::System.Int32> V_D2_2_Totales
	    {
		    // Returns the field as stored, with no computation or defaulting, so a caller sees
		    // null until something assigns a value.
		    get { return _v_D2_2_Totales; }
		    set
		    {
			    // The lifted != on Nullable<int> treats two nulls as equal and null versus any
			    // number as different. Assigning null over null, or 7 over 7, does nothing, while
			    // assigning 0 over null stores 0 and raises the notification.
			    if (_v_D2_2_Totales != value)
			    {
				    // The field is written before notifying so that a handler reading
				    // V_D2_2_Totales during the event already sees the new value; swapping these
				    // two lines would give listeners the old one.
				    _v_D2_2_Totales = value;
				    // The literal must match the property name exactly, because listeners such as
				    // data bindings match on that string, and a mismatched name would leave bound
				    // views stale without any error. No check or clamp comes before the store, so
				    // negative values and int.MinValue or int.MaxValue pass through unchanged.
				    OnPropertyChanged("V_D2_2_Totales");
			    }
		    }
	    }

        /// <summary>
        /// First of five V_D2_Totales members: four breakdown values (Tinto_Granel, Tinto_Env,
        /// Blanco_Granel, Blanco_Envasado) followed by V_D2_Totales_Total.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_D2_Totales_Tinto_Granel
        {
		    get { return _v_D2_Totales_Tinto_Granel; }
		    set
		    {
			    if (_v_D2_Totales_Tinto_Granel != value)
			    {
				    // Setting this value updates only its own field and raises only its own name.
				    // If Tinto_Granel goes from 10 to 12, a previously stored V_D2_Totales_Total
				    // of 40 stays at 40 until it is itself assigned.
				    _v_D2_Totales_Tinto_Granel = value;
				    OnPropertyChanged("V_D2_Totales_Tinto_Granel");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_D2_Totales_Tinto_Env
        {
		    get { return _v_D2_Totales_Tinto_Env; }
		    set
		    {
			    if (_v_D2_Totales_Tinto_Env != value)
			    {
				    _v_D2_Totales_Tinto_Env = value;
				    OnPropertyChanged("V_D2_Totales_Tinto_Env");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_D2_Totales_Blanco_Granel
        {
		    get { return _v_D2_Totales_Blanco_Granel; }
		    set
		    {
			    if (_v_D2_Totales_Blanco_Granel != value)
			    {
				    _v_D2_Totales_Blanco_Granel = value;
				    OnPropertyChanged("V_D2_Totales_Blanco_Granel");
			    }
		    }
	    }

        /// <summary>
        /// The Blanco figure here uses the suffix Envasado while the Tinto one uses Env. Both the
        /// property name and the notification string carry the long form, so code that builds these
        /// names from a pattern must handle both spellings.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_D2_Totales_Blanco_Envasado
        {
		    get { return _v_D2_Totales_Blanco_Envasado; }
		    set
		    {
			    if (_v_D2_Totales_Blanco_Envasado != value)
			    {
				    _v_D2_Totales_Blanco_Envasado = value;
				    OnPropertyChanged("V_D2_Totales_Blanco_Envasado");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_D2_Totales_Total
        {
		    get { return _v_D2_Totales_Total; }
		    set
		    {
			    if (_v_D2_Totales_Total != value)
			    {
				    _v_D2_Totales_Total = value;
				    OnPropertyChanged("V_D2_Totales_Total");
			    }
		    }
	    }

        /// <summary>
        /// The V_D3 group drops Totales from its breakdown names, uses Blanco_Env rather than
        /// Blanco_Envasado, and names its total V_D3_Totales, so its members do not follow the V_D2
        /// naming pattern.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_D3_Tinto_Granel
        {
		    get { return _v_D3_Tinto_Granel; }
		    set
		    {
			    if (_v_D3_Tinto_Granel != value)
			    {
				    _v_D3_Tinto_Granel = value;
				    OnPropertyChanged("V_D3_Tinto_Granel");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_D3_Tinto_Env
        {
		    get { return _v_D3_Tinto_Env; }
		    set
		    {
			    if (_v_D3_Tinto_Env != value)
			    {
				    _v_D3_Tinto_Env = value;
				    OnPropertyChanged("V_D3_Tinto_Env");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_D3_Blanco_Granel
        {
		    get { return _v_D3_Blanco_Granel; }
		    set
		    {
			    if (_v_D3_Blanco_Granel != value)
			    {
				    _v_D3_Blanco_Granel = value;
				    OnPropertyChanged("V_D3_Blanco_Granel");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_D3_Blanco_Env
        {
		    get { return _v_D3_Blanco_Env; }
		    set
		    {
			    if (_v_D3_Blanco_Env != value)
			    {
				    _v_D3_Blanco_Env = value;
				    OnPropertyChanged("V_D3_Blanco_Env");
			    }
		    }
	    }

        /// <summary>
        /// A change notification for V_D3_Totales is raised only when this property itself receives
        /// a different value. Changes to V_D3_Tinto_Granel and its siblings raise only their own
        /// names, so a view showing this total will not refresh because of them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_D3_Totales
        {
		    get { return _v_D3_Totales; }
		    set
		    {
			    if (_v_D3_Totales != value)
			    {
				    _v_D3_Totales = value;
				    OnPropertyChanged("V_D3_Totales");
			    }
		    }
	    }

        /// <summary>
        /// V_D_Totales repeats the V_D2 layout member for member (Tinto_Granel, Tinto_Env,
        /// Blanco_Granel, Blanco_Envasado, Total), and the V_E, V_F and V_G groups below keep the
        /// same five-member shape.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_D_Totales_Tinto_Granel
        {
		    get { return _v_D_Totales_Tinto_Granel; }
		    set
		    {
			    if (_v_D_Totales_Tinto_Granel != value)
			    {
				    _v_D_Totales_Tinto_Granel = value;
				    OnPropertyChanged("V_D_Totales_Tinto_Granel");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_D_Totales_Tinto_Env
        {
		    get { return _v_D_Totales_Tinto_Env; }
		    set
		    {
			    if (_v_D_Totales_Tinto_Env != value)
			    {
				    _v_D_Totales_Tinto_Env = value;
				    OnPropertyChanged("V_D_Totales_Tinto_Env");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_D_Totales_Blanco_Granel
        {
		    get { return _v_D_Totales_Blanco_Granel; }
		    set
		    {
			    if (_v_D_Totales_Blanco_Granel != value)
			    {
				    _v_D_Totales_Blanco_Granel = value;
				    OnPropertyChanged("V_D_Totales_Blanco_Granel");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_D_Totales_Blanco_Envasado
        {
		    get { return _v_D_Totales_Blanco_Envasado; }
		    set
		    {
			    if (_v_D_Totales_Blanco_Envasado != value)
			    {
				    _v_D_Totales_Blanco_Envasado = value;
				    OnPropertyChanged("V_D_Totales_Blanco_Envasado");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_D_Totales_Total
        {
		    get { return _v_D_Totales_Total; }
		    set
		    {
			    if (_v_D_Totales_Total != value)
			    {
				    _v_D_Totales_Total = value;
				    OnPropertyChanged("V_D_Totales_Total");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_E_Totales_Tinto_Granel
        {
		    get { return _v_E_Totales_Tinto_Granel; }
		    set
		    {
			    if (_v_E_Totales_Tinto_Granel != value)
			    {
				    // Because the guard compares before assigning, rewriting all figures with
				    // unchanged numbers, for example in a refresh that copies every value again,
				    // produces no events and leaves listeners idle.
				    _v_E_Totales_Tinto_Granel = value;
				    OnPropertyChanged("V_E_Totales_Tinto_Granel");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_E_Totales_Tinto_Env
        {
		    get { return _v_E_Totales_Tinto_Env; }
		    set
		    {
			    if (_v_E_Totales_Tinto_Env != value)
			    {
				    _v_E_Totales_Tinto_Env = value;
				    OnPropertyChanged("V_E_Totales_Tinto_Env");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_E_Totales_Blanco_Granel
        {
		    get { return _v_E_Totales_Blanco_Granel; }
		    set
		    {
			    if (_v_E_Totales_Blanco_Granel != value)
			    {
				    _v_E_Totales_Blanco_Granel = value;
				    OnPropertyChanged("V_E_Totales_Blanco_Granel");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_E_Totales_Blanco_Envasado
        {
		    get { return _v_E_Totales_Blanco_Envasado; }
		    set
		    {
			    if (_v_E_Totales_Blanco_Envasado != value)
			    {
				    _v_E_Totales_Blanco_Envasado = value;
				    OnPropertyChanged("V_E_Totales_Blanco_Envasado");
			    }
		    }
	    }

        /// <summary>
        /// Code that derives a total from these parts with + gets null if any part is null, because
        /// Nullable&lt;int&gt; arithmetic is lifted: 5 + null + 3 is null, while applying ?? 0 to
        /// each part gives 8. In an unchecked context a sum above int.MaxValue wraps to a negative
        /// number, and this setter would store it as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_E_Totales_Total
        {
		    get { return _v_E_Totales_Total; }
		    set
		    {
			    if (_v_E_Totales_Total != value)
			    {
				    _v_E_Totales_Total = value;
				    OnPropertyChanged("V_E_Totales_Total");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_F_Totales_Tinto_Granel
        {
		    get { return _v_F_Totales_Tinto_Granel; }
		    set
		    {
			    if (_v_F_Totales_Tinto_Granel != value)
			    {
				    _v_F_Totales_Tinto_Granel = value;
				    OnPropertyChanged("V_F_Totales_Tinto_Granel");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_F_Totales_Tinto_Env
        {
		    get { return _v_F_Totales_Tinto_Env; }
		    set
		    {
			    if (_v_F_Totales_Tinto_Env != value)
			    {
				    _v_F_Totales_Tinto_Env = value;
				    OnPropertyChanged("V_F_Totales_Tinto_Env");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_F_Totales_Blanco_Granel
        {
		    get { return _v_F_Totales_Blanco_Granel; }
		    set
		    {
			    if (_v_F_Totales_Blanco_Granel != value)
			    {
				    _v_F_Totales_Blanco_Granel = value;
				    OnPropertyChanged("V_F_Totales_Blanco_Granel");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_F_Totales_Blanco_Envasado
        {
		    get { return _v_F_Totales_Blanco_Envasado; }
		    set
		    {
			    if (_v_F_Totales_Blanco_Envasado != value)
			    {
				    _v_F_Totales_Blanco_Envasado = value;
				    OnPropertyChanged("V_F_Totales_Blanco_Envasado");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_F_Totales_Total
        {
		    get { return _v_F_Totales_Total; }
		    set
		    {
			    if (_v_F_Totales_Total != value)
			    {
				    _v_F_Totales_Total = value;
				    OnPropertyChanged("V_F_Totales_Total");
			    }
		    }
	    }

        /// <summary>
        /// The V_G group is the last of the blocks with four values plus a total. From V_H on, the
        /// breakdown switches to Tinto, Blanco and Sup columns.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_G_Totales_Tinto_Granel
        {
		    get { return _v_G_Totales_Tinto_Granel; }
		    set
		    {
			    if (_v_G_Totales_Tinto_Granel != value)
			    {
				    _v_G_Totales_Tinto_Granel = value;
				    OnPropertyChanged("V_G_Totales_Tinto_Granel");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_G_Totales_Tinto_Env
        {
		    get { return _v_G_Totales_Tinto_Env; }
		    set
		    {
			    if (_v_G_Totales_Tinto_Env != value)
			    {
				    _v_G_Totales_Tinto_Env = value;
				    OnPropertyChanged("V_G_Totales_Tinto_Env");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_G_Totales_Blanco_Granel
        {
		    get { return _v_G_Totales_Blanco_Granel; }
		    set
		    {
			    if (_v_G_Totales_Blanco_Granel != value)
			    {
				    _v_G_Totales_Blanco_Granel = value;
				    OnPropertyChanged("V_G_Totales_Blanco_Granel");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_G_Totales_Blanco_Envasado
        {
		    get { return _v_G_Totales_Blanco_Envasado; }
		    set
		    {
			    if (_v_G_Totales_Blanco_Envasado != value)
			    {
				    _v_G_Totales_Blanco_Envasado = value;
				    OnPropertyChanged("V_G_Totales_Blanco_Envasado");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_G_Totales_Total
        {
		    get { return _v_G_Totales_Total; }
		    set
		    {
			    if (_v_G_Totales_Total != value)
			    {
				    _v_G_Totales_Total = value;
				    OnPropertyChanged("V_G_Totales_Total");
			    }
		    }
	    }

        /// <summary>
        /// V_H forms a grid of five rows (DOP, IGP, VSinIG, SinIG, Totales) by four columns (Tinto,
        /// Blanco, Sup, Totales), twenty properties in all. The Totales row and column are stored
        /// like any other cell.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_DOP_Tinto
        {
		    get { return _v_H_DOP_Tinto; }
		    set
		    {
			    if (_v_H_DOP_Tinto != value)
			    {
				    _v_H_DOP_Tinto = value;
				    OnPropertyChanged("V_H_DOP_Tinto");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_DOP_Blanco
        {
		    get { return _v_H_DOP_Blanco; }
		    set
		    {
			    if (_v_H_DOP_Blanco != value)
			    {
				    _v_H_DOP_Blanco = value;
				    OnPropertyChanged("V_H_DOP_Blanco");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_DOP_Sup
        {
		    get { return _v_H_DOP_Sup; }
		    set
		    {
			    if (_v_H_DOP_Sup != value)
			    {
				    _v_H_DOP_Sup = value;
				    OnPropertyChanged("V_H_DOP_Sup");
			    }
		    }
	    }

        /// <summary>
        /// The last column of each V_H row is named Totales, so V_H_DOP_Totales is a row total,
        /// while V_H_Totales_Tinto belongs to the Totales row. The order of the words in the name
        /// tells which is meant.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_DOP_Totales
        {
		    get { return _v_H_DOP_Totales; }
		    set
		    {
			    if (_v_H_DOP_Totales != value)
			    {
				    _v_H_DOP_Totales = value;
				    OnPropertyChanged("V_H_DOP_Totales");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_IGP_Tinto
        {
		    get { return _v_H_IGP_Tinto; }
		    set
		    {
			    if (_v_H_IGP_Tinto != value)
			    {
				    _v_H_IGP_Tinto = value;
				    OnPropertyChanged("V_H_IGP_Tinto");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_IGP_Blanco
        {
		    get { return _v_H_IGP_Blanco; }
		    set
		    {
			    if (_v_H_IGP_Blanco != value)
			    {
				    _v_H_IGP_Blanco = value;
				    OnPropertyChanged("V_H_IGP_Blanco");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_IGP_Sup
        {
		    get { return _v_H_IGP_Sup; }
		    set
		    {
			    if (_v_H_IGP_Sup != value)
			    {
				    _v_H_IGP_Sup = value;
				    OnPropertyChanged("V_H_IGP_Sup");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_IGP_Totales
        {
		    get { return _v_H_IGP_Totales; }
		    set
		    {
			    if (_v_H_IGP_Totales != value)
			    {
				    _v_H_IGP_Totales = value;
				    OnPropertyChanged("V_H_IGP_Totales");
			    }
		    }
	    }

        /// <summary>
        /// V_H_VSinIG and V_H_SinIG are separate sets of four with their own fields and
        /// notification strings. Their names differ by one leading V, so a slip between them
        /// compiles and silently targets the other row.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_VSinIG_Tinto
        {
		    get { return _v_H_VSinIG_Tinto; }
		    set
		    {
			    if (_v_H_VSinIG_Tinto != value)
			    {
				    _v_H_VSinIG_Tinto = value;
				    OnPropertyChanged("V_H_VSinIG_Tinto");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_VSinIG_Blanco
        {
		    get { return _v_H_VSinIG_Blanco; }
		    set
		    {
			    if (_v_H_VSinIG_Blanco != value)
			    {
				    _v_H_VSinIG_Blanco = value;
				    OnPropertyChanged("V_H_VSinIG_Blanco");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_VSinIG_Sup
        {
		    get { return _v_H_VSinIG_Sup; }
		    set
		    {
			    if (_v_H_VSinIG_Sup != value)
			    {
				    _v_H_VSinIG_Sup = value;
				    OnPropertyChanged("V_H_VSinIG_Sup");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_VSinIG_Totales
        {
		    get { return _v_H_VSinIG_Totales; }
		    set
		    {
			    if (_v_H_VSinIG_Totales != value)
			    {
				    _v_H_VSinIG_Totales = value;
				    OnPropertyChanged("V_H_VSinIG_Totales");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_SinIG_Tinto
        {
		    get { return _v_H_SinIG_Tinto; }
		    set
		    {
			    if (_v_H_SinIG_Tinto != value)
			    {
				    _v_H_SinIG_Tinto = value;
				    OnPropertyChanged("V_H_SinIG_Tinto");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_SinIG_Blanco
        {
		    get { return _v_H_SinIG_Blanco; }
		    set
		    {
			    if (_v_H_SinIG_Blanco != value)
			    {
				    _v_H_SinIG_Blanco = value;
				    OnPropertyChanged("V_H_SinIG_Blanco");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_SinIG_Sup
        {
		    get { return _v_H_SinIG_Sup; }
		    set
		    {
			    if (_v_H_SinIG_Sup != value)
			    {
				    _v_H_SinIG_Sup = value;
				    OnPropertyChanged("V_H_SinIG_Sup");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_SinIG_Totales
        {
		    get { return _v_H_SinIG_Totales; }
		    set
		    {
			    if (_v_H_SinIG_Totales != value)
			    {
				    _v_H_SinIG_Totales = value;
				    OnPropertyChanged("V_H_SinIG_Totales");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_Totales_Tinto
        {
		    get { return _v_H_Totales_Tinto; }
		    set
		    {
			    if (_v_H_Totales_Tinto != value)
			    {
				    _v_H_Totales_Tinto = value;
				    OnPropertyChanged("V_H_Totales_Tinto");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_Totales_Blanco
        {
		    get { return _v_H_Totales_Blanco; }
		    set
		    {
			    if (_v_H_Totales_Blanco != value)
			    {
				    _v_H_Totales_Blanco = value;
				    OnPropertyChanged("V_H_Totales_Blanco");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_Totales_Sup
        {
		    get { return _v_H_Totales_Sup; }
		    set
		    {
			    if (_v_H_Totales_Sup != value)
			    {
				    _v_H_Totales_Sup = value;
				    OnPropertyChanged("V_H_Totales_Sup");
			    }
		    }
	    }

        /// <summary>
        /// V_H_Totales_Totales is the corner of the V_H grid. It holds only what is assigned to it,
        /// and neither the Totales row nor the Totales column feeds into it here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_H_Totales_Totales
        {
		    get { return _v_H_Totales_Totales; }
		    set
		    {
			    if (_v_H_Totales_Totales != value)
			    {
				    _v_H_Totales_Totales = value;
				    OnPropertyChanged("V_H_Totales_Totales");
			    }
		    }
	    }

        /// <summary>
        /// V_I has two rows (Dop, IGP) by three columns (Tinto, Blanco, Totales), with no Sup
        /// column. The row is spelled Dop here but DOP in V_H, and property names and notification
        /// strings are case-sensitive, so V_I_DOP_Tinto does not exist.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_I_Dop_Tinto
        {
		    get { return _v_I_Dop_Tinto; }
		    set
		    {
			    if (_v_I_Dop_Tinto != value)
			    {
				    _v_I_Dop_Tinto = value;
				    OnPropertyChanged("V_I_Dop_Tinto");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_I_Dop_Blanco
        {
		    get { return _v_I_Dop_Blanco; }
		    set
		    {
			    if (_v_I_Dop_Blanco != value)
			    {
				    _v_I_Dop_Blanco = value;
				    OnPropertyChanged("V_I_Dop_Blanco");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_I_Dop_Totales
        {
		    get { return _v_I_Dop_Totales; }
		    set
		    {
			    if (_v_I_Dop_Totales != value)
			    {
				    _v_I_Dop_Totales = value;
				    OnPropertyChanged("V_I_Dop_Totales");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_I_IGP_Tinto
        {
		    get { return _v_I_IGP_Tinto; }
		    set
		    {
			    if (_v_I_IGP_Tinto != value)
			    {
				    _v_I_IGP_Tinto = value;
				    OnPropertyChanged("V_I_IGP_Tinto");
			    }
		    }
	    }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_I_IGP_Blanco
        {
		    get { return _v_I_IGP_Blanco; }
		    set
		    {
			    if (_v_I_IGP_Blanco != value)
			    {
				    _v_I_IGP_Blanco = value;
				    OnPropertyChanged("V_I_IGP_Blanco");
			    }
		    }
	    }

        /// <summary>
        /// V_I_IGP_Totales closes the region. Adding another figure means repeating the whole
        /// pattern: a DataMember-marked nullable property, its field, the inequality guard, and an
        /// OnPropertyChanged call whose string equals the new property name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Int32> V_I_IGP_Totales
        {
		    get { return _v_I_IGP_Totales; }
		    set
		    {
			    if (_v_I_IGP_Totales != value)
			    {
				    _v_I_IGP_Totales = value;
				    OnPropertyChanged("V_I_IGP_Totales");
			    }
		    }
	    }

        #endregion
    }
}
