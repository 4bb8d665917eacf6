/*
 * Attaches one display text to an enum field; since AllowMultiple is false, the first attribute
 * that EnumHelper.GetTag reads is the only one.
 */
using System;

namespace GarroNix.Commons
{
    /// <summary>
    /// Enum型の要素にタグをつける
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class EnumTagAttribute : Attribute
    {
        /// <summary>
        /// 初期化処理
        /// </summary>
        public EnumTagAttribute(string text)
        {
            this.Text = text;
        }

        /// <summary>
        /// テキストプロパティ
        /// </summary>
        public string Text
        {
            get;
            set;
        }
    }
}
