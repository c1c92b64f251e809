// Stand-in for the Teigha SDK's runtime classes (Teigha.Core): objects, classes, dictionaries and module loading.
using System;
using System.Collections.Generic;
using System.IO;

namespace Teigha.Core
{
    public class OdRxObject
    {
        /// <summary>
        /// The class of this object, taken from its .NET type.
        /// </summary>
        public OdRxClass isA()
        {
            return new OdRxClass(GetType());
        }
    }

    public class OdRxClass : OdRxObject
    {
        private readonly Type _type;

        internal OdRxClass(Type type)
        {
            _type = type;
        }

        public string name()
        {
            return _type.Name;
        }

        /// <summary>
        /// The class of the base type, or null above OdRxObject.
        /// </summary>
        public OdRxClass myParent()
        {
            return _type == typeof(OdRxObject) ? null : new OdRxClass(_type.BaseType);
        }
    }

    public class OdRxVariantValue : OdRxObject
    {
        public OdRxVariantValue(long value)
        {
            Value = value;
        }

        internal long Value { get; private set; }
    }

    public class OdRxDictionary : OdRxObject
    {
        private readonly Dictionary<string, OdRxVariantValue> _values = new Dictionary<string, OdRxVariantValue>();

        public bool has(string key)
        {
            return _values.ContainsKey(key);
        }

        public void putAt(string key, OdRxVariantValue value)
        {
            _values[key] = value;
        }

        internal long ValueOf(string key)
        {
            return has(key) ? _values[key].Value : 0;
        }
    }

    public class OdRxModule : OdRxObject
    {
    }

    public class OdRxDynamicLinker : OdRxObject
    {
        /// <summary>
        /// Gives the graphics module of that name: an OpenGL device binds to a window, a GDI device to a
        /// device context.
        /// </summary>
        public OdRxModule loadModule(string moduleName, bool silent)
        {
            switch (moduleName)
            {
                case "WinOpenGL.txv":
                    return new OdGsModule("WindowHWND");
                case "WinGDI.txv":
                    return new OdGsModule("WindowHDC");
                default:
                    throw new FileNotFoundException("The module " + moduleName + " is not available.", moduleName);
            }
        }
    }

    public static class Globals
    {
        public static OdRxDynamicLinker odrxDynamicLinker()
        {
            return new OdRxDynamicLinker();
        }
    }

    public enum OpenMode
    {
        kNotOpen,
        kForRead,
        kForWrite
    }
}
