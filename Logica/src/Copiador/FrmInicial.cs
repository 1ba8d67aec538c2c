/*
 * Main window: reads the program's parameters through ConfigurationProvider and shows them, builds
 * the system's Configuracion from them (typed settings, and every parameter as a named setting),
 * starts the system (FabricaLogica.InicioSistema, which creates the database on first run) and
 * shows its result. Then three timed rounds keep the
 * system going, each showing its last result (EstadoDeSistema.Estado) in its line: the punches
 * that the sentinel's terminals hold, the access clocks, and the unsent mail. Closing the window
 * stops the rounds and clears the logic controllers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using App.Configuration;
using Comunicacion;
using Comunicacion.Interfaces;
using CompartidosV9;
using Copiador.Configuracion;
using LogicaV9;
namespace Copiador
{
	public class FrmInicial : Form
	{
		private readonly Iconfiguracion configuracion;
		internal readonly ListBox lstParametros = new ListBox { Dock = DockStyle.Fill };
		private readonly Timer tmrMarcas = new Timer { Interval = 60000 };
		private readonly Timer tmrAccesos = new Timer { Interval = 60000 };
		private readonly Timer tmrCorreo = new Timer { Interval = 60000 };
		private readonly int lineaMarcas, lineaAccesos, lineaCorreo;

		public FrmInicial()
		{
			Text = "Copiador";
			Width = 640;
			Height = 400;
			configuracion = ConfigurationProvider.Create();
			Controls.Add(lstParametros);
			foreach (string parametro in configuracion.listarTodosLosParametros())
			{
				lstParametros.Items.Add(parametro);
			}

			CompartidosV9.Configuracion sistema = new CompartidosV9.Configuracion
			{
				ServidorSql = configuracion.leerValor("ServidorSql"),
				NombreBaseDeDatos = configuracion.leerValor("NombreBaseDeDatos"),
				UsuarioBaseDeDatos = configuracion.leerValor("UsuarioBaseDeDatos"),
				PassBd = configuracion.leerValor("PassBd"),
				numeroSerie = configuracion.leerValor("NumeroSerie") ?? "",
				version = entero("Version"),
				Centinela = configuracion.leerValor("Centinela"),
				EstaHabilitadoAccesos = entero("EstaHabilitadoAccesos") == 1,
				CadaCuantosMinutosSeChequeaAccesos = entero("CadaCuantosMinutosSeChequeaAccesos"),
				ServidorSmtp = configuracion.leerValor("ServidorSmtp"),
				PuertoCuentaCorreo = entero("PuertoCuentaCorreo"),
				SslActiva = entero("SslActiva") == 1,
				CuentaDeCorreoConfigurada = configuracion.leerValor("CuentaDeCorreoConfigurada"),
				ClaveCorreo = configuracion.leerValor("ClaveCorreo"),
				Merienda = entero("Merienda"),
				Merienda2 = entero("Merienda2"),
				Merienda3 = entero("Merienda3"),
				TiempoEspera = entero("TiempoEspera"),
				DescanZoneNecesesito = entero("DescanZoneNecesesito"),
				ZonaLibreDeDescansoIntermedio = entero("ZonaLibreDeDescansoIntermedio"),
				CantidadDePromedioMinutosSegunTiempoReal = entero("CantidadDePromedioMinutosSegunTiempoReal"),
				Redondeo = entero("Redondeo"),
				BuscarMarcasManual = entero("BuscarMarcasManual") == 1,
				TiempoRetroceder = entero("TiempoRetroceder"),
				HoraNocurnaAPartir = entero("HoraNocurnaAPartir"),
				HoraNocturnaHastaQueHora = entero("HoraNocturnaHastaQueHora"),
				CantidadDeHorasAntesYDespuesDeHorariosNocturnos = entero("CantidadDeHorasAntesYDespuesDeHorariosNocturnos"),
				NombreEmpresa = configuracion.leerValor("NombreEmpresa"),
				RutaReportes = configuracion.leerValor("RutaReportes"),
				RutaWorky = configuracion.leerValor("RutaWorky"),
				SerialWorky = configuracion.leerValor("SerialWorky"),
				GnsExportadorH_Comunes = entero("GnsExportadorH_Comunes"),
				GnsExportadorH_Extras = entero("GnsExportadorH_Extras"),
				GnsExportadorH_Nocturnas = entero("GnsExportadorH_Nocturnas"),
				GnsExportadorH_NocturnasExtras = entero("GnsExportadorH_NocturnasExtras"),
				GnsExportadorH_ExtrEspeciales = entero("GnsExportadorH_ExtrEspeciales"),
				GnsExportadorH_DescansoTrabajados = entero("GnsExportadorH_DescansoTrabajados")
			};
			// Every parameter is also a named setting, as the period calculation reads them (Get).
			foreach (string parametro in configuracion.listarTodosLosParametros())
			{
				string[] nombreYValor = parametro.Split(new[] { '=' }, 2);
				sistema.SetVariable(nombreYValor[0], nombreYValor[1]);
			}
			Sistema.cargarSistema(sistema);
			CACHE.PROPIEDADES.Instancia.Guardar("WS", new ObvanorMentorWS.ServicicMentorV9v2(configuracion.leerValor("ServicioWS")));
			lstParametros.Items.Add("Inicio del sistema: " + FabricaLogica.InicioSistema());
			lineaMarcas = lstParametros.Items.Add("Marcas: -");
			lineaAccesos = lstParametros.Items.Add("Accesos: -");
			lineaCorreo = lstParametros.Items.Add("Correo: -");
			tmrMarcas.Tick += (s, e) => rondaMarcas();
			tmrAccesos.Tick += (s, e) => rondaAccesos();
			tmrCorreo.Tick += (s, e) => rondaCorreo();
		}

		private int entero(string parametro)
		{
			int valor;
			return int.TryParse(configuracion.leerValor(parametro), out valor) ? valor : 0;
		}

		/// <summary>
		/// Runs each round once as the window opens, then starts their timers.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			rondaMarcas();
			rondaAccesos();
			rondaCorreo();
			tmrMarcas.Start();
			tmrAccesos.Start();
			tmrCorreo.Start();
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			tmrMarcas.Stop();
			tmrAccesos.Stop();
			tmrCorreo.Stop();
			FabricaLogica.destructor();
			base.OnFormClosed(e);
		}

		private void mostrar(int linea, string estado)
		{
			EstadoDeSistema.Estado = estado;
			lstParametros.Items[linea] = estado;
		}

		/// <summary>
		/// The sentinel named by the parameters gives the terminals and the minutes between rounds:
		/// each terminal's punches are downloaded and stored, the terminal is cleared and its time
		/// set when the sentinel says so, and one that does not answer is put off line.
		/// </summary>
		internal void rondaMarcas()
		{
			try
			{
				Centinela centinela = FabricaLogica.getControladorCentinela().buscarCentinela(Sistema.Centinela);
				if (centinela.MinutosEntreActualizacion > 0)
				{
					tmrMarcas.Interval = centinela.MinutosEntreActualizacion * 60000;
				}
				int guardadas = 0;
				foreach (Terminal terminal in centinela.Terminales)
				{
					CompartidosV9.Reloj datos = terminal.Reloj;
					Comunicacion.Compartidos.Reloj reloj = new Comunicacion.Compartidos.Reloj(datos.Marca, datos.Nombre, datos.Id, datos.Ip, "TCP", datos.Puerto) { Password = datos.Clave };
					IComunicacion controlador = FabricaComunicacion.getControladorComunicacion(datos.Marca);
					if (controlador == null || !controlador.getConexion(reloj))
					{
						FabricaLogica.getControladorTerminal().colocarTerminalFueraDeLinea(datos.Id, centinela, false);
						continue;
					}
					List<CompartidosV9.PreMarca> preMarcas = new List<CompartidosV9.PreMarca>();
					foreach (Comunicacion.Compartidos.PreMarca leida in controlador.cargarPremarcas(reloj) ?? new List<Comunicacion.Compartidos.PreMarca>())
					{
						preMarcas.Add(new CompartidosV9.PreMarca(leida.Fecha, leida.Hora, leida.IdFuncionario, datos.Id));
					}
					guardadas += FabricaLogica.getControladorDia().guardarNuevosRegistros(preMarcas);
					if (centinela.BorraRegistros)
					{
						controlador.borrarTodosLosRegistros(reloj);
					}
					if (centinela.ActualizaHora)
					{
						controlador.setFechaYHora(reloj, DateTime.Now);
					}
				}
				mostrar(lineaMarcas, "Marcas: " + guardadas + " guardadas de " + centinela.Terminales.Count + " terminales");
			}
			catch (Exception ex)
			{
				mostrar(lineaMarcas, "Marcas: " + ex.Message);
			}
		}

		/// <summary>
		/// When accesses are enabled, processes the access clocks every
		/// CadaCuantosMinutosSeChequeaAccesos minutes and shows what each clock gave.
		/// </summary>
		internal void rondaAccesos()
		{
			if (!Sistema.EstaHabilitadoAccesos)
			{
				mostrar(lineaAccesos, "Accesos: no habilitados");
				return;
			}
			if (Sistema.CadaCuantosMinutosSeChequeaAccesos > 0)
			{
				tmrAccesos.Interval = Sistema.CadaCuantosMinutosSeChequeaAccesos * 60000;
			}
			try
			{
				FabricaLogica.getControladorAcceso().procesarAccesos();
				List<string> mensajes = FabricaLogica.getControladorAcceso().getRetormoDeProcesarAccesos();
				mostrar(lineaAccesos, "Accesos: " + (mensajes.Count == 0 ? "sin relojes que leer" : string.Join("; ", mensajes)));
			}
			catch (Exception ex)
			{
				mostrar(lineaAccesos, "Accesos: " + ex.Message);
			}
		}

		/// <summary>
		/// Sends the unsent mail records and stores each one sent as sent.
		/// </summary>
		internal void rondaCorreo()
		{
			try
			{
				int enviados = 0;
				foreach (ComunicacionCorreo correo in FabricaLogica.getControladorCorreo().buscarCorreosNoEnviados())
				{
					if (FabricaLogica.getControladorCorreo().envioDeCorreo(correo) == 1)
					{
						correo.Enviado = 1;
						correo.Operacion = 'M';
						FabricaLogica.getControladorCorreo().abmComunicacionCorreo(correo);
						enviados++;
					}
				}
				mostrar(lineaCorreo, "Correo: " + enviados + " enviados");
			}
			catch (Exception ex)
			{
				mostrar(lineaCorreo, "Correo: " + ex.Message);
			}
		}
	}
}
