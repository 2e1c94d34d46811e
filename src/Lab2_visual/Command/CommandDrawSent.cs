/*
 * Command that captures a view, a parcel and the source and destination shapes at construction
 * and, when executed, asks the view to animate the parcel falling, passing the destination before
 * the source.
 */
using Lab2_visual.MVC;

namespace Lab2_visual.Command
{
    class CommandDrawSent : Command
    {
        private IParcel _parcel;
        private System.Windows.Shapes.Shape _sendfrom;
        private System.Windows.Shapes.Shape _sendto;
        private IView _window;

        public CommandDrawSent(IView window, IParcel parcel, System.Windows.Shapes.Shape sendfrom, System.Windows.Shapes.Shape sendto)
        {
            _parcel = parcel;
            _sendfrom = sendfrom;
            _sendto = sendto;
            _window = window;
        }

        public override void execute()
        {
            _window.FallParcel(_parcel, _sendto, _sendfrom);
        }
    }
}
