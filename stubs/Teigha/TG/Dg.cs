// Stand-in for the Teigha SDK's DGN databases (Teigha.TG). A database keeps the file it was read from and
// holds no geometry: one model and an active view group with one visible view.
using System.Collections.Generic;
using System.IO;
using Teigha.Core;

namespace Teigha.TG
{
    public class OdDgElement : OdRxObject
    {
    }

    public class OdDgElementId
    {
        private readonly OdDgElement _element;

        internal OdDgElementId(OdDgElement element)
        {
            _element = element;
        }

        public OdDgElement openObject()
        {
            return _element;
        }
    }

    public class OdDgElementIterator : OdRxObject
    {
        private readonly List<OdDgElementId> _ids;
        private int _index;

        internal OdDgElementIterator(List<OdDgElementId> ids)
        {
            _ids = ids;
        }

        public bool done()
        {
            return _index >= _ids.Count;
        }

        public void step()
        {
            _index++;
        }

        public OdDgElementId item()
        {
            return _ids[_index];
        }
    }

    public class OdDgView : OdDgElement
    {
        /// <summary>
        /// The stand-in's one view is visible.
        /// </summary>
        public bool getVisibleFlag()
        {
            return true;
        }
    }

    public class OdDgViewGroup : OdDgElement
    {
        private readonly List<OdDgElementId> _viewIds = new List<OdDgElementId> { new OdDgElementId(new OdDgView()) };

        public OdDgElementIterator createIterator()
        {
            return new OdDgElementIterator(_viewIds);
        }
    }

    public class OdDgDatabase : OdRxObject
    {
        private readonly OdDgElementId _activeModelId = new OdDgElementId(new OdDgElement());
        private readonly OdDgElementId _activeViewGroupId = new OdDgElementId(new OdDgViewGroup());

        internal OdDgDatabase(string fileName)
        {
            FileName = fileName;
        }

        internal string FileName { get; private set; }

        public OdDgElementId getActiveModelId()
        {
            return _activeModelId;
        }

        public OdDgElementId getActiveViewGroupId()
        {
            return _activeViewGroupId;
        }
    }

    /// <summary>
    /// The host services that read DGN files.
    /// </summary>
    public class OdDgHostAppServices : OdRxObject
    {
        /// <summary>
        /// Reads the file (a missing one throws) into a database that keeps its path.
        /// </summary>
        public OdDgDatabase readFile(string fileName)
        {
            File.ReadAllBytes(fileName);
            return new OdDgDatabase(fileName);
        }
    }

    public class OdGiContextForDgDatabase : OdRxObject
    {
        public static OdGiContextForDgDatabase createObject(OdDgDatabase database, OdDgView view)
        {
            return new OdGiContextForDgDatabase();
        }

        public void enableGsModel(bool enable)
        {
        }
    }

    public static class OdGsDeviceForDgModel
    {
        /// <summary>
        /// Gives the device the view of the model, and returns it: a model has one view.
        /// </summary>
        public static OdGsDevice setupModelView(OdDgElementId modelId, OdDgElementId viewId, OdGsDevice device, OdGiContextForDgDatabase context)
        {
            device.Views.Add(new OdGsView(device));
            return device;
        }
    }
}
