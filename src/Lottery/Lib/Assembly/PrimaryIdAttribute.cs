using System;

namespace Lottery.Lib.Assembly
{
    /// <summary>
    /// 标记主键属性：LoadFromAssembly以它的值作为字典的键，重写的属性继承此标记
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class PrimaryIdAttribute : Attribute
    {
    }
}
