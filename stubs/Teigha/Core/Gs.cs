// Stand-in for the Teigha SDK's graphics system (Teigha.Core): a plain device and view, not a renderer.
// A device bound to a window fills it with its background colour; it draws no drawing geometry.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Teigha.Core
{
    public class OdGsModule : OdRxModule
    {
        private readonly string _bindingProperty;

        internal OdGsModule(string bindingProperty)
        {
            _bindingProperty = bindingProperty;
        }

        public OdGsDevice createDevice()
        {
            return new OdGsDevice(_bindingProperty);
        }
    }

    public class OdGsDCRect
    {
        public OdGsDCRect(int left, int right, int bottom, int top)
        {
            Width = Math.Abs(right - left);
            Height = Math.Abs(top - bottom);
        }

        internal int Width { get; private set; }

        internal int Height { get; private set; }
    }

    public class OdGsDevice : OdRxObject, IDisposable
    {
        private readonly OdRxDictionary _properties = new OdRxDictionary();

        internal OdGsDevice(string bindingProperty)
        {
            _properties.putAt(bindingProperty, new OdRxVariantValue(0));
            Views = new List<OdGsView>();
            OutputRect = new OdGsDCRect(0, 0, 0, 0);
        }

        internal List<OdGsView> Views { get; private set; }

        internal OdGsDCRect OutputRect { get; private set; }

        internal uint BackgroundColor { get; private set; }

        internal uint[] LogicalPalette { get; private set; }

        internal OdRxObject UserGiContext { get; private set; }

        public OdRxDictionary properties()
        {
            return _properties;
        }

        public void setBackgroundColor(uint color)
        {
            BackgroundColor = color;
        }

        public void setLogicalPalette(uint[] palette, int numColors)
        {
            LogicalPalette = palette;
        }

        public void setUserGiContext(OdRxObject context)
        {
            UserGiContext = context;
        }

        public int numViews()
        {
            return Views.Count;
        }

        /// <summary>
        /// The view at that index, or null where the device has none.
        /// </summary>
        public OdGsView viewAt(int index)
        {
            return index < Views.Count ? Views[index] : null;
        }

        public void onSize(OdGsDCRect outputRect)
        {
            OutputRect = outputRect;
        }

        /// <summary>
        /// Fills the window the device is bound to with the background colour (0x00BBGGRR).
        /// A device bound to a device context draws nothing.
        /// </summary>
        public void update()
        {
            Control window = Control.FromHandle(new IntPtr(_properties.ValueOf("WindowHWND")));
            if (window != null)
            {
                using (Graphics graphics = window.CreateGraphics())
                {
                    graphics.Clear(Color.FromArgb((int)(BackgroundColor & 0xFF), (int)((BackgroundColor >> 8) & 0xFF), (int)((BackgroundColor >> 16) & 0xFF)));
                }
            }
        }

        public void Dispose()
        {
            Views.Clear();
        }
    }

    public class OdGsView : OdRxObject
    {
        private readonly OdGsDevice _device;
        private readonly OdGePoint3d _position = new OdGePoint3d();
        private double _fieldWidth = 1;
        private double _fieldHeight = 1;

        internal OdGsView(OdGsDevice device)
        {
            _device = device;
        }

        internal bool ViewportBorderVisible { get; private set; }

        internal uint ViewportBorderColor { get; private set; }

        internal int ViewportBorderWeight { get; private set; }

        /// <summary>
        /// Zooms about the centre: the field shrinks by the factor.
        /// </summary>
        public void zoom(double factor)
        {
            _fieldWidth /= factor;
            _fieldHeight /= factor;
        }

        public void dolly(double x, double y, double z)
        {
            _position.x += x;
            _position.y += y;
            _position.z += z;
        }

        public OdGePoint3d position()
        {
            return new OdGePoint3d { x = _position.x, y = _position.y, z = _position.z };
        }

        /// <summary>
        /// The pixels per drawing unit across and up the device's output rectangle.
        /// </summary>
        public void getNumPixelsInUnitSquare(OdGePoint3d point, OdGePoint2d pixels)
        {
            pixels.x = _device.OutputRect.Width / _fieldWidth;
            pixels.y = _device.OutputRect.Height / _fieldHeight;
        }

        public void setViewportBorderVisibility(bool visible)
        {
            ViewportBorderVisible = visible;
        }

        public void setViewportBorderProperties(uint color, int weight)
        {
            ViewportBorderColor = color;
            ViewportBorderWeight = weight;
        }

        /// <summary>
        /// The stand-in reads no geometry, so the extents are the unit square at the origin, fitted to
        /// the aspect of the output rectangle.
        /// </summary>
        internal void ZoomExtents()
        {
            OdGsDCRect rect = _device.OutputRect;
            double aspect = rect.Width > 0 && rect.Height > 0 ? (double)rect.Width / rect.Height : 1;
            _position.x = 0.5;
            _position.y = 0.5;
            _position.z = 0;
            _fieldWidth = Math.Max(1, aspect);
            _fieldHeight = _fieldWidth / aspect;
        }
    }

    public class OdAbstractViewPE : OdRxObject
    {
        public static OdAbstractViewPE cast(OdRxObject view)
        {
            return new OdAbstractViewPE();
        }

        public bool zoomExtents(OdRxObject view)
        {
            OdGsView gsView = view as OdGsView;
            if (gsView == null)
            {
                return false;
            }
            gsView.ZoomExtents();
            return true;
        }
    }

    public static class AllPalettes
    {
        /// <summary>
        /// Dark entities for a light background: entry 7 is black.
        /// </summary>
        public static uint[] getDarkPalette()
        {
            return Palette(0x000000);
        }

        /// <summary>
        /// Light entities for a dark background: entry 7 is white.
        /// </summary>
        public static uint[] getLightPalette()
        {
            return Palette(0xFFFFFF);
        }

        private static uint[] Palette(uint foreground)
        {
            uint[] palette = new uint[256];
            palette[7] = foreground;
            return palette;
        }
    }
}
