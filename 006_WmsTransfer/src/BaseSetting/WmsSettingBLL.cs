/*
 * Builds the lists that pair WMS master records with saved ERP values, and turns edited lists back
 * into DataTables for saving. Each DoGet method loads the saved settings and fetches the WMS
 * records through WmsUtils, then merges the two: by id in MergeData, or by product and SKU pair
 * for products. The type argument picks the view. Type 1 returns every WMS record with any saved
 * ERP values filled in, type 2 only the records that have a saved entry, and type 3 only the
 * records that have none. Each DoSave method pairs with the DoGet method that uses the same
 * leading code, and builds its table through GetTable for WmsSettingDbOperate.
 */
using Galbenia.Web.Script;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;

namespace WmsTransfer.BaseSetting
{
    public class WmsSettingBLL
    {
        /// <summary>
        /// Type 2 with no saved settings returns null without querying WMS, because that view could
        /// only be empty. Otherwise the WMS list and the saved list go through MergeData, which
        /// also returns null when WMS returns nothing.
        /// </summary>
        public static IHashObjectList DoGetStockInfo(DbHelper helper, int type)
        {
            // The leading code 1 selects which saved settings to load, and DoSaveStock writes with
            // the same code.
            var savelist = WmsSettingDbOperate.GetSavedContrastSetting(helper, 1, 2);

            if (type == 2 && (savelist == null || savelist.Count < 1))
            {
                return null;
            }
            else
            {
                var list = WmsUtils.StockQuery(helper);//获取WMS仓库数据
                return MergeData(type, list, savelist);
            }
        }

        public static IHashObjectList DoGetConsumerInfo(DbHelper helper, int type)
        {
            // Code 2, the same code DoSaveConsumer writes with.
            var savelist = WmsSettingDbOperate.GetSavedContrastSetting(helper, 2, 2);

            if(type == 2 && (savelist == null || savelist.Count <1))
            {
                return null;
            }
            else
            {
                var list = WmsUtils.BtypeQuery(helper);//获取WMS往来单位数据
                return MergeData(type, list, savelist);
            }
        }

        /// <summary>
        /// Reads the same WMS list as DoGetConsumerInfo, but merges it against the settings loaded
        /// with code 3 and a second argument of 1 where the other methods pass 2. The two views can
        /// therefore differ in which records count as mapped.
        /// </summary>
        public static IHashObjectList DoGetSupplierInfo(DbHelper helper, int type)
        {
            var savelist = WmsSettingDbOperate.GetSavedContrastSetting(helper, 3, 1);

            if (type == 2 && (savelist == null || savelist.Count < 1))
            {
                return null;
            }
            else
            {
                IHashObjectList list = WmsUtils.BtypeQuery(helper);//获取WMS往来单位数据
                return MergeData(type, list, savelist);
            }
        }

        public static IHashObjectList DoGetEmployeeInfo(DbHelper helper, int type)
        {
            // Code 4, paired with DoSaveEmployee.
            var savelist = WmsSettingDbOperate.GetSavedContrastSetting(helper, 4, 2);

            if (type == 2 && (savelist == null || savelist.Count < 1))
            {
                return null;
            }
            else
            {
                var list = WmsUtils.EtypeQuery(helper);
                return MergeData(type, list, savelist);
            }
        }

        public static IHashObjectList DoGetItemInfo(DbHelper helper, int type)
        {
            // Code 5, paired with DoSaveItem.
            var savelist = WmsSettingDbOperate.GetSavedContrastSetting(helper, 5, 2);

            if (type == 2 && (savelist == null || savelist.Count < 1))
            {
                return null;
            }
            else
            {
                var list = WmsUtils.ItemsQuery(helper);
                return MergeData(type, list, savelist);
            }
        }

        /// <summary>
        /// Builds a fresh row for each WMS record holding only id, usercode and fullname, then
        /// takes the first saved entry with the same id; later duplicates are ignored. Example: WMS
        /// ids A, B and C, and a saved entry for B. Type 1 gives A, B (with erp_typeid,
        /// erp_usercode and erp_fullname) and C; type 2 gives only B with those fields; type 3
        /// gives A and C. Any other type value yields an empty list. A null or empty WMS list gives
        /// null, not an empty list.
        /// </summary>
        public static IHashObjectList MergeData(int type, IHashObjectList list,IHashObjectList save)
        {
            if (list != null && list.Count > 0)
            {
                IHashObjectList resultList = new HashObjectList();
                IHashObject hobj = new HashObject();
                bool isin = false;
                foreach (var item in list)
                {
                    // Reset for each record, so that a match on an earlier record cannot carry
                    // over to this one.
                    isin = false;
                    hobj = new HashObject();
                    hobj["id"] = item.GetValue<string>("id","");
                    hobj["usercode"] = item.GetValue<string>("usercode","");
                    hobj["fullname"] = item.GetValue<string>("fullname","");

                    if (save != null && save.Count > 0)
                    {
                        foreach (var itemsave in save)
                        {
                            // Ids are compared as strings, with "" standing in for a missing key,
                            // so two records that both lack an id would match each other.
                            if (hobj.GetValue<string>("id", "") == itemsave.GetValue<string>("id", ""))
                            {
                                // Only the full view and the mapped-only view copy ERP values;
                                // type 3 rows never carry them.
                                if (type == 1 || type == 2)
                                {
                                    hobj["erp_typeid"] = itemsave.GetValue<string>("erp_typeid","");
                                    hobj["erp_usercode"] = itemsave.GetValue<string>("erp_usercode", "");
                                    hobj["erp_fullname"] = itemsave.GetValue<string>("erp_fullname", "");
                                }
                                // Type 1 leaves isin false, which is why every record passes the
                                // filter below in that view.
                                if(type == 3 || type == 2)
                                {
                                    isin = true;
                                }

                                break;
                            }
                        }
                    }
                    // The view's selection rule. The same expression appears in DoGetPtypeSKUInfo
                    // and must stay in step with it.
                    if (((type == 1 || type == 3) && !isin) || (type == 2 && isin))
                    {
                        resultList.Add(hobj);
                    }
                }
                return resultList;
            }

            return null;
        }



        /// <summary>
        /// Gives the same three views as MergeData, but for products, and each output row is one
        /// product and SKU pair. The type comes from par, and is 0 when absent, which yields an
        /// empty list whenever products exist. par is also passed on to PtypeQuery. A product with
        /// SKUs gives one row per SKU; a product without SKUs gives a single row with no skuid.
        /// Returns null when type 2 has no saved settings or when PtypeQuery returns nothing.
        /// </summary>
        public static IHashObjectList DoGetPtypeSKUInfo(DbHelper helper, IHashObject par)
        {
            int type = par.GetValue<int>("type", 0);

            // Code 6, paired with DoSavePtype and with the product layout in GetTable.
            var savelist = WmsSettingDbOperate.GetSavedContrastSetting(helper, 6, 2);
            if (type == 2 && (savelist == null || savelist.Count < 1))
            {
                return null;
            }
            else
            {

                var list = WmsUtils.PtypeQuery(par, helper);
                if (list != null && list.Count > 0)
                {
                    IHashObjectList resultList = new HashObjectList();
                    IHashObject hobj = new HashObject();
                    IHashObject hobjchild = new HashObject();


                    bool isin = false;

                    foreach (var item in list)
                    {
                        hobj = new HashObject();

                        // Product-level fields, copied into every SKU row below.
                        hobj["ptypeid"] = item.GetValue<string>("ptypeid", "");
                        hobj["usercode"] = item.GetValue<string>("usercode", "");
                        hobj["fullname"] = item.GetValue<string>("fullname", "");
                        hobj["standard"] = item.GetValue<string>("standard", "");
                        hobj["type"] = item.GetValue<string>("type", "");
                        hobj["unit1"] = item.GetValue<string>("unit1", "");



                        // Each element of skus is cast to IHashObject by the loop, so an element
                        // of any other type throws InvalidCastException.
                        if (item.GetValue<ArrayList>("skus").Count > 0)
                        {
                            foreach (IHashObject row in item.GetValue<ArrayList>("skus"))
                            {
                                isin = false;
                                hobjchild = new HashObject();
                                // A new object for each SKU keeps the rows independent; reusing
                                // one object would make every added row the same instance.
                                hobj.CopyTo(hobjchild);
                                hobjchild["skuid"] = row.GetValue<string>("skuid", "");
                                hobjchild["prop1"] = row.GetValue<string>("prop1", "");
                                hobjchild["prop1name"] = row.GetValue<string>("prop1name", "");
                                hobjchild["prop2"] = row.GetValue<string>("prop2", "");
                                hobjchild["prop2name"] = row.GetValue<string>("prop2name", "");

                                if (savelist != null && savelist.Count > 0)
                                {
                                    foreach (IHashObject hsave in savelist)
                                    {
                                        // A saved entry matches only when both ptypeid and skuid
                                        // are equal as strings. The first such entry wins.
                                        if ((hobjchild.GetValue<string>("ptypeid", "") == hsave.GetValue<string>("ptypeid", "")) && (hobjchild.GetValue<string>("skuid", "") == hsave.GetValue<string>("skuid", "")))
                                        {
                                            // Copies twelve ERP fields; a missing erp_skuid falls
                                            // back to "0" here.
                                            if (type == 1 || type == 2)
                                            {
                                                hobjchild["erp_typeid"] = hsave.GetValue<string>("erp_typeid", "");
                                                hobjchild["erp_usercode"] = hsave.GetValue<string>("erp_usercode", "");
                                                hobjchild["erp_fullname"] = hsave.GetValue<string>("erp_fullname", "");
                                                hobjchild["erp_standard"] = hsave.GetValue<string>("erp_standard", "");
                                                hobjchild["erp_type"] = hsave.GetValue<string>("erp_type", "");
                                                hobjchild["erp_skuid"] = hsave.GetValue<string>("erp_skuid","0");
                                                hobjchild["erp_skuname"] = hsave.GetValue<string>("erp_skuname", "");
                                                hobjchild["erp_unitid"] = hsave.GetValue<string>("erp_unitid", "");
                                                hobjchild["erp_baseunitname"] = hsave.GetValue<string>("erp_baseunitname", "");
                                                hobjchild["erp_customitemid"] = hsave.GetValue<int>("erp_customitemid", 0);
                                                hobjchild["erp_customitemfrom"] = hsave.GetValue<int>("erp_customitemfrom", 0);
                                                hobjchild["erp_customitemname"] = hsave.GetValue<string>("erp_customitemname", "");
                                            }
                                            if (type == 3 || type == 2)
                                            {
                                                isin = true;
                                            }

                                            break;
                                        }
                                    }
                                }

                                if (((type == 1 || type == 3) && !isin) || (type == 2 && isin))
                                {
                                    resultList.Add(hobjchild);
                                }
                            }
                        }
                        else
                        {
                            // Product without SKUs: the row has no skuid key, so the comparison
                            // below uses the "" default for it.
                            isin = false;

                            hobjchild = new HashObject();
                            hobj.CopyTo(hobjchild);

                            if (savelist != null && savelist.Count > 0)
                            {
                                foreach (IHashObject hsave in savelist)
                                {
                                    if ((hobjchild.GetValue<string>("ptypeid", "") == hsave.GetValue<string>("ptypeid", "")) && (hobjchild.GetValue<string>("skuid", "") == hsave.GetValue<string>("skuid", "")))
                                    {
                                        if (type == 1 || type == 2)
                                        {
                                            hobjchild["erp_typeid"] = hsave.GetValue<string>("erp_typeid", "");
                                            hobjchild["erp_usercode"] = hsave.GetValue<string>("erp_usercode", "");
                                            hobjchild["erp_fullname"] = hsave.GetValue<string>("erp_fullname", "");
                                            hobjchild["erp_standard"] = hsave.GetValue<string>("erp_standard", "");
                                            hobjchild["erp_type"] = hsave.GetValue<string>("erp_type", "");
                                            hobjchild["erp_skuid"] = hsave.GetValue<string>("erp_skuid", "");
                                            hobjchild["erp_skuname"] = hsave.GetValue<string>("erp_skuname", "");
                                            hobjchild["erp_unitid"] = hsave.GetValue<string>("erp_unitid", "");
                                            hobjchild["erp_baseunitname"] = hsave.GetValue<string>("erp_baseunitname", "");
                                            hobjchild["erp_customitemid"] = hsave.GetValue<int>("erp_customitemid", 0);
                                            hobjchild["erp_customitemfrom"] = hsave.GetValue<int>("erp_customitemfrom", 0);
                                            hobjchild["erp_customitemname"] = hsave.GetValue<string>("erp_customitemname", "");
                                        }
                                        if (type == 3 || type == 2)
                                        {
                                            isin = true;
                                        }

                                        break;
                                    }
                                }
                            }

                            if (((type == 1 || type == 3) && !isin) || (type == 2 && isin))
                            {
                                resultList.Add(hobjchild);
                            }
                        }

                    }
                    return resultList;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Each save method passes the same code twice. GetTable uses it to choose the table
        /// layout, and DoSaveContrastSetting uses it to know which settings to write. Codes 1 to 5
        /// use the four-column layout, and code 6 uses the product and SKU layout.
        /// </summary>
        public static bool DoSaveStock(DbHelper helper, IList list)
        {
            return WmsSettingDbOperate.DoSaveContrastSetting(helper, GetTable(list, 1), 1);
        }

        public static bool DoSaveConsumer(DbHelper helper, IList list)
        {
            return WmsSettingDbOperate.DoSaveContrastSetting(helper, GetTable(list, 2), 2);
        }

        public static bool DoSaveSupplier(DbHelper helper, IList list)
        {
            return WmsSettingDbOperate.DoSaveContrastSetting(helper, GetTable(list, 3), 3);
        }

        public static bool DoSaveEmployee(DbHelper helper, IList list)
        {
            return WmsSettingDbOperate.DoSaveContrastSetting(helper, GetTable(list, 4), 4);
        }

        public static bool DoSaveItem(DbHelper helper, IList list)
        {
            return WmsSettingDbOperate.DoSaveContrastSetting(helper, GetTable(list, 5), 5);
        }

        public static bool DoSavePtype(DbHelper helper, IList list)
        {
            return WmsSettingDbOperate.DoSaveContrastSetting(helper, GetTable(list, 6), 6);
        }


        /// <summary>
        /// Converts the edited rows into a DataTable whose column names are what
        /// DoSaveContrastSetting receives. Code 6 gives 16 columns: the WMS product and SKU fields,
        /// plus ERP_TypeId, ERP_SKUId and three custom item columns. Any other code gives
        /// WMS_TypeId, WMS_UserCode, WMS_FullName and ERP_TypeId. The ERP user codes and names
        /// shown in the lists are not written. A null or empty list gives a table with columns and
        /// no rows.
        /// </summary>
        public static DataTable GetTable(IList list, int type)
        {
            DataTable dt = new DataTable();
            IHashObject hobj;
            DataRow row;
            if (type == 6)
            {

                dt.Columns.Add("WMS_TypeId", typeof(string));
                dt.Columns.Add("WMS_UserCode", typeof(string));
                dt.Columns.Add("WMS_FullName", typeof(string));
                dt.Columns.Add("WMS_Standard", typeof(string));
                dt.Columns.Add("WMS_Type", typeof(string));
                dt.Columns.Add("WMS_Unit1", typeof(string));
                dt.Columns.Add("WMS_SKUId", typeof(string));
                dt.Columns.Add("WMS_Prop1", typeof(string));
                dt.Columns.Add("WMS_Prop1Name", typeof(string));
                dt.Columns.Add("WMS_Prop2", typeof(string));
                dt.Columns.Add("WMS_Prop2Name", typeof(string));
                dt.Columns.Add("ERP_TypeId", typeof(string));
                dt.Columns.Add("ERP_SKUId", typeof(string));
                dt.Columns.Add("ERP_CustomItemFrom", typeof(int));
                dt.Columns.Add("ERP_CustomItemId", typeof(int));
                dt.Columns.Add("Erp_CustomItemName", typeof(string));

                if (list != null && list.Count > 0)
                {
                    foreach (var item in list)
                    {

                        // The cast throws InvalidCastException for any element that is not an
                        // IHashObject.
                        hobj = (IHashObject)item;
                        row = dt.NewRow();

                        // Product rows store ptypeid under WMS_TypeId, where the other layout
                        // stores id.
                        row["WMS_TypeId"] = hobj.GetValue<string>("ptypeid", "");
                        row["WMS_UserCode"] = hobj.GetValue<string>("usercode", "");
                        row["WMS_FullName"] = hobj.GetValue<string>("fullname", "");
                        row["WMS_Standard"] = hobj.GetValue<string>("standard", "");
                        row["WMS_Type"] = hobj.GetValue<string>("type", "");
                        row["WMS_Unit1"] = hobj.GetValue<string>("unit1", "");
                        row["WMS_SKUId"] = hobj.GetValue<string>("skuid", "");
                        row["WMS_Prop1"] = hobj.GetValue<string>("prop1", "");
                        row["WMS_Prop1Name"] = hobj.GetValue<string>("prop1name", "");
                        row["WMS_Prop2"] = hobj.GetValue<string>("prop2", "");
                        row["WMS_Prop2Name"] = hobj.GetValue<string>("prop2name", "");
                        row["ERP_TypeId"] = hobj.GetValue<string>("erp_typeid", "");
                        // Missing values default to "0" for the SKU column and to 0 for the two
                        // custom item number columns.
                        row["ERP_SKUId"] = hobj.GetValue<string>("erp_skuid", "0");
                        row["ERP_CustomItemFrom"] = hobj.GetValue<int>("erp_customitemfrom", 0);
                        row["ERP_CustomItemId"] = hobj.GetValue<int>("erp_customitemid", 0);
                        row["Erp_CustomItemName"] = hobj.GetValue<string>("erp_customitemname", "");
                        dt.Rows.Add(row);
                    }
                }
            }
            else
            {

                dt.Columns.Add("WMS_TypeId", typeof(string));
                dt.Columns.Add("WMS_UserCode", typeof(string));
                dt.Columns.Add("WMS_FullName", typeof(string));
                dt.Columns.Add("ERP_TypeId", typeof(string));

                if (list != null && list.Count > 0)
                {
                    foreach (var item in list)
                    {

                        hobj = (IHashObject)item;
                        row = dt.NewRow();

                        // Missing keys become "", so a row without an erp_typeid is saved with an
                        // empty ERP_TypeId rather than skipped.
                        row["WMS_TypeId"] = hobj.GetValue<string>("id", "");
                        row["WMS_UserCode"] = hobj.GetValue<string>("usercode", "");
                        row["WMS_FullName"] = hobj.GetValue<string>("fullname", "");
                        row["ERP_TypeId"] = hobj.GetValue<string>("erp_typeid", "");
                        dt.Rows.Add(row);
                    }
                }
            }

            return dt;
        }
    }
}
