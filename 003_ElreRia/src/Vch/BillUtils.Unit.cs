/*
 * Passes pageParams' ptypeid as @ptypeid to the Web_GetPTypeAllUnitPriceInfo procedure on the
 * caller's DbHelper and returns the rows it gives.
 */
using Galbenia.Web.Script;

namespace ElreRia.Vch
{
    public static partial class BillUtils
    {
        /// <summary>
        /// 商品（pageParams的ptypeid）的全部单位及其换算率、价格
        /// </summary>
        public static IHashObjectList GetPTypeAllUnitPriceInfo(DbHelper dbHelper, IHashObject pageParams)
        {
            dbHelper.AddParameter("@ptypeid", pageParams["ptypeid"]);
            return dbHelper.ProcedureSelect("Web_GetPTypeAllUnitPriceInfo");
        }
    }
}
