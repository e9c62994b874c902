// Stand-in for the DotNet.Highcharts package, which no registry here serves: only the members
// that the site calls. It writes a container element and a script that draws the chart with the
// highcharts browser library (which needs jquery and highcharts on the page).
using System.Linq;
using System.Text;
using System.Web;
using DotNet.Highcharts.Helpers;
using DotNet.Highcharts.Options;

namespace DotNet.Highcharts
{
    public class Highcharts : IHtmlString
    {
        readonly string nombre;
        Chart chart;
        Title title;
        XAxis xAxis;
        Series[] series = new Series[0];

        public Highcharts(string name)
        {
            nombre = name;
        }

        public Highcharts InitChart(Chart chart)
        {
            this.chart = chart;
            return this;
        }

        public Highcharts SetTitle(Title title)
        {
            this.title = title;
            return this;
        }

        public Highcharts SetXAxis(XAxis xAxis)
        {
            this.xAxis = xAxis;
            return this;
        }

        public Highcharts SetSeries(Series series)
        {
            return SetSeries(new[] { series });
        }

        public Highcharts SetSeries(Series[] series)
        {
            this.series = series;
            return this;
        }

        public string ToHtmlString()
        {
            var opciones = new StringBuilder("{");
            if (chart != null && chart.DefaultSeriesType.HasValue)
                opciones.Append("chart:{type:" + Data.Valor(chart.DefaultSeriesType.Value.ToString().ToLowerInvariant()) + "},");
            opciones.Append("title:{text:" + Data.Valor(title == null ? null : title.Text) + "},");
            if (xAxis != null && xAxis.Categories != null)
                opciones.Append("xAxis:{categories:[" + string.Join(",", xAxis.Categories.Select(Data.Valor)) + "]},");
            opciones.Append("series:[" + string.Join(",", series.Select(s =>
                "{" + (s.Name == null ? "" : "name:" + Data.Valor(s.Name) + ",") + "data:" + s.Data.ToJavaScript() + "}")) + "]}");
            string id = HttpUtility.HtmlAttributeEncode(nombre);
            return "<div id=\"" + id + "\"></div>\n<script type=\"text/javascript\">$(function () { Highcharts.chart(" +
                Data.Valor(nombre) + ", " + opciones + "); });</script>";
        }
    }
}
