/*
 * Checks the text, XML and date helpers on small fixed inputs, mostly by mapping a list of inputs
 * through one helper and comparing the whole output list at once.
 */
using System;
using System.Globalization;
using System.Linq;
using Util;
using Xunit;

namespace Logica.Tests
{
	public class UtilTests
	{
		[Fact]
		public void LosAyudantesDeTextoTratanSuEntrada()
		{
			Assert.Equal("\r\n", UtilTexto.retornoCarro);
			// Tab, bell, carriage return and line feed are removed rather than replaced by spaces,
			// and the empty string passes through.
			Assert.Equal(new[] { "ab", "xy z", "" }, new[] { "a\tb\u0007", "x\ry z\n", "" }.Select(UtilTexto.quitarCaracteresNoImprimibles));
			Assert.Equal(new[] { "ÑANDÚ 1", "ABC", "" }, new[] { "ñandú 1", "aBc", "" }.Select(UtilTexto.convertirAMayusculas));
			// recortarTexto pads to the width on the left when the flag is true and on the right
			// when it is false, and cuts longer text: "abcdef" at width 3 gives "abc", and "" at
			// width 4 gives four spaces.
			Assert.Equal(new[] { "  ab", "ab  ", "abc", "    " }, new[] { UtilTexto.recortarTexto("ab", true, 4), UtilTexto.recortarTexto("ab", false, 4), UtilTexto.recortarTexto("abcdef", true, 3), UtilTexto.recortarTexto("", false, 4) });
			// The HTML variant pads with &nbsp; instead of spaces, so "ab" padded to 4 on the left
			// gets two &nbsp; in front.
			Assert.Equal(new[] { "&nbsp;&nbsp;ab", "abc", "&nbsp;" }, new[] { UtilTexto.recortarTextoParaHTML("ab", true, 4), UtilTexto.recortarTextoParaHTML("abcdef", false, 3), UtilTexto.recortarTextoParaHTML("", false, 1) });
		}

		[Fact]
		public void LosNumerosSeEscribenEnLetras()
		{
			// Covers zero, the shortened form before mil (21101 gives "veintiún mil ciento uno")
			// and negatives; the string overload parses digits and answers null for text that is
			// not a number.
			Assert.Equal(new[] { "cero", "veintiuno", "mil quinientos", "veintiún mil ciento uno", "menos cuarenta y dos" },
				new[] { 0, 21, 1500, 21101, -42 }.Select(UtilTexto.deNumeroAletras));
			Assert.Equal("ciento veinte", UtilTexto.deNumeroAletras("120"));
			Assert.Null(UtilTexto.deNumeroAletras("doce"));
		}

		[Fact]
		public void NingunaLicenciaPasaLaVerificacion()
		{
			// Both verifications answer false for this license and key pair.
			Assert.False(UtilTexto.verificarLLave("LICENCIA", "LLAVE"));
			Assert.False(UtilTexto.verificarLLaveNew("LICENCIA", "LLAVE", 1));
		}

		[Fact]
		public void UnClienteDelServicioPasaAlRegistroYVuelve()
		{
			var delServicio = new Logica.ElriNia_Cliente.Cliente { Id = 7, Legajo = 70, Nombre = "Ana", Apellido = "Suarez", Cedula = "123", Activo = true };
			// Converts the service's Cliente into the shared one and back; convertirAServidor
			// fills the object it is given and returns that same instance with the changed name.
			var registro = (CompartidosV9.Cliente)UtilXML.convertirDesdeServidor(typeof(CompartidosV9.Cliente), delServicio);
			Assert.Equal(new object[] { 7, 70, "Ana", "Suarez", "123", true }, new object[] { registro.Id, registro.Legajo, registro.Nombre, registro.Apellido, registro.Cedula, registro.Activo });
			registro.Nombre = "Ana María";
			var deVuelta = new Logica.ElriNia_Cliente.Cliente();
			Assert.Same(deVuelta, UtilXML.convertirAServidor(deVuelta, registro));
			Assert.Equal(new object[] { 7, 70, "Ana María", "Suarez" }, new object[] { deVuelta.Id, deVuelta.Legajo, deVuelta.Nombre, deVuelta.Apellido });
		}

		[Fact]
		public void LasFechasEntreDosFechasIncluyenAmbas()
		{
			// Both ends are included even across a month end, giving three dates.
			Assert.Equal(new[] { 30, 31, 1 }, UtilFecha.fechasEntreDosFechas(new DateTime(2024, 1, 30), new DateTime(2024, 2, 1)).Select(f => f.Day));
		}

		[Fact]
		public void LosMinutosPasanAHorasYVuelven()
		{
			CultureInfo cultura = CultureInfo.CurrentCulture;
			// The conversions are checked under a fixed culture, and finally restores the previous
			// culture so later tests are unaffected.
			CultureInfo.CurrentCulture = new CultureInfo("es-UY");
			try
			{
				// The fraction holds minutes, not tenths of an hour: 65 minutes is 1.05, 80 is 1.2
				// (1 hour 20 minutes), and 10.3 converts back to 630.
				Assert.Equal(new[] { 1.05f, 1.2f, 10f }, new[] { 65, 80, 600 }.Select(UtilFecha.convertirMinutosEnHoras));
				Assert.Equal(new[] { 65, 80, 600, 630 }, new[] { 1.05f, 1.2f, 10f, 10.3f }.Select(UtilFecha.convertirHorasEnMinutos));
			}
			finally
			{
				CultureInfo.CurrentCulture = cultura;
			}
		}
	}
}
