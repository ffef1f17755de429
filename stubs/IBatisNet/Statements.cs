// Stand-in for IBatisNet.DataMapper.MappedStatements / Commands / Configuration.ResultMapping (iBATIS.NET 1.x):
// a statement from a map file, the SQL it renders for one parameter object (dynamic elements, #NAME# as bound
// parameters, $NAME$ spliced as text for identifiers) and the row-to-object mapping.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Xml;
using IBatisNet.DataMapper.Exceptions;
using IBatisNet.DataMapper.MappedStatements;

namespace IBatisNet.DataMapper.MappedStatements
{
    public class MappedStatement
    {
        public string Id;
        public XmlElement Body;
    }
}

namespace IBatisNet.DataMapper.Commands
{
    public class PreparedCommand
    {
        private readonly StringBuilder mSql = new StringBuilder();
        private readonly List<object> mValues = new List<object>();
        private readonly string mPrefix;
        private readonly object mParameter;
        private readonly Stack<object> mIterateItems = new Stack<object>();
        // One flag per open <dynamic>: true until its first rendered child has dropped its prepend.
        private readonly Stack<bool> mFirstPrepend = new Stack<bool>();

        private PreparedCommand(object parameter, string prefix)
        {
            mParameter = parameter;
            mPrefix = prefix;
        }

        public string Sql { get { return mSql.ToString(); } }
        public IList<object> Values { get { return mValues; } }

        public static PreparedCommand Build(MappedStatement statement, object parameter, string prefix)
        {
            PreparedCommand command = new PreparedCommand(parameter, prefix);
            command.mSql.Append(command.RenderChildren(statement.Body));
            return command;
        }

        public void Apply(DbCommand cmd)
        {
            cmd.CommandText = Sql;
            for (int i = 0; i < mValues.Count; i++)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = mPrefix + "p" + i;
                p.Value = mValues[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
        }

        private string RenderChildren(XmlNode parent)
        {
            StringBuilder sb = new StringBuilder();
            foreach (XmlNode node in parent.ChildNodes)
            {
                if (node is XmlText || node is XmlCDataSection || node is XmlWhitespace || node is XmlSignificantWhitespace)
                    sb.Append(ReplaceTokens(node.Value));
                else if (node is XmlElement)
                    sb.Append(RenderElement((XmlElement)node));
            }
            return sb.ToString();
        }

        private string RenderElement(XmlElement e)
        {
            string body;
            if (e.LocalName == "dynamic")
            {
                mFirstPrepend.Push(true);
                body = RenderChildren(e);
                mFirstPrepend.Pop();
                return body.Trim().Length == 0 ? "" : " " + e.GetAttribute("prepend") + " " + body;
            }
            if (e.LocalName != "iterate" && !Test(e))
                return "";
            // The first child of a <dynamic> that renders drops its prepend (the dynamic's own stands instead).
            bool drop = mFirstPrepend.Count > 0 && mFirstPrepend.Peek();
            if (drop)
            {
                mFirstPrepend.Pop();
                mFirstPrepend.Push(false);
            }
            body = e.LocalName == "iterate" ? RenderIterate(e) : RenderChildren(e);
            if (body.Trim().Length == 0)
            {
                if (drop)
                {
                    mFirstPrepend.Pop();
                    mFirstPrepend.Push(true);
                }
                return "";
            }
            return " " + (drop ? "" : e.GetAttribute("prepend")) + " " + body;
        }

        private string RenderIterate(XmlElement e)
        {
            object collection = e.HasAttribute("property") ? GetValue(e.GetAttribute("property")) : mParameter;
            IEnumerable items = collection as IEnumerable;
            if (items == null || collection is string)
                return "";
            List<string> parts = new List<string>();
            foreach (object item in items)
            {
                mIterateItems.Push(item);
                parts.Add(RenderChildren(e));
                mIterateItems.Pop();
            }
            if (parts.Count == 0)
                return "";
            return e.GetAttribute("open") + string.Join(e.GetAttribute("conjunction"), parts.ToArray()) + e.GetAttribute("close");
        }

        private bool Test(XmlElement e)
        {
            string property = e.GetAttribute("property");
            object value = property.Length > 0 ? GetValue(property) : mParameter;
            switch (e.LocalName)
            {
                case "isNotEmpty": return !IsEmpty(value);
                case "isEmpty": return IsEmpty(value);
                case "isNotNull": return value != null;
                case "isNull": return value == null;
                case "isEqual": return value != null && value.ToString() == Compare(e);
                case "isNotEqual": return value == null || value.ToString() != Compare(e);
                case "isGreaterThan": return value != null && Convert.ToDecimal(value) > Convert.ToDecimal(Compare(e), CultureInfo.InvariantCulture);
                case "isPropertyAvailable": return HasProperty(property);
                case "isNotPropertyAvailable": return !HasProperty(property);
                case "isParameterPresent": return mParameter != null;
                case "isNotParameterPresent": return mParameter == null;
            }
            throw new DataMapperException("Unsupported sql-map element <" + e.LocalName + ">");
        }

        private string Compare(XmlElement e)
        {
            if (e.HasAttribute("compareProperty"))
            {
                object other = GetValue(e.GetAttribute("compareProperty"));
                return other == null ? null : other.ToString();
            }
            return e.GetAttribute("compareValue");
        }

        private static bool IsEmpty(object value)
        {
            if (value == null)
                return true;
            if (value is string)
                return ((string)value).Length == 0;
            ICollection c = value as ICollection;
            return c != null && c.Count == 0;
        }

        /// <summary>#NAME# becomes a bound parameter; $NAME$ is spliced as text (identifiers such as ORDER BY columns).</summary>
        private string ReplaceTokens(string text)
        {
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                int end = (c == '#' || c == '$') ? text.IndexOf(c, i + 1) : -1;
                if (end < 0)
                {
                    sb.Append(c);
                    i++;
                    continue;
                }
                string name = text.Substring(i + 1, end - i - 1);
                int cut = name.IndexOfAny(new char[] { ':', ',' });
                if (cut >= 0)
                    name = name.Substring(0, cut);
                object value = GetValue(name.Trim());
                if (c == '$')
                {
                    sb.Append(value == null ? "" : Convert.ToString(value, CultureInfo.InvariantCulture));
                }
                else
                {
                    sb.Append(mPrefix).Append("p").Append(mValues.Count);
                    mValues.Add(ToDbValue(value));
                }
                i = end + 1;
            }
            return sb.ToString();
        }

        private static object ToDbValue(object value)
        {
            if (value != null && value.GetType().IsEnum)
                return Convert.ToInt32(value);
            return value;
        }

        /// <summary>A key of a dictionary, a property of an object, "[]" / "NAME[]" for the current iterate item,
        /// a dotted path below it, or the parameter itself when it is a plain value.</summary>
        private object GetValue(string name)
        {
            object target = mParameter;
            int bracket = name.IndexOf("[]", StringComparison.Ordinal);
            if (bracket >= 0)
            {
                target = mIterateItems.Count > 0 ? mIterateItems.Peek() : null;
                name = name.Substring(bracket + 2).TrimStart('.');
                if (name.Length == 0)
                    return target;
            }
            else if (IsSimple(target))
            {
                return target;
            }
            foreach (string part in name.Split('.'))
            {
                if (target == null)
                    return null;
                target = Member(target, part);
            }
            return target;
        }

        private bool HasProperty(string name)
        {
            IDictionary dict = mParameter as IDictionary;
            if (dict != null)
                return dict.Contains(name);
            return mParameter != null && FindMember(mParameter.GetType(), name) != null;
        }

        private static bool IsSimple(object value)
        {
            return value == null || value is string || value is DateTime || value is decimal || value.GetType().IsPrimitive;
        }

        private static object Member(object target, string name)
        {
            IDictionary dict = target as IDictionary;
            if (dict != null)
                return dict.Contains(name) ? dict[name] : null;
            MemberInfo m = FindMember(target.GetType(), name);
            if (m is PropertyInfo)
                return ((PropertyInfo)m).GetValue(target, null);
            if (m is FieldInfo)
                return ((FieldInfo)m).GetValue(target);
            return null;
        }

        internal static MemberInfo FindMember(Type type, string name)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
            // The exact name first: a class may hold names that differ only in case (Order.DISCOUNT, Order.Discount).
            PropertyInfo p = type.GetProperty(name, flags & ~BindingFlags.IgnoreCase) ?? type.GetProperty(name, flags);
            if (p != null && p.GetIndexParameters().Length == 0)
                return p;
            return type.GetField(name, flags & ~BindingFlags.IgnoreCase) ?? type.GetField(name, flags);
        }
    }
}

namespace IBatisNet.DataMapper.Configuration.ResultMapping
{
    /// <summary>Maps one row to the result class: a dictionary gets every column, a plain value type the first
    /// column, any other class the columns whose names match a writable property or field (ignoring case).</summary>
    public static class AutoResultMap
    {
        public static object MapRow(DbDataReader reader, Type type)
        {
            if (typeof(IDictionary).IsAssignableFrom(type))
            {
                IDictionary row = (IDictionary)Activator.CreateInstance(type == typeof(IDictionary) ? typeof(Hashtable) : type);
                for (int i = 0; i < reader.FieldCount; i++)
                    row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                return row;
            }
            if (type == typeof(string) || type == typeof(DateTime) || type == typeof(decimal) || type.IsPrimitive || Nullable.GetUnderlyingType(type) != null)
                return reader.IsDBNull(0) ? null : ConvertValue(reader.GetValue(0), type);

            object result = Activator.CreateInstance(type);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (reader.IsDBNull(i))
                    continue;
                MemberInfo m = IBatisNet.DataMapper.Commands.PreparedCommand.FindMember(type, reader.GetName(i));
                PropertyInfo p = m as PropertyInfo;
                if (p != null && p.CanWrite)
                    p.SetValue(result, ConvertValue(reader.GetValue(i), p.PropertyType), null);
                else if (m is FieldInfo)
                    ((FieldInfo)m).SetValue(result, ConvertValue(reader.GetValue(i), ((FieldInfo)m).FieldType));
            }
            return result;
        }

        public static object ConvertValue(object value, Type type)
        {
            if (value == null || value is DBNull)
                return null;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
                return value;
            if (target == typeof(string))
                return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value, CultureInfo.InvariantCulture);
            if (target.IsEnum)
                return value is string ? Enum.Parse(target, (string)value, true) : Enum.ToObject(target, Convert.ToInt64(value));
            if (target == typeof(DateTime))
                return DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            if (target == typeof(bool) && value is string)
            {
                string s = (string)value;
                return s == "1" || s.Equals("Y", StringComparison.OrdinalIgnoreCase) || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            }
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
