/*
 * Builds a dictionary of instances by reflection. Each concrete class in T's own assembly that is
 * assignable to T is constructed with the given arguments. Each instance is keyed by the value of
 * its PrimaryId property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Lottery.Lib.Assembly
{
    /// <summary>
    /// 从程序集加载实现指定类型的对象
    /// </summary>
    public static class LoadFromAssembly
    {
        /// <summary>
        /// 创建T所在程序集中每个实现T的具体类的一个实例，以标记了PrimaryId的属性值为键
        /// </summary>
        /// <typeparam name="T">接口或基类</typeparam>
        /// <param name="args">构造函数参数</param>
        /// <returns>实例集合</returns>
        public static Dictionary<string, T> LoadAs<T>(params object[] args)
        {
            Dictionary<string, T> dictionary = new Dictionary<string, T>();
            IEnumerable<Type> types = typeof(T).Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && typeof(T).IsAssignableFrom(t));
            foreach (Type type in types)
            {
                // Single throws if a type has no public property marked PrimaryId or has more than
                // one. The true flag also finds the mark on inherited properties.
                PropertyInfo id = type.GetProperties().Single(p => Attribute.IsDefined(p, typeof(PrimaryIdAttribute), true));
                // NonPublic lets non-public constructors be used. The args must fit a constructor
                // of every matching type, or creation throws.
                T instance = (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
                // Add throws on a duplicate key, so two classes with the same Id value fail the
                // whole load. The Id value must be a string for the cast to succeed.
                dictionary.Add((string)id.GetValue(instance), instance);
            }

            return dictionary;
        }
    }
}
