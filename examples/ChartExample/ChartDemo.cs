// Example of the Galbenia chart: a page of the site (/Examples/ChartDemo.aspx) that builds a
// ChartDataSource from its query string, e.g. ?title=销量&data=一月:3,二月:5&mode=1&width=400&height=300,
// registers the chart in the session and answers the image URL, which draws it as a PNG.
using Galbenia.Web.Script;

namespace Examples
{
    public class ChartDemo : Page
    {
        public override void Initialize()
        {
            IHashObject query = (IHashObject)pageParams;
            ChartDataSource dataSource = new ChartDataSource();
            ChartItem item = dataSource.AddItem(query.GetValue<string>("title", ""));
            foreach (string point in query.GetValue<string>("data", "").Split(','))
            {
                string[] pair = point.Split(':');
                item.AddCoordinate(pair[0], double.Parse(pair[1]));
            }
            Context["image"] = ChartControl.Register(dataSource, query.GetValue("width", 400), query.GetValue("height", 300),
                query.GetValue("mode", ChartMode.Column));
        }
    }
}
