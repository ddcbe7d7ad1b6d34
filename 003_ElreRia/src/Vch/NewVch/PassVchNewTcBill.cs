/*
 * Turns a submitted hash of a commission-rule bill into a header row and up to four kinds of
 * detail rows, saved in one transaction. InitData assembles leader settings from tcuplist and a
 * three-level tree from all: employees, each employee's ptypes, and each ptype's regions.
 * PassNormalBill opens a DbHelper, builds paramBase and utils on it, and runs the account check,
 * header check, comment fill and save in order. All steps share the bill, dbHelper, utils and
 * paramBase fields. During the save, commissionstandard picks how values are rounded,
 * ecommissiontype gates the leader rows and commissionstyle gates the region rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Galbenia.Web.Common;
using Galbenia.Web.Script;
using ElreRia.Base;
using ElreRia.Vch;
using ElreRia.ImportService.BillBll;
using ElreRia.Vch.NewBill.Model;
using ElreRia.Vch.NewVch;
using ElreRia.Vch.Pass;
using ElreRia.Billing;
using ElreRia.Base.Common;
using ElreRia.Vch.Common;
using ElreRia.Common;
using ElreRia.Utils;

namespace ElreRia.Vch.NewVch
{
    public class PassVchNewTcBill
    {
        #region 字段
        /// <summary>
        /// Assigned by the using in PassNormalBill and disposed when that block ends. Every insert
        /// and procedure call goes through it, inside its single transaction.
        /// </summary>
        protected DbHelper dbHelper;
        protected NewPassVchHelper utils = null;//通用工具
        protected NewTcBillModel bill = null;//组装好的单据
        protected ParamBase paramBase = null; //当前业务涉及系统参数
        #endregion 字段

        #region 主方法
        /// <summary>
        /// InitData must run first, because every save step reads the bill it builds.
        /// </summary>
        public IHashObjectList Pass(IHashObject hashBill)
        {
            InitData(hashBill);
            return PassNormalBill( hashBill);
        }

        #region 组织数据
        public void InitData(IHashObject hashBill)
        {
            bill = DataAssembly.AssemblyBill<NewTcBillModel>(hashBill);
            // tcuplist is optional: if the key is absent or its value is null, bill.tcuplist is
            // not set here, and SaveCommissionRuleLeader skips a null list.
            if (hashBill.ContainsKey("tcuplist"))
                if (hashBill["tcuplist"] != null)
                { bill.tcuplist = DataAssembly.AssemblyDetail<CommissionRuleLeader>(hashBill["tcuplist"] as IList);  }
            //解析all数组
            IList indexsDataLst = hashBill["all"] as IList;
            // all has no such guard. The loops below index the raw lists at the same positions as
            // the assembled lists, so each level must keep the raw order and count.
            bill.all = DataAssembly.AssemblyDetail<CommissionRuleEtype>(indexsDataLst);

            for (int i = 0; i < bill.all.Count; i++)
            {
                IList indxdtlLst = (indexsDataLst[i] as IHashObject)["ptypes"] as IList;
                bill.all[i].ptypes = DataAssembly.AssemblyDetail<CommissionRulePtype>(indxdtlLst);

                for (int j = 0; j < bill.all[i].ptypes.Count; j++) {
                    // regions is optional for each ptype: a missing, null or non-list value leaves
                    // that ptype's regions unset, and SaveCommissionRuleRegion skips null.
                    // Example: one employee with two ptypes, only the first carrying regions,
                    // fills regions on ptypes[0] alone.
                    IList indxdtltLst = (indxdtlLst[j] as IHashObject)["regions"] as IList;
                    if (indxdtltLst != null)
                        bill.all[i].ptypes[j].regions = DataAssembly.AssemblyDetail<CommissionRuleRegion>(indxdtltLst);
                }
            }

            // Overwrites any sent value, so the insert procedure gets the logged-in user as
            // handler.
            bill.checke = UserInfo.UserID; //单据经手人默认为当前操作用户ID
        }
        #endregion 组织数据

        #region 正常的保存(需检测)
        private IHashObjectList PassNormalBill(IHashObject hashBill)
        {
            using (dbHelper = AppUtils.CreateDbHelper())
            {
                paramBase = new ParamBase(dbHelper);
                // Set here, overriding any value assembled from the hash.
                bill.billType = BillType.TC_RULE_VCHTYPE;
                utils = new NewPassVchHelper(dbHelper, bill);

                // The account check, header check, comment fill, header save, detail inserts and
                // seed save all run inside this transaction.
                dbHelper.BeginTransaction();
                try
                {
                    NewPassVchHelper.CheckValidateAccount();
                    //1.校验单头
                    CheckBillIndex();
                    //2.校验细单
                    CheckDetails();
                    //3.检查摘要
                    CheckComment();

                    //4 保存单据
                    Save();

                    if (dbHelper.HasBegunTransaction)
                        dbHelper.CommitTransaction();//提交事务

                    return utils.CreateResultList(utils.CreateOkResult());
                }
                catch (Exception ex)
                {
                    // A PassVch_CheckException with an inner exception is handled here. An
                    // "auditingconfirm" result commits and any other result rolls back; either
                    // way the result is returned.
                    if (ex.InnerException != null && ex is PassVch_CheckException)
                    {
                        IHashObject resut = ((PassVch_CheckException)ex).Result;
                        if ((string)resut["type"] == "auditingconfirm")
                        {
                            if (dbHelper.HasBegunTransaction)
                                dbHelper.CommitTransaction();//提交事务!
                        }
                        else
                        {
                            if (dbHelper.HasBegunTransaction)
                                dbHelper.RollbackTransaction();//回滚事务!
                        }
                        if (ex.InnerException != null)
                        {
                            WebUtils.LogError("Pass Error", ex);
                        }
                        return utils.CreateResultList(resut);
                    }
                    else
                    {
                        // Any other exception rolls back and is rethrown.
                        if (dbHelper.HasBegunTransaction)
                            dbHelper.RollbackTransaction();//回滚事务!
                        // A PassVch_CheckException that carries no inner exception also comes here
                        // and is rethrown, because the branch above needs both conditions.
                        throw;
                    }
                }
            }
        }
        #endregion 正常的保存(需检测)
        #endregion 主方法

        #region 1.保存之前的检测
        /// <summary>
        /// 检测单据索引
        /// </summary>
        private void CheckBillIndex()
        {
            SaleUtils.upUserData();

            //2.检测单号
            CheckBillCode();

            //3.检测名称
            CheckFullName();
            SaleUtils.upUserData();
        }
        private void CheckBillCode()
        {
            utils.CheckBillIndexGeneral();
        }

        private void CheckFullName()
        {
        }
        
        private void CheckComment()
        {
            // Only a null comment gets the auto text; an empty string from the client is kept.
            if (bill.comment == null && paramBase.AutoCreateResume)
            {
                AutoCreateComment();
            }
            // A comment still null at this point becomes an empty string, so the Comment parameter
            // of either procedure is never null.
            if (bill.comment == null)
            {
                bill.comment = string.Empty;
            }
        }

        private void AutoCreateComment()
        {
            bill.comment = string.Format("【{0}】生成提成规则", UserInfo.UserName);
        }
        #endregion 1.保存之前的检测

        #region 2保存 单据(包括单头、细单)
        /// <summary>
        /// The header goes first because the insert branch stores the new id in bill.billnumberid,
        /// and every detail insert uses that id. The seed is saved only when BillCodeCreateTime is
        /// "0" or "2".
        /// </summary>
        private void Save()
        {
            //1.单据头
            BillIndexSave();

            //2.保存各类细单
            BillDetailSaveDT();

            //保存号种
            if (UserConfig.BillCodeCreateTime == "0" || UserConfig.BillCodeCreateTime == "2")
                utils.SaveSeed();

            //是否需要审核
            CheckBillNeedAuditing(true);
        }

        public void CheckBillNeedAuditing(bool isShowReason)
        {
        }

        #region 单据索引
        /// <summary>
        /// 单据索引
        /// </summary>
        private void BillIndexSave()
        {
            int result = 0;
            string msg = string.Empty;
            // Only exactly -1 takes the insert branch; 0 or any other value goes to the update
            // procedure with that id. Example: -1 inserts, while 0 and 12 both update.
            if (bill.billnumberid == -1)//新增  
            {
                try
                {
                    dbHelper.AddParameter("@BillCode", bill.billcode);
                    dbHelper.AddParameter("@FullName", bill.fullname);
                    dbHelper.AddParameter("@BillDate", bill.billdate);
                    // The model's startdate and enddate are sent as RuleStart and RuleEnd.
                    dbHelper.AddParameter("@RuleStart", bill.startdate);
                    dbHelper.AddParameter("@RuleEnd", bill.enddate);
                    dbHelper.AddParameter("@CommissionStandard", bill.commissionstandard);
                    dbHelper.AddParameter("@IsUseEtypeCommission", bill.isuseetypecommission);
                    dbHelper.AddParameter("@SalesFlag", bill.salesflag);
                    dbHelper.AddParameter("@BelowCostFlag", bill.belowcostflag);
                    dbHelper.AddParameter("@ECommissionType", bill.ecommissiontype);
                    dbHelper.AddParameter("@CommissionStyle", bill.commissionstyle);
                    dbHelper.AddParameter("@Checke", bill.checke);
                    dbHelper.AddParameter("@Comment", bill.comment);
                    dbHelper.AddParameter("@BillState", bill.billstate);
                    dbHelper.AddParameter("@UseState", 1);
                    dbHelper.AddParameter("@IsStop", bill.isstop);
                    // State 2 adds the current user and time as checker. State 1 adds empty
                    // strings for both. Any other state adds neither parameter.
                    if (bill.billstate == 2)//若单据状态为正式，则设置审核人和审核时间
                    {
                        dbHelper.AddParameter("@Checker", UserInfo.UserID);
                        dbHelper.AddParameter("@CheckerTime", DateTime.Now);
                    }
                    if (bill.billstate == 1)//若单据状态为草稿，则清空审核人和审核时间
                    {
                        dbHelper.AddParameter("@Checker", string.Empty);
                        dbHelper.AddParameter("@CheckerTime", string.Empty);
                    }
                    // The code treats a non-negative return value as the new header id.
                    result = dbHelper.ExecuteReturnValueProcedure("Gp_InsertNewTCIndex");
                }
                catch (Exception ex)
                {
                    utils.CheckSystemExceptionError(true, ex, "系统创建提成规则索引失败，请确认后重试！");
                }
                if (result < 0)
                {
                    NewPassVchHelper.CheckError(true, "创建提成规则索引失败，请确认后重试！ {0}", result);
                }
                // Stored so that every detail insert below is written against the new header.
                bill.billnumberid = result;
            }
            else//修改
            {
                try
                {
                    // The update sends usestate from the bill, where the insert always sends 1,
                    // and it does not send Checke.
                    dbHelper.AddParameter("@BillNumberID", bill.billnumberid);
                    dbHelper.AddParameter("@BillCode", bill.billcode);
                    dbHelper.AddParameter("@FullName", bill.fullname);
                    dbHelper.AddParameter("@BillDate", bill.billdate);
                    dbHelper.AddParameter("@RuleStart", bill.startdate);
                    dbHelper.AddParameter("@RuleEnd", bill.enddate);
                    dbHelper.AddParameter("@CommissionStandard", bill.commissionstandard);
                    dbHelper.AddParameter("@IsUseEtypeCommission", bill.isuseetypecommission);
                    dbHelper.AddParameter("@SalesFlag", bill.salesflag);
                    dbHelper.AddParameter("@BelowCostFlag", bill.belowcostflag);
                    dbHelper.AddParameter("@ECommissionType", bill.ecommissiontype);
                    dbHelper.AddParameter("@CommissionStyle", bill.commissionstyle);
                    dbHelper.AddParameter("@Comment", bill.comment);
                    dbHelper.AddParameter("@BillState", bill.billstate);
                    dbHelper.AddParameter("@UseState", bill.usestate);
                    dbHelper.AddParameter("@IsStop", bill.isstop);
                    if (bill.billstate == 2)//若单据状态为正式，则设置审核人和审核时间
                    {
                        dbHelper.AddParameter("@Checker", UserInfo.UserID);
                        dbHelper.AddParameter("@CheckerTime", DateTime.Now);
                    }
                    if (bill.billstate == 1)//若单据状态为草稿，则清空审核人和审核时间
                    {
                        dbHelper.AddParameter("@Checker", string.Empty);
                        dbHelper.AddParameter("@CheckerTime", string.Empty);
                    }
                    result = dbHelper.ExecuteReturnValueProcedure("Gp_UpdateNewTCIndex");
                }
                catch (Exception ex)
                {
                    utils.CheckSystemExceptionError(true, ex, "系统更新提成规则索引失败，请确认后重试！");
                }
                if (result < 0)
                {
                    // Example: -6 or -7 meets the first condition, the invalid-or-deleted draft
                    // message. -3 meets the second, with the code in the message. -1 meets neither
                    // condition.
                    NewPassVchHelper.CheckError(result == -6 || result == -7, "这是一张无效或者是被删除了的草稿单据，请确认后重试！");
                    NewPassVchHelper.CheckError(result != -1, "更新提成规则索引失败，请确认后重试！ {0}", result);
                }
            }
        }
        #endregion 单据索引

        #region 保存单据细单
        /// <summary>
        /// 单据相关细单
        /// </summary>
        private void BillDetailSaveDT()
        {
            // Leader rows are written first and the employee tree after; both use the
            // bill.billnumberid set by BillIndexSave.
            SaveCommissionRuleLeader();

            SaveCommissionRuleEtype();
        }
        #region 保存提成上级设置
        private void SaveCommissionRuleLeader()
        {
            try
            {
                // Leader rows are written only when tcuplist is present and ecommissiontype is 2.
                // For any other type the list is ignored, even if it was sent. Example:
                // ecommissiontype 1 with three leader entries writes no CommissionRuleLeader rows.
                if (bill.tcuplist != null && bill.ecommissiontype == 2)
                {
                    foreach (var indxdts in bill.tcuplist)
                    {
                        //区间
                        if (bill.commissionstandard == 3)
                        {
                            // With commissionstandard 3, the bounds are rounded as quantities and
                            // proportion as a total. Otherwise the bounds are rounded as totals
                            // and proportion as a percentage. The rounded values are written back
                            // onto the list items, so afterwards the bill holds exactly what was
                            // inserted.
                            indxdts.minregion = DigitConfigExtension.ToQty(indxdts.minregion);
                            indxdts.maxregion = DigitConfigExtension.ToQty(indxdts.maxregion);
                            indxdts.proportion = DigitConfigExtension.ToTotal(indxdts.proportion);
                        }
                        else
                        {
                            indxdts.maxregion = DigitConfigExtension.ToTotal(indxdts.maxregion);
                            indxdts.minregion = DigitConfigExtension.ToTotal(indxdts.minregion);
                            indxdts.proportion = DigitConfigExtension.ToPercentage(indxdts.proportion);
                        }

                        dbHelper.AddParameter("@BillNumberId", bill.billnumberid);
                        dbHelper.AddParameter("@CommissionTypeID", indxdts.typeid);
                        dbHelper.AddParameter("@MinRegion", indxdts.minregion);
                        dbHelper.AddParameter("@MaxRegion", indxdts.maxregion);
                        dbHelper.AddParameter("@Proportion", indxdts.proportion);
                        dbHelper.AddParameter("@EtypeID", indxdts.etypeid);
                        dbHelper.AddParameter("@Percentage", indxdts.percentage);
                        dbHelper.ExecuteNonQuerySQL(@"insert into CommissionRuleLeader(BillNumberId,CommissionTypeID,MinRegion,MaxRegion,Proportion,EtypeID,Percentage) 
                                               values(@BillNumberId,@CommissionTypeID,@MinRegion,@MaxRegion,@Proportion,@EtypeID,@Percentage)");
                    }
                }
            }
            catch (Exception ex)
            {
                utils.CheckSystemExceptionError(true, ex, "创建上级提成设置失败，请确认后重试！");
            }
        }
        #endregion 保存提成上级设置

        #region 保存提成职员设置
        private void SaveCommissionRuleEtype()
        {
            try
            {
                // A null all writes no employee rows. Each employee row is followed by all of its
                // ptype rows before the next employee.
                if (bill.all != null) {
                    foreach (var indxdts in bill.all) {
                        dbHelper.AddParameter("@BillNumberId", bill.billnumberid);
                        dbHelper.AddParameter("@EtypeID", indxdts.etypeid);
                        dbHelper.ExecuteNonQuerySQL(@"insert into CommissionRuleEtype(BillNumberId,EtypeID) 
                                               values(@BillNumberId,@EtypeID)");
                        // Any exception leaving SaveCommissionRulePtype, including one from its
                        // own catch, is caught again by the catch below with the employee message.
                        SaveCommissionRulePtype(indxdts);
                    }
                }
            }
            catch (Exception ex)
            {
                utils.CheckSystemExceptionError(true, ex, "创建职员设置失败，请确认后重试！");
            }
        }
        #endregion 保存提成职员设置
        #region 保存提成商品设置
        private void SaveCommissionRulePtype(CommissionRuleEtype etypes)
        {
            try
            {
                // A ptype has no bounds of its own, only a proportion. With commissionstandard 3
                // the proportion is rounded as a total; with any other value it is rounded as a
                // percentage and written back onto the item.
                if (etypes.ptypes != null)
                {
                    foreach (var indxdts in etypes.ptypes)//提成商品设置表
                    {
                        //区间
                        if (bill.commissionstandard == 3)
                        {
                            indxdts.proportion = DigitConfigExtension.ToTotal(indxdts.proportion);
                        }
                        else
                        {
                            indxdts.proportion = DigitConfigExtension.ToPercentage(indxdts.proportion);
                        }

                        dbHelper.AddParameter("@BillNumberId", bill.billnumberid);
                        dbHelper.AddParameter("@Proportion", indxdts.proportion);
                        dbHelper.AddParameter("@EtypeID", etypes.etypeid);
                        dbHelper.AddParameter("@PtypeID", indxdts.typeid);
                        dbHelper.ExecuteNonQuerySQL(@"insert into CommissionRulePtype(BillNumberId,Proportion,EtypeID,PtypeID) 
                                               values(@BillNumberId,@Proportion,@EtypeID,@PtypeID)");

                        // Region rows are written only when commissionstyle is 2; for any other
                        // style, the regions assembled in InitData are not saved. Example: with
                        // commissionstyle 1, each ptype stores only its proportion.
                        if (bill.commissionstyle == 2)
                            SaveCommissionRuleRegion(indxdts, etypes.etypeid);
                    }
                }
            }
            catch (Exception ex)
            {
                utils.CheckSystemExceptionError(true, ex, "创建商品设置失败，请确认后重试！");
            }
        }
        #endregion 保存提成商品设置

        #region 保存提成区间设置
        /// <summary>
        /// Writes one row per region, keyed by the header id, the employee id passed in and the
        /// ptype's typeid, so each region row can be tied back to both levels above it.
        /// </summary>
        private void SaveCommissionRuleRegion(CommissionRulePtype ptypes,string etypeid)
        {
            try
            {
                if (ptypes.regions != null)
                {
                    foreach (var indxdts in ptypes.regions)//提成区间设置表
                    {
                        //区间
                        if (bill.commissionstandard == 3)
                        {
                            // Same rounding split as the leader rows: bounds are rounded as
                            // quantities for standard 3 and as totals otherwise, with proportion
                            // rounded as a total or a percentage.
                            indxdts.minregion = DigitConfigExtension.ToQty(indxdts.minregion);
                            indxdts.maxregion = DigitConfigExtension.ToQty(indxdts.maxregion);
                            indxdts.proportion = DigitConfigExtension.ToTotal(indxdts.proportion);
                        }
                        else
                        {
                            indxdts.minregion = DigitConfigExtension.ToTotal(indxdts.minregion);
                            indxdts.maxregion = DigitConfigExtension.ToTotal(indxdts.maxregion);
                            indxdts.proportion = DigitConfigExtension.ToPercentage(indxdts.proportion);
                        }
                        dbHelper.AddParameter("@BillNumberId", bill.billnumberid);
                        dbHelper.AddParameter("@MinRegion", indxdts.minregion);
                        dbHelper.AddParameter("@MaxRegion", indxdts.maxregion);
                        dbHelper.AddParameter("@Proportion", indxdts.proportion);
                        dbHelper.AddParameter("@EtypeID", etypeid);
                        dbHelper.AddParameter("@PtypeID", ptypes.typeid);
                        dbHelper.AddParameter("@Percentage", indxdts.percentage);
                        dbHelper.ExecuteNonQuerySQL(@"insert into CommissionRuleRegion(BillNumberId,MinRegion,MaxRegion,Proportion,EtypeID,PtypeID,Percentage) 
                                               values(@BillNumberId,@MinRegion,@MaxRegion,@Proportion,@EtypeID,@PtypeID,@Percentage)");
                    }
                }
            }
            catch (Exception ex)
            {
                utils.CheckSystemExceptionError(true, ex, "创建区间设置失败，请确认后重试！");
            }
        }
        #endregion 保存提成区间设置
        private void CheckDetails()
        {
        }
        #endregion 保存单据细单
        #endregion 2保存 单据
    }
}
