/*
 * Turns a submitted hash of a reference-plan commission bill into a header row and two levels of
 * detail rows, saved in one transaction. Pass assembles the typed bill first: the employees come
 * from detailsdata, and each employee has its own rules list. PassNormalBill then opens a
 * DbHelper, builds paramBase and utils on it, and runs the account check, header checks, comment
 * fill and save in that order. The private steps share bill, dbHelper, utils and paramBase, so
 * they only work after InitData and inside that using block. The header id returned by the stored
 * procedure is stamped on every detail insert.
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
    public class PassVchCommissionPlanSetting
    {
        #region 字段
        /// <summary>
        /// Assigned by the using in PassNormalBill and disposed when that block ends. Every
        /// parameter and statement of the save goes through it, so they all share its one
        /// transaction.
        /// </summary>
        protected DbHelper dbHelper;
        protected NewPassVchHelper utils = null;//通用工具
        protected CommissionPlanSettingModel bill = null;//组装好的单据
        protected ParamBase paramBase = null; //当前业务涉及系统参数
        #endregion 字段

        #region 主方法
        /// <summary>
        /// InitData runs before PassNormalBill because the save path reads bill, which is only set
        /// there; paramBase is built on the save's own helper.
        /// </summary>
        public IHashObjectList Pass(IHashObject hashBill)
        {
            InitData(hashBill);
            return PassNormalBill( hashBill);
        }

        #region 组织数据
        public void InitData(IHashObject hashBill)
        {
            bill = DataAssembly.AssemblyBill<CommissionPlanSettingModel>(hashBill);

            //解析detailsdata数组
            IList indexsDataLst = hashBill["detailsdata"] as IList;
            // The loop below pairs each assembled employee with the raw element at the same index,
            // so the assembled list must keep the raw list's order and count.
            bill.detailsdata = DataAssembly.AssemblyDetail<ReferencePlanCommissionEtype>(indexsDataLst);

            for (int i = 0; i < bill.detailsdata.Count; i++)
            {
                // Each raw element must be an IHashObject; otherwise the as-cast yields null and
                // the indexer throws a NullReferenceException. Example: detailsdata with two
                // employees, the second holding three rules, gives bill.detailsdata[1].rules three
                // plan rows.
                IList indxdtlLst = (indexsDataLst[i] as IHashObject)["rules"] as IList;
                bill.detailsdata[i].rules = DataAssembly.AssemblyDetail<ReferencePlanCommissionPlan>(indxdtlLst);
            }

            // Overwrites any value sent in the hash, so the insert procedure gets the logged-in
            // user as handler.
            bill.checke = UserInfo.UserID; //单据经手人默认为当前操作用户ID
        }
        #endregion 组织数据

        #region 正常的保存(需检测)
        private IHashObjectList PassNormalBill(IHashObject hashBill)
        {
            using (dbHelper = AppUtils.CreateDbHelper())
            {
                // CheckComment later reads AutoCreateResume from this object.
                paramBase = new ParamBase(dbHelper);
                // Set here, overriding any value assembled from the hash, so this save always runs
                // as COMMISSIONPLANSETTING.
                bill.billType = BillType.COMMISSIONPLANSETTING;
                utils = new NewPassVchHelper(dbHelper, bill);

                // Everything from the account check to the seed save runs inside this transaction,
                // and the catch below decides whether it is committed or rolled back.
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

                    return utils.CreateResultList(utils.CreateOkResult("保存成功"));
                }
                catch (Exception ex)
                {
                    // A PassVch_CheckException with an inner exception is handled here. Its Result
                    // is returned to the caller instead of being rethrown.
                    if (ex.InnerException != null && ex is PassVch_CheckException)
                    {
                        // Example: a result whose type is "auditingconfirm" commits, so the rows
                        // written so far are kept. Any other type discards them. In both cases the
                        // result is wrapped by CreateResultList and returned rather than thrown.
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
                        // Any other exception rolls back and propagates to the caller
                        // unchanged.
                        if (dbHelper.HasBegunTransaction)
                            dbHelper.RollbackTransaction();//回滚事务!
                        // throw; keeps the original stack trace. A PassVch_CheckException without
                        // an inner exception also lands here, because the branch above needs both
                        // conditions.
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

        /// <summary>
        /// 检测明细
        /// </summary>
        private void CheckDetails()
        {
        }

        private void CheckComment()
        {
            // Only a null comment gets the auto text, so an empty string from the client is saved
            // as it is. With AutoCreateResume off, a null comment stays null and is passed to the
            // insert as null.
            if (bill.comment == null && paramBase.AutoCreateResume)
            {
                AutoCreateComment();
            }
        }

        private void AutoCreateComment()
        {
            // Example: for user name A the comment becomes 【A】生成参照计划提成.
            bill.comment = string.Format("【{0}】生成参照计划提成", UserInfo.UserName);
        }
        #endregion 1.保存之前的检测

        #region 2保存 单据(包括单头、细单)
        /// <summary>
        /// The header must be saved first, because on a new bill BillIndexSave stores the new id in
        /// bill.billnumberid and every detail insert reads it. The bill-code seed is saved only
        /// when BillCodeCreateTime is "0" or "2"; any other value, such as "1", skips it.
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
            // An id of zero or below means a new bill and goes to the insert procedure; a positive
            // id updates that bill. Example: billnumberid 0 inserts, while 57 updates bill 57.
            if (bill.billnumberid <= 0)//新增  
            {
                try
                {
                    dbHelper.AddParameter("@BillCode", bill.billcode);
                    dbHelper.AddParameter("@FullName", bill.fullname);
                    dbHelper.AddParameter("@BillDate", bill.billdate);
                    dbHelper.AddParameter("@PlanStart", bill.planstart);
                    dbHelper.AddParameter("@PlanEnd", bill.planend);
                    dbHelper.AddParameter("@CommissionStandard", bill.commissionstandard);
                    dbHelper.AddParameter("@Checke", bill.checke);
                    dbHelper.AddParameter("@Comment", bill.comment);
                    dbHelper.AddParameter("@BillState", bill.billstate);
                    dbHelper.AddParameter("@SalesFlag", bill.salesflag);
                    dbHelper.AddParameter("@BelowCostFlag", bill.belowcostflag);
                    dbHelper.AddParameter("@UseState", 1);
                    // State 2 adds the current user and time as checker. State 1 adds empty
                    // strings for both. Any other state adds neither parameter to the call.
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
                    dbHelper.AddParameter("@IsStop", bill.isstop);
                    dbHelper.AddParameter("@SalePlanId", bill.saleplanid);
                    // The code treats a non-negative return value as the new header id.
                    result = dbHelper.ExecuteReturnValueProcedure("Gp_InsertCommission");
                }
                catch (Exception ex)
                {
                    // A thrown call goes to CheckSystemExceptionError with the creation message. A
                    // negative return value is handled separately below.
                    utils.CheckSystemExceptionError(true, ex, "系统创建参照计划提成索引失败，请确认后重试！");
                }
                if (result < 0)
                {
                    NewPassVchHelper.CheckError(true, "创建参照计划提成索引失败，请确认后重试！ {0}", result);
                }
                // Stored before the detail inserts, which all read bill.billnumberid.
                bill.billnumberid = result;
                utils.InsertOperateLog("制单");
            }
            else//修改
            {
                try
                {
                    // The update sends the same fields plus the id, but unlike the insert it does
                    // not pass Checke.
                    dbHelper.AddParameter("@BillNumberID", bill.billnumberid);
                    dbHelper.AddParameter("@BillCode", bill.billcode);
                    dbHelper.AddParameter("@FullName", bill.fullname);
                    dbHelper.AddParameter("@BillDate", bill.billdate);
                    dbHelper.AddParameter("@PlanStart", bill.planstart);
                    dbHelper.AddParameter("@PlanEnd", bill.planend);
                    dbHelper.AddParameter("@CommissionStandard", bill.commissionstandard);
                    dbHelper.AddParameter("@Comment", bill.comment);
                    dbHelper.AddParameter("@BillState", bill.billstate);
                    dbHelper.AddParameter("@SalesFlag", bill.salesflag);
                    dbHelper.AddParameter("@BelowCostFlag", bill.belowcostflag);
                    dbHelper.AddParameter("@UseState", 1);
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
                    dbHelper.AddParameter("@SalePlanId", bill.saleplanid);
                    result = dbHelper.ExecuteReturnValueProcedure("Gp_UpdateCommission");
                }
                catch (Exception ex)
                {
                    utils.CheckSystemExceptionError(true, ex, "系统更新参照计划提成索引失败，请确认后重试！");
                }
                if (result < 0)
                {
                    // Example: -6 or -7 meets the first condition, the invalid-or-deleted draft
                    // message. -3 meets the second, the generic message with the code appended. -1
                    // meets neither condition.
                    NewPassVchHelper.CheckError(result == -6 || result == -7, "这是一张无效或者是被删除了的草稿单据，请确认后重试！");
                    NewPassVchHelper.CheckError(result != -1, "更新参照计划提成索引失败，请确认后重试！ {0}", result);
                }
                utils.InsertOperateLog("修改");
            }
        }
        #endregion 单据索引

        #region 保存单据细单
        /// <summary>
        /// 单据相关细单
        /// </summary>
        private void BillDetailSaveDT()
        {
            SaveCommissionEtype();
        }
        #region 保存职员设置
        private void SaveCommissionEtype()
        {
            try
            {
                // Each employee row is followed straight away by that employee's rules, so rows go
                // out one employee at a time. All parameters are added afresh before each insert.
                foreach (var indxdts in bill.detailsdata)//职员设置表
                {
                    dbHelper.AddParameter("@BillNumberId", bill.billnumberid);
                    dbHelper.AddParameter("@EtypeID", indxdts.typeid);
                    dbHelper.ExecuteNonQuerySQL(@"insert into ReferencePlanCommissionEtype(BillNumberId,EtypeID) 
                                               values(@BillNumberId,@EtypeID)");
                    // Any exception leaving SaveCommissionPlan, including one from its own catch,
                    // is caught again by the catch below with the employee message.
                    SaveCommissionPlan(indxdts);
                }
            }
            catch (Exception ex)
            {
                utils.CheckSystemExceptionError(true, ex, "创建职员设置失败，请确认后重试！");
            }
        }
        #endregion 保存职员设置

        #region 保存计划比例
        private void SaveCommissionPlan(ReferencePlanCommissionEtype etypes)
        {
            try
            {
                // Each rule is written with the header id and the owning employee's typeid, which
                // ties the plan row to both. An employee with an empty rules list gets only its
                // employee row.
                foreach (var indxdts in etypes.rules)//计划比例表
                {
                    dbHelper.AddParameter("@BillNumberId", bill.billnumberid);
                    dbHelper.AddParameter("@EtypeID", etypes.typeid);
                    dbHelper.AddParameter("@MinRegion", indxdts.minregion);
                    dbHelper.AddParameter("@MaxRegion", indxdts.maxregion);
                    dbHelper.AddParameter("@Proportion", indxdts.proportion);
                    dbHelper.AddParameter("@IsCalculation", indxdts.iscalculation);
                    dbHelper.AddParameter("@Percentage", indxdts.percentage);
                    dbHelper.ExecuteNonQuerySQL(@"insert into ReferencePlanCommissionPlan(BillNumberId,EtypeID,MinRegion,MaxRegion,Proportion,IsCalculation,Percentage) 
                                               values(@BillNumberId,@EtypeID,@MinRegion,@MaxRegion,@Proportion,@IsCalculation,@Percentage)");
                }
            }
            catch (Exception ex)
            {
                utils.CheckSystemExceptionError(true, ex, "创建计划比例失败，请确认后重试！");
            }
        }
        #endregion 保存计划比例
        #endregion 保存单据细单
        #endregion 2保存 单据
    }
}
