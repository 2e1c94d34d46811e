/*
 * Chain element holding the next element and a speed strategy; Work animates one step on the
 * canvas and then passes the parcel on.
 */
using System.Windows.Shapes;
using System.Windows.Controls;

namespace Lab2_visual.Chain
{
    public abstract class Chain
    {
        protected Chain _next;
        protected IStrategy _strategy;

        public abstract System.Threading.Tasks.Task Work(IParcel parcel, Canvas canvas_l, Shape sendto, Shape sendfrom);
    }
}
