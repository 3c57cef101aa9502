// Stand-in of the maker's platform (Welririx.Core.Business): components stored in the in-memory
// data store, their collections, and the property paths that name their columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    public interface IReadOnlyComponent
    {
        Result LoadByKey();
        Result Load();
        Result Clear();
    }

    public interface IComponent : IReadOnlyComponent
    {
        Result Save();
        Result Delete();
    }

    /// <summary>
    /// A component is a table named by its class; its public properties are the columns, a nested
    /// value under its dotted path, a nested component by its key alone.
    /// </summary>
    public abstract class ReadOnlyComponent : IReadOnlyComponent
    {
        public abstract string KeyName { get; }

        public virtual Result LoadByKey()
        {
            return LoadWhere(KeyName);
        }

        public virtual Result Load()
        {
            return LoadByKey();
        }

        /// <summary>Loads the first row whose given columns equal this component's values; none found clears the key.</summary>
        protected Result LoadWhere(params string[] columns)
        {
            DBOperativeCollection ops = new DBOperativeCollection();
            foreach (string column in columns)
            {
                ops.Add(new IDOperativeByCommonID(null, "." + column, PropertyPath.Get(this, column)));
            }
            var rows = DataStore.Select(GetType(), ops);
            if (rows.Count == 0)
            {
                PropertyPath.Set(this, KeyName, 0);
                return Result.NoDataFound;
            }
            DataStore.Fill(this, rows[0].Value);
            return Result.Success;
        }

        public virtual Result Clear()
        {
            foreach (string column in PropertyPath.Columns(GetType()))
            {
                PropertyPath.Set(this, column, "");
            }
            return Result.Success;
        }
    }

    public abstract class Component : ReadOnlyComponent, IComponent
    {
        public virtual Result Save()
        {
            return DataStore.Save(this, KeyName);
        }

        public virtual Result Delete()
        {
            return DataStore.Delete(this, KeyName);
        }
    }

    /// <summary>The components of one type whose rows meet the collection's filters.</summary>
    public class ComponentCollection : IEnumerable
    {
        private readonly Type m_ItemType;
        private readonly List<object> m_Items = new List<object>();

        public ComponentCollection(Type itemType)
        {
            m_ItemType = itemType;
        }

        public int Count { get { return m_Items.Count; } }

        public object this[int index] { get { return m_Items[index]; } }

        public void Add(object item)
        {
            m_Items.Add(item);
        }

        /// <summary>Adds the filters of the collection's own properties.</summary>
        protected virtual void AddFilters(DBOperativeCollection ops)
        {
        }

        public Result Load()
        {
            return Load(new DBOperativeCollection());
        }

        public Result Load(DBOperativeCollection ops)
        {
            AddFilters(ops);
            m_Items.Clear();
            foreach (var row in DataStore.Select(m_ItemType, ops))
            {
                object item = Activator.CreateInstance(row.Key);
                DataStore.Fill(item, row.Value);
                m_Items.Add(item);
            }
            return Result.Success;
        }

        public IEnumerator GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }
    }
}

namespace Welririx.Core
{
    /// <summary>Reads and writes values by dotted property path ("Address.AddressKey").</summary>
    public static class PropertyPath
    {
        private static bool IsValue(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }

        private static PropertyInfo Property(Type type, string name)
        {
            PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
            if (property == null)
            {
                throw new ArgumentException(type.Name + " has no property " + name);
            }
            return property;
        }

        public static object Default(Type type)
        {
            return type == typeof(string) ? "" : type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        /// <summary>The stored columns of a component type.</summary>
        public static string[] Columns(Type type)
        {
            return Columns(Activator.CreateInstance(type), "").ToArray();
        }

        /// <summary>The value properties of an object, those of its nested values under their path, and the key of a nested component.</summary>
        private static IEnumerable<string> Columns(object sample, string prefix)
        {
            foreach (PropertyInfo property in sample.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                if (IsValue(property.PropertyType))
                {
                    if (property.CanWrite)
                    {
                        yield return prefix + property.Name;
                    }
                    continue;
                }
                object nested = property.GetValue(sample, null);
                if (nested is Business.ReadOnlyComponent)
                {
                    yield return prefix + property.Name + "." + ((Business.ReadOnlyComponent)nested).KeyName;
                }
                else if (nested != null && !(nested is IEnumerable))
                {
                    foreach (string column in Columns(nested, prefix + property.Name + "."))
                    {
                        yield return column;
                    }
                }
            }
        }

        public static object Get(object root, string path)
        {
            foreach (string name in path.Split('.'))
            {
                if (root == null)
                {
                    return null;
                }
                root = Property(root.GetType(), name).GetValue(root, null);
            }
            return root;
        }

        /// <summary>Sets the value at the path, converting text to the property's type ("" is the default).</summary>
        public static void Set(object root, string path, object value)
        {
            string[] names = path.Split('.');
            for (int i = 0; i < names.Length - 1; i++)
            {
                root = Property(root.GetType(), names[i]).GetValue(root, null);
            }
            PropertyInfo property = Property(root.GetType(), names[names.Length - 1]);
            Type type = property.PropertyType;
            if (value is string && type != typeof(string))
            {
                string text = ((string)value).Trim();
                value = text == "" ? Default(type)
                    : type == typeof(bool) ? text == "on" || bool.Parse(text)
                    : type.IsEnum ? Enum.Parse(type, text)
                    : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }
            property.SetValue(root, value == null ? Default(type)
                : type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type, CultureInfo.InvariantCulture), null);
        }
    }
}
