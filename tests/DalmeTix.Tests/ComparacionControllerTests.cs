/*
 * Tests the comparison controller's two chart pages. Ver checks that a result renders the
 * "PRINCIPAL" view and that Chart1Model through Chart4Model are all HTML-writable charts. Html
 * renders one of them to its script. Each test then looks for fragments of the generated markup:
 * the container id, the chart type, the categories and the series data.
 */
using System.Web;
using System.Web.Mvc;
using DalmeTix.Controllers;
using Xunit;

namespace DalmeTix.Tests
{
    public class ComparacionControllerTests
    {
        static ViewResult Ver(ActionResult resultado)
        {
            var vista = Assert.IsType<ViewResult>(resultado);
            Assert.Equal("PRINCIPAL", vista.ViewName);
            for (int i = 1; i <= 4; i++)
                Assert.IsAssignableFrom<IHtmlString>(vista.ViewData["Chart" + i + "Model"]);
            return vista;
        }

        static string Html(ViewResult vista, string clave)
        {
            return ((IHtmlString)vista.ViewData[clave]).ToHtmlString();
        }

        [Fact]
        public void InternacionalDibujaLosSeisPaisesEnUnPastel()
        {
            var vista = Ver(new ComparacionController().Internacional());
            string html = Html(vista, "Chart1Model");
            Assert.Contains("<div id=\"chart\"></div>", html);
            Assert.Contains("chart:{type:\"pie\"}", html);
            Assert.Contains("\"Republica Domicana\"", html);
            Assert.Contains("\"Trinidad and Tobago\"", html);
            Assert.Contains("data:[11163934,741908,2697983,9378818,560157,1226383]", html);
            // Numbers are written with a dot as the decimal separator, whatever the machine's
            // culture.
            Assert.Contains("data:[0,8,12,22.9,10.4,1.4]", Html(vista, "Chart2Model"));
        }

        [Fact]
        public void RegionalDibujaLasTresRegiones()
        {
            var vista = Ver(new ComparacionController().Regional());
            string html = Html(vista, "Chart1Model");
            Assert.Contains("categories:[\"Region Este \",\"Region Note o Cibao\",\"Region Sur\"]", html);
            Assert.Contains("chart:{type:\"bar\"}", Html(vista, "Chart4Model"));
            Assert.Contains("<div id=\"chart4\"></div>", Html(vista, "Chart4Model"));
        }
    }
}
