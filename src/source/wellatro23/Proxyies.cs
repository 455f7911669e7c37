namespace proxy_wellatro23
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_INFSEConsultas", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    public class BasicHttpBinding_INFSEConsultas : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public Cabecalho cabecalho;
        
        public BasicHttpBinding_INFSEConsultas() {
            this.Url = "http://nfe.eldorado.rs.gov.br:10081/NFSe.Portal.Integracao/Services.svc";
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/INFSEConsultas/ConsultarSituacaoLoteRps", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("cabecalho", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public System.String ConsultarSituacaoLoteRps(System.String xmlEnvio) {
            object[] results = this.Invoke("ConsultarSituacaoLoteRps", new object[] {
                        xmlEnvio});
            return ((System.String)(results[0]));
        }
        
        public System.IAsyncResult BeginConsultarSituacaoLoteRps(System.String xmlEnvio, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsultarSituacaoLoteRps", new object[] {
                        xmlEnvio}, callback, asyncState);
        }
        
        public System.String EndConsultarSituacaoLoteRps(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/INFSEConsultas/ConsultarNfsePorRps", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("cabecalho", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public System.String ConsultarNfsePorRps(System.String xmlEnvio) {
            object[] results = this.Invoke("ConsultarNfsePorRps", new object[] {
                        xmlEnvio});
            return ((System.String)(results[0]));
        }
        
        public System.IAsyncResult BeginConsultarNfsePorRps(System.String xmlEnvio, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsultarNfsePorRps", new object[] {
                        xmlEnvio}, callback, asyncState);
        }
        
        public System.String EndConsultarNfsePorRps(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/INFSEConsultas/ConsultarLoteRps", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("cabecalho", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public System.String ConsultarLoteRps(System.String xmlEnvio) {
            object[] results = this.Invoke("ConsultarLoteRps", new object[] {
                        xmlEnvio});
            return ((System.String)(results[0]));
        }
        
        public System.IAsyncResult BeginConsultarLoteRps(System.String xmlEnvio, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsultarLoteRps", new object[] {
                        xmlEnvio}, callback, asyncState);
        }
        
        public System.String EndConsultarLoteRps(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/INFSEConsultas/ConsultarNfse", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("cabecalho", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public System.String ConsultarNfse(System.String xmlEnvio) {
            object[] results = this.Invoke("ConsultarNfse", new object[] {
                        xmlEnvio});
            return ((System.String)(results[0]));
        }
        
        public System.IAsyncResult BeginConsultarNfse(System.String xmlEnvio, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsultarNfse", new object[] {
                        xmlEnvio}, callback, asyncState);
        }
        
        public System.String EndConsultarNfse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/INFSEConsultas/ConsultarNfseServicoPrestado", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("cabecalho", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public System.String ConsultarNfseServicoPrestado(System.String xmlEnvio) {
            object[] results = this.Invoke("ConsultarNfseServicoPrestado", new object[] {
                        xmlEnvio});
            return ((System.String)(results[0]));
        }
        
        public System.IAsyncResult BeginConsultarNfseServicoPrestado(System.String xmlEnvio, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsultarNfseServicoPrestado", new object[] {
                        xmlEnvio}, callback, asyncState);
        }
        
        public System.String EndConsultarNfseServicoPrestado(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/INFSEConsultas/ConsultarNfseServicoTomado", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("cabecalho", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public System.String ConsultarNfseServicoTomado(System.String xmlEnvio) {
            object[] results = this.Invoke("ConsultarNfseServicoTomado", new object[] {
                        xmlEnvio});
            return ((System.String)(results[0]));
        }
        
        public System.IAsyncResult BeginConsultarNfseServicoTomado(System.String xmlEnvio, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsultarNfseServicoTomado", new object[] {
                        xmlEnvio}, callback, asyncState);
        }
        
        public System.String EndConsultarNfseServicoTomado(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/INFSEConsultas/ConsultarNfsePorFaixa", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("cabecalho", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("ConsultarNfseResult")]
        public System.String ConsultarNfsePorFaixa(System.String xmlEnvio) {
            object[] results = this.Invoke("ConsultarNfsePorFaixa", new object[] {
                        xmlEnvio});
            return ((System.String)(results[0]));
        }
        
        public System.IAsyncResult BeginConsultarNfsePorFaixa(System.String xmlEnvio, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsultarNfsePorFaixa", new object[] {
                        xmlEnvio}, callback, asyncState);
        }
        
        public System.String EndConsultarNfsePorFaixa(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/INFSEConsultas/ConsultarCartaCorrecao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("cabecalho", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public System.String ConsultarCartaCorrecao(System.String xmlEnvio) {
            object[] results = this.Invoke("ConsultarCartaCorrecao", new object[] {
                        xmlEnvio});
            return ((System.String)(results[0]));
        }
        
        public System.IAsyncResult BeginConsultarCartaCorrecao(System.String xmlEnvio, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsultarCartaCorrecao", new object[] {
                        xmlEnvio}, callback, asyncState);
        }
        
        public System.String EndConsultarCartaCorrecao(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
    }

}
