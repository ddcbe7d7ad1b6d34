/*
 * Base page for goods bills. Each web method opens a DbHelper, gets a helper bound to it from the
 * subclass's CreateBillHelper, makes one call, and disposes the DbHelper when that call returns,
 * so the helper cannot use the connection afterwards. Initialize puts the default row count and
 * the read-only flag into the client Context. GoodsBillHelper only stores the DbHelper for its
 * subclasses, which supply the three operations.
 */
using System;
using Galbenia.Web.Ajax;
using Galbenia.Web.Script;

namespace ElreRia.Vch
{
    /// <summary>
    /// 商品单据页面基类：页面的新建、加载、保存都交给CreateBillHelper给出的单据助手
    /// </summary>
    public abstract class GoodsBill : Page
    {
        /// <summary>
        /// 表格默认行数
        /// </summary>
        public const int DefaultRowCount = 10;

        public override void Initialize()
        {
            base.Initialize();
            Context["DefaultRowCount"] = DefaultRowCount;
            // 页面参数GridReadOnly为"1"时表格只读
            Context["GridReadOnly"] = ((IHashObject)pageParams).GetValue<string>("GridReadOnly", "0");
        }

        /// <summary>
        /// 给客户端的上下文；replace为false时保留已有的值
        /// </summary>
        protected void AddClientContext(string name, object value, bool replace)
        {
            // A null Context value counts as unset, so with replace false a value that was set to
            // null earlier is still overwritten.
            if (replace || Context[name] == null)
            {
                Context[name] = value;
            }
        }

        protected abstract IGoodsBillHelper CreateBillHelper(DbHelper dbHelper);

        [WebMethod]
        public IHashObject NewBill()
        {
            using (DbHelper dbHelper = AppUtils.CreateDbHelper())
            {
                // A new helper is created on every call, so no helper state carries over from one
                // request to the next.
                return CreateBillHelper(dbHelper).NewBill();
            }
        }

        [WebMethod]
        public IHashObject LoadBill(int billnumberId)
        {
            using (DbHelper dbHelper = AppUtils.CreateDbHelper())
            {
                return CreateBillHelper(dbHelper).LoadBill(billnumberId);
            }
        }

        [WebMethod]
        public IHashObjectList SaveBill(IHashObject bill)
        {
            using (DbHelper dbHelper = AppUtils.CreateDbHelper())
            {
                return CreateBillHelper(dbHelper).SaveBill(bill);
            }
        }
    }

    public interface IGoodsBillHelper
    {
        IHashObject NewBill();
        IHashObject LoadBill(int billnumberId);
        IHashObjectList SaveBill(IHashObject bill);
    }

    /// <summary>
    /// 单据助手基类，各单据重写新建、加载、保存
    /// </summary>
    public abstract class GoodsBillHelper : IGoodsBillHelper
    {
        protected DbHelper dbHelper;

        public GoodsBillHelper(DbHelper dbHelper)
        {
            this.dbHelper = dbHelper;
        }

        public abstract IHashObject NewBill();

        public abstract IHashObject LoadBill(int billnumberId);

        public abstract IHashObjectList SaveBill(IHashObject bill);
    }
}
