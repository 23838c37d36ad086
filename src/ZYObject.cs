/*
 * Holds an integer ID with value-like operators, where arithmetic builds new ZYObject instances
 * and comparisons work on IDs. DefaultValues.InvalidID marks an object that has no ID assigned,
 * and IsValid checks only for it. The == operator compares IDs, but Equals and GetHashCode keep
 * object's reference behaviour, so two separate objects with the same ID are == and yet not
 * Equals.
 */
using System;
using System.Xml.Serialization;
using CALMEVAN.Resources;

namespace CALMEVAN
{
    /// <summary>
    /// ZYObject
    /// </summary>
    public class ZYObject
    {
        public Type EnumType;
        public Type PersistenceType;
        /// <summary>
        /// 枚举值
        /// </summary>
        public int ID;
        public ZYObject()
        {
            // The sentinel is stored as a string, so it is parsed on each use here and in IsValid.
            ID = int.Parse(DefaultValues.InvalidID);
        }
        public ZYObject(Int32 id) { ID = id; }
        /// <summary>
        ///    只检查ID属性是否为InvalidID
        /// </summary>
        /// <returns></returns>
        public bool IsValid()
        {
            return (this.ID != int.Parse(DefaultValues.InvalidID));
        }
        public virtual void AssignProperties() { }
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        public override int GetHashCode() { return base.GetHashCode(); }
        /// <summary>
        /// zyObject1.ID - zyObject2.ID(other ZYObject), 静态成员分为: 属性，方法，扩展方法
        /// </summary>
        /// <param name="zy1"></param>
        /// <param name="zy2"></param>
        /// <returns></returns>
        public static int operator -(ZYObject zy1, ZYObject zy2)
        {
            int id = zy1.ID - zy2.ID;
            return id;
        }
        /// <summary>
        /// zyObject1.ID - int
        /// </summary>
        /// <param name="zy1"></param>
        /// <param name="delta"></param>
        /// <returns></returns>
        public static ZYObject operator -(ZYObject zy1, Int32 delta)
        {
            // The new object is a plain ZYObject with only the ID set; EnumType, PersistenceType
            // and any derived type are not carried over.
            int id = (zy1.ID - delta);
            return new ZYObject(id);
        }
        public static ZYObject operator --(ZYObject zy)
        {
            return (zy - 1);
        }
        public static ZYObject operator +(ZYObject zy1, Int32 delta)
        {
            int id = zy1.ID + delta;
            return new ZYObject(id);
        }
        public static ZYObject operator ++(ZYObject zy)
        {

            return (zy + 1);
        }
        /// <summary>
        /// 模数，余数为0时返回basenumber
        /// </summary>
        /// <param name="number"></param>
        /// <param name="basenumber"></param>
        /// <returns></returns>
        public static int mod(int number, int basenumber)
        {
            // For a positive basenumber, the result always falls in 1..basenumber instead of
            // 0..basenumber-1. For example, mod(13,12)=1, mod(-1,12)=11 after the loop adds 12,
            // and mod(24,12)=12.
            int remain = (number % basenumber);
            while (remain < 0)
            {
                remain += basenumber;
            }

            if (0 == remain)
            {
                //当remain==0 == basenumber时
                remain = basenumber;
            }

            return remain;
        }
        public static bool operator ==(ZYObject zy1, ZYObject zy2) //zy == null
        {
            if (Object.ReferenceEquals(zy1, zy2))
            {
                return true;
            }
            // The casts to object stop these checks from calling this operator again.
            if (((object)zy1 == null) || ((object)zy2 == null))
            {
                return false;
            }
            return zy1.ID == zy2.ID;
        }
        public static bool operator !=(ZYObject zy1, ZYObject zy2) //zy != null
        {
            return !(zy1 == zy2);
        }
        public static bool operator >(ZYObject zy1, ZYObject zy2)
        {
            if (Object.ReferenceEquals(zy1, zy2))
            {
                return false;
            }
            // If either side is null, both > and < return false, so >= and <=, which negate them,
            // return true.
            if ((object)zy1 == null || (object)zy2 == null)
            {
                return false;
            }
            return zy1.ID > zy2.ID;
        }
        public static bool operator <(ZYObject zy1, ZYObject zy2)
        {
            if (Object.ReferenceEquals(zy1, zy2))
            {
                return false;
            }
            if ((object)zy1 == null || (object)zy2 == null)
            {
                return false;
            }
            return zy1.ID < zy2.ID;
        }
        public static bool operator >=(ZYObject zy1, ZYObject zy2)
        {
            // The same reference gives false from <, so >= returns true for an object compared
            // with itself.
            return !(zy1 < zy2);
        }
        public static bool operator <=(ZYObject zy1, ZYObject zy2)
        {
            return !(zy1 > zy2);
        }
    }
}
