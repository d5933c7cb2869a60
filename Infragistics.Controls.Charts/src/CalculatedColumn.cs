/*
 * Wraps a sequence of doubles together with the names of the columns it depends on. Enumerating
 * it, typed or untyped, asks the wrapped sequence for a new enumerator each time, so values come
 * from that sequence on every pass. The name list is copied once at construction and handed out
 * only as a read-only view.
 */
namespace Infragistics.Controls.Charts
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;


    [TSWidget]
    [DontObfuscate]
    public class CalculatedColumn : IEnumerable<double>
    {
        [DontObfuscate]
        private IEnumerable<double> _valuesProvider;

        private List<string> _basedOn;

        public CalculatedColumn(IEnumerable<double> valuesProvider, params string[] basedOn)
        {
            _valuesProvider = valuesProvider;
            // Copying means later changes to the caller's array or list do not alter the
            // dependency names.
            _basedOn = new List<string>(basedOn);
        }

        public CalculatedColumn(IEnumerable<double> valuesProvider, IList<string> basedOn)
        {
            _valuesProvider = valuesProvider;
            _basedOn = new List<string>(basedOn);
        }

        [DontObfuscate]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        public IList<string> BasedOn
        {
            get
            {
                // The wrapper blocks adding or removing names but still shows the private list.
                return _basedOn.AsReadOnly();
            }
        }
        
        [DontObfuscate]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        public IEnumerator<double> GetEnumerator()
        {
            return _valuesProvider.GetEnumerator();
        }
        
        [JSEmitIgnore]
        [DontObfuscate]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        IEnumerator IEnumerable.GetEnumerator()
        {
            return _valuesProvider.GetEnumerator();
        }


    }

}
