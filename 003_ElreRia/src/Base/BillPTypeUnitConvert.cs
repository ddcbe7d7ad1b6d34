/*
 * When the page initializes, opens a database helper, asks BillUtils for the converted price
 * information of every unit of the product given in the page parameters, and stores that in the
 * page context as "list".
 */
using Galbenia.Web.Script;
using ElreRia.Vch;
using Galbenia.Web.Ajax;

namespace ElreRia.Base
{
    /// <summary>
    /// 商品多单位换算
    /// </summary>
    [NeedLogin]
    public class BillPTypeUnitConvert : PageService
    {
        /// <summary>
        /// 默认重写
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            using (DbHelper dbHelper = AppUtils.CreateDbHelper())
            {
                Context["list"] = BillUtils.GetPTypeAllUnitPriceInfo(dbHelper, PageParams);
            }
        }
    }

}
