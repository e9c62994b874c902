// Stand-in for the DotNet.Highcharts package, which no registry here serves: only the members
// that the site calls.
namespace DotNet.Highcharts.Enums
{
    public enum ChartTypes
    {
        Area,
        Bar,
        Column,
        Pie
    }
}
