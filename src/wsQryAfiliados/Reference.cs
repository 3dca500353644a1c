/*
 * Declares a SOAP service contract for querying affiliates and a client that calls it through WCF.
 * The interface lists four query operations, each returning a DataTable and passing an
 * error-message string by reference. The client derives from ClientBase, so its constructors pick
 * the endpoint and binding, either from application configuration or from arguments. Each client
 * method forwards its arguments unchanged to the channel that ClientBase builds from that
 * endpoint.
 */
namespace ValidadorIPS.wsQryAfiliados {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="wsQryAfiliados.WSCrucePlanoPYP4505Soap")]
    public interface WSCrucePlanoPYP4505Soap {
        
        /// <summary>
        /// The ref string is sent with the request, and the value in the reply replaces the
        /// caller's variable. Callers therefore read any service-side error text from it after the
        /// call returns. A ReplyAction of "*" accepts a reply with any action, and SupportFaults
        /// lets SOAP faults be read with the XmlSerializer.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultarAfiliadoPorTipoYDocumento", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]

        System.Data.DataTable ConsultarAfiliadoPorTipoYDocumento(string strTipoDocumento, string strDocumento, ref string StrMsjError);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultarAfiliadoDeptoMunicipio", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]

        System.Data.DataTable ConsultarAfiliadoDeptoMunicipio(string strCodigoDepto, string strCodigoMunicipio, ref string StrMsjError);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultarAfiliadoIpsPrimaria", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]

        System.Data.DataTable ConsultarAfiliadoIpsPrimaria(string strCodigoIpsPrimaria, ref string StrMsjError);
        
        /// <summary>
        /// This operation takes no filter arguments; only the error string travels with the
        /// request.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultarAfiliadoActivos", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]

        System.Data.DataTable ConsultarAfiliadoActivos(ref string StrMsjError);
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class WSCrucePlanoPYP4505SoapClient : global::System.ServiceModel.ClientBase<ValidadorIPS.wsQryAfiliados.WSCrucePlanoPYP4505Soap>, ValidadorIPS.wsQryAfiliados.WSCrucePlanoPYP4505Soap {
        
        /// <summary>
        /// ClientBase looks up the endpoint for the contract's ConfigurationName in the
        /// application's configuration.
        /// </summary>
        public WSCrucePlanoPYP4505SoapClient() {
        }
        
        public WSCrucePlanoPYP4505SoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WSCrucePlanoPYP4505SoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WSCrucePlanoPYP4505SoapClient(string endpointConfigurationName, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Uses the given binding and address directly, so no endpoint section in configuration is
        /// needed.
        /// </summary>
        public WSCrucePlanoPYP4505SoapClient(global::System.ServiceModel.Channels.Binding binding, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataTable ConsultarAfiliadoPorTipoYDocumento(string strTipoDocumento, string strDocumento, ref string StrMsjError) {
            // The call blocks until the reply arrives. A SOAP fault is raised as an exception, so
            // it does not reach StrMsjError.
            return base.Channel.ConsultarAfiliadoPorTipoYDocumento(strTipoDocumento, strDocumento, ref StrMsjError);
        }
        
        public System.Data.DataTable ConsultarAfiliadoDeptoMunicipio(string strCodigoDepto, string strCodigoMunicipio, ref string StrMsjError) {
            return base.Channel.ConsultarAfiliadoDeptoMunicipio(strCodigoDepto, strCodigoMunicipio, ref StrMsjError);
        }
        
        public System.Data.DataTable ConsultarAfiliadoIpsPrimaria(string strCodigoIpsPrimaria, ref string StrMsjError) {
            return base.Channel.ConsultarAfiliadoIpsPrimaria(strCodigoIpsPrimaria, ref StrMsjError);
        }
        
        public System.Data.DataTable ConsultarAfiliadoActivos(ref string StrMsjError) {
            return base.Channel.ConsultarAfiliadoActivos(ref StrMsjError);
        }
    }
}
