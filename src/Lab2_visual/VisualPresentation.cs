/*
 * Fixed-size 100 by 100 rectangle with a fill and a stored position, which is applied only when
 * PlaceOn adds it to a canvas.
 */
using System.Windows.Shapes;
using System.Windows.Controls;
using System.Windows.Media;

namespace Lab2_visual
{
    public class VisualPresentation
    {
        protected const int _height = 100;
        protected const int _width = 100;
        protected Shape _presentation;
        protected int _left;
        protected int _top;
        public VisualPresentation(Brush fill, int left, int top)
        {
            Rectangle presentation = new Rectangle();
            presentation.Width = _width;
            presentation.Height = _height;
            _left = left;
            _top = top;
            presentation.Fill = fill;
            Presentation = presentation;
        }

        public void PlaceOn(Canvas canvas_on)
        {
            canvas_on.Children.Add(Presentation);
            Canvas.SetTop(Presentation, _top);
            Canvas.SetLeft(Presentation, _left);
            // A z-index of 1000 keeps offices above parcel shapes, which are added with the
            // default of 0 and so pass behind them.
            Panel.SetZIndex(Presentation, 1000);
        }

        public Shape Presentation
        {
            get
            {
                return _presentation;
            }
            protected set
            {
                _presentation = value;
            }
        }
    }
}
