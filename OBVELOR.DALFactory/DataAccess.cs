/*
 * Builds data-access objects from the assembly named in the "DAL" app setting and keeps each
 * instance in the ASP.NET runtime cache, keyed by its full type name. Each Create method appends a
 * class name to that setting, passes it to CreateObject and casts the result to its interface.
 * Later calls for the same class return the cached instance.
 */
using System.Reflection;
using System.Web;
using OBVELOR.IDAL;
using System.Configuration;

namespace OBVELOR.DALFactory
{
    /// <summary>
    /// 数据层创建类
    /// </summary>
    public sealed class DataAccess
    {
        /// <summary>
        /// Read once, when the class is first used. It serves both as the assembly name to load and
        /// as the namespace prefix for type names, so the created classes must sit in a namespace
        /// equal to that assembly name.
        /// </summary>
        private static readonly string AssemblyPath = ConfigurationManager.AppSettings["DAL"];

        #region 声明方法
        /// <summary>
        /// 通过反射创建数据层对象，并写入缓存
        /// </summary>
        /// <param name="AssemblyPath">程序集名称</param>
        /// <param name="ClassNamespace">类的完整名称</param>
        /// <returns></returns>
        public static object CreateObject(string AssemblyPath, string ClassNamespace)
        {
            // A null result is treated as a cache miss. After a miss the object is created and
            // stored, so all callers share one instance until the runtime evicts it.
            object objType = DataCache.GetCache(ClassNamespace);
            if (objType == null)
            {
                // Uses the type's parameterless constructor. Loading by name means the assembly
                // must be resolvable from the application's probing paths.
                objType = Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
                DataCache.SetCache(ClassNamespace, objType);// 写入缓冲
            }
            return objType;

        }
        #endregion

        #region OBVELOR

        public static IFAccount CreateFAccount()
        {
            // For a setting "A.B" this gives "A.B.FAccount". The cast below throws if that type
            // does not implement the interface. The other Create methods follow the same pattern.
            string ClassNamespace = AssemblyPath + ".FAccount";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IFAccount)objType;
        }

        public static IFClass CreateFClass()
        {
            string ClassNamespace = AssemblyPath + ".FClass";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IFClass)objType;
        }

        public static IFDetail CreateFDetail()
        {
            string ClassNamespace = AssemblyPath + ".FDetail";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IFDetail)objType;
        }

        public static IFGoods CreateFGoods()
        {
            string ClassNamespace = AssemblyPath + ".FGoods";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IFGoods)objType;
        }

        public static IFUser CreateFUser()
        {
            string ClassNamespace = AssemblyPath + ".FUser";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IFUser)objType;
        }

        public static IMembership CreateMembership()
        {
            string ClassNamespace = AssemblyPath + ".Membership";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IMembership)objType;
        }
        public static IAdminUser CreateAdminUser()
        {
            string ClassNamespace = AssemblyPath + ".AdminUser";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IAdminUser)objType;
        }

        public static ICard CreateCard()
        {
            string ClassNamespace = AssemblyPath + ".Card";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ICard)objType;
        }
        #endregion
    }
}
