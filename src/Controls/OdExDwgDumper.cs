/*
 * Abstract sink for dumped fields: subclasses decide where a field name and value go. Each
 * writeFieldValue overload turns its value into text and calls dumpFieldName, then dumpFieldValue,
 * in that order. DwgListFiller relies on this order to attach each value to the row its name just
 * created.
 */
using System;
using System.Windows.Forms;
using Teigha.Core;
using Teigha.TD;
using Teigha.TG;

namespace TALLENEX.Applications.DrawingViewer.Controls
{
    abstract class OdExDwgDumper
    {
        public abstract void dumpFieldName(string fieldName);

        public abstract void dumpFieldValue(string fieldValue);

        public void writeFieldValue(string name, string value)
        {
            dumpFieldName(name);
            dumpFieldValue(value);
        }
        public void writeFieldValue(string name, UInt16 value)
        {
            dumpFieldName(name);
            // Unsigned and signed integers all print in decimal without grouping.
            dumpFieldValue(value.ToString());
        }
        public void writeFieldValueHex(string name, UInt16 value)
        {
            dumpFieldName(name);
            // Hex overloads give uppercase digits with no prefix or padding, so 255 becomes FF and
            // 10 becomes A.
            dumpFieldValue(value.ToString("X"));
        }
        public void writeFieldValue(string name, UInt32 value)
        {
            dumpFieldName(name);
            dumpFieldValue(value.ToString());
        }
        public void writeFieldValueHex(string name, UInt32 value)
        {
            dumpFieldName(name);
            dumpFieldValue(value.ToString("X"));
        }
        public void writeFieldValue(string name, double value)
        {
            dumpFieldName(name);
            // The number is formatted with the current culture, so the decimal separator can be a
            // comma.
            dumpFieldValue(value.ToString());
        }
        public void writeFieldValue(string name, OdGePoint2d value)
        {
            dumpFieldName(name);
            dumpFieldValue(value.ToString());
        }
        public void writeFieldValue(string name, OdGePoint3d value)
        {
            dumpFieldName(name);
            dumpFieldValue(value.ToString());
        }
        public void writeFieldValue(string name, OdGeVector3d value)
        {
            dumpFieldName(name);
            dumpFieldValue(value.ToString());
        }
        public void writeFieldValue(string name, OdCmEntityColor value)
        {
            dumpFieldName(name);
            // Only the red, green and blue components are written, as in R: 255 G: 0 B: 0.
            dumpFieldValue(string.Format("R: {0} G: {1} B: {2}", value.red(), value.green(), value.blue()));
        }
        public void writeFieldValue(string name, UInt64 value)
        {
            dumpFieldName(name);
            dumpFieldValue(value.ToString());
        }
        public void writeFieldValueHex(string name, UInt64 value)
        {
            dumpFieldName(name);
            dumpFieldValue(value.ToString("X"));
        }
        public void writeFieldValue(string name, Byte value)
        {
            dumpFieldName(name);
            // Byte values print as decimal, 0 to 255; the hex overload below prints them in base
            // 16.
            dumpFieldValue(value.ToString());
        }
        public void writeFieldValueHex(string name, Byte value)
        {
            dumpFieldName(name);
            dumpFieldValue(value.ToString("X"));
        }
        public void writeFieldValue(string name, bool value)
        {
            dumpFieldName(name);
            // Written in lowercase, where bool.ToString would give True or False.
            dumpFieldValue(value ? "true" : "false");
        }
        public void writeFieldValue(string name, Int16 value)
        {
            dumpFieldName(name);
            dumpFieldValue(value.ToString());
        }
        public void writeFieldValue(string name, Int32 value)
        {
            dumpFieldName(name);
            dumpFieldValue(value.ToString());
        }
        public void writeFieldValue(string name, Int64 value)
        {
            dumpFieldName(name);
            dumpFieldValue(value.ToString());
        }
        public void writeFieldValue(string name, OdGeQuaternion value)
        {
            dumpFieldName(name);
            // w comes first, then x, y and z, separated by semicolons.
            dumpFieldValue(string.Format("{0}; {1}; {2}; {3}", value.w, value.x, value.y, value.z));
        }
        public void writeFieldValue(string name, OdGeMatrix2d value)
        {
            dumpFieldName(name);
            // Entries are written in the order [0,0], [1,0], [0,1], [1,1], so the first index
            // changes fastest.
            dumpFieldValue(string.Format("{0}; {1}; {2}; {3}", value[0, 0], value[1, 0], value[0, 1], value[1, 1]));
        }
    }
}
