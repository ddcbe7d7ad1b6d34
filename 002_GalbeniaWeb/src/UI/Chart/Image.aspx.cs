/*
 * Renders a chart as a PNG image for an HTTP request. Initialize finds the ChartParams stored in
 * the session under the ID or SID query value, applies the Mode, IsValueVisible and ZoomFactor
 * query values, passes the request's parameters to the data source, and calls CreateGraph.
 * CreateGraph builds a ZedGraph master pane, and DoDrawPanel sets its titles and legend.
 * RenderPanelFromDataSource then adds one pane per pie item, or a single shared pane for column
 * and curve charts, and AdddItemToPanel turns each item's data into slices, bars or a curve.
 * chartParams, chartMode and isValueVisible are set in Initialize and read by every drawing step.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using Galbenia.Web.Script;
using ZedGraph;

#endregion

namespace Galbenia.Web.UI.Chart
{
    [Resolve]
    public class Image : BinaryContent
    {
        // 变量
        private Random rand = new Random();
        /// <summary>
        /// Starts empty and receives seven fixed colours in Initialize. AdddItemToPanel appends
        /// random colours when a pie has more slices than that, so slice i always uses entry i and
        /// every pie item reuses the same colour at the same position.
        /// </summary>
        private List<Color> PieColors = new List<Color>();

        private ChartParams chartParams;
        private ChartMode chartMode;
        private bool isValueVisible;

        // 用于绘制图像             
        protected void DoDrawPanel(Graphics g, MasterPane masterPanel)
        {
            masterPanel.Title.Text = chartParams.Title;
            masterPanel.Title.IsVisible = true;

            masterPanel.Margin.All = 10f;
            // The legend shows for pie charts, for several items, or for a single item that has a
            // title, and never when legendPos is None; a lone untitled series gets no legend.
            masterPanel.Legend.IsVisible = (chartMode == ChartMode.Pie || chartParams.DataSource.ChartItems.Count != 1 ||
                                            !string.IsNullOrEmpty(chartParams.DataSource.ChartItems[0].Title))
                                           && (chartParams.legendPos != ChartLegendPos.None);
            if (masterPanel.Legend.IsVisible)
            {
                LegendPos pos = chartParams.legendPos;
                masterPanel.Legend.Location.Width = 30.0;
                masterPanel.Legend.Fill = new Fill(chartParams.LegendColor);
                // Bottom and any unlisted position stack entries horizontally; the side, top and
                // inside positions list them vertically.
                switch (pos)
                {
                    case LegendPos.Right:
                    case LegendPos.Top:
                    case LegendPos.InsideTopLeft:
                    case LegendPos.InsideTopRight:
                    case LegendPos.InsideBotLeft:
                    case LegendPos.InsideBotRight:
                        masterPanel.Legend.IsHStack = false;
                        break;
                    case LegendPos.Bottom:
                    default:
                        masterPanel.Legend.IsHStack = true;
                        break;
                }
                masterPanel.Legend.Position = pos;
                masterPanel.Legend.FontSpec.Size = chartParams.LegendFontSize;
                masterPanel.Legend.FontSpec.Family = chartParams.LegendFontName;
            }

            masterPanel.InnerPaneGap = 10f;
            masterPanel.IsUniformLegendEntries = true;
            // render panels from the data source
            RenderPanelFromDataSource(masterPanel, chartParams.DataSource);

            masterPanel.Fill = new Fill(
                Color.White, chartParams.Color, 45.0f);
            // Layout and axis ranges are computed after all panes have been added, because
            // SetLayout arranges the panes present and AxisChange sizes each pane's scales to its
            // data.
            masterPanel.SetLayout(g, PaneLayout.SquareColPreferred);
            masterPanel.AxisChange(g);
        }

        /// <summary>
        /// Always throws, so every call ends the calling method.
        /// </summary>
        private static void InternalError(string s)
        {
            throw (new Exception(s));
        }

        private GraphPane CreatePanel(MasterPane masterPanel)
        {
            var graphPanel = new GraphPane();
            graphPanel.Fill = chartParams.IsGradientColor
                                  ? new Fill(Color.White, chartParams.Color, 45.0f)
                                  : new Fill(chartParams.Color);
            // The pane background uses Color and the plotting area uses PanelColor, each as a
            // 45-degree gradient from white or as a solid fill, depending on IsGradientColor.
            graphPanel.Chart.Fill = chartParams.IsGradientColor
                                        ? new Fill(Color.White, chartParams.PanelColor, 45f)
                                        : new Fill(chartParams.PanelColor);
            // The per-pane legend is hidden because the master pane shows one shared legend.
            graphPanel.Legend.IsVisible = false;
            // Add the graph panel to the master panel
            masterPanel.Add(graphPanel);

            return graphPanel;
        }

        private void RenderPanelFromDataSource(MasterPane masterPanel, ChartDataSourceBase dataSource)
        {
            if (dataSource == null)
            {
                InternalError("Chart的datasource不能为空！");
            }

            var items = dataSource.ChartItems;
            if (items.Count == 0)
            {
                InternalError("必须至少有一个项目！");
            }

            // The first pane is made before the loop. Pie charts make a new pane for every later
            // item, while all column and curve items go into this one.
            GraphPane graphPanel = CreatePanel(masterPanel);

            for (int i = 0; i < items.Count; i++)
            {
                if (ChartMode.Pie == chartMode)
                {
                    // 饼状图绘制每个item
                    if (i > 0)
                    {
                        graphPanel = CreatePanel(masterPanel);
                    }
                    graphPanel.Title.Text = items[i].Title;
                    graphPanel.Title.IsVisible = true;
                    AdddItemToPanel(graphPanel, items[i]);
                }
                else
                {
                    AdddItemToPanel(graphPanel, items[i]);
                }
            }

            if (ChartMode.Column == chartMode || ChartMode.Curve == chartMode)
            {
                // 绘制数值
                if (isValueVisible && ChartMode.Column == chartMode)
                {
                    // Raising the scale top by one major step leaves room above the tallest bar
                    // for its value label; the bars sit on YAxis, whose scale is set by AxisChange.
                    graphPanel.AxisChange();
                    graphPanel.YAxis.Scale.Max +=
                        graphPanel.YAxis.Scale.MajorStep;
                    graphPanel.IsFontsScaled = false;

                    // Set the value label format
                    string valueFormat = "0.";
                    // Builds a format with one optional digit per decimal place: DecimalScale 2
                    // gives "0.##", so 3.456 prints as 3.46 and 3.5 as 3.5. DecimalScale 0 leaves
                    // "0.", which rounds to whole numbers.
                    for (int i = 0; i < chartParams.DecimalScale; i++)
                    {
                        valueFormat += "#";
                    }
                    BarItem.CreateBarLabels(graphPanel, false, valueFormat);
                }

                // Set the titles and axis labels
                graphPanel.XAxis.Title.Text = chartParams.AxisXTitle;
                graphPanel.YAxis.Title.Text = chartParams.AxisYTitle;

                // Turning off the automatic magnitude prints values in full, rather than scaled by
                // a power of ten with the factor shown in the axis title.
                graphPanel.YAxis.Title.IsOmitMag = true;
                graphPanel.YAxis.Scale.MagAuto = false;

                // If needed, use text labels on the X axis
                if (dataSource.IsBetweenLabels && items.Count > 0)
                {
                    graphPanel.XAxis.MajorTic.IsBetweenLabels = true;
                    // Only the first item's labels are used, so all items should share the same
                    // label order; the X values 1, 2, ... of the bars and points then line up with
                    // these text positions.
                    graphPanel.XAxis.Scale.TextLabels = items[0].AxisXLabels.ToArray();
                    graphPanel.XAxis.Type = AxisType.Text;
                }
            }
        }

        private void AdddItemToPanel(GraphPane graphPanel, ChartItem chartItem)
        {
            var pointList = new PointPairList();
            if (chartItem.Data == null)
            {
                InternalError("数据项不能为空！");
            }

            // Data is walked in its enumeration order, and i counts the entries so each pie value
            // is paired with the label and colour at the same position.
            var enumator = chartItem.Data.GetEnumerator();
            int i = 0;
            while (enumator.MoveNext())
            {
                var itemData = enumator.Current;
                if (ChartMode.Pie == chartMode)
                {
                    // 在饼图上面显示值
                    while (PieColors.Count <= i)
                    {
                        PieColors.Add(Color.FromArgb(rand.Next() % 256, rand.Next() % 256, rand.Next() % 256));
                    }
                    // Slice labels are taken from AxisXLabels by position, so a pie item needs at
                    // least one label per value.
                    PieItem slice = graphPanel.AddPieSlice(itemData.Value, PieColors[i], Color.White, 45f, 0, chartItem.AxisXLabels[i++]);
                    slice.ValueDecimalDigits = chartParams.DecimalScale;
                    slice.PercentDecimalDigits = chartParams.DecimalScale;

                    // With value display off, no label is drawn; otherwise pieLabelType decides
                    // what the label contains.
                    slice.LabelType = isValueVisible ? chartParams.pieLabelType : PieLabelType.None;
                    slice.LabelDetail.FontSpec.Size = chartParams.LabelDetailFontSize;
                    slice.LabelDetail.FontSpec.Family = chartParams.LabelDetailFontName;
                }
                else
                {
                    // The data key becomes the X value and the stored number the Y value.
                    pointList.Add(itemData.Key, itemData.Value);
                }
            }

            // 绘制柱形图
            if (ChartMode.Column == chartMode)
            {
                var barItem = graphPanel.AddBar(
                    chartItem.Title, pointList, chartItem.Color);
                // Bars are filled with a gradient that runs from the item's colour through white
                // and back to that colour.
                barItem.Bar.Fill = new Fill(chartItem.Color, Color.White,
                                             chartItem.Color);
            }
            else if (ChartMode.Curve == chartMode)
            {
                // Create a line curve
                var curve =
                    graphPanel.AddCurve(chartItem.Title, pointList,
                                        chartItem.Color, SymbolType.Circle);
                // The symbol type follows the number of curves already on the pane and wraps after
                // twelve, so successive curves get different markers.
                curve.Symbol.Type = (SymbolType)(graphPanel.CurveList.Count % 12);
            }
            else if (ChartMode.Pie != chartMode)
            {
                InternalError("Not supported mode!");
            }
        }

        /// <summary>
        /// 创建Graph画板
        /// </summary>
        /// <param name="outputStream">输出流</param>
        /// <param name="imageFormat">格式</param>
        /// <param name="showTransparency">是否显示透明模式</param>
        protected MasterPane CreateGraph(Stream outputStream, ImageFormat imageFormat, bool showTransparency)
        {
            var rc = new RectangleF(0, 0, chartParams.Width, chartParams.Height);
            // Margins are zero and the fill and border are hidden, so the panes use the whole
            // bitmap; DoDrawPanel replaces the fill later.
            var masterPanel = new MasterPane(string.Empty, rc)
                              {
                                  Margin =
                                      {
                                          Bottom = 0,
                                          Left = 0,
                                          Right = 0,
                                          Top = 0
                                      },
                                  Fill = {IsVisible = false},
                                  Border = {IsVisible = false}
                              };

            var bmp = new Bitmap(chartParams.Width, chartParams.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                masterPanel.ReSize(g, rc);
                DoDrawPanel(g, masterPanel);
                // The checkerboard tile is painted under the chart only when the master fill
                // colour is not fully opaque.
                if (showTransparency)
                {
                    if (masterPanel.Fill.Color.A != 255)
                        FillImageToGraphics(g);
                }
                masterPanel.Draw(g);
            }

            // The PNG is encoded into memory first, because GDI+ needs a seekable stream for PNG
            // output; it is then copied to the response stream.
            var stream = new MemoryStream();
            bmp.Save(stream, imageFormat);
            bmp.Dispose();
            stream.WriteTo(outputStream);
            return masterPanel;
        }

        private void FillImageToGraphics(Graphics g)
        {
            // The image is read from this executing assembly's embedded resources by that manifest
            // name; if the resource is missing, the method throws.
            const string resName = "ZedGraph.ZedGraph.transparency.png";
            Stream stream =
                Assembly.GetExecutingAssembly().GetManifestResourceStream(
                    resName);

            if (stream == null)
                InternalError("Does the Build Action of the resource " + resName +
                              " is set to Embedded Resource ?");

            using (System.Drawing.Image img = new Bitmap(stream))
            {
                using (var brush = new TextureBrush(img, System.Drawing.Drawing2D.WrapMode.Tile))
                {
                    // The tile repeats across the full Width by Height area.
                    g.FillRectangle(brush, 0, 0, chartParams.Width, chartParams.Height);
                }
            }
            stream.Close();
        }

        private ChartMode GetChartMode(string mode)
        {
            int modeValue;
            // A missing or non-numeric Mode falls back to the mode saved in ChartParams; any
            // integer is cast to ChartMode as it is.
            if (mode == null || !int.TryParse(mode, out modeValue))
            {
                return chartParams.Mode;
            }

            return (ChartMode)modeValue;
        }

        private bool GetIsValueVisible(string b)
        {
            if (b == null)
            {
                return chartParams.pieLabelType != PieLabelType.None;
            }
            // Only the exact lower-case string "true" turns values on, so "True" or "1" turns them
            // off.
            return b == "true";
        }

        public override void Initialize()
        {
            base.Initialize();
            Response.ContentType = "image/x-png";
            PieColors.AddRange(new[]
                               {
                                   Color.Red, Color.Blue, Color.Green, Color.Yellow, Color.SaddleBrown,
                                   Color.Violet, Color.Black
                               });
            base.Initialize();
            // The ID query value is tried first, and SID only when that lookup gives null.
            chartParams = (ChartParams)Session[Request.QueryString["ID"]] ??
                          (ChartParams)Session[Request.QueryString["SID"]];
            if (chartParams == null)
            {
                InternalError("找不到Chart控件！");
            }

            chartMode = GetChartMode(Request.QueryString["Mode"]);
            isValueVisible = GetIsValueVisible(Request.QueryString["IsValueVisible"]);

            decimal zoomFactor;
            // A factor that cannot be parsed, or is zero, negative or above 100, falls back to 1.
            if (!decimal.TryParse(Request.QueryString["ZoomFactor"], out zoomFactor)
                || zoomFactor <= 0 || zoomFactor > 100)
            {
                // 如果不是合法的zoomFactor
                zoomFactor = 1;
            }

            // Sizes are rounded from the saved ones: SavedWidth 400 with ZoomFactor 1.5 gives
            // Width 600.
            chartParams.Width = (int)Math.Round(chartParams.SavedWidth * zoomFactor);
            chartParams.Height = (int)Math.Round(chartParams.SavedHeight * zoomFactor);

            ChartDataSourceBase dataSource = chartParams.DataSource;

            // The request's parameters reach the data source, whose SetQueryParams ends in
            // DoRefresh, before SetChartParams and before drawing, so items can be rebuilt first.
            ChartCommon.InitDataSource(dataSource, Request);
            var dataSourceInit = dataSource as IChartParamsInit;
            if (dataSourceInit != null)
            {
                dataSourceInit.SetChartParams(chartParams);
            }

            // The image is written straight to the response, and End is called after that.
            CreateGraph(Response.OutputStream, ImageFormat.Png, true);
            End();
        }
    }
}
