using System.Data;

namespace EOLCharting
{
    /// <summary>
    /// The report's data set, held by SensorChartForm for the report's binding sources.
    /// </summary>
    public class DataSetReporte : DataSet
    {
    }
}
