namespace MelvoTro.EMCS_Int_PresentacionBorrador {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Ie115V2Client : System.ServiceModel.ClientBase<Ie115V2>, Ie115V2 {
        
        /// <remarks/>
        public Ie115V2Client() {
        }
        
        /// <remarks/>
        public Ie115V2Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public Ie115V2Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public Ie115V2Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public Ie115V2Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Salida Ie115V2.Ie115V2(Entrada request) {
            return base.Channel.Ie115V2(request);
        }
        
        public Ie115V2SalType Ie115V2(IE115Tipo IE115) {
            Entrada inValue = new Entrada();
            inValue.IE115 = IE115;
            Salida retVal = ((Ie115V2)(this)).Ie115V2(inValue);
            return retVal.SalIE115;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Salida> Ie115V2.Ie115V2Async(Entrada request) {
            return base.Channel.Ie115V2Async(request);
        }
        
        public System.Threading.Tasks.Task<Salida> Ie115V2Async(IE115Tipo IE115) {
            Entrada inValue = new Entrada();
            inValue.IE115 = IE115;
            return ((Ie115V2)(this)).Ie115V2Async(inValue);
        }
    }
}
