/*
 * Declares what a view must show: color choices, a parcel list, post office shapes, and an
 * awaitable move of a parcel between two shapes.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Lab2_visual.MVC
{
    public interface IView
    {
        void InitControls(ObservableCollection<string> colors);

        void SetParcelCollection(ObservableCollection<IParcel> collection);

        Task FallParcel(IParcel parcel, Shape sendto, Shape sendfrom);

        void PlaceShapePostOffice(Object data);
    }
}
