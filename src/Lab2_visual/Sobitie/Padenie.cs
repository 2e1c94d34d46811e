/*
 * First animation step for a parcel. It drops the parcel's package shape from the top of the
 * canvas down to the target office, then hands the parcel over to a Dvijenie state with the same
 * canvas and target and runs it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Shapes;
using System.Windows.Controls;

namespace Lab2_visual.Sobitie
{
    class Padenie : ISostoyanie
    {
        IParcel _parcel;
        Canvas _canvas;
        Shape _sendto;

        public Padenie(IParcel parcel, System.Windows.Controls.Canvas canvas, Shape send_to)
        {
            _parcel = parcel;
            _canvas = canvas;
            _sendto = send_to;
        }

        protected async Task FallParcel()
        {
            Shape model_pack = _parcel.DoPackage();
            _canvas.Children.Add(model_pack);
            Canvas.SetLeft(model_pack, Canvas.GetLeft(_sendto));
            Canvas.SetTop(model_pack, 0);
            // Moves down 40 pixels every 200 ms until top reaches the office top; for a target at
            // 400 that is 10 steps, while for 100 it stops at 120 after 3 steps.
            do
            {
                Canvas.SetTop(model_pack, Canvas.GetTop(model_pack) + 40);
                await Task.Delay(200);

            } while (Canvas.GetTop(model_pack) < Canvas.GetTop(_sendto));
            _canvas.Children.Remove(model_pack);
            _parcel.State = new Dvijenie(_parcel, _canvas, _sendto);
            _parcel.RunState();

        }

        public void SdelatSostoyanie()
        {
            // Started without awaiting, so the caller continues while the package falls.
            FallParcel();
        }
    }
}
