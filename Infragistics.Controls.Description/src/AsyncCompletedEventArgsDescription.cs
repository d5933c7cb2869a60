namespace Infragistics.Controls.Description
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Async completed event args raised after the event raised from a type implementing the IAsyncEventRequestor interface finishes.
    /// </summary>
    
    [DontObfuscateAttribute]
    [DontHideAttribute]
    
    public class AsyncCompletedEventArgsDescription : Description
    {
        /// <summary>
        /// The type intended for serialization.
        /// </summary>
        public virtual string Type { get { return "AsyncCompletedEventArgs"; } }
    }
}
