/*
 * SOAP header element cabecalho in the ABRASF namespace, with versao written as an XML attribute
 * and versaoDados as a child element.
 */
namespace proxy_wellatro23
{
    [System.Xml.Serialization.XmlRootAttribute("cabecalho", Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    public class Cabecalho : System.Web.Services.Protocols.SoapHeader {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.String versao;
        
        public System.String versaoDados;
    }

}
