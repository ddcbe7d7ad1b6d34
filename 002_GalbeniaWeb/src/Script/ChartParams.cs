/*
 * Defines the chart data model. A ChartItem holds one series as X labels plus numeric values keyed
 * by position, a data source base owns the list of items and receives query parameters, and
 * ChartParams carries the titles, size, fonts and colours used for drawing. Query parameters
 * arrive through SetQueryParams, which either stores them as a dictionary or converts them into a
 * typed object through an injected converter. DoRefresh then lets a subclass rebuild its items.
 * The image renderer reads each item's Data, AxisXLabels, Title and Color, together with the
 * ChartParams settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ZedGraph;


namespace Galbenia.Web.Script
{
    /// <summary>
    /// Chart图形，每个chart代表一组数据在图形中的显示,名称为x名称，数据为y数据
    /// </summary>
    [Serializable]
    public class ChartItem
    {
        /// <summary>
        /// Stays null until a coordinate is added with a tip, so Tips can be null; when calls mix
        /// overloads, it can also be shorter than AxisXLabels.
        /// </summary>
        private List<string> tips = null;
        private List<string> barColors = null;
        private Color color;
        private string title;
        private string webColor;

        /// <summary>
        /// Maps each X label to its bar colour. Add throws on a repeated label, so labels given
        /// with a bar colour must be unique within the item.
        /// </summary>
        internal Dictionary<string, string> BarColorDictionary { get; private set; }

        public ChartItem()
        {
            BarColorDictionary = new Dictionary<string, string>();
        }
        /// <summary>
        /// 添加x标注及与其对应y坐标
        /// </summary>
        public void AddCoordinate(string axisXCoordinate, double axisYCoordinate)
        {
            // The label is appended first so that the data key equals its 1-based position: the
            // first call stores key 1, the second key 2, and so on. The renderer uses these keys
            // as X values.
            AxisXLabels.Add(axisXCoordinate);
            data.Add(AxisXLabels.Count, axisYCoordinate);
        }
        /// <summary>
        /// 添加x标注及其值，以及显示的提示信息
        /// </summary>
        /// <param name="axisXCoordinate">标注</param>
        /// <param name="axisYCoordinate">值</param>
        /// <param name="tip">要显示的提示信息</param>
        public void AddCoordinate(string axisXCoordinate, double axisYCoordinate, string tip)
        {
            AddCoordinate(axisXCoordinate, axisYCoordinate);
            if (tips == null)
                tips = new List<string>();
            tips.Add(tip);
        }

        /// <summary>
        /// 添加x标注及其值、显示的提示信息、条形颜色
        /// </summary>
        /// <param name="axisXCoordinate">标注</param>
        /// <param name="axisYCoordinate">值</param>
        /// <param name="tip">要显示的提示信息</param>
        /// <param name="barColor">条形颜色</param>
        public void AddCoordinate(string axisXCoordinate, double axisYCoordinate, string tip, string barColor)
        {
            AddCoordinate(axisXCoordinate, axisYCoordinate, tip);
            if (barColors == null)
                barColors = new List<string>();
            BarColorDictionary.Add(axisXCoordinate, barColor);
            barColors.Add(barColor);
        }

        public void AddCoordinate(string axisXCoordinate, decimal axisYCoordinate)
        {
            AddCoordinate(axisXCoordinate, Convert.ToDouble(axisYCoordinate));
        }

        /// <summary>
        /// Only the values and labels are emptied; tips, bar colours and the colour dictionary keep
        /// their entries.
        /// </summary>
        public void Clear()
        {
            data.Clear();
            axisXLabels.Clear();
        }

        internal List<string> AxisXLabels
        {
            get { return axisXLabels; }
        }

        internal List<string> Tips
        {
            get { return tips; }
        }

        internal List<string> BarColors
        {
            get { return barColors; }
        }

        /// <summary>
        /// Keys are X positions and values are Y values. AddCoordinate uses 1-based label
        /// positions, while AddItem(Title, Value) stores a single value at key 1 with no label.
        /// </summary>
        private System.Collections.Generic.IDictionary<double, double> data = new Dictionary<double, double>();
        internal System.Collections.Generic.IDictionary<double, double> Data
        {
            get { return data; }
        }

        private List<string> axisXLabels = new List<string>();
        /// <summary>
        /// 相当于一种颜色
        /// </summary>
        public System.Drawing.Color Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
            }
        }

        /// <summary>
        /// 以web颜色的形式获取
        /// </summary>
        public string WebColor
        {
            get
            {
                return webColor;
            }
            set
            {
                webColor = value;
            }
        }


        /// <summary>
        /// 相当于名称
        /// </summary>
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }
    }
    /// <summary>
    /// 表示Chart数据源的参数
    /// </summary>
    [Serializable]
    public class ChartDataSourceParams
    {
        /// <summary>
        /// 数据源
        /// </summary>
        internal ChartDataSourceBase DataSource;
        /// <summary>
        /// 数据源的字段
        /// </summary>
        public string DataSourceField;
    }

    /// <summary>
    /// 用于传递Chart参数的类
    /// </summary>
    [Serializable]
    public class ChartParams : ChartDataSourceParams
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title = "标题";
        /// <summary>
        /// X轴的标题文字
        /// </summary>
        public string AxisXTitle = "X坐标";
        /// <summary>
        /// Y轴的标题文字
        /// </summary>
        public string AxisYTitle = "Y坐标";

                /// <summary>
        /// 图片宽度
        /// </summary>
        internal int Width;

        /// <summary>
        /// 图片高度
        /// </summary>
        internal int Height;
        /// <summary>
        /// 保存宽度 用于计算图片缩放大小
        /// </summary>
        internal int SavedWidth;
        /// <summary>
        /// 保存高度
        /// </summary>
        internal int SavedHeight;
        /// <summary>
        /// Chart显示模式
        /// </summary>
        internal ChartMode Mode;
        /// <summary>
        /// 小数点保留位数
        /// </summary>
        internal int DecimalScale;
        /// <summary>
        /// 图例字体名称
        /// </summary>
        internal string LegendFontName = "新宋体";

        /// <summary>
        /// 标签字体名称
        /// </summary>
        internal string LabelDetailFontName = "新宋体";
        /// <summary>
        /// 图例字体大小
        /// </summary>
        internal int LegendFontSize = 12;
        /// <summary>
        /// 标签字体大小
        /// </summary>
        internal int LabelDetailFontSize = 12;
        /// <summary>
        /// 渐变显示颜色
        /// </summary>
        internal bool IsGradientColor = true;
        /// <summary>
        /// 整块背景颜色
        /// </summary>
        internal Color Color = Color.FromArgb(200, 200, 255);
        /// <summary>
        /// 表格背景颜色
        /// </summary>
        internal Color PanelColor = Color.LightGoldenrodYellow;

        /// <summary>
        /// 标签背景颜色
        /// </summary>
        internal Color LegendColor = Color.White;

        /// <summary>
        /// A legendPos of None hides the legend. pieLabelType chooses what pie slice labels show,
        /// and when the request gives no IsValueVisible it also decides whether values are shown at
        /// all.
        /// </summary>
        internal ChartLegendPos legendPos;
        internal PieLabelType pieLabelType = PieLabelType.Value;
    }
    /// <summary>
    /// 图表数据源的基类
    /// </summary>
    [Serializable]
    public abstract class ChartDataSourceBase
    {
        /// <summary>
        /// 每个chart代表一个数据项
        /// </summary>
        private IList<ChartItem> chartItems = new List<ChartItem>();

        /// <summary>
        /// Not serialized, so a copy restored from serialized form has no converter until
        /// SetObjectConverter is called again.
        /// </summary>
        [NonSerialized]
        private IObjectConverter objectConverter;

        /// <summary>
        /// Defaults to true. When set, the renderer puts the first item's X labels on a text X axis
        /// for column and curve charts.
        /// </summary>
        private bool isBetweenLabels = true;
        /// <summary>
        /// 设置查询参数
        /// </summary>
        /// <param name="queryParams"></param>
        public abstract void SetQueryParams(IDictionary<string, object> queryParams);

        internal void SetObjectConverter(IObjectConverter objectConverter)
        {
            this.objectConverter = objectConverter;
        }

        /// <summary>
        /// Depends on SetObjectConverter having been called first; with no converter set, this
        /// throws a NullReferenceException.
        /// </summary>
        protected T ConvertToType<T>(IDictionary<string, object> queryParams)
        {
            return (T)objectConverter.ConvertObjectToType(queryParams, typeof(T));
        }
        /// <summary>
        /// Called at the end of each SetQueryParams. The base does nothing, so subclasses override
        /// it to rebuild their items from the new parameters.
        /// </summary>
        protected virtual void DoRefresh()
        {
        }

        /// <summary>
        /// 所有的Chart项目
        /// </summary>
        public IList<ChartItem> ChartItems
        {
            get { return chartItems; }
        }

        /// <summary>
        /// 清除所有的Chart项目
        /// </summary>
        public void ClearItems()
        {
            chartItems.Clear();
        }

        /// <summary>
        /// 添加一个新的数据项
        /// </summary>
        /// <returns>新创建的数据项</returns>
        public ChartItem AddItem()
        {
            return AddItem(string.Empty);
        }

        /// <summary>
        /// 添加一个新的数据项
        /// </summary>
        /// <param name="Title">名称（也将作为颜色显示）</param>
        /// <returns>新创建的数据项</returns>
        public ChartItem AddItem(string Title)
        {
            ChartItem chartItem = new ChartItem();
            // The item is added before its colour is picked, so Count - 1 is its own index: the
            // first six items get the fixed palette colours in order, and later items get random
            // colours.
            chartItems.Add(chartItem);
            chartItem.Title = Title;
            var webColor = ChartCommon.MakeColor(chartItems.Count - 1);
            chartItem.WebColor = webColor;
            chartItem.Color = ChartCommon.ToColor(webColor);
            return chartItem;
        }

        /// <summary>
        /// 添加数值型的项目数据
        /// </summary>
        /// <param name="Title">项目名称</param>
        /// <param name="Value">数值</param>
        /// <returns></returns>
        public ChartItem AddItem(string Title, double Value)
        {
            ChartItem chartItem = AddItem(Title);
            // Stores the value at key 1 and adds no X label.
            chartItem.Data.Add(1d, Value);
            return chartItem;
        }

        public bool IsBetweenLabels
        {
            get { return isBetweenLabels; }
            set { isBetweenLabels = value; }
        }
    }

    /// <summary>
    /// 以无参数方式获取图表数据源
    /// </summary>
    [Serializable]
    public class ChartDataSource : ChartDataSourceBase
    {
        /// <summary>
        /// 查询参数
        /// </summary>
        protected IDictionary<string, object> queryParams;
        /// <summary>
        /// When false, each SetQueryParams call replaces the stored dictionary; when true, incoming
        /// entries are merged into it.
        /// </summary>
        private bool saveQueryParams;

        public ChartDataSource()
        {
            queryParams = new HashObject();
        }
        public ChartDataSource(bool saveQueryParams): this()
        {
            this.saveQueryParams = saveQueryParams;
        }

        public override void SetQueryParams(IDictionary<string, object> queryParams)
        {
            if (!saveQueryParams)
            {
                // The reference is replaced exactly as given, including null.
                this.queryParams = queryParams;
            }
            else if (queryParams != null)
            {
                if (this.queryParams == null)
                {
                    this.queryParams = new HashObject();
                }
                // Incoming values overwrite existing keys: stored {a:1} merged with {a:2, b:3}
                // becomes {a:2, b:3}. Keys absent from the input keep their old values.
                foreach (KeyValuePair<string, object> entry in queryParams)
                {
                    this.queryParams[entry.Key] = entry.Value;
                }
            }
            DoRefresh();
        }
    }

    /// <summary>
    /// 以类型安全方式获取图表数据源
    /// </summary>
    [Serializable]
    public class ChartDataSource<T> : ChartDataSourceBase where T : new()
    {
        /// <summary>
        /// 类型安全的查询参数
        /// </summary>
        protected T queryParams;

        public ChartDataSource()
        {
            // Creates a default T so that queryParams is not null before the first SetQueryParams.
            queryParams = new T();
        }

        public override void SetQueryParams(IDictionary<string, object> queryParams)
        {
            // The converter turns the dictionary into T, so SetObjectConverter must have been
            // called first, as InitDataSource does.
            this.queryParams = ConvertToType<T>(queryParams);
            DoRefresh();
        }
    }
}
