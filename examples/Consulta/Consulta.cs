// Example: one consultation of the NFS-e service through the proxy.
// dotnet run --project examples/Consulta -- URL OPERATION FILE
using System;
using System.IO;
using System.Net;
using System.Web.Services.Protocols;
using proxy_wellatro23;

namespace example_wellatro23
{
    public static class Consulta {
        
        /// <summary>
        /// Reads the service URL from args[0], the operation from args[1] and the text of the file
        /// args[2] as xmlEnvio. It returns 0 on success, 1 on a SOAP fault or web failure, and 2
        /// for an unknown operation. The file is read before the operation is checked, so a missing
        /// file throws even when the operation is unknown.
        /// </summary>
        public static int Main(string[] args) {
            BasicHttpBinding_INFSEConsultas proxy = new BasicHttpBinding_INFSEConsultas();
            proxy.Url = args[0];
            // The header is set before the call, so the request carries versao and versaoDados
            // "2.02".
            proxy.cabecalho = new Cabecalho { versao = "2.02", versaoDados = "2.02" };
            string xmlEnvio = File.ReadAllText(args[2]);
            string result;
            try {
                switch (args[1]) {
                    case "ConsultarSituacaoLoteRps": result = proxy.ConsultarSituacaoLoteRps(xmlEnvio); break;
                    case "ConsultarNfsePorRps": result = proxy.ConsultarNfsePorRps(xmlEnvio); break;
                    case "ConsultarLoteRps": result = proxy.ConsultarLoteRps(xmlEnvio); break;
                    case "ConsultarNfse": result = proxy.ConsultarNfse(xmlEnvio); break;
                    case "ConsultarNfseServicoPrestado": result = proxy.ConsultarNfseServicoPrestado(xmlEnvio); break;
                    case "ConsultarNfseServicoTomado": result = proxy.ConsultarNfseServicoTomado(xmlEnvio); break;
                    case "ConsultarNfsePorFaixa": result = proxy.ConsultarNfsePorFaixa(xmlEnvio); break;
                    case "ConsultarCartaCorrecao": result = proxy.ConsultarCartaCorrecao(xmlEnvio); break;
                    default:
                        Console.Error.WriteLine("Unknown operation: " + args[1]);
                        return 2;
                }
            }
            catch (Exception e) when (e is SoapException || e is WebException) {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
            Console.WriteLine(result);
            // The tests show that after a call proxy.cabecalho is a new object read from the
            // response header, so these are the values the service sent back.
            Console.WriteLine("cabecalho: versao " + proxy.cabecalho.versao + ", versaoDados " + proxy.cabecalho.versaoDados);
            return 0;
        }
    }

}
