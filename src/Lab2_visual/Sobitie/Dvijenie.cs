/*
 * Second animation step for a parcel. It draws the parcel's delivery shape beside the target
 * office and slides it left until it leaves the canvas. It then switches the parcel to the state
 * that returns it to the pool and runs that state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Threading.Tasks;

namespace Lab2_visual.Sobitie
{
    class Dvijenie : ISostoyanie
    {
        IParcel _parcel;
        Canvas _canvas;
        Shape _sendto;

        public Dvijenie(IParcel parcel, Canvas canvas_l, Shape sendto)
        {
            _parcel = parcel;
            _canvas = canvas_l;
            _sendto = sendto;
        }

        protected async Task MoveLeftParcel()
        {
            Shape left_parcel = _parcel.DoDelivery();
            _canvas.Children.Add(left_parcel);
            Canvas.SetLeft(left_parcel, Canvas.GetLeft(_sendto));
            // Starts level with the target's left edge and 30% down its rendered height; for a
            // 100-high office that is 30 pixels below its top.
            Canvas.SetTop(left_parcel, Canvas.GetTop(_sendto) + _sendto.ActualHeight * 0.3);

            // Moves 20 pixels every 250 ms until left is no longer positive; from left 500 it
            // takes 25 steps, about 6.25 s.
            do
            {
                Canvas.SetLeft(left_parcel, Canvas.GetLeft(left_parcel) - 20);
                await Task.Delay(250);

            } while (Canvas.GetLeft(left_parcel) > 0);

            _canvas.Children.Remove(left_parcel);
            _parcel.State = new VozvratVPul(_parcel);
            _parcel.RunState();
        }

        public void SdelatSostoyanie()
        {
            // The task is not awaited, so this returns at the first delay while the animation
            // continues on later dispatcher turns.
            MoveLeftParcel();
        }
    }
}
