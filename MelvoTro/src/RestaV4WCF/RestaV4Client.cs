namespace MelvoTro.RestaV4WCF
{


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RestaV4Client : System.ServiceModel.ClientBase<RestaV4>, RestaV4
    {

        /// <summary>
        /// Constructor for the proxy from configuration
        /// </summary>
        public RestaV4Client()
        {
        }

        /// <summary>
        /// Constructor for the proxy from configuration
        /// </summary>
        public RestaV4Client(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Constructor for the proxy from pre-assigned endpoint
        /// </summary>
        public RestaV4Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Constructor for the proxy from pre-assigned endpoint
        /// </summary>
        public RestaV4Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Constructor for the proxy from dynamic binding
        /// </summary>
        public RestaV4Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelvoTro.RestaV4WCF.Salida MelvoTro.RestaV4WCF.RestaV4.RestaV4(MelvoTro.RestaV4WCF.Entrada request)
        {
            return base.Channel.RestaV4(request);
        }
        
        public MelvoTro.RestaV4WCF.RestaV4Sal RestaV4(MelvoTro.RestaV4WCF.RestaV4Ent RestaV4Ent)
        {
            MelvoTro.RestaV4WCF.Entrada inValue = new MelvoTro.RestaV4WCF.Entrada();
            inValue.RestaV4Ent = RestaV4Ent;
            MelvoTro.RestaV4WCF.Salida retVal = ((MelvoTro.RestaV4WCF.RestaV4)(this)).RestaV4(inValue);
            return retVal.RestaV4Sal;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelvoTro.RestaV4WCF.Salida> MelvoTro.RestaV4WCF.RestaV4.RestaV4Async(MelvoTro.RestaV4WCF.Entrada request)
        {
            return base.Channel.RestaV4Async(request);
        }
        
        public System.Threading.Tasks.Task<MelvoTro.RestaV4WCF.Salida> RestaV4Async(MelvoTro.RestaV4WCF.RestaV4Ent RestaV4Ent)
        {
            MelvoTro.RestaV4WCF.Entrada inValue = new MelvoTro.RestaV4WCF.Entrada();
            inValue.RestaV4Ent = RestaV4Ent;
            return ((MelvoTro.RestaV4WCF.RestaV4)(this)).RestaV4Async(inValue);
        }
    }
}
