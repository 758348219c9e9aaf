/*
 * Copies each readable and writable non-indexed instance property, public or not, from one object
 * to another of the same type T, using compiled delegates instead of reflection on every call. The
 * nested generic Helper<T> builds one delegate per qualifying property the first time T is used,
 * and CopyProperties then runs those delegates in order for each copy.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace SO
{
    public static class DynamicCopy
    {
        public static void CopyProperties<T>(T source, T target)
        {
            Helper<T>.CopyProperties(source, target);
        }

        private static class Helper<T>
        {
            /// <summary>
            /// The static initializer runs once for each closed type T, so the reflection and
            /// expression compilation cost is paid only on the first copy for that T.
            /// </summary>
            private static readonly Action<T, T>[] _copyProps = Prepare();

            private static Action<T, T>[] Prepare()
            {
                // This is the compile-time type T, so properties that exist only on a derived
                // runtime type of source or target are not copied.
                var type = typeof(T);
                var source = Expression.Parameter(type, "source");
                var target = Expression.Parameter(type, "target");
                // Includes non-public properties; only those with both a getter and a setter and
                // no index parameters are copied, and GetSetMethod(true) reaches a private setter.
                var q =
                    from prop in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic)
                    where prop.CanRead && prop.CanWrite && prop.GetIndexParameters().Length == 0
                    let propAccess = Expression.Property(source, prop)
                    select new { prop, getExpr = propAccess } into e
                    let setExpr = Expression.Call(target, 
                        e.prop.GetSetMethod(true), 
                        new[] { e.getExpr })
                    select Expression.Lambda<Action<T, T>>(setExpr,
                        new[] { source, target }).Compile();

                return q.ToArray();
            }

            public static void CopyProperties(T source, T target)
            {
                // Each delegate reads one property from source and passes the value to target's
                // setter; if T has no qualifying properties the array is empty and nothing
                // happens.
                foreach (var prop in _copyProps)
                {
                    prop(source, target);
                }
            }
        }
    }
}
