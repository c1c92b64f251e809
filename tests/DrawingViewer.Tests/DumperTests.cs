/*
 * Checks the per-class dumper registry. A dumper registered under a class name feeds
 * DwgListFiller, which is expected to turn each writeFieldValue call into one ListView row, with
 * the value in the second column. Lookup by class climbs the parent chain to the nearest
 * registered class and returns null when there is none.
 */
using System.Windows.Forms;
using TALLENEX.Applications.DrawingViewer.Controls;
using Teigha.Core;
using Teigha.TD;
using Xunit;

namespace TALLENEX.Applications.DrawingViewer.Tests
{
    public class DumperTests
    {
        /// <summary>
        /// Writes exactly two fields, so the list should receive exactly two rows, in this order.
        /// </summary>
        class NameDumper : OdDbObjectDumperPE
        {
            public override void dump(OdRxObject pObj, OdExDwgDumper pDumper)
            {
                pDumper.writeFieldValue("Class", pObj.isA().name());
                // A bool value, which the test expects to be shown as the lowercase text "false".
                pDumper.writeFieldValue("Erased", false);
            }
        }

        [Fact]
        public void ListFillerWritesEachFieldAsARowWithTheValueBeside()
        {
            ListView list = new ListView();
            // Registration is keyed by class name and nothing here undoes it, so it stays in force
            // for later tests in the same process.
            OdDbRxObjectDumperPE.registerDumper("OdDbViewportTable", new NameDumper());

            new DwgListFiller(null, list).dump(new OdDbViewportTable());

            Assert.Equal(2, list.Items.Count);
            Assert.Equal(new[] { "Class", "OdDbViewportTable" }, new[] { list.Items[0].Text, list.Items[0].SubItems[1].Text });
            Assert.Equal(new[] { "Erased", "false" }, new[] { list.Items[1].Text, list.Items[1].SubItems[1].Text });
        }

        [Fact]
        public void GetDumperFindsTheNearestRegisteredClassUpTheParentsOrNone()
        {
            OdDbRxObjectDumperPE objectDumper = new OdDbRxObjectDumperPE();
            OdDbRxObjectDumperPE layoutDumper = new OdDbRxObjectDumperPE();
            // OdDbObject acts as a catch-all base: a block table record has no dumper of its own
            // and falls back to it, while OdDbLayout matches exactly. The Gi context class is
            // expected to sit outside the OdDbObject hierarchy, so its lookup yields null.
            OdDbRxObjectDumperPE.registerDumper("OdDbObject", objectDumper);
            OdDbRxObjectDumperPE.registerDumper("OdDbLayout", layoutDumper);

            Assert.Same(layoutDumper, OdDbRxObjectDumperPE.getDumper(new OdDbLayout().isA()));
            Assert.Same(objectDumper, OdDbRxObjectDumperPE.getDumper(new OdDbBlockTableRecord().isA()));
            Assert.Null(OdDbRxObjectDumperPE.getDumper(OdGiContextForDbDatabase.createObject().isA()));
        }
    }
}
