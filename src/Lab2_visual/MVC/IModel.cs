/*
 * Declares the model operations behind the controller: preparing and filling a view, placing post
 * office shapes, adding a parcel to an office given either directly or by color, and sending,
 * removing and looking up parcels and offices.
 */
using System;
using System.Linq;
using System.Windows.Input;
using System.Windows.Shapes;

namespace Lab2_visual.MVC
{
    public interface IModel
    {
        void BeginInitView(IView view);

        void SetParcelCollection(IView view, Shape shape);

        void DisplayPostOffices(IView view, MouseButtonEventHandler mouse_down);

        void AddParcel(IParcel parcel, string color);

        void SentParcel(PostOffice from, IParcel parcel);

        void RemoveParcel(PostOffice office, IParcel parcel);

        Object GetPostOffice(string color);

        Object GetPostOffice(Shape shape);

        void AddParcel(IParcel parcel, PostOffice office);

    }
}
