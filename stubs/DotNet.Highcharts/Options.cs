// Stand-in for the DotNet.Highcharts package, which no registry here serves: only the members
// that the site calls.
using DotNet.Highcharts.Enums;
using DotNet.Highcharts.Helpers;

namespace DotNet.Highcharts.Options
{
    public class Chart
    {
        public ChartTypes? DefaultSeriesType { get; set; }
    }

    public class Title
    {
        public string Text { get; set; }
    }

    public class XAxis
    {
        public string[] Categories { get; set; }
    }

    public class Series
    {
        public string Name { get; set; }
        public Data Data { get; set; }
    }

    public class Point
    {
        public double? X { get; set; }
        public double? Y { get; set; }
    }
}
