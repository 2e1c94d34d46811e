using System;
using System.Windows.Shapes;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Media;

namespace Lab2_visual
{
    public class App : System.Windows.Application
    {
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
        }

        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.STAThreadAttribute()]
        public static void Main()
        {
            Lab2_visual.App app = new Lab2_visual.App();
            app.InitializeComponent();
            app.Run();
        }
    }

    class ByTrain : ITypeDelivery
    {
        public virtual Shape DoDelivery()
        {
            Rectangle r1 = new Rectangle();
            ImageBrush fill = new ImageBrush();
            fill.ImageSource = new BitmapImage(new Uri(@"train.jpg", UriKind.Relative));
            r1.Fill = fill;
            r1.Width = 174;
            r1.Height = 70;
            return r1;
        }
    }

    class ByCar : ITypeDelivery
    {
        public virtual Shape DoDelivery()
        {
            Rectangle r1 = new Rectangle();
            ImageBrush fill = new ImageBrush();
            fill.ImageSource = new BitmapImage(new Uri(@"car.jpg", UriKind.Relative));
            r1.Fill = fill;
            r1.Width = 115;
            r1.Height = 61;
            return r1;
        }
    }

    public class ByShip : ITypeDelivery
    {
        public Shape DoDelivery()
        {
            Rectangle r1 = new Rectangle();
            ImageBrush fill = new ImageBrush();
            fill.ImageSource = new BitmapImage(new Uri(@"ship.jpg", UriKind.Relative));
            r1.Fill = fill;
            r1.Width = 138;
            r1.Height = 50;
            return r1;
        }
    }

    class ByAirplane : ITypeDelivery
    {
        public virtual Shape DoDelivery()
        {
            Rectangle r1 = new Rectangle();
            ImageBrush fill = new ImageBrush();
            fill.ImageSource = new BitmapImage(new Uri(@"airplane.jpg", UriKind.Relative));
            r1.Fill = fill;
            r1.Width = 128;
            r1.Height = 36;
            return r1;
        }
    }

    
}
