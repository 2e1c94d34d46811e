/*
 * Shows a window that animates packing one parcel on a canvas once the window content has
 * rendered. The nested drawing class stacks each parcel shape upward, draws the children of a
 * composite parcel recursively above it, drops each shape in timed steps and then removes it.
 * Position, z-order and the fall counter live in that one drawing object and are shared across
 * every level of the recursion.
 */
using Lab2_visual.Prisposoblenec;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Lab2_visual
{
    /// <summary>
    /// Логика взаимодействия для PackParcelVisual.xaml
    /// </summary>
    public partial class PackParcelVisual : Window
    {
        protected class DrawGraphics
        {
            private const int _height_between_parcels = 100;
            /// <summary>
            /// Each fall takes 5 steps of 20 units, so a shape drops 100 units, one stack height,
            /// over about 2.5 seconds.
            /// </summary>
            private const int _fall_per_iter = 20;
            private Point _parcel_position;
            private int _iteration_fall = 5;
            /// <summary>
            /// Counts down from 10000, so a shape drawn later gets a lower z-index and lies beneath
            /// the shapes drawn before it, such as its container.
            /// </summary>
            private int _current_z_index = 10000;
            /// <summary>
            /// Counts finished steps of the current fall and goes back to 0 when the fall ends.
            /// </summary>
            private int _current_iteration_fall;
            private Canvas _canvas_for_display;

            public DrawGraphics(Canvas canvas)
            {
                _current_iteration_fall = 0;
                _canvas_for_display = canvas;
                // The first shape sits 100 units from the left and 160 units above the bottom of
                // the canvas.
                _parcel_position = new Point(100, 160);
            }

            public void DrawParcel(Shape parcel_shape)
            {
                _canvas_for_display.Children.Add(parcel_shape);
                Panel.SetZIndex(parcel_shape, _current_z_index);
                Canvas.SetLeft(parcel_shape, _parcel_position.X);
                Canvas.SetBottom(parcel_shape, _parcel_position.Y);
                // Raises the slot for the next shape; the first shape lands at 160 and the next at
                // 260.
                _parcel_position.Y += _height_between_parcels;
                _current_z_index--;
            }

            /// <summary>
            /// Moves the shape down step by step, forcing a layout pass and waiting 500 ms after
            /// each move so every step shows on screen.
            /// </summary>
            public async Task Fall(Shape parcel_shape)
            {
                    while (_current_iteration_fall < _iteration_fall)
                    {
                        Canvas.SetBottom(parcel_shape, Canvas.GetBottom(parcel_shape) - _fall_per_iter);
                        _canvas_for_display.UpdateLayout();
                        await Task.Delay(500);
                        _current_iteration_fall++;
                    }
                    _current_iteration_fall = 0;
            }

            /// <summary>
            /// Draws the parcel, then either drops a single Parcel or first packs each child of a
            /// ManyParcels before dropping the container; the shape is taken off the canvas
            /// afterwards.
            /// </summary>
            public async Task Packing(IParcel parcel_for_packing)
            {
                ManyParcels iterator_parcel;
                Shape parcel_shape = parcel_for_packing.DoPackage();
                DrawParcel(parcel_shape);

                if (parcel_for_packing is Parcel)
                {
                    await Fall(parcel_shape);
                }
                else if ((iterator_parcel = parcel_for_packing as ManyParcels) != null)
                {
                    var child_iterator = iterator_parcel.GetChild();
                    await Task.Delay(500);

                    while (child_iterator.HasNext())
                    {
                        await Packing(child_iterator.Next());
                        // Lowers the slot raised by the child's DrawParcel, so every child takes
                        // the same height: a container at 160 puts each of its children at 260.
                        _parcel_position.Y -= _height_between_parcels;
                    }
                    await Fall(parcel_shape);
                }
                else
                {
                    // Any IParcel that is neither Parcel nor ManyParcels ends the packing with
                    // this exception.
                    throw new OutOfMemoryException();
                }
                _canvas_for_display.Children.Remove(parcel_shape);
            }
        }

        protected DrawGraphics _graphics;
        protected IParcel _parcel;


        public PackParcelVisual(IParcel parcel_for_packing)
        {
            InitializeComponent();
            _parcel = parcel_for_packing;
        }
        private void Window_ContentRendered(object sender, EventArgs e)
        {
            // Runs after the content has rendered, so the canvas is on screen before drawing
            // starts.
            _graphics = new DrawGraphics(CanForParcels);
            // Not awaited, so the handler returns at once and the animation goes on through its
            // awaits on the UI thread.
            _graphics.Packing(_parcel);
        }
    }
}
