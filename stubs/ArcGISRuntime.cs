// Stands in for the ArcGIS Runtime SDK for .NET, which the registry here does not serve.
// It keeps what it is given and draws nothing: the map engine and renderer are not rebuilt.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.esri.com/arcgis/runtime/2013", "Esri.ArcGISRuntime.UI.Controls")]

namespace Esri.ArcGISRuntime
{
    /// <summary>
    /// Plain classes hold the map address, spatial references, points, polygons, symbols, graphics
    /// and overlays as properties that are set once or filled into lists, for a WPF map view
    /// control that shows none of them. Each call to ToGeometry copies the points added so far into
    /// a new polygon, so points added later do not reach polygons already built.
    /// </summary>
    public static class ArcGISRuntimeEnvironment
    {
        // There is no native runtime to load.
        public static void Initialize()
        {
        }
    }
}

namespace Esri.ArcGISRuntime.Mapping
{
    public class Map
    {
        public Map(Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }
    }
}

namespace Esri.ArcGISRuntime.Geometry
{
    public class SpatialReference
    {
        public SpatialReference(int wkid)
        {
            Wkid = wkid;
        }

        public int Wkid { get; }
    }

    public static class SpatialReferences
    {
        public static SpatialReference WebMercator { get; } = new SpatialReference(3857);
    }

    public abstract class Geometry
    {
        public SpatialReference SpatialReference { get; protected set; }
    }

    public class MapPoint : Geometry
    {
        public MapPoint(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }
        public double Y { get; }
    }

    public class Polygon : Geometry
    {
        public Polygon(IEnumerable<MapPoint> points, SpatialReference spatialReference)
        {
            Points = new List<MapPoint>(points);
            SpatialReference = spatialReference;
        }

        public IReadOnlyList<MapPoint> Points { get; }
    }

    public class PolygonBuilder
    {
        private readonly SpatialReference _spatialReference;
        private readonly List<MapPoint> _points = new List<MapPoint>();

        public PolygonBuilder(SpatialReference spatialReference)
        {
            _spatialReference = spatialReference;
        }

        public void AddPoint(MapPoint point)
        {
            _points.Add(point);
        }

        public Polygon ToGeometry()
        {
            return new Polygon(_points, _spatialReference);
        }
    }
}

namespace Esri.ArcGISRuntime.Symbology
{
    public enum SimpleLineSymbolStyle { Solid }
    public enum SimpleFillSymbolStyle { Solid }
    public enum FontWeight { Normal, Bold }
    public enum FontStyle { Normal, Italic }

    public abstract class Symbol
    {
    }

    public class SimpleLineSymbol : Symbol
    {
        public SimpleLineSymbol(SimpleLineSymbolStyle style, Color color, double width)
        {
            Style = style;
            Color = color;
            Width = width;
        }

        public SimpleLineSymbolStyle Style { get; }
        public Color Color { get; }
        public double Width { get; }
    }

    public class SimpleFillSymbol : Symbol
    {
        public SimpleFillSymbol(SimpleFillSymbolStyle style, Color color, SimpleLineSymbol outline)
        {
            Style = style;
            Color = color;
            Outline = outline;
        }

        public SimpleFillSymbolStyle Style { get; }
        public Color Color { get; }
        public SimpleLineSymbol Outline { get; }
    }

    public class CompositeSymbol : Symbol
    {
        public IList<Symbol> Symbols { get; } = new List<Symbol>();
    }

    public class TextSymbol : Symbol
    {
        public Color Color { get; set; }
        public FontWeight FontWeight { get; set; }
        public FontStyle FontStyle { get; set; }
        public string FontFamily { get; set; }
        public double Size { get; set; }
        public string Text { get; set; }
        public Color HaloColor { get; set; }
        public double HaloWidth { get; set; }
    }
}

namespace Esri.ArcGISRuntime.UI
{
    using Esri.ArcGISRuntime.Symbology;

    public enum GraphicsRenderingMode { Dynamic, Static }

    public class Graphic
    {
        public Graphic(Geometry.Geometry geometry, Symbol symbol)
        {
            Geometry = geometry;
            Symbol = symbol;
        }

        public Geometry.Geometry Geometry { get; }
        public Symbol Symbol { get; }
    }

    public class GraphicsOverlay
    {
        public GraphicsRenderingMode RenderingMode { get; set; }
        public IList<Graphic> Graphics { get; } = new List<Graphic>();
    }
}

namespace Esri.ArcGISRuntime.UI.Controls
{
    public class MapView : Control
    {
        public static readonly DependencyProperty MapProperty =
            DependencyProperty.Register(nameof(Map), typeof(Mapping.Map), typeof(MapView));

        public Mapping.Map Map
        {
            get { return (Mapping.Map)GetValue(MapProperty); }
            set { SetValue(MapProperty, value); }
        }

        public IList<GraphicsOverlay> GraphicsOverlays { get; } = new List<GraphicsOverlay>();
    }
}
