/*
 * Extension and helper methods that read the EnumTagAttribute text on enum members and find
 * members by that text; TextToEnum scans every value with GetText and returns the first whose text
 * matches.
 */
using System;

namespace GarroNix.Commons
{
    /// <summary>
    /// Enumに対する支援クラス
    /// </summary>
    public static class EnumHelper
    {
        #region Tag

        /// <summary>
        /// Tag取得を行う
        /// </summary>
        public static EnumTagAttribute GetTag(this Enum value)
        {
            // value.ToString() must be a single named member: for an undefined or combined value
            // GetField finds no field, and the call fails.
            object[] attrs = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(EnumTagAttribute), false);
            if (attrs != null && attrs.Length > 0)
            {
                return attrs[0] as EnumTagAttribute;
            }

            return null;
        }

        /// <summary>
        /// Text取得を行う
        /// </summary>
        public static string GetText(this Enum value)
        {
            var tag = GetTag(value);
            if (tag != null)
            {
                return tag.Text;
            }
            else
            {
                return null;
            }
        }
        #endregion

        public static T[] GetValues<T>()
        {
            // Enum.GetValues throws ArgumentException when T is not an enum type.
            return ((T[])Enum.GetValues(typeof(T)));
        }

        public static T TextToEnum<T>(string text)
        {
            
            // The boxed enum comes back as dynamic, so the return converts it to T at run time.
            dynamic val = TextToEnum(typeof(T), text);
            //動的も変換が可能
            return val;
        }

        public static Enum TextToEnum(Type type, string text)
        {
            Array enumArray = Enum.GetValues(type);
            // Enum.GetValues lists members in ascending value order, so with duplicate texts the
            // lowest value wins; a null text matches the first member without a tag, because
            // GetText returns null for it.
            foreach (Enum e in enumArray)
            {
                if (e.GetText() == text)
                {
                    return e;
                }
            }

            //ここに到達してしまう場合は、クラスを継承したときファイルだけ更新しないから。
            throw new Exception("変換に失敗しました。");
        }
    }
}
