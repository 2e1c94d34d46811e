/*
 * Post office that owns an observable parcel collection and a rectangle, and sends parcels through
 * a mediator. Recieve adds a parcel. Sent passes the parcel and the destination color to the
 * mediator, then removes it from this office. The constructor takes the mediator, which is
 * expected to be shared with the other offices.
 */
using System.Windows.Shapes;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows.Media;
using Lab2_visual.Mediator;

namespace Lab2_visual
{
    public class PostOffice
    {
        private ObservableCollection<IParcel> _parcels_in_office;
        private VisualPresentation _visual_part;
        private Mediator.Mediator _posrednik;
        public PostOffice(Brush fill, int left, int top, Mediator.Mediator posrednik)
        {
            _posrednik = posrednik;
            _visual_part = new VisualPresentation(fill, left, top);
            _parcels_in_office = new ObservableCollection<IParcel>();
        }

        /// <summary>
        /// The wrapper with the stored position; VisualPresentation below exposes only its shape.
        /// </summary>
        public VisualPresentation VisualClass
        {
            get
            {
                return _visual_part;
            }
        }

        public ObservableCollection<IParcel> Parcels
        {
            get
            {
                return _parcels_in_office;
            }
        }

        public Shape VisualPresentation
        {
            get
            {
                return _visual_part.Presentation;
            }
        }

        public void Recieve(IParcel parcel)
        {
            _parcels_in_office.Add(parcel);
        }

        public void Sent(IParcel parcel, string color_of_office)
        {
            // The mediator is called before removal, so during the call the parcel is still in
            // this office's collection.
            _posrednik.Sent(color_of_office, parcel);
            _parcels_in_office.Remove(parcel);
        }
        
    }
}
