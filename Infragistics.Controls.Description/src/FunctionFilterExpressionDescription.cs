using System;
using System.Runtime.CompilerServices;
using System.Windows;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Describes a description of a client widget.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FunctionFilterExpressionDescription : FilterExpressionDescription
    {
        #region Private Members

        /// <summary>
        /// The arguments are held as an array of nested filter expressions; each can itself be a
        /// function expression.
        /// </summary>
        private string _functionType;
        private FilterExpressionDescription[] _functionArguments;
        
        #endregion //Private Members


        #region Base Class Overrides

            #region Type

        /// <summary>
        /// Returns the type of object described by this instance.
        /// </summary>
        public override string Type
        {
            // Must match the key used for the factory and the metadata in its Register.
            get { return "FunctionFilterExpression"; }
        }

            #endregion //Type
        #endregion //Base Class Overrides
        
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public FunctionFilterExpressionDescription()
        {
        }

        #endregion //Constructor

        #region FunctionFilterExpressionDescription Properties
    
            #region FunctionType
    
        /// <summary>
        /// Gets/sets the type of functional operation that will be done to calculate the result of the expression.
        /// </summary>
        [ClientName("functionType")]
        public string FunctionType
        {
            get 
            {
                return _functionType;
            }
            set
            {
                // The metadata ties this string to the FilterExpressionFunctionType exported type.
                _functionType = value;
                MarkDirty("FunctionType");
            }
        }

            #endregion //FunctionType
    
            #region FunctionArguments

		/// <summary>
		/// Returns the arguments needed to compute the function.
		/// </summary>
        [ClientName("functionArguments")]
        public FilterExpressionDescription[] FunctionArguments
        {
            get { return _functionArguments; }
            set 
            {
                // The array reference is stored as given, so changing its elements later does not
                // call MarkDirty; only assigning a new array does. Null is accepted.
                _functionArguments = value;
                MarkDirty("FunctionArguments");
            }
        }

            #endregion //FunctionArguments

		#endregion //FunctionFilterExpressionDescription Properties
    }
}
