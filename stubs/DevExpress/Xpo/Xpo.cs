// Stand-in for DevExpress XPO (DevExpress.Xpo, .DB, .Metadata, DevExpress.Data.Filtering): persistent objects kept as XML
// in the file that the connection string names, and XPCollection as a bindable in-memory list of its ObjectType.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace DevExpress.Data.Filtering
{
    public class CriteriaOperator { }
}

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption { None, SchemaOnly, DatabaseAndSchema, SchemaAlreadyExists }

    public static class AccessConnectionProvider
    {
        public const string DataSourceKey = "Data Source=";
        public static string GetConnectionString(string database) { return "XpoProvider=MSAccess;" + DataSourceKey + database; }
    }
}

namespace DevExpress.Xpo.Metadata
{
    public class ImageValueConverter { }
}

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class NonPersistentAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class SizeAttribute : Attribute { public SizeAttribute(int size) { Size = size; } public int Size { get; private set; } }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class ValueConverterAttribute : Attribute { public ValueConverterAttribute(Type converterType) { ConverterType = converterType; } public Type ConverterType { get; private set; } }

    public interface IDataLayer { string FileName { get; } }

    /// Every persistent object of the data layer lives as an <Object> element of one XML file.
    class XmlDataLayer : IDataLayer
    {
        public XmlDataLayer(string fileName, AutoCreateOption option)
        {
            FileName = fileName;
            // Only DatabaseAndSchema creates a missing store, as an XML file holding an empty
            // Objects element, and every other option needs the file to exist already; real XPO
            // instead connects to the database that the provider names.
            if (option == AutoCreateOption.DatabaseAndSchema && !File.Exists(fileName)) Write(new XElement("Objects"));
            if (!File.Exists(fileName)) throw new FileNotFoundException("Database not found", fileName);
        }
        public string FileName { get; private set; }
        public XElement Read() { return XElement.Load(FileName); }
        public void Write(XElement root) { root.Save(FileName); }
    }

    public static class XpoDefault
    {
        public static IDataLayer DataLayer { get; set; }
        static Session session;
        public static Session Session { get { return session ?? (session = new Session()); } set { session = value; } }

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption)
        {
            int i = connectionString.IndexOf(AccessConnectionProvider.DataSourceKey, StringComparison.OrdinalIgnoreCase);
            // Only the Data Source value is used, or the whole string when there is none, and it
            // is taken as the path of an XML file; the provider and any other keys are ignored.
            string file = i < 0 ? connectionString : connectionString.Substring(i + AccessConnectionProvider.DataSourceKey.Length).Split(';')[0];
            return new XmlDataLayer(file, autoCreateOption);
        }
    }

    public class Session
    {
        IDataLayer dataLayer;
        public Session() { }
        public Session(IDataLayer layer) { dataLayer = layer; }
        public IDataLayer DataLayer { get { return dataLayer ?? XpoDefault.DataLayer; } }
        internal bool IsObjectsLoading { get; private set; }

        XmlDataLayer Store
        {
            get
            {
                var store = DataLayer as XmlDataLayer;
                if (store == null) throw new InvalidOperationException("No data layer: set XpoDefault.DataLayer first");
                return store;
            }
        }

        /// Only the null criteria (the first stored object of the class) is used by the program.
        public T FindObject<T>(CriteriaOperator criteria) where T : XPObject
        {
            // The criteria argument is ignored here, so this returns the first stored object whose
            // Type matches T; in XPO, FindObject returns the object that matches the criteria.
            var element = Store.Read().Elements("Object").FirstOrDefault(e => (string)e.Attribute("Type") == typeof(T).FullName);
            return element == null ? null : (T)Load(typeof(T), element);
        }

        XPObject Load(Type type, XElement element)
        {
            IsObjectsLoading = true;
            XPObject o;
            try { o = (XPObject)Activator.CreateInstance(type, this); }
            finally { IsObjectsLoading = false; }
            o.Oid = (int)element.Attribute("Oid");
            foreach (var p in XPObject.PersistentProperties(type))
            {
                var v = element.Element(p.Name);
                if (v != null) p.SetValue(o, p.PropertyType == typeof(DateTime)
                    ? DateTime.Parse(v.Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
                    : p.PropertyType.IsEnum ? Enum.Parse(p.PropertyType, v.Value) : Convert.ChangeType(v.Value, p.PropertyType, CultureInfo.InvariantCulture));
            }
            return o;
        }

        internal void Save(XPObject o)
        {
            var type = o.GetType();
            if (type.IsDefined(typeof(NonPersistentAttribute), true)) throw new InvalidOperationException(type.Name + " is not persistent");
            var root = Store.Read();
            var all = root.Elements("Object").ToList();
            if (o.Oid <= 0) o.Oid = all.Select(e => (int)e.Attribute("Oid")).DefaultIfEmpty(0).Max() + 1;
            all.Where(e => (int)e.Attribute("Oid") == o.Oid).Remove();
            var element = new XElement("Object", new XAttribute("Type", type.FullName), new XAttribute("Oid", o.Oid));
            // Only public read-write properties of primitive, enum, string, DateTime or decimal
            // type are written, so references to other persistent objects are not stored as they
            // are in XPO; each save reads and rewrites the whole file.
            foreach (var p in XPObject.PersistentProperties(type))
            {
                var v = p.GetValue(o);
                if (v != null) element.Add(new XElement(p.Name, v is DateTime ? ((DateTime)v).ToString("o") : Convert.ToString(v, CultureInfo.InvariantCulture)));
            }
            root.Add(element);
            Store.Write(root);
        }
    }

    public class XPObject : INotifyPropertyChanged
    {
        public XPObject() : this(XpoDefault.Session) { }
        public XPObject(Session session)
        {
            Session = session;
            if (session == null || !session.IsObjectsLoading) AfterConstruction();
        }
        public virtual void AfterConstruction() { }

        [Browsable(false)] public Session Session { get; private set; }
        [Browsable(false)] public int Oid { get; internal set; }
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (Equals(propertyValueHolder, newValue)) return false;
            propertyValueHolder = newValue;
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }

        public void Save() { (Session ?? XpoDefault.Session).Save(this); }

        internal static IEnumerable<PropertyInfo> PersistentProperties(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p =>
                p.DeclaringType != typeof(XPObject) && p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0
                && !p.IsDefined(typeof(NonPersistentAttribute), true)
                && (p.PropertyType.IsPrimitive || p.PropertyType.IsEnum || p.PropertyType == typeof(string)
                    || p.PropertyType == typeof(DateTime) || p.PropertyType == typeof(decimal)));
        }
    }

    /// A bindable list of ObjectType instances; loading from the database is not used (LoadingEnabled is false everywhere).
    public class XPCollection : Component, IBindingList, ITypedList, ISupportInitialize
    {
        readonly List<object> items = new List<object>();
        public XPCollection() { }
        public XPCollection(IContainer container) { if (container != null) container.Add(this); }

        public Type ObjectType { get; set; }
        /// <summary>
        /// This is only stored: the collection never loads from the data layer and holds just what
        /// Add puts in it, while XPO's XPCollection loads ObjectType objects from its session when
        /// loading is enabled.
        /// </summary>
        public bool LoadingEnabled { get; set; }
        public event ListChangedEventHandler ListChanged;

        void OnListChanged(ListChangedType type, int index)
        {
            if (ListChanged != null) ListChanged(this, new ListChangedEventArgs(type, index));
        }
        void ItemPropertyChanged(object sender, PropertyChangedEventArgs e) { OnListChanged(ListChangedType.ItemChanged, items.IndexOf(sender)); }

        public object this[int index] { get { return items[index]; } set { throw new NotSupportedException(); } }
        public int Count { get { return items.Count; } }

        public int Add(object value)
        {
            items.Add(value);
            var n = value as INotifyPropertyChanged;
            if (n != null) n.PropertyChanged += ItemPropertyChanged;
            OnListChanged(ListChangedType.ItemAdded, items.Count - 1);
            return items.Count - 1;
        }

        public void Remove(object value)
        {
            int i = items.IndexOf(value);
            if (i < 0) return;
            RemoveAt(i);
        }

        public void RemoveAt(int index)
        {
            var n = items[index] as INotifyPropertyChanged;
            if (n != null) n.PropertyChanged -= ItemPropertyChanged;
            items.RemoveAt(index);
            OnListChanged(ListChangedType.ItemDeleted, index);
        }

        public void Clear() { while (items.Count > 0) RemoveAt(0); }
        public bool Contains(object value) { return items.Contains(value); }
        public int IndexOf(object value) { return items.IndexOf(value); }
        public void Insert(int index, object value) { throw new NotSupportedException(); }
        public IEnumerator GetEnumerator() { return items.ToList().GetEnumerator(); }
        public void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            return ObjectType == null ? PropertyDescriptorCollection.Empty : TypeDescriptor.GetProperties(ObjectType);
        }
        public string GetListName(PropertyDescriptor[] listAccessors) { return ObjectType == null ? "" : ObjectType.Name; }

        public void BeginInit() { }
        public void EndInit() { }

        bool IList.IsReadOnly { get { return false; } }
        bool IList.IsFixedSize { get { return false; } }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return items; } }
        bool IBindingList.AllowNew { get { return false; } }
        bool IBindingList.AllowEdit { get { return true; } }
        bool IBindingList.AllowRemove { get { return true; } }
        bool IBindingList.SupportsChangeNotification { get { return true; } }
        bool IBindingList.SupportsSearching { get { return false; } }
        bool IBindingList.SupportsSorting { get { return false; } }
        bool IBindingList.IsSorted { get { return false; } }
        PropertyDescriptor IBindingList.SortProperty { get { return null; } }
        ListSortDirection IBindingList.SortDirection { get { return ListSortDirection.Ascending; } }
        object IBindingList.AddNew() { throw new NotSupportedException(); }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveSort() { throw new NotSupportedException(); }
    }
}
