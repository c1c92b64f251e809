// Stand-in for the Teigha SDK's DWG and DXF databases (Teigha.TD). A database keeps the file it was read
// from and holds no geometry; every database is in model space (TILEMODE on).
using System;
using System.IO;
using Teigha.Core;

namespace Teigha.TD
{
    public class OdDbObject : OdRxObject
    {
    }

    public class OdDbObjectIterator : OdRxObject
    {
    }

    public class OdDbObjectId
    {
        private readonly OdDbObject _object;

        internal OdDbObjectId(OdDbObject dbObject)
        {
            _object = dbObject;
        }

        public OdDbObject safeOpenObject()
        {
            return _object;
        }

        public OdDbObject openObject(OpenMode mode)
        {
            return _object;
        }
    }

    public class OdDbViewportTable : OdDbObject
    {
        private readonly OdDbObjectId _activeViewportId = new OdDbObjectId(new OdDbObject());

        public OdDbObjectId getActiveViewportId()
        {
            return _activeViewportId;
        }
    }

    public class OdDbLayout : OdDbObject
    {
        private readonly OdDbObjectId _activeViewportId = new OdDbObjectId(new OdDbObject());

        public OdDbObjectId activeViewportId()
        {
            return _activeViewportId;
        }
    }

    public class OdDbBlockTableRecord : OdDbObject, IDisposable
    {
        private readonly OdDbObjectId _layoutId = new OdDbObjectId(new OdDbLayout());

        public OdDbObjectId getLayoutId()
        {
            return _layoutId;
        }

        public void Dispose()
        {
        }
    }

    public class OdDbDatabase : OdRxObject
    {
        private readonly OdDbObjectId _viewportTableId = new OdDbObjectId(new OdDbViewportTable());
        private readonly OdDbObjectId _activeLayoutBTRId = new OdDbObjectId(new OdDbBlockTableRecord());

        internal OdDbDatabase(string fileName)
        {
            FileName = fileName;
        }

        internal string FileName { get; private set; }

        public bool getTILEMODE()
        {
            return true;
        }

        public OdDbObjectId getViewportTableId()
        {
            return _viewportTableId;
        }

        public OdDbObjectId getActiveLayoutBTRId()
        {
            return _activeLayoutBTRId;
        }
    }

    /// <summary>
    /// The host services that read DWG and DXF files.
    /// </summary>
    public class OdDbHostAppServices : OdRxObject
    {
        /// <summary>
        /// Reads the file (a missing one throws) into a database that keeps its path.
        /// </summary>
        public OdDbDatabase readFile(string fileName)
        {
            File.ReadAllBytes(fileName);
            return new OdDbDatabase(fileName);
        }
    }

    public class OdGiContextForDbDatabase : OdRxObject
    {
        public static OdGiContextForDbDatabase createObject()
        {
            return new OdGiContextForDbDatabase();
        }

        internal bool GsModelEnabled { get; private set; }

        internal OdDbDatabase Database { get; private set; }

        public void enableGsModel(bool enable)
        {
            GsModelEnabled = enable;
        }

        public void setDatabase(OdDbDatabase database)
        {
            Database = database;
        }
    }

    public static class TD_Db
    {
        /// <summary>
        /// Gives the device the views of the active layout of the context's database. Model space
        /// (TILEMODE on) has one view.
        /// </summary>
        public static OdGsDevice setupActiveLayoutViews(OdGsDevice device, OdGiContextForDbDatabase context)
        {
            device.Views.Add(new OdGsView(device));
            return device;
        }
    }
}
