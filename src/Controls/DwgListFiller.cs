/*
 * Collects dumped fields into a ListView: each name starts a new row and each value becomes a
 * sub-item of the last row, so names and values must come in pairs.
 */
using System.Windows.Forms;
using Teigha.TD;
using Teigha.TG;

namespace TALLENEX.Applications.DrawingViewer.Controls
{
    class DwgListFiller : OdExDwgDumper
    {
        private ListView m_pObjList;
        private OdDbDatabase m_pDb;

        public DwgListFiller(OdDbDatabase pDb, ListView pObjList)
        {
            m_pObjList = pObjList;
            m_pDb = pDb;
        }
        public override void dumpFieldName(string fieldName)
        {
            m_pObjList.Items.Add(fieldName);
        }
        public override void dumpFieldValue(string fieldValue)
        {
            m_pObjList.Items[m_pObjList.Items.Count - 1].SubItems.Add(fieldValue);
        }
        public void  dump(Teigha.Core.OdRxObject pObj)
        {
 	        // Only dumpers of type OdDbObjectDumperPE are used; for any other dumper, or none,
 	        // nothing is added.
 	        OdDbObjectDumperPE pDumperPE = OdDbRxObjectDumperPE.getDumper(pObj.isA()) as OdDbObjectDumperPE;
	                if (pDumperPE != null)
		            pDumperPE.dump(pObj,this);
        }
    }
}
