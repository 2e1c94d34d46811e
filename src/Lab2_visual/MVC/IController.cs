/*
 * Lists the requests the view can make of a controller: showing post offices with a mouse handler,
 * preparing the view, loading the parcels for a clicked shape, and sending, removing or creating
 * parcels. Post offices can be looked up by a color name or by their shape.
 */
using System;
using System.Linq;
using System.Windows.Input;
using System.Windows.Shapes;

namespace Lab2_visual.MVC
{
    public interface IController
    {
        void DisplayAllPostOffices(IView view, MouseButtonEventHandler mouse_down);

        void RequestInitView(IView view);

        void RemoveParcel(PostOffice po, IParcel parcel);

        void RequestParcelCollection(IView view, Shape shape);

        void SentParcel(PostOffice from, IParcel parcel);

        Object GetPostOffice(string color);

        Object GetPostOffice(Shape shape);

        /// <summary>
        /// Builds a parcel from the chosen delivery, package and status values and adds it to the
        /// office named by color_dest.
        /// </summary>
        void CreateAndAdd(
            TypeDelivery td,
            TypePackage tp,
            StatusParcel status,
            string color_dest,
            DateTime time_arr,
            PostOffice from);
    }
}
