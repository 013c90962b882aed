/*
 * Holds the Map that the window binds to and raises PropertyChanged whenever the Map setter runs,
 * so the bound view can pick up a replaced map.
 */
using Esri.ArcGISRuntime.Mapping;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ArcGISApp1
{
    // 데이터 바인딩을 실행할 자원 클래스
    public class MapViewModel : INotifyPropertyChanged
    {
        private Map _map = new Map(new Uri("http://www.arcgis.com/home/item.html?id=2d6fa24b357d427f9c737774e7b0f977"));

        // Map 속성
        public Map Map
        {
            get {return _map; }
            set { _map = value; OnPropertyChanged(); }

        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
            // => (MainWindow.xaml) MapView의 Map 바인딩으로 전달됨
        {
            // OnPropertyChanged() 실행되면 PropertyChanged 이벤트 발생
            PropertyChangedEventHandler handler = PropertyChanged;
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot leave a null to invoke.
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
