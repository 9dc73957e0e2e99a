/*
 * Two attributes that attach a display name for debug output, one for classes and one for enums.
 * AppCode's enums use the enum one. Name can also be set after construction.
 */
using System;

namespace Burst.Shared.ForDebug
{
    /// <summary>
    /// デバッグ情報表示用の日本名
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DebugNamingClassAttribute : Attribute
    {
        public DebugNamingClassAttribute(string name)
        {
            Name = name;
        }
        public string Name { get; set; }
    }

    /// <summary>
    /// デバッグ情報表示用の日本名
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum)]
    public class DebugNamingEnumAttribute : Attribute
    {
        public DebugNamingEnumAttribute(string name)
        {
            Name = name;
        }
        public string Name { get; set; }
    }

}
