using System;

namespace Lottery.Lib.Assembly
{
    /// <summary>
    /// 标记名称属性
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class PrimaryNameAttribute : Attribute
    {
    }
}
