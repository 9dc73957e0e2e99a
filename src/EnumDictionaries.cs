/*
 * Holds a shared dictionary from item category to display text. It starts empty, and any code can
 * fill it.
 */
using System.Collections.Generic;
using Burst.Shared.Common;

namespace Burst.Shared
{
    public static class EnumDictionaries
    {
        /// <summary>アイテムカテゴリ</summary>
        public static readonly Dictionary<AppCode.EquipCategory, string> EquipCategories = new Dictionary<AppCode.EquipCategory, string>();


    }
}
