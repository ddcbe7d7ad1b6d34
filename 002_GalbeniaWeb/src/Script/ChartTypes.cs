/*
 * Chart support types. ChartControl stores a ChartParams for a data source in the session under a
 * fresh key and returns an image URL carrying that key. ChartLegendPos wraps ZedGraph's LegendPos
 * with an extra no-legend state. ParamsConverter turns page parameter values into typed query
 * values through JavaScriptSerializer and names the parameter in any error.
 */
using System;
using System.Web;
using ZedGraph;

namespace Galbenia.Web.Script
{
    /// <summary>
    /// Chart显示模式，数值即Image.aspx的Mode参数
    /// </summary>
    public enum ChartMode
    {
        Pie = 0,
        Column = 1,
        Curve = 2
    }

    /// <summary>
    /// 图例位置：ZedGraph的LegendPos，另加不显示图例的None；默认为Top
    /// </summary>
    [Serializable]
    public struct ChartLegendPos
    {
        /// <summary>
        /// None stores Top as its position, so converting None to LegendPos yields Top; only the
        /// flag tells it apart.
        /// </summary>
        public static readonly ChartLegendPos None = new ChartLegendPos(LegendPos.Top, true);

        private readonly LegendPos pos;
        private readonly bool none;

        private ChartLegendPos(LegendPos pos, bool none)
        {
            this.pos = pos;
            this.none = none;
        }

        public static implicit operator LegendPos(ChartLegendPos value)
        {
            return value.pos;
        }

        public static implicit operator ChartLegendPos(LegendPos value)
        {
            return new ChartLegendPos(value, false);
        }

        public static bool operator ==(ChartLegendPos a, ChartLegendPos b)
        {
            // Two None values are equal whatever position they store; otherwise both flags must be
            // false and the positions equal, so None != (ChartLegendPos)LegendPos.Top even though
            // both convert to Top.
            return a.none == b.none && (a.none || a.pos == b.pos);
        }

        public static bool operator !=(ChartLegendPos a, ChartLegendPos b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is ChartLegendPos && this == (ChartLegendPos)obj;
        }

        public override int GetHashCode()
        {
            // Consistent with ==: every None hashes to -1 and other values hash to their enum
            // number.
            return none ? -1 : (int)pos;
        }
    }

    /// <summary>
    /// 数据源在绘制前取得ChartParams
    /// </summary>
    public interface IChartParamsInit
    {
        void SetChartParams(ChartParams chartParams);
    }

    /// <summary>
    /// Chart控件的服务器端：把数据源、尺寸和模式作为ChartParams存入Session，返回绘制它的图片地址
    /// </summary>
    public static class ChartControl
    {
        public static string Register(ChartDataSourceBase dataSource, int width, int height, ChartMode mode)
        {
            ChartParams chartParams = new ChartParams();
            chartParams.DataSource = dataSource;
            // Width and SavedWidth, and likewise the two heights, both start at the requested
            // size.
            chartParams.Width = chartParams.SavedWidth = width;
            chartParams.Height = chartParams.SavedHeight = height;
            chartParams.Mode = mode;
            // Format N gives 32 hex digits without hyphens, so each registration gets its own
            // session key.
            string id = "Chart" + Guid.NewGuid().ToString("N");
            // Needs HttpContext.Current with session state; outside a request HttpContext.Current
            // is null and this line throws.
            HttpContext.Current.Session[id] = chartParams;
            // The returned path is relative and carries the key as its ID query value, e.g.
            // UI/Chart/Image.aspx?ID=Chart followed by the 32 hex digits.
            return "UI/Chart/Image.aspx?ID=" + id;
        }
    }

    /// <summary>
    /// 类型转换接口（页面参数→数据源的查询参数类型）
    /// </summary>
    public interface IObjectConverter
    {
        object ConvertObjectToType(object value, Type type);
    }

    /// <summary>
    /// 用JavaScriptSerializer把名为name的参数转换为指定类型
    /// </summary>
    public class ParamsConverter : IObjectConverter
    {
        private readonly JavaScriptSerializer serializer;
        private readonly string name;

        public ParamsConverter(JavaScriptSerializer serializer, string name)
        {
            this.serializer = serializer;
            this.name = name;
        }

        public object ConvertObjectToType(object value, Type type)
        {
            try
            {
                return serializer.ConvertToType(value, type);
            }
            catch (Exception e)
            {
                // The original exception is kept as InnerException, and the new message adds the
                // parameter name and the target type's short name ahead of the original message.
                throw new Exception("参数" + name + "不能转换为" + type.Name + "：" + e.Message, e);
            }
        }
    }
}
