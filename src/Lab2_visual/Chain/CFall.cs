/*
 * Chain step that animates a parcel's package shape falling onto the sending office and then
 * passes the same parcel to the next chain element.
 */
using System;
using System.Collections.Generic;
using System.Windows.Shapes;
using System.Windows.Controls;

namespace Lab2_visual.Chain
{
    public class CFall : Chain
    {
        #region "Constructors"
        public CFall()
            : base()
        {

        }

        public CFall(Chain next_element, IStrategy strat)
        {
            _next = next_element;
            _strategy = strat;
        }
        #endregion "Constructors"

        /// <summary>
        /// The shape starts at the source's left edge, 200 units above its top, and drops by SpeedY
        /// every 200 ms until it reaches that top; SpeedY 10 gives 20 steps, about 4 seconds.
        /// SpeedY must be positive for the loop to end. The next element is started without being
        /// awaited.
        /// </summary>
        public async override System.Threading.Tasks.Task Work(IParcel parcel, Canvas canvas_l, Shape sendto, Shape sendfrom)
        {
            Shape shape = parcel.DoPackage();
            canvas_l.Children.Add(shape);
            Canvas.SetLeft(shape, Canvas.GetLeft(sendfrom));
            Canvas.SetTop(shape, Canvas.GetTop(sendfrom) - 200);
            do
            {
                Canvas.SetTop(shape, Canvas.GetTop(shape) + _strategy.SpeedY);
               await System.Threading.Tasks.Task.Delay(200);
            } while (Canvas.GetTop(shape) < Canvas.GetTop(sendfrom));

            canvas_l.Children.Remove(shape); 
           
            if (_next != null)
                _next.Work(parcel, canvas_l, sendto, sendfrom);
        }
    }
}
