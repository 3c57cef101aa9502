// Stand-in of the maker's platform (Welririx.Core.Data): the in-memory data store that replaces
// the product's SQL server, filled at start from web/App_Data/Data.xml, and its where-operatives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web;
using System.Xml.Linq;
using Welririx.Core.Business;

namespace Welririx.Core.Data
{
    /// <summary>A condition on a stored row.</summary>
    public abstract class DBOperative
    {
        public abstract bool Matches(IDictionary<string, string> row);
    }

    /// <summary>Equality on a field named "Bind.Path.To.Field"; the first segment names the component.</summary>
    public class IDOperativeByCommonID : DBOperative
    {
        private readonly string m_Column;
        private readonly string m_Value;

        public IDOperativeByCommonID(string module, string path, object value)
        {
            m_Column = path.Substring(path.IndexOf('.') + 1);
            m_Value = DataStore.Format(value);
        }

        public override bool Matches(IDictionary<string, string> row)
        {
            return string.Equals(DataStore.Value(row, m_Column), m_Value, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>Search by example: a text field matches rows that start with it, other fields match equal values.</summary>
    internal class ExampleOperative : DBOperative
    {
        private readonly string m_Column;
        private readonly object m_Value;

        public ExampleOperative(string column, object value)
        {
            m_Column = column;
            m_Value = value;
        }

        public override bool Matches(IDictionary<string, string> row)
        {
            string stored = DataStore.Value(row, m_Column);
            return m_Value is string
                ? stored.StartsWith((string)m_Value, StringComparison.OrdinalIgnoreCase)
                : stored == DataStore.Format(m_Value);
        }
    }

    /// <summary>A value from-to (dates or numbers, either end open) of a column.</summary>
    internal class RangeOperative : DBOperative
    {
        private readonly string m_Column;
        private readonly string m_From;
        private readonly string m_To;

        public RangeOperative(string column, string from, string to)
        {
            m_Column = column;
            m_From = from;
            m_To = to;
        }

        private static IComparable Parse(string text)
        {
            double number;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
        }

        public override bool Matches(IDictionary<string, string> row)
        {
            string stored = DataStore.Value(row, m_Column);
            if (m_From == "" && m_To == "")
            {
                return true;
            }
            if (stored == "" || stored.StartsWith("0001-01-01"))
            {
                return false;
            }
            IComparable value = Parse(stored);
            return (m_From == "" || value.CompareTo(Parse(m_From)) >= 0) && (m_To == "" || value.CompareTo(Parse(m_To)) <= 0);
        }
    }

    public class DBOperativeCollection : List<DBOperative>
    {
        /// <summary>Adds a condition for each field of the example that holds a value.</summary>
        public void AddExample(object example)
        {
            foreach (string column in PropertyPath.Columns(example.GetType()))
            {
                object value = PropertyPath.Get(example, column);
                if (!(value is bool) && value != null && !value.Equals(PropertyPath.Default(value.GetType())))
                {
                    Add(new ExampleOperative(column, value));
                }
            }
        }
    }

    /// <summary>
    /// Tables named by component class, rows of columns named by property path. A component type
    /// reads the rows of its own table and of the tables of its subclasses.
    /// </summary>
    public static class DataStore
    {
        private static readonly object s_Lock = new object();
        private static Dictionary<string, List<Dictionary<string, string>>> s_Tables;

        public static void Load(string path)
        {
            var tables = new Dictionary<string, List<Dictionary<string, string>>>();
            foreach (XElement element in XDocument.Load(path).Root.Elements())
            {
                Table(tables, element.Name.LocalName).Add(element.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value));
            }
            lock (s_Lock)
            {
                s_Tables = tables;
            }
        }

        private static Dictionary<string, List<Dictionary<string, string>>> Tables
        {
            get
            {
                if (s_Tables == null)
                {
                    Load(Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data", "Data.xml"));
                }
                return s_Tables;
            }
        }

        private static List<Dictionary<string, string>> Table(Dictionary<string, List<Dictionary<string, string>>> tables, string name)
        {
            List<Dictionary<string, string>> table;
            if (!tables.TryGetValue(name, out table))
            {
                tables[name] = table = new List<Dictionary<string, string>>();
            }
            return table;
        }

        internal static string Value(IDictionary<string, string> row, string column)
        {
            string value;
            return row.TryGetValue(column, out value) ? value : "";
        }

        internal static string Format(object value)
        {
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
        }

        /// <summary>The concrete types whose tables a type reads: itself and its subclasses.</summary>
        private static IEnumerable<Type> Family(Type type)
        {
            return AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(r => r.Name == typeof(DataStore).Assembly.GetName().Name) || a == type.Assembly)
                .SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .Where(t => !t.IsAbstract && type.IsAssignableFrom(t))
                .Distinct();
        }

        /// <summary>The rows of a type's family that meet every operative, with the type of their table.</summary>
        public static List<KeyValuePair<Type, Dictionary<string, string>>> Select(Type type, IEnumerable<DBOperative> ops)
        {
            lock (s_Lock)
            {
                var rows = new List<KeyValuePair<Type, Dictionary<string, string>>>();
                foreach (Type member in Family(type))
                {
                    List<Dictionary<string, string>> table;
                    if (Tables.TryGetValue(member.Name, out table))
                    {
                        rows.AddRange(table.Where(r => ops.All(o => o.Matches(r)))
                            .Select(r => new KeyValuePair<Type, Dictionary<string, string>>(member, r)));
                    }
                }
                return rows;
            }
        }

        /// <summary>Fills a component from a row.</summary>
        public static void Fill(object component, IDictionary<string, string> row)
        {
            foreach (string column in PropertyPath.Columns(component.GetType()))
            {
                PropertyPath.Set(component, column, Value(row, column));
            }
        }

        /// <summary>The last key given to a new row of each family: as a database's, a key is never given twice.</summary>
        private static readonly Dictionary<Type, int> s_LastKeys = new Dictionary<Type, int>();

        /// <summary>Updates the row with the component's key, or inserts one (with a new key when it has none).</summary>
        public static Result Save(ReadOnlyComponent component, string keyName)
        {
            lock (s_Lock)
            {
                Type type = component.GetType();
                int key = Converter.CastToInt(PropertyPath.Get(component, keyName));
                Dictionary<string, string> row = key == 0 ? null : Select(type, new DBOperative[] { new ExampleOperative(keyName, key) })
                    .Select(r => r.Value).FirstOrDefault();
                if (row == null)
                {
                    if (key == 0)
                    {
                        Type root = type;
                        while (!root.BaseType.IsAbstract)
                        {
                            root = root.BaseType;
                        }
                        int last;
                        s_LastKeys.TryGetValue(root, out last);
                        key = 1 + Math.Max(last, Select(root, new DBOperative[0]).Select(r => Converter.CastToInt(Value(r.Value, keyName))).DefaultIfEmpty(1).Max());
                        s_LastKeys[root] = key;
                        PropertyPath.Set(component, keyName, key);
                    }
                    Table(Tables, type.Name).Add(row = new Dictionary<string, string>());
                }
                foreach (string column in PropertyPath.Columns(type))
                {
                    row[column] = Format(PropertyPath.Get(component, column));
                }
                return Result.Success;
            }
        }

        public static Result Delete(ReadOnlyComponent component, string keyName)
        {
            lock (s_Lock)
            {
                object key = PropertyPath.Get(component, keyName);
                foreach (var row in Select(component.GetType(), new DBOperative[] { new ExampleOperative(keyName, key) }))
                {
                    Tables[row.Key.Name].Remove(row.Value);
                    return Result.Success;
                }
                return Result.NoDataFound;
            }
        }
    }
}
