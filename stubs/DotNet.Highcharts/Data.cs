// Stand-in for the DotNet.Highcharts package, which no registry here serves: only the members
// that the site calls.
using System;
using System.Globalization;
using System.Linq;
using System.Web;
using DotNet.Highcharts.Options;

namespace DotNet.Highcharts.Helpers
{
    /// <summary>
    /// The values of one series: plain values, or points with x and y.
    /// </summary>
    public class Data
    {
        readonly object[] valores;
        readonly Point[] puntos;

        public Data(object[] data)
        {
            valores = data;
        }

        public Data(Point[] data)
        {
            puntos = data;
        }

        /// <summary>
        /// The data as a JavaScript array, numbers in the invariant culture.
        /// </summary>
        internal string ToJavaScript()
        {
            if (puntos != null)
                return "[" + string.Join(",", puntos.Select(p => "{x:" + Numero(p.X) + ",y:" + Numero(p.Y) + "}")) + "]";
            return "[" + string.Join(",", (valores ?? new object[0]).Select(Valor)) + "]";
        }

        internal static string Valor(object valor)
        {
            if (valor == null)
                return "null";
            if (valor is string)
                return HttpUtility.JavaScriptStringEncode((string)valor, true);
            return Numero(Convert.ToDouble(valor, CultureInfo.InvariantCulture));
        }

        static string Numero(double? numero)
        {
            return numero.HasValue ? numero.Value.ToString("R", CultureInfo.InvariantCulture) : "null";
        }
    }
}
