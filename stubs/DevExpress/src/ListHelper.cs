// Part of the DevExpress stand-in (DevExpress 14.1 is not served): reading lists and row values the way
// the editors, the grid and the report renderer need them (BindingSource, IList, IListSource, DataRowView,
// plain objects and dotted property paths).
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;

namespace DevExpress
{
    internal static class ListHelper
    {
        public static IList ToList(object dataSource)
        {
            if (dataSource == null || dataSource is Type) return new ArrayList();
            IListSource ls = dataSource as IListSource;
            if (ls != null) return ls.GetList() ?? new ArrayList();
            IList list = dataSource as IList;
            if (list != null) return list;
            IEnumerable en = dataSource as IEnumerable;
            if (en != null && !(dataSource is string))
            {
                var a = new ArrayList();
                foreach (object o in en) a.Add(o);
                return a;
            }
            return new ArrayList { dataSource };
        }

        public static PropertyDescriptor Find(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return null;
            PropertyDescriptorCollection props = row is ICustomTypeDescriptor
                ? ((ICustomTypeDescriptor)row).GetProperties()
                : TypeDescriptor.GetProperties(row);
            return props.Find(member, true);
        }

        /// <summary>Value of a member (or dotted path) of a row; the row itself for an empty member.</summary>
        public static object GetValue(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row;
            object current = row;
            foreach (string part in member.Split('.'))
            {
                if (current == null || current == DBNull.Value) return null;
                DataRowView drv = current as DataRowView;
                if (drv != null)
                {
                    if (!drv.Row.Table.Columns.Contains(part)) return null;
                    current = drv[part];
                    continue;
                }
                DataRow dr = current as DataRow;
                if (dr != null)
                {
                    if (!dr.Table.Columns.Contains(part)) return null;
                    current = dr[part];
                    continue;
                }
                PropertyDescriptor pd = Find(current, part);
                if (pd == null) return null;
                current = pd.GetValue(current);
            }
            return current;
        }

        /// <summary>Whether a dotted path can be followed from the row (every member exists).</summary>
        public static bool HasPath(object row, string member, out object value)
        {
            value = null;
            object current = row;
            foreach (string part in member.Split('.'))
            {
                if (current == null || current == DBNull.Value) return false;
                DataRowView drv = current as DataRowView;
                if (drv != null)
                {
                    if (!drv.Row.Table.Columns.Contains(part)) return false;
                    current = drv[part];
                    continue;
                }
                PropertyDescriptor pd = Find(current, part);
                if (pd == null) return false;
                current = pd.GetValue(current);
            }
            value = current;
            return true;
        }

        public static void SetValue(object row, string member, object value)
        {
            if (row == null || string.IsNullOrEmpty(member)) return;
            DataRowView drv = row as DataRowView;
            if (drv != null) { drv[member] = value ?? DBNull.Value; return; }
            int dot = member.LastIndexOf('.');
            if (dot > 0) { row = GetValue(row, member.Substring(0, dot)); member = member.Substring(dot + 1); }
            PropertyDescriptor pd = Find(row, member);
            if (pd == null || pd.IsReadOnly) return;
            pd.SetValue(row, ConvertTo(value, pd.PropertyType));
        }

        public static Type MemberType(object row, string member)
        {
            PropertyDescriptor pd = Find(row, member);
            return pd == null ? null : pd.PropertyType;
        }

        public static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value)) return value;
            if (value is string && ((string)value).Length == 0 && Nullable.GetUnderlyingType(type) != null) return null;
            try
            {
                if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt32(value));
                return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                TypeConverter tc = TypeDescriptor.GetConverter(t);
                if (tc.CanConvertFrom(value.GetType())) return tc.ConvertFrom(null, CultureInfo.CurrentCulture, value);
                throw;
            }
        }

        static bool IsNumber(object o)
        {
            return o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte;
        }

        public static bool ValuesEqual(object a, object b)
        {
            bool an = a == null || a == DBNull.Value, bn = b == null || b == DBNull.Value;
            if (an || bn) return an && bn;
            if (a.Equals(b)) return true;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            if (a is Enum || b is Enum)
            {
                try { return Convert.ToInt64(a) == Convert.ToInt64(b); } catch (Exception) { }
            }
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }
    }
}
