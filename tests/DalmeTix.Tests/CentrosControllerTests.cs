/*
 * Tests the schools controller: the Index search, the Excel export and the JSON lookup. Nombres
 * pulls cent_nombre from each row by reflection, so the test does not depend on the rows' type. It
 * also sorts the names, so the query's order does not matter. Export and getCentros run through
 * ContextoFalso, so the response's headers, content type and text can be read back.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using DalmeTix.Controllers;
using Xunit;

namespace DalmeTix.Tests
{
    /// <summary>
    /// Runs against the sample database of stubs/database.
    /// </summary>
    public class CentrosControllerTests
    {
        /// <summary>
        /// A row without a cent_nombre property makes GetProperty return null and the call throw.
        /// OrderBy uses the current culture's comparison, which is why "anexo" sits between
        /// "Academia" and "Escuela" in the expected arrays; an ordinal sort would put lower-case
        /// names last.
        /// </summary>
        static string[] Nombres(object filas)
        {
            return ((System.Collections.IEnumerable)filas).Cast<object>()
                .Select(f => (string)f.GetType().GetProperty("cent_nombre").GetValue(f)).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void IndexBuscaPorDefectoLaLetraA()
        {
            var vista = Assert.IsType<ViewResult>(new CentrosController().Index());

            // Names starting with "a" or "A", or regional or district holding an "a" in any case;
            // "Liceo Dajabón" (regional 13 - MONTE CRISTI) does not match, nor the school with no info row.
            Assert.Equal(new[] { "Academia Santa Ana", "anexo Liceo Pueblo Viejo", "Escuela Azua de Compostela", "Escuela Básica Los Alcarrizos",
                "escuela Las Salinas", "Liceo Juan Pablo Duarte", "Politécnico Neiba" }, Nombres(vista.ViewData["ListaCentros"]));
            Assert.Equal("Centros Educativos de La Republica Dominicana", vista.ViewData["Titulo"]);
            var regionales = Assert.IsType<SelectList>(vista.ViewData["Regionales"]).Select(i => i.Text).OrderBy(t => t);
            Assert.Equal(new[] { "01 - BARAHONA", "03 - AZUA", "13 - MONTE CRISTI", "15 - SANTO DOMINGO", "18 - NEIBA" }, regionales);
        }

        [Fact]
        public void IndexExigeQueElNombreEmpieceConLaBusqueda()
        {
            // A lower-case "l" still matches "Liceo", so the prefix test ignores case. Names with
            // an "l" only later on, such as "Escuela Básica Los Alcarrizos", are left out.
            var vista = Assert.IsType<ViewResult>(new CentrosController().Index("l"));
            Assert.Equal(new[] { "Liceo Dajabón", "Liceo Juan Pablo Duarte" }, Nombres(vista.ViewData["ListaCentros"]));
        }

        [Fact]
        public void ExportDaUnaTablaConUnaFilaPorCentro()
        {
            var controlador = new CentrosController();
            var contexto = new ContextoFalso("POST");
            var contextoControlador = contexto.Para(controlador);
            controlador.Export(null).ExecuteResult(contextoControlador);

            Assert.Equal("attachment; filename=Centros_" + DateTime.Now.Year + ".xls", contexto.Respuesta.Cabeceras["content-disposition"]);
            Assert.Equal("application/vnd.ms-excel", contexto.Respuesta.ContentType);
            string tabla = contexto.Respuesta.Texto;
            Assert.StartsWith("<table", tabla);
            Assert.Contains("<td><b><font face=Arial size=2>Nombre del Centro</font></b></td>", tabla);
            // Splitting on "<tr>" gives one more piece than there are rows: one header row plus
            // eight schools gives 9. The school with no info row is not among them.
            Assert.Equal(1 + 8, tabla.Split(new[] { "<tr>" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("<td><font face=Arial size=14px>Liceo Dajabón</font></td>", tabla);
            // C004 has no municipio: its row still goes out, with that cell empty.
            Assert.Contains("<td><font face=Arial size=14px>Escuela Básica Los Alcarrizos</font></td>", tabla);
            Assert.DoesNotContain("Escuela Sin Datos", tabla);
        }

        [Fact]
        public void GetCentrosDaJsonSoloAUnPost()
        {
            var controlador = new CentrosController();
            var contexto = new ContextoFalso("POST");
            // "CEO" in upper case matches "anexo Liceo Pueblo Viejo" inside the name, so the
            // lookup is a substring match that ignores case.
            controlador.getCentros("CEO").ExecuteResult(contexto.Para(controlador));

            Assert.Equal("application/json", contexto.Respuesta.ContentType);
            string json = contexto.Respuesta.Texto;
            Assert.Equal(3, json.Split(new[] { "\"cent_nombre\"" }, StringSplitOptions.None).Length - 1);
            // Each object carries exactly these three properties in this order.
            Assert.Contains("{\"cent_nombre\":\"anexo Liceo Pueblo Viejo\",\"Regional\":\"03 - AZUA\",\"Distrito\":\"03-02\"}", json);

            var get = new ContextoFalso("GET");
            // Building the result does not throw; the exception comes only when it is executed
            // under GET, which is how MVC's JsonResult refuses GET requests unless told to allow
            // them.
            Assert.Throws<InvalidOperationException>(() => controlador.getCentros("CEO").ExecuteResult(get.Para(controlador)));
        }
    }
}
