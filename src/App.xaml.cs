/*
 * Initializes the ArcGIS Runtime at startup; if that throws, the full exception text is shown in a
 * message box and the application shuts down.
 */
using System;
using Esri.ArcGISRuntime;
using System.Windows;

namespace ArcGISApp1
{
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            try
            {
                ArcGISRuntimeEnvironment.Initialize();
                    }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ArcGIS Runtime initialization failed.");
                Shutdown();
                    }
        }
    }
}
