/*
 * Adds a typed Foreach to the non-generic IEnumerator, so callers act only on elements of one
 * type.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Siemens.Drawing.DrawingExtension.Csharp
{
    /// <summary>
    /// 枚举的扩展方法类
    /// </summary>
    public static class EnumeratorExtension
    {
        /// <summary>
        /// 对集合中指定类型的元素执行操作
        /// </summary>
        /// <param name="enumerator"></param>
        /// <param name="action"></param>
        public static void Foreach<T>(this IEnumerator enumerator, Action<T> action)
        {
            T item = default(T);
            // Starts from the enumerator's current position without calling Reset, and leaves it
            // exhausted afterwards.
            while (enumerator.MoveNext())
            {
                object current = enumerator.Current;
                // Elements that are not of type T, including null, are skipped. For example, with
                // [Line, Circle, Line] and T as Line, the action runs twice.
                if (current is T)
                {
                    item = (T)current;
                    if (action == null)
                    {
                        continue;
                    }
                    action(item);
                }
            }
        }
    }
}
