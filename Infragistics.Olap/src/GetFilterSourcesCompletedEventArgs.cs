using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace Infragistics.Olap
{
    /// <summary>
    /// Class used as <see cref="EventArgs"/> to provide a <see cref="IEnumerable&lt;T&gt;"/> of <see cref="Data.IFilterSource"/> objects.
    /// </summary>
    public class GetFilterSourcesCompletedEventArgs : AsyncCompletedEventArgs
    {
        //members
        IEnumerable<Data.IFilterSource> _result;

        #region Constructor
        /// <summary>
        /// Initializes a new <see cref="GetFilterSourcesCompletedEventArgs"/>
        /// </summary>
        public GetFilterSourcesCompletedEventArgs(IEnumerable<Data.IFilterSource> result,
                                                     Exception error, bool cancelled,
                                                     object userState)
            : base(error, cancelled, userState)
        {
            // initialize members
            this._result = result;
        }
        #endregion //Constructor
        #region Properties
        /// <summary>
        /// Gets the Result of the AsynchronousAction
        /// </summary>
        public IEnumerable<Data.IFilterSource> Result
        {
            get
            {
                // If the operation failed or was cancelled, AsyncCompletedEventArgs throws here
                // instead of returning a partial result.
                RaiseExceptionIfNecessary();
                return _result;
            }
        }
        #endregion
    }
}
