/*
 * Tests the census controller by calling its actions directly and checking the view data they
 * leave behind. The first theory invokes each chart action by name through reflection, always with
 * "Provincia Azua". It then checks the shared view "Index", the province list, the total
 * population and a fragment of the first chart's script. The header theory calls encabezado and
 * compares seven view-data values as strings. The last two tests run DownloadFile's result through
 * ContextoFalso and check the names that filtro maps.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DalmeTix.Controllers;
using Xunit;

namespace DalmeTix.Tests
{
    /// <summary>
    /// Runs against the sample database of stubs/database.
    /// </summary>
    public class CensoControllerTests
    {
        /// <summary>
        /// Kept in ascending order because the test sorts the select list's texts before comparing,
        /// and Assert.Equal compares sequences element by element.
        /// </summary>
        static readonly string[] Provincias = { "Distrito Nacional", "Provincia Azua", "Provincia Baoruco", "Provincia Barahona", "Provincia Dajabón", "Provincia Santiago" };

        [Theory]
        [InlineData("Poblacion", "Poblacion de 20 a 24 años", 73937)]
        [InlineData("PoblacionUrbanaRural", "poblacion Urbana", 63221)]
        [InlineData("PoblacionViviendas", "Poblacion con Viviendas Alquilada", 56792)]
        [InlineData("PoblacionRecursosBasicos", " poblacion servicio de recogida de basura", 46076)]
        [InlineData("Analfabetismo", "Poblacion de 5 a 29 anos que asisten a la escuela", 41790)]
        [InlineData("Trabajo", "Poblacion Desocupada de 10 Anos y mas", 35361)]
        [InlineData("ViviendaRecursosBasicos", " Hogares servicio de recogida de basura", 5357)]
        public void CadaGraficaMuestraLasCifrasDeLaProvincia(string accion, string serie, int cifra)
        {
            var controlador = new CensoController();
            // GetMethod finds the public action by its name and Invoke passes the province as its
            // single argument. An action with overloads would make GetMethod throw an
            // ambiguous-match error. Assert.IsType demands exactly ViewResult, not a subclass.
            var vista = Assert.IsType<ViewResult>(typeof(CensoController).GetMethod(accion).Invoke(controlador, new object[] { "Provincia Azua" }));

            Assert.Equal("Index", vista.ViewName);
            Assert.Equal(accion, vista.ViewData["Tipo"]);
            Assert.Equal("Provincia Azua", vista.ViewData["Ubicacion"]);
            var lista = Assert.IsType<SelectList>(vista.ViewData["Provincias"]);
            Assert.Equal(Provincias, lista.Select(i => i.Text).OrderBy(t => t));
            // The total is stored as a string, so "214311" must match as text, the same figure the
            // header theory expects for Azua.
            Assert.Equal("214311", vista.ViewData["TotalP"]);
            string html = ((IHtmlString)vista.ViewData["Chart1Model"]).ToHtmlString();
            // The expected fragment is built the way the chart script writes one series: the name
            // as a double-quoted, escaped JavaScript string, then a single point at x 0. For
            // "Trabajo" it is {name:"Poblacion Desocupada de 10 Anos y mas",data:[{x:0,y:35361}]}.
            // Leading spaces in some series names are part of the match.
            Assert.Contains("{name:" + HttpUtility.JavaScriptStringEncode(serie, true) + ",data:[{x:0,y:" + cifra + "}]}", html);
            Assert.Contains("\"Censo 2010 Provincia Azua\"", html);
        }

        [Theory]
        // Azua: C001 and C002; C002's null afternoon enrolment is skipped.
        [InlineData("Provincia Azua", "214311", "107161", "35361", "320", "80", "80", "3")]
        // Dajabón keeps its accent in the census and drops it in CENTROS_INFO.
        [InlineData("Provincia Dajabón", "63955", "31980", "10552", "410", "220", "90", "2")]
        // Santiago is not mapped by filtro: its census row is read, its schools are not.
        [InlineData("Provincia Santiago", "963422", "481716", "158964", "0", "0", "0", "0")]
        [InlineData(null, "0", "0", "0", "0", "0", "0", "0")]
        public void EncabezadoSumaLosCentrosDeLaProvincia(string provincia, string total, string hombres, string desocupada,
            string matutina, string vespertina, string nocturna, string centros)
        {
            var controlador = new CensoController();
            // No ControllerContext is set here, so only ViewData is read afterwards.
            controlador.encabezado(provincia);
            var datos = controlador.ViewData;

            // With a null province every value is expected to be "0", not null, so missing figures
            // still show as zero.
            Assert.Equal(new[] { total, hombres, desocupada, matutina, vespertina, nocturna, centros },
                new[] { "TotalP", "Hombre", "desocupada", "totalM", "totalV", "totaln", "totalCentros" }.Select(k => datos[k]));
        }

        [Fact]
        public void DownloadFileEntregaElCensoComoAdjunto()
        {
            var controlador = new CensoController();
            var contexto = new ContextoFalso();
            // Executing the result against the fake context captures its headers and body in
            // RespuestaFalsa.
            controlador.DownloadFile().ExecuteResult(contexto.Para(controlador));

            Assert.Equal("attachment; filename=Censo 2010.xls", contexto.Respuesta.Cabeceras["content-disposition"]);
            Assert.Contains("<td>Provincia Azua</td><td>214311</td>", contexto.Respuesta.Texto);
        }

        [Fact]
        public void FiltroDaVacioParaUnaProvinciaSinClave()
        {
            var controlador = new CensoController();
            Assert.Equal("DISTRITO NACIONAL", controlador.filtro("Distrito Nacional"));
            Assert.Equal("vacio", controlador.filtro("Provincia Santiago"));
            // Provinces with no key, and null, both map to the literal "vacio".
            Assert.Equal("vacio", controlador.filtro(null));
        }
    }
}
