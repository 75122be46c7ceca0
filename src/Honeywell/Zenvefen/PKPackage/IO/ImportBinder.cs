using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Honeywell.Zenvefen.PKPackage.IO
{
    /// <summary>
    /// Lets the import of an exported binary file read only the types that the export writes:
    /// the program's own classes, and the ArrayList and List of them that they hold
    /// </summary>
    public class ImportBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName, false);
            Type typeHeld = type != null && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) ? type.GetGenericArguments()[0] : type;
            if (type == null || (type != typeof(ArrayList) && typeHeld.Assembly != typeof(ImportBinder).Assembly))
            {
                throw new SerializationException(typeName);
            }
            return type;
        }
    }
}
