/*
 * Chain step that animates a parcel's delivery shape from the sending shape to the receiving one
 * in fixed strategy steps, removes it on arrival, and then starts the next chain element without
 * awaiting it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Shapes;
using System.Windows.Controls;

namespace Lab2_visual.Chain
{
    class CMove : Chain
    {
        public CMove() : base()
        {

        }

        public CMove(Chain next_element, Strategy strat)
        {
            _next = next_element;
            _strategy = strat;
        }

        public async override System.Threading.Tasks.Task Work(IParcel parcel, Canvas canvas_l, Shape sendto, Shape sendfrom)
        {
            //Get the x and y coordinates to move an shape to an new place
            Shape shape = parcel.DoDelivery();
            canvas_l.Children.Add(shape);
            Canvas.SetLeft(shape, Canvas.GetLeft(sendfrom));
            // Starts at the source's left edge and 30% of its rendered height below its top.
            Canvas.SetTop(shape, Canvas.GetTop(sendfrom) + sendfrom.ActualHeight * 0.3);

            int x = 0, y = 0;
            // Direction signs are fixed once from the starting positions; on equal coordinates the
            // negative sign is chosen, which does no harm because that axis is already within one
            // step and will not move.
            if (Canvas.GetLeft(sendfrom) >= Canvas.GetLeft(sendto))
                x = -_strategy.SpeedX;
            else
                x = _strategy.SpeedX;

            if (Canvas.GetTop(sendfrom) >= Canvas.GetTop(sendto))
                y = -_strategy.SpeedY;
            else
                y = _strategy.SpeedY;
            
            // Do movement
            bool move_x=true, move_y = true;
            // Each 250 ms tick moves an axis by one step while it is more than one step from the
            // target, and the loop ends once both axes are within one step. Example: left 100
            // towards 400 with SpeedX 50 goes 150, 200, 250, 300, 350, then stops 50 short on the
            // sixth tick.
            do
            {
                if (Math.Abs(Canvas.GetLeft(shape) - Canvas.GetLeft(sendto)) > _strategy.SpeedX)
                    Canvas.SetLeft(shape, Canvas.GetLeft(shape) + x);
                else
                    move_x = false;
                if (Math.Abs(Canvas.GetTop(shape) - Canvas.GetTop(sendto)) > _strategy.SpeedY)
                    Canvas.SetTop(shape, Canvas.GetTop(shape) + y);
                else
                    move_y = false;
               await System.Threading.Tasks.Task.Delay(250);
            } while (move_x|move_y);

            canvas_l.Children.Remove(shape); 

            // If there is an next element in Chain of Responsibility.
            if (_next != null)
                _next.Work(parcel, canvas_l, sendto, sendfrom);
        }
    }
}
