/*
 * Holds the data of one panel configuration in public fields and sub-objects, and saves and loads
 * the whole object graph as XML by reflection. ReadXml and WriteXml hand the object to ReadFields
 * and WriteFields. These walk public fields and write or read one element per field, named after
 * the field. Each value goes through WriteValue or ReadValue, which choose by kind: plain text for
 * primitives, enums, strings, decimals and DateTime; the value's own IXmlSerializable code; a
 * counted list of Item elements; or a recursive walk of the value's fields. A "nil" attribute
 * marks null and a "type" attribute marks a runtime type that differs from the declared one.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;


using Honeywell.Zenvefen.NFPA;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    [Serializable]
    public partial class FACP : System.Xml.Serialization.IXmlSerializable, ICloneable
    {
        /// <summary>
        /// Every public field here is written under its own name, so renaming a field renames its
        /// XML element. An older file's element of that name is then skipped on read and the field
        /// keeps its constructor value.
        /// </summary>
        public string strDateModified;
        public string strConfigurationType;
        public string strConfigurationTypeSecond;
        public string strPanelRevisionText;
        public string strPanelRevisionTextSecond;
        public int intPanelType;
        public int intPanelTypeSecond;
        public string strCustomerName;
        public string strCustomerNameSecond;
        public string strCustomerPhoneNumber;
        public string strCustomerPhoneNumberSecond;
        public string strAddress;
        public string strAddressSecond;
        public int intRevisionID;
        public int intFirmwareID;
        public string strPanelSecretCode;
        public string strPanelMaintenanceCode;
        public string strProgrammingPassword;
        public string strMaintenancePassword;
        public bool bIs3xpanel_9200 = false;

        /// <summary>
        /// These sub-objects are written recursively. ReadValue refills an existing instance in
        /// place when its type matches the element's type, so objects made by the constructors are
        /// reused on load.
        /// </summary>
        public DeviceConfiguration deviceConfigData;
        public SystemConfiguration systemConfigData;
        public DeviceStatus deviceStatus;
        public DetectorSensitivity detectorSensitivity;
        public History historyData;
        public WalkTest walktestData;
        public SystemStatus systemStatusData;
        public TimeDateData timeDateData;

        public UploadData uploadDataFlags;
        public RecordOfCompletion recordOfCompletion;
        public InspectionTesting inspectionTesting;

        /// <summary>
        /// Creates all eleven sub-objects, so a freshly built panel writes no nil elements.
        /// </summary>
        public FACP()
            : base()
        {
            deviceStatus = new DeviceStatus();
            systemStatusData = new SystemStatus();
            historyData = new History();
            walktestData = new WalkTest();
            systemConfigData = new SystemConfiguration();
            deviceConfigData = new DeviceConfiguration();
            timeDateData = new TimeDateData();
            detectorSensitivity = new DetectorSensitivity();
            uploadDataFlags = new UploadData();
            recordOfCompletion = new RecordOfCompletion();
            inspectionTesting = new InspectionTesting();
        }
        /// <summary>
        /// Passes the firmware id on to DeviceConfiguration. uploadDataFlags stays null here and is
        /// written with nil="true" until it is assigned.
        /// </summary>
        public FACP(int iFirmwareId)
            : base()
        {
            deviceStatus = new DeviceStatus();
            systemStatusData = new SystemStatus();
            historyData = new History();
            walktestData = new WalkTest();
            systemConfigData = new SystemConfiguration();
            deviceConfigData = new DeviceConfiguration(iFirmwareId);
            timeDateData = new TimeDateData();
            detectorSensitivity = new DetectorSensitivity();
            recordOfCompletion = new RecordOfCompletion();
            inspectionTesting = new InspectionTesting();
        }
        /// <summary>
        /// Only the sub-objects listed below are created. deviceStatus, detectorSensitivity and
        /// uploadDataFlags stay null and serialize as nil elements.
        /// </summary>
        public FACP(string strConfigType, string strRevisionText)
        {
            strConfigurationType = strConfigType;
            strPanelRevisionText = strRevisionText;

            systemStatusData = new SystemStatus();
            historyData = new History();
            walktestData = new WalkTest();
            systemConfigData = new SystemConfiguration();
            deviceConfigData = new DeviceConfiguration();
            timeDateData = new TimeDateData();

            recordOfCompletion = new RecordOfCompletion();
            inspectionTesting = new InspectionTesting();
        }

        /// <summary>
        /// Properties are not serialized; only their backing fields are, because WriteFields reads
        /// fields.
        /// </summary>
        public string ConfigurationType
        {
            get
            {
                return strConfigurationType;
            }
            set
            {
                strConfigurationType = value;
            }
        }
        public string PanelRevisionText
        {
            get
            {
                return strPanelRevisionText;
            }
            set
            {
                strPanelRevisionText = value;
            }
        }

        public int PanelRevisionId
        {
            get
            {
                return intRevisionID;
            }
            set
            {
                intRevisionID = value;
            }
        }

        public void ReadXml(System.Xml.XmlReader r)
        {
            ReadFields(r, this);
        }

        public void WriteXml(System.Xml.XmlWriter w)
        {
            // Static and FlattenHierarchy apply only at this top level, so static fields of FACP
            // and its base types are written too. Nested objects are walked with instance fields
            // only.
            WriteFields(w, this, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy);
        }

        /// <summary>
        /// Writes each public field of o, the static ones too at the top level, as an element
        /// named after it. Both panel models (and their report lists) are written this way.
        /// </summary>
        internal static void WriteFields(System.Xml.XmlWriter w, object o, BindingFlags flags)
        {
            foreach (FieldInfo f in o.GetType().GetFields(flags))
            {
                // Fields marked [NonSerialized] and const fields are skipped.
                if (!f.IsNotSerialized && !f.IsLiteral)
                {
                    WriteValue(w, f.Name, f.FieldType, f.GetValue(o));
                }
            }
        }

        internal static void WriteValue(System.Xml.XmlWriter w, string strName, Type declared, object value)
        {
            w.WriteStartElement(strName);
            if (value == null)
            {
                w.WriteAttributeString("nil", "true");
            }
            else
            {
                Type t = value.GetType();
                // For example, a field declared as FACP that holds a subclass gets type="<full
                // name>" so ReadValue can build that subclass.
                if (t != declared)
                {
                    w.WriteAttributeString("type", t.FullName);
                }
                if (t.IsPrimitive || t.IsEnum || value is string || value is decimal || value is DateTime)
                {
                    // The invariant culture keeps numbers readable in any locale; 1.5 is written
                    // as "1.5", never "1,5". Enums are written by name.
                    w.WriteString(Convert.ToString(value, CultureInfo.InvariantCulture));
                }
                else if (value is System.Xml.Serialization.IXmlSerializable)
                {
                    ((System.Xml.Serialization.IXmlSerializable)value).WriteXml(w);
                }
                else if (value is IList)
                {
                    Type item = ItemType(t);
                    // ReadValue needs the count attribute to size an array before it reads the
                    // items.
                    w.WriteAttributeString("count", ((IList)value).Count.ToString());
                    foreach (object o in (IList)value)
                    {
                        WriteValue(w, "Item", item, o);
                    }
                }
                else
                {
                    WriteFields(w, value, BindingFlags.Public | BindingFlags.Instance);
                }
            }
            w.WriteEndElement();
        }

        /// <summary>
        /// An array gives its element type and a generic list its first type argument. Anything
        /// else, such as an ArrayList, gives object, so each of its items is written with a type
        /// attribute.
        /// </summary>
        private static Type ItemType(Type t)
        {
            return t.IsArray ? t.GetElementType() : (t.IsGenericType ? t.GetGenericArguments()[0] : typeof(object));
        }

        /// <summary>
        /// Reads what WriteFields wrote into o; the reader stands on o's element and ends past it.
        /// </summary>
        internal static void ReadFields(System.Xml.XmlReader r, object o)
        {
            // ReadStartElement consumes an empty element such as <x/> whole, leaving no end tag to
            // read, so the method returns early.
            bool isEmpty = r.IsEmptyElement;
            r.ReadStartElement();
            if (isEmpty)
            {
                return;
            }
            while (r.MoveToContent() == System.Xml.XmlNodeType.Element)
            {
                // The same flags as the top-level write are used, so static fields can be set on
                // read.
                FieldInfo f = o.GetType().GetField(r.LocalName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy);
                if (f == null)
                {
                    // Elements with no matching field are skipped with their subtree, so fields
                    // that were dropped do not break loading.
                    r.Skip();
                }
                else
                {
                    f.SetValue(o, ReadValue(r, f.FieldType, f.GetValue(o)));
                }
            }
            r.ReadEndElement();
        }

        private static object ReadValue(System.Xml.XmlReader r, Type t, object current)
        {
            if (r.GetAttribute("nil") != null)
            {
                r.Skip();
                return null;
            }
            if (r.GetAttribute("type") != null)
            {
                // throwOnError is true, so a name that cannot be resolved throws. Only FullName is
                // written, so Type.GetType finds types only in the calling assembly and the core
                // library.
                t = Type.GetType(r.GetAttribute("type"), true);
            }
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime))
            {
                string strValue = r.ReadElementContentAsString();
                return t.IsEnum ? Enum.Parse(t, strValue) : Convert.ChangeType(strValue, t, CultureInfo.InvariantCulture);
            }
            // An existing value is reused only when its exact type matches and it is not an array.
            // Arrays are always new and sized from count; for example, count="3" gives new T[3].
            // Other types need a parameterless constructor.
            object value = (current != null && current.GetType() == t && !t.IsArray) ? current : Activator.CreateInstance(t, t.IsArray ? new object[] { int.Parse(r.GetAttribute("count")) } : null);
            if (value is System.Xml.Serialization.IXmlSerializable)
            {
                // The subtree reader keeps the object's ReadXml inside this element. After it is
                // disposed, the outer reader rests on this element's end tag, and Read moves past
                // it.
                using (System.Xml.XmlReader sub = r.ReadSubtree())
                {
                    sub.MoveToContent();
                    ((System.Xml.Serialization.IXmlSerializable)value).ReadXml(sub);
                }
                r.Read();
            }
            else if (value is IList)
            {
                IList list = (IList)value;
                Type item = ItemType(t);
                if (!t.IsArray)
                {
                    // A reused list is cleared so its old items do not stay in front of the loaded
                    // ones.
                    list.Clear();
                }
                bool isEmpty = r.IsEmptyElement;
                r.ReadStartElement();
                for (int i = 0; !isEmpty && r.MoveToContent() == System.Xml.XmlNodeType.Element; i++)
                {
                    object o = ReadValue(r, item, null);
                    if (t.IsArray)
                    {
                        // Items fill the array in element order, matching the count written.
                        list[i] = o;
                    }
                    else
                    {
                        list.Add(o);
                    }
                }
                if (!isEmpty)
                {
                    r.ReadEndElement();
                }
            }
            else
            {
                ReadFields(r, value);
            }
            return value;
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }
    }
}
