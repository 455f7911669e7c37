// Stand-in for the city's NFS-e consultation service (INFSEConsultas), which can't be reached from here.
// It answers each of the eight consultations with the xmlEnvio that it received and sends the request's
// soap:Header (the cabecalho) back; an unknown SOAPAction or an xmlEnvio that is not XML gets a SOAP Fault.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace stub_wellatro23
{
    public class NfseConsultas {
        
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Tempuri = "http://tempuri.org/";
        
        static readonly string[] Operations = {
            "ConsultarSituacaoLoteRps", "ConsultarNfsePorRps", "ConsultarLoteRps", "ConsultarNfse",
            "ConsultarNfseServicoPrestado", "ConsultarNfseServicoTomado", "ConsultarNfsePorFaixa", "ConsultarCartaCorrecao"};
        
        readonly HttpListener listener = new HttpListener();
        
        public NfseConsultas(string prefix) {
            listener.Prefixes.Add(prefix);
        }
        
        public static void Main(string[] args) {
            new NfseConsultas(args[0]).Start();
            Console.WriteLine("NFS-e consultation stand-in listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }
        
        public void Start() {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }
        
        public void Stop() {
            listener.Close();
        }
        
        void Serve() {
            while (true) {
                HttpListenerContext context;
                try {
                    context = listener.GetContext();
                }
                catch (Exception) {
                    return; // stopped
                }
                Answer(context);
            }
        }
        
        void Answer(HttpListenerContext context) {
            string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            string operation = action.Substring(action.LastIndexOf('/') + 1);
            string fault = null, xmlEnvio = null;
            XmlNode header = null;
            if (action != "http://tempuri.org/INFSEConsultas/" + operation || Array.IndexOf(Operations, operation) < 0) {
                fault = "Unknown SOAPAction: " + action;
            }
            else {
                try {
                    XmlDocument request = new XmlDocument();
                    request.Load(context.Request.InputStream);
                    XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
                    ns.AddNamespace("soap", Soap);
                    ns.AddNamespace("t", Tempuri);
                    header = request.SelectSingleNode("/soap:Envelope/soap:Header", ns);
                    XmlNode envio = request.SelectSingleNode("/soap:Envelope/soap:Body/t:" + operation + "/t:xmlEnvio", ns);
                    xmlEnvio = envio == null ? "" : envio.InnerText;
                    new XmlDocument().LoadXml(xmlEnvio);
                }
                catch (XmlException e) {
                    fault = "xmlEnvio is empty or not well-formed XML: " + e.Message;
                }
            }
            MemoryStream output = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(output, new XmlWriterSettings { Encoding = new UTF8Encoding(false) })) {
                writer.WriteStartElement("soap", "Envelope", Soap);
                if (fault == null && header != null) {
                    header.WriteTo(writer);
                }
                writer.WriteStartElement("Body", Soap);
                if (fault == null) {
                    writer.WriteStartElement(operation + "Response", Tempuri);
                    // The service names the answer of ConsultarNfsePorFaixa ConsultarNfseResult, as the proxy's [return:] says.
                    string result = operation == "ConsultarNfsePorFaixa" ? "ConsultarNfseResult" : operation + "Result";
                    writer.WriteElementString(result, Tempuri, xmlEnvio);
                }
                else {
                    writer.WriteStartElement("Fault", Soap);
                    writer.WriteElementString("faultcode", "soap:Client");
                    writer.WriteElementString("faultstring", fault);
                    writer.WriteElementString("detail", ""); // the fault is in the Body: without detail the proxy raises SoapHeaderException
                }
            }
            context.Response.StatusCode = fault == null ? 200 : 500;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.Close(output.ToArray(), false);
        }
    }

}
