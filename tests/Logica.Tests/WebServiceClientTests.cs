/*
 * Calls each generated SOAP client against a small in-process HTTP server on the loopback
 * interface, so the clients' serialization is tested without the real services. Each test builds
 * the answer body from the call's parameters and points the client's Url at the local port,
 * keeping the configured path. It then checks the parsed result and the recorded request. Finally
 * it makes a call whose last argument is "x" and checks that the SOAP fault surfaces as a
 * SoapException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using Logica.Properties;
using Xunit;

namespace Logica.Tests
{
	public class WebServiceClientTests
	{
		[Fact]
		public void AccesoListsTheAccessWindowsOfAPerson()
		{
			// The answer echoes the activo and persona parameters, so the assertions show that the
			// request carried 42 and true and that both array items were read from the response.
			using (var server = new SoapServer((op, p) =>
				"<ControlAcceso><Id>1</Id><Activo>" + p["activo"] + "</Activo><Persona><Id>" + p["persona"] + "</Id></Persona></ControlAcceso>" +
				"<ControlAcceso><Id>2</Id><Activo>" + p["activo"] + "</Activo><Persona><Id>" + p["persona"] + "</Id></Persona></ControlAcceso>"))
			{
				var client = new ElriNia_Acceso.ElriNia_Acceso();
				server.Attach(client, Settings.Default.Logica_ElriNia_Acceso_ElriNia_Acceso);

				ElriNia_Acceso.ControlAcceso[] accesos = client.buscarAccesos(42, true, "clave");
				Assert.Equal(new[] { 1, 2 }, accesos.Select(a => a.Id));
				Assert.All(accesos, a => { Assert.True(a.Activo); Assert.Equal(42, a.Persona.Id); });
				Assert.Equal("clave", server.Requests.Single()["codigoAcceso"]);
				// The fault's faultstring becomes the exception's Message.
				Assert.Equal("no autorizado", Assert.Throws<SoapException>(() => client.abmAccesos(new ElriNia_Acceso.ControlAcceso(), "x")).Message);
			}
		}

		[Fact]
		public void FuncionarioLogsInAUser()
		{
			using (var server = new SoapServer((op, p) => "<Id>7</Id><Nombre>" + p["usuario"] + "</Nombre><Seccion><Nombre>Taller</Nombre></Seccion>"))
			{
				var client = new ElriNia_Funcionario.ElriNia_Funcionario();
				server.Attach(client, Settings.Default.Logica_ElriNia_Funcionario_ElriNia_Funcionario);

				ElriNia_Funcionario.Funcionario fun = client.login("ana", "secreta", "clave");
				Assert.Equal(7, fun.Id);
				Assert.Equal("ana", fun.Nombre);
				Assert.Equal("Taller", fun.Seccion.Nombre);
				Assert.Equal("secreta", server.Requests.Single()["clave"]);
				Assert.Throws<SoapException>(() => client.bajaUsuario(7, "x"));
			}
		}

		[Fact]
		public void DiaDeTrabajoReadsTheWorkPeriodsOfAnEmployee()
		{
			using (var server = new SoapServer((op, p) =>
				"<PeriodoLaboral><Inascistencias>3</Inascistencias><Funcionario><Id>" + p["funcionario"] + "</Id></Funcionario>" +
				"<Desde>" + p["desde"] + "</Desde></PeriodoLaboral>"))
			{
				var client = new ElriNia_DiaDeTrabajo.ElriNia_DiaDeTrabajo();
				server.Attach(client, Settings.Default.Logica_ElriNia_DiaDeTrabajo_ElriNia_DiaDeTrabajo);

				var desde = new DateTime(2024, 3, 1);
				ElriNia_DiaDeTrabajo.PeriodoLaboral periodo = client.buscarPeriodoDeTrabajoDeUnFuncionario(desde, desde.AddDays(30), 9, "clave").Single();
				Assert.Equal(3, periodo.Inascistencias);
				Assert.Equal(9, periodo.Funcionario.Id);
				Assert.Equal(desde, periodo.Desde);
				Assert.Throws<SoapException>(() => client.buscarTodosLosFeriados("x"));
			}
		}

		[Fact]
		public void ClienteFindsACustomerById()
		{
			using (var server = new SoapServer((op, p) => "<Id>" + p["id"] + "</Id><Apellido>Pérez</Apellido>"))
			{
				var client = new ElriNia_Cliente.ElriNia_Cliente();
				server.Attach(client, Settings.Default.Logica_ElriNia_Cliente_ElriNia_Cliente);

				ElriNia_Cliente.Cliente cliente = client.buscarCliente(15, "clave");
				Assert.Equal(15, cliente.Id);
				Assert.Equal("Pérez", cliente.Apellido);
				Assert.Throws<SoapException>(() => client.abmCliente(cliente, "x"));
			}
		}

		[Fact]
		public void ProcesamientoProcessesTheDaysOfASection()
		{
			// The result is the length of the seccion parameter: "Taller" has 6 letters, so the 6
			// shows that the parameter arrived.
			using (var server = new SoapServer((op, p) => p["seccion"].Length.ToString()))
			{
				var client = new com.beldemex.procesarHorarios.ServicioDeProcesamientoV9();
				server.Attach(client, Settings.Default.Logica_com_beldemex_procesarHorarios_ServicioDeProcesamientoV9);

				Assert.Equal(6, client.procesarDias("Horarios", "sa", "", "Taller", DateTime.Today, DateTime.Today));
				Assert.Equal("Horarios", server.Requests.Single()["basedatos"]);
				Assert.Throws<SoapException>(() => client.procesarMarcasSinFuncionario("Horarios", "sa", "x"));
			}
		}

		/// <summary>
		/// A loopback SOAP 1.1 stand-in for the web service: answers each call with the result the test
		/// builds from the call's parameters, and a call whose last parameter is "x" with a fault.
		/// </summary>
		private sealed class SoapServer : IDisposable
		{
			/// <summary>
			/// Port 0 lets the system choose a free port; Attach reads the chosen one from
			/// LocalEndpoint.
			/// </summary>
			private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			private readonly Func<string, Dictionary<string, string>, string> result;
			/// <summary>
			/// Each call's parameters keyed by element local name, in arrival order, added by the
			/// server thread and read by the tests.
			/// </summary>
			public readonly List<Dictionary<string, string>> Requests = new List<Dictionary<string, string>>();

			/// <summary>
			/// Listening starts before the thread, so a client can connect as soon as the
			/// constructor returns; the background thread does not keep the process alive at exit.
			/// </summary>
			public SoapServer(Func<string, Dictionary<string, string>, string> result)
			{
				this.result = result;
				listener.Start();
				new Thread(Serve) { IsBackground = true }.Start();
			}

			/// <summary>
			/// First checks that the client's default Url is on loopback and equals the configured
			/// setting, then keeps only its path and swaps in the listener's port.
			/// </summary>
			public void Attach(SoapHttpClientProtocol client, string configured)
			{
				Assert.StartsWith("http://127.0.0.1:", configured);
				Assert.Equal(configured, client.Url);
				client.Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + new Uri(configured).AbsolutePath;
			}

			/// <summary>
			/// Serves one connection at a time until Dispose stops the listener; AcceptTcpClient
			/// then throws, and the loop ends without error.
			/// </summary>
			private void Serve()
			{
				try
				{
					while (true)
						using (TcpClient tcp = listener.AcceptTcpClient())
							Answer(tcp.GetStream());
				}
				catch (SocketException) { }
				catch (ObjectDisposedException) { }
			}

			/// <summary>
			/// Reads header lines up to the blank one, then exactly Content-Length bytes of body,
			/// looping because Read may return fewer bytes than asked.
			/// </summary>
			private void Answer(Stream stream)
			{
				var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				string line;
				while ((line = ReadLine(stream)).Length > 0)
					if (line.Contains(":"))
						headers[line.Substring(0, line.IndexOf(':'))] = line.Substring(line.IndexOf(':') + 1).Trim();
				var body = new byte[int.Parse(headers["Content-Length"])];
				for (int read = 0; read < body.Length;)
					read += stream.Read(body, read, body.Length - read);

				// The SOAPAction header is the namespace followed by the operation. Splitting
				// after the last slash turns "urn:x/op" into ns "urn:x/" and op "op", which
				// together locate the call element in the body.
				string action = headers["SOAPAction"].Trim('"');
				string ns = action.Substring(0, action.LastIndexOf('/') + 1), op = action.Substring(ns.Length);
				XElement call = XDocument.Parse(Encoding.UTF8.GetString(body)).Descendants(XName.Get(op, ns)).Single();
				var p = call.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
				Requests.Add(p);

				// Only the last parameter decides the fault, which is why each test's failing call
				// passes "x" last.
				bool fault = call.Elements().Last().Value == "x";
				string content = fault
					? "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>no autorizado</faultstring><detail /></soap:Fault>"
					: "<" + op + "Response xmlns=\"" + ns + "\"><" + op + "Result>" + result(op, p) + "</" + op + "Result></" + op + "Response>";
				byte[] xml = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + content + "</soap:Body></soap:Envelope>");
				// Fault answers use status 500, as SOAP 1.1 expects, and Connection: close matches
				// serving a single request per connection.
				byte[] head = Encoding.ASCII.GetBytes((fault ? "HTTP/1.1 500 Internal Server Error" : "HTTP/1.1 200 OK") +
					"\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + xml.Length + "\r\nConnection: close\r\n\r\n");
				stream.Write(head, 0, head.Length);
				stream.Write(xml, 0, xml.Length);
			}

			/// <summary>
			/// Reads bytes up to a line feed and drops carriage returns, so the blank line that
			/// ends the headers comes back as an empty string.
			/// </summary>
			private static string ReadLine(Stream stream)
			{
				var sb = new StringBuilder();
				int c;
				while ((c = stream.ReadByte()) >= 0 && c != '\n')
					if (c != '\r')
						sb.Append((char)c);
				return sb.ToString();
			}

			/// <summary>
			/// Stopping the listener ends the Serve loop.
			/// </summary>
			public void Dispose() => listener.Stop();
		}
	}
}
