using DalmeTix.Models;
using System;
using System.Web;
using System.Web.Mvc;
using System.Data.SqlClient;
using DotNet.Highcharts;
using DotNet.Highcharts.Enums;
using DotNet.Highcharts.Helpers;
using DotNet.Highcharts.Options;

namespace DalmeTix.Controllers
{
    /// <summary>
    /// Builds Highcharts objects for the comparison pages and passes them to the view through
    /// ViewBag. Both actions render the shared PRINCIPAL view.
    /// </summary>
    public class ComparacionController : Controller
    {
        //Objectos de las bases de datos como una variable global;
        Censo2010Entities3 db = new Censo2010Entities3();
        /// <summary>
        /// MVC creates a new controller for each request, so these contexts live only for that
        /// request.
        /// </summary>
        OPEN_DATAEntities dbo = new OPEN_DATAEntities();
        
        //Metodo para retornar la pagina de comparaciones.
        public ActionResult Index()
        {
            return View();
        }
        /// <summary>
        /// Metodo que refleja todos las comparaciones entre un paises latino americano.
        /// </summary>
        public ActionResult Internacional()
        {
            //Encapsulamiento de los datos en un grafica por paises de la poblacion
            var chart = new Highcharts("chart")

                .SetXAxis(new XAxis { Categories = new[] { "Cuba ", "Guyana", "Jamaica", "Republica Domicana", "Suriname", "Trinidad and Tobago" } })

                .SetSeries(new[]
                   {
                       new Series { Name = "Poblacion",Data = new Data(new object[] { 11163934, 741908,2697983,9378818,560157,1226383 }) }
                   }

                );
            //Crea una variable para la grafica dependiendo del dato suministrado por la anterior
            //Estableciendo el tipo de grafica para el proyecto
            ViewBag.Chart1Model = chart.InitChart(new Chart { DefaultSeriesType = ChartTypes.Pie }).SetTitle(new Title { Text = "Censo 2010 " });

            //Inicializamos una variable para el segundo grafico de barras
            var chart2 = new Highcharts("chart2")
            //Ubicacion de datos en las coordenadas
                .SetXAxis(new XAxis { Categories = new[] { "cuba ", "guyana", "jamaica", "republica domicana", "suriname", "trinidad and tobago" } })

                .SetSeries(new Series { Data = new Data(new object[]{0,8,12,22.9,10.4,1.4}) }
                );
            //Mostrar las coordenadas en la pagina web
            ViewBag.Chart2Model = chart2.InitChart(new Chart { DefaultSeriesType = ChartTypes.Area }).SetTitle(new Title { Text = "" });
            //Inicializamos una variable para el tercer grafico de barras
            var chart3 = new Highcharts("chart3")

                .SetXAxis(new XAxis { Categories = new[] { "cuba ", "guyana", "jamaica", "republica domicana", "suriname", "trinidad and tobago" } })

                .SetSeries(new Series { Data = new Data(new object[]{3.8,11.0,14.2,14.8,9,6.3 }) }
                );
            //Mostrar las coordinar de las graficas de la tercera
            ViewBag.Chart3Model = chart3.InitChart(new Chart { DefaultSeriesType = ChartTypes.Bar }).SetTitle(new Title { Text = "" });
            //Inicializar la cuarta grafica
            var chart4 = new Highcharts("chart4")
            //Ubicacion de los datos de x con lso datos de y
                .SetXAxis(new XAxis { Categories = new[] { "cuba ", "guyana", "jamaica", "republica domicana", "suriname", "trinidad and tobago" } })

                .SetSeries(new Series { Data = new Data(new object[]{9673,3000,2595,11594,3000,1581 }) }
                );
            //Mostrar cuarta grafica
            ViewBag.Chart4Model = chart4.InitChart(new Chart { DefaultSeriesType = ChartTypes.Bar }).SetTitle(new Title { Text = "" });

            //View esta funcion retorna la vista internacional,pero para evitar repeticion de codigos la ponemos
            //la vista principal
            return View("PRINCIPAL");
        }

        /// <summary>
        /// Fills the same four ViewBag keys as Internacional, so PRINCIPAL can render either page.
        /// Each Data array must hold one value per category, three here.
        /// </summary>
        public ActionResult Regional()
        {

            // The names chart to chart4 must stay distinct because all four charts are rendered on
            // the same page.
            var chart = new Highcharts("chart")

                .SetXAxis(new XAxis { Categories = new[] { "Region Este ", "Region Note o Cibao", "Region Sur" } })

                .SetSeries(new[]
                   {
                       new Series { Name = "Poblacion",Data = new Data(new object[] { 11163934, 741908,2697983})}
                   }

                );
            // A pie draws each value as its share of the total. For example, 11163934 of 14603825
            // shows as about 76%.
            ViewBag.Chart1Model = chart.InitChart(new Chart { DefaultSeriesType = ChartTypes.Pie }).SetTitle(new Title { Text = "" });

            var chart2 = new Highcharts("chart2")

                .SetXAxis(new XAxis { Categories = new[] { "Region Este ", "Region Note o Cibao", "Region Sur" } })

                .SetSeries(new Series { Data = new Data(new object[]{0,8,12}) }
                );
            ViewBag.Chart2Model = chart2.InitChart(new Chart { DefaultSeriesType = ChartTypes.Area }).SetTitle(new Title { Text = " " });

            var chart3 = new Highcharts("chart3")

                .SetXAxis(new XAxis { Categories = new[] { "Region Este ", "Region Note o Cibao", "Region Sur" } })

                .SetSeries(new Series { Data = new Data(new object[]{3.8,11.0,14.2}) }
                );
            ViewBag.Chart3Model = chart3.InitChart(new Chart { DefaultSeriesType = ChartTypes.Bar }).SetTitle(new Title { Text = "" });

            var chart4 = new Highcharts("chart4")

                .SetXAxis(new XAxis { Categories = new[] { "Region Este ", "Region Note o Cibao", "Region Sur" } })

                .SetSeries(new Series { Data = new Data(new object[]{9673,3000,2595}) }
                );
            ViewBag.Chart4Model = chart4.InitChart(new Chart { DefaultSeriesType = ChartTypes.Bar }).SetTitle(new Title { Text = "" });
            // PRINCIPAL reads Chart1Model to Chart4Model, so all four must be set before
            // returning.
            return View("PRINCIPAL");
        }
    }
}
