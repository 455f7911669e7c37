/*
 * Runs each of the eight consultations of the proxy against the stub service on a loopback port,
 * both synchronously and through the Begin/End pair. It checks that the answer equals the xmlEnvio
 * sent and that the header comes back as a new object with the same values. It also checks that a
 * fault becomes a SoapException. xUnit builds a new instance for each test, so the constructor
 * starts a fresh stub and Dispose stops it.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Web.Services.Protocols;
using proxy_wellatro23;
using stub_wellatro23;
using Xunit;

namespace wellatro23.Tests
{
    // Every consultation of the proxy against the stand-in of stubs/, started on a free loopback port.
    public class ConsultasTests : IDisposable {
        
        readonly NfseConsultas service;
        readonly BasicHttpBinding_INFSEConsultas proxy = new BasicHttpBinding_INFSEConsultas();
        
        public ConsultasTests() {
            // Port 0 makes the OS choose a free loopback port, which is read and released before
            // the stub listens on it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // The trailing slash is required because HttpListener prefixes must end in "/", and
            // the same string serves as both the proxy URL and the stub prefix.
            proxy.Url = "http://127.0.0.1:" + port + "/";
            service = new NfseConsultas(proxy.Url);
            service.Start();
        }
        
        public void Dispose() {
            service.Stop();
        }
        
        [Theory]
        [InlineData("ConsultarSituacaoLoteRps")]
        [InlineData("ConsultarNfsePorRps")]
        [InlineData("ConsultarLoteRps")]
        [InlineData("ConsultarNfse")]
        [InlineData("ConsultarNfseServicoPrestado")]
        [InlineData("ConsultarNfseServicoTomado")]
        [InlineData("ConsultarNfsePorFaixa")]
        [InlineData("ConsultarCartaCorrecao")]
        public void Consultation_returns_the_answer_and_reads_the_header_back(string operation) {
            string xmlEnvio = "<" + operation + "Envio xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><Numero>7</Numero></" + operation + "Envio>";
            Type type = typeof(BasicHttpBinding_INFSEConsultas);
            // false calls the synchronous method and true calls the Begin/End pair, both found by
            // name through reflection.
            foreach (bool beginEnd in new[] { false, true }) {
                // versaoDados differs from versao so the assertions can tell the fields apart, and
                // a fresh header on each pass lets NotSame prove the proxy replaced it.
                Cabecalho sent = new Cabecalho { versao = "2.02", versaoDados = "2.01" };
                proxy.cabecalho = sent;
                object result;
                if (beginEnd) {
                    // Begin takes xmlEnvio, a callback and a state, both null here, and End takes
                    // the IAsyncResult that Begin returned.
                    object asyncResult = type.GetMethod("Begin" + operation).Invoke(proxy, new object[] { xmlEnvio, null, null });
                    result = type.GetMethod("End" + operation).Invoke(proxy, new[] { asyncResult });
                }
                else {
                    result = type.GetMethod(operation).Invoke(proxy, new object[] { xmlEnvio });
                }
                Assert.Equal(xmlEnvio, result);
                Assert.NotSame(sent, proxy.cabecalho);
                Assert.Equal("2.02", proxy.cabecalho.versao);
                Assert.Equal("2.01", proxy.cabecalho.versaoDados);
            }
        }
        
        [Fact]
        public void Fault_from_the_service_raises_SoapException() {
            proxy.cabecalho = new Cabecalho { versao = "2.02", versaoDados = "2.02" };
            // An empty xmlEnvio makes the stub's LoadXml throw, so the stub answers 500 with a
            // Fault that has a detail element, which the proxy raises as SoapException.
            Assert.Throws<SoapException>(() => proxy.ConsultarNfse(""));
        }
    }

}
