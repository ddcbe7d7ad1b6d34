/*
 * Supplies shared chart helpers: loading a data source's query parameters from the page request,
 * picking series colours, and turning colour strings into Color values. InitDataSource runs before
 * drawing so the data source holds the request's parameters. AddItem in the data source base uses
 * MakeColor and ToColor together: it draws a colour string from the palette and converts that same
 * string to a Color.
 */
#region Using

using System;
using System.Globalization;
using System.Web;
using Galbenia.Web.Ajax;
using System.Collections.Generic;
using System.Drawing;
#endregion

namespace Galbenia.Web.Script
{
    static class ChartCommon
    {
        /// <summary>
        /// Marked ThreadStatic, so each thread has its own Random; the field starts null on every
        /// thread, which is why MakeColor creates it lazily instead of using an initializer.
        /// </summary>
        [ThreadStatic]
        private static Random rand;
        private readonly static string[] WebColors = new string[]{
                                                                              "#EB262C", "#8EDB47","#3B9BD7",
                                                                              "#F9BA29",  "#6F56BC", "#FF6600"};
        private readonly static string[] WebColors2 = new string[]{
                                                                              "#5EA5D1", "#EDBC51", 
                                                                               "#8170BA",  "#F27C33",
                                                                                "#9BD466","#E04F53"};

        public static void InitDataSource(ChartDataSourceBase dataSource, HttpRequest request)
        {
            string jsonParams = InternalUtils.GetPageParams(request);
            if (!string.IsNullOrEmpty(jsonParams))
            {
                var jser = JavaScriptSerializer.CreateInstance();
                // The converter must be set before SetQueryParams, because the typed data source
                // converts the dictionary through it.
                dataSource.SetObjectConverter(new ParamsConverter(jser, "queryParams"));
                // The cast assumes the JSON text is an object; an array or a scalar makes the cast
                // throw.
                var dict = (IDictionary<string, object>)jser.DeserializeObject(jsonParams);
                dataSource.SetQueryParams(dict);
            }
        }

        internal static string MakeColor(int index)
        {
            return MakeColor(index, WebColors);
        }

        internal static string MakeColor2(int index)
        {
            return MakeColor(index, WebColors2);
        }

        private static string MakeColor(int index, string[] webColors)
        {
            int colorCount = webColors.Length;
            // An index inside the palette gets a fixed colour; past the palette, each call returns
            // a new random colour, so index 6 gives a different colour on every call.
            if (index < colorCount)
            {
                return webColors[index % colorCount];
            }
            if (rand == null)
            {
                rand = new Random();
            }
            int r = rand.Next() % 256;
            int g = rand.Next() % 256;
            int b = rand.Next() % 256;
            // Each channel is written as two upper-case hex digits, so r=255, g=0, b=16 gives
            // "#FF0010".
            return "#" + r.ToString("X2") + g.ToString("X2") + b.ToString("X2");
        }

        internal static Color ToColor(string str)
        {
            // Expects '#' followed by at least six hex digits; any digits after the sixth are
            // ignored, and a shorter string makes Substring throw. Any other string is treated as
            // a colour name.
            if (str.StartsWith("#"))
            {
                str = str.Substring(1);
                int r = ParseRgb(str.Substring(0, 2));
                int g = ParseRgb(str.Substring(2, 2));
                int b = ParseRgb(str.Substring(4, 2));
                return Color.FromArgb(r, g, b);
            }
            else
            {
                return Color.FromName(str);
            }
        }

        private static int ParseRgb(string str)
        {
            return int.Parse(str, NumberStyles.AllowHexSpecifier);
        }
    }
}
