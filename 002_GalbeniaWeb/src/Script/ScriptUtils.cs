/*
 * Defines a class attribute that records the child object types of the type it decorates, together
 * with two editable names. ChildTypes keeps the types given, and TypeName defaults to the first
 * type's Name.
 */
#region Using

using System;

#endregion

namespace Galbenia.Web.Script
{
	/// <summary>
	/// 表示类型的子对象类型的特性
    /// 子对象类型是行对象类型或者分组对象类型
    /// BaseList以及ControlList对象的Types、BaseGrid的RowTypes属性和BaseDrillList的
    /// GroupTypes属性
	/// </summary>
	[AttributeUsage(AttributeTargets.Class,AllowMultiple=false,Inherited=false)]
	public class ChildTypeAttribute : Attribute
	{
		protected Type[] childTypes;

        private string typeName = "";
        private string childTypeName = "";

		/// <param name="args">形成的列表成员的类型</param>
		public ChildTypeAttribute(params Type[] args)
		{
            childTypes = args;
            if (args.Length > 0)
            {
                typeName = args[0].Name;
            }
        }

        public string TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }

        public string ChildTypeName
        {
            get { return childTypeName; }
            set { childTypeName = value; }
        }

        public Type[] ChildTypes
        {
            get { return childTypes; }
        }
	}

    public class NotChildTypeAttribute : ChildTypeAttribute
    {
        /// <summary>
        /// The base receives an empty array, so TypeName stays empty; the given types are stored
        /// afterwards.
        /// </summary>
        public NotChildTypeAttribute(params Type[] args)
            : base(new Type[0])
        {
            childTypes = args;
        }
    }
}
