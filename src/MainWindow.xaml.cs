/*
 * Draws a labelled, semi-transparent rectangle on the map view in its own graphics overlay, and a
 * button switches that overlay between Static and Dynamic rendering. Each click clears the view's
 * overlays, flips mRenderingMode, then calls CreatePolygon again, which reads that field when it
 * builds the new overlay.
 */
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.UI;
using System.Windows;
using System.Windows.Media;
using Esri.ArcGISRuntime.Symbology;


namespace ArcGISApp1
{
    public partial class MainWindow : Window
    {
        // 1) 폴리곤 오버레이
        private GraphicsOverlay _polygonOverlay;

        public MainWindow()
        {
            InitializeComponent();
            // CreatePolygon uses MyMapView, so it must run after InitializeComponent;
            // mRenderingMode is already Static here because field initializers run before the
            // constructor body.
            CreatePolygon();
        }

        public void CreatePolygon()
        {
            // 웹메르카토르 좌표계
            PolygonBuilder builder = new PolygonBuilder(SpatialReferences.WebMercator);

            // 웹메르카토르 좌표계의 폴리곤 좌표
            builder.AddPoint(new MapPoint(-2.3329609E7, 1.2725241E7));
            // The four corners reuse two x values and two y values, so the ring is an axis-aligned
            // rectangle.
            builder.AddPoint(new MapPoint(-1.3706541E7, 1.2725241E7));
            builder.AddPoint(new MapPoint(-1.3706541E7, 4748224.0));
            builder.AddPoint(new MapPoint(-2.3329609E7, 4748224.0));

            // 폴리곤 그리기
            Polygon polygon = builder.ToGeometry();

            // Alpha 64 of 255 makes the white fill about 25% opaque, so the basemap shows through.
            Color fillColor = Color.FromArgb(64, 255, 255, 255);
            SimpleLineSymbol lineSymbol = new SimpleLineSymbol(SimpleLineSymbolStyle.Solid, Colors.Black, 2);
            SimpleFillSymbol fillSymbol = new SimpleFillSymbol(SimpleFillSymbolStyle.Solid, fillColor, lineSymbol);

            // 문자 그리기
            CompositeSymbol cSymbol = new CompositeSymbol();
            // The composite symbol lets one graphic carry both the fill and the label on the same
            // polygon.
            cSymbol.Symbols.Add(fillSymbol);
            cSymbol.Symbols.Add(CreateTextSymbol());

            Graphic polygonGraphic = new Graphic(polygon, cSymbol);

            // GraphicsOverlay 생성
            _polygonOverlay = new GraphicsOverlay();
            // The mode is set only when an overlay is created, so a mode change needs a new
            // overlay.
            _polygonOverlay.RenderingMode = mRenderingMode;
            _polygonOverlay.Graphics.Add(polygonGraphic);

            // 화면에 오버레이
            MyMapView.GraphicsOverlays.Add(_polygonOverlay);
        }

        private TextSymbol CreateTextSymbol()
        {
            TextSymbol label = new TextSymbol();
            label.Color = Colors.Black;

            label.FontWeight = Esri.ArcGISRuntime.Symbology.FontWeight.Bold;

            label.FontStyle = Esri.ArcGISRuntime.Symbology.FontStyle.Italic;

            // 폰트
            label.FontFamily = "Ms Shell Dlg";

            // 크기
            label.Size = 12;

            label.Text = "Rectangle 1";

            // Alpha 220 gives a nearly opaque white halo that keeps the black text readable over
            // the map.
            label.HaloColor = Color.FromArgb(220, 255, 255, 255);

            label.HaloWidth = 3;

            return label;
        }
        
        private GraphicsRenderingMode mRenderingMode = GraphicsRenderingMode.Static;

        // 버튼 이벤트 클릭시 그래픽 오버레이 모드 변경
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // 기존 그래픽 오버레이 삭제
            _polygonOverlay.Graphics.Clear();
            // This removes every overlay from the view, not only the polygon overlay.
            MyMapView.GraphicsOverlays.Clear();

           if(mRenderingMode == GraphicsRenderingMode.Static) mRenderingMode = GraphicsRenderingMode.Dynamic;

            else mRenderingMode = GraphicsRenderingMode.Static;

            // 다시 그래픽 오버레이 만들기
            CreatePolygon();
        }
    }
}
