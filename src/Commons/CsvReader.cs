/*
 * Builds a list of objects, each made with its parameterless constructor, from comma-separated
 * text. The first line maps each column to a property, and each later non-empty line becomes one
 * new object whose mapped string and int properties are filled from the matching cells. ImportFile
 * only reads a file as Shift_JIS text and hands it to ImportText. Splitting is on bare commas and
 * line feeds, with no quoting support.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.IO;

namespace GarroNix.Commons
{
    /// <summary>
    /// CSVファイルからオブジェクトを作成する
    /// </summary>
    public class CsvReader<T> where T : new()
    {
        public CsvReader()
        {
        }

        /// <summary>
        /// CSVテキストから読み込む
        /// </summary>
        public List<T> ImportText(string text)
        {
            var result = new List<T>();

            var lines = text.Replace("\r", "").Split('\n');

            //1行目はカラム番号リスト
            var colPropertys = new List<PropertyInfo>();
            string[] elements = lines[0].Split(',');
            for (int i = 0; i < elements.Length; i++)
            {
                string colNo = elements[i].Trim();
                foreach (var propertyInfo in (typeof(T).GetProperties()))
                {
                    var attr = (Attribute.GetCustomAttribute(propertyInfo, typeof(CsvTitleAttribute)) as CsvTitleAttribute);
                    if (attr == null)
                    {
                        continue;
                    }

                    // A property matches only if it carries CsvTitleAttribute; then either the
                    // attribute's title or the property name may equal the trimmed header cell,
                    // and the first such property in reflection order wins.
                    if (attr.CsvTitle == colNo || propertyInfo.Name == colNo)
                    {
                        colPropertys.Add(propertyInfo);
                        break;
                    }
                }

                //存在しないカラムはnullを挿入する
                if (colPropertys.Count != i + 1)
                {
                    colPropertys.Add(null);
                }
            }

            //2行目以降はデータが入っている
            for (int l = 1; l < lines.Length; l++)
            {
                if (lines[l] == string.Empty)
                {
                    continue;
                }

                var obj = new T();

                //ジェネリックから操作オブジェクトを取得する
                string[] rows = lines[l].Split(',');
                // Data cells are not trimmed, and unmapped columns and properties that are neither
                // string nor int are skipped. Example: header "ID,Name" and row "7,Ann" set the
                // int property mapped to ID to 7 and the string property mapped to Name to "Ann".
                for (int c = 0; c < rows.Length; c++)
                {
                    string value = rows[c];
                    var propInfo = colPropertys[c];
                    if (propInfo == null) continue;

                    if (propInfo.PropertyType == typeof(string))
                    {
                        propInfo.SetValue(obj, value, null);
                    }
                    else if (propInfo.PropertyType == typeof(int))
                    {
                        // int.Parse throws on an empty or non-numeric cell, which ends the whole
                        // import with that exception.
                        propInfo.SetValue(obj, int.Parse(value), null);
                    }
                }

                result.Add(obj);
            }

            return result;
        }

        /// <summary>
        /// CSVファイルから読み込む
        /// </summary>
        public List<T> ImportFile(string filePath)
        {
            string text = File.ReadAllText(filePath, Encoding.GetEncoding("Shift_JIS"));
            var res = ImportText(text);
            return res;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class CsvTitleAttribute : Attribute
    {
        public CsvTitleAttribute(string csvTitle)
        {
            CsvTitle = csvTitle;
        }

        public string CsvTitle
        {
            get;
            set;
        }
    }
}
