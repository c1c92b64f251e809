/*
 * Keeps a static map from class names to dumpers. A lookup walks from an object's class up through
 * its parents and returns the first one registered, so a dumper for a parent class also serves its
 * subclasses.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Teigha.TG;
using Teigha.Core;
using Teigha.TD;

namespace TALLENEX.Applications.DrawingViewer.Controls
{
    class OdDbObjectDumperPE : OdDbRxObjectDumperPE
    {
        public virtual OdDbObjectIterator createIterator(OdDbObject pElm, bool atBeginning, bool skipDeleted)
        {
            return null;
        }
    }

    class OdDbRxObjectDumperPE
    {
        #region Public Methods

        public virtual void dump(OdRxObject pObj, OdExDwgDumper pDumper)
        {
             
        }

        #endregion

        #region Dumper registration

        private static Dictionary<string, OdDbRxObjectDumperPE> dic = new Dictionary<string, OdDbRxObjectDumperPE>();

        public static OdDbRxObjectDumperPE getDumper(OdRxClass c)
        {
            // Returns null if neither the class nor any parent has an entry.
            for (OdRxClass p = c; p != null; p = p.myParent())
            {
                string key = p.name();

                OdDbRxObjectDumperPE d;
                if (dic.TryGetValue(key, out d))
                    return d;
            }
            return null;
        }

        public static void registerDumper(string name, OdDbRxObjectDumperPE d)
        {
            // Registering a name again replaces the earlier dumper.
            dic[name] = d;
        }
        #endregion
    }    
}
