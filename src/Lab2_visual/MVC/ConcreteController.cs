/*
 * MVC controller that forwards each view request straight to the model and adds no logic of its
 * own except in CreateAndAdd. That method turns the delivery and package enum values into strategy
 * objects, looks up the destination post office by color through the model, and hands a newly
 * built Parcel to the model together with the sending office.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Input;
using Lab2_visual.PackageType;

namespace Lab2_visual.MVC
{
    class ConcreteController : IController 
    {
        #region "Properties"

        protected IModel _model;
        #endregion "Properties"


        #region "Constructors"

        /// <summary>
        /// Leaves _model null; only subclasses can call it, and they must assign _model before any
        /// forwarding method is used.
        /// </summary>
        protected ConcreteController() { }

        public ConcreteController(IModel model)
        {
            _model = model;
        }
        #endregion "Constructors"


        #region "IController Members"
        public void DisplayAllPostOffices(IView view, MouseButtonEventHandler mouse_down)
        {
            _model.DisplayPostOffices(view, mouse_down);
        }

        public void RequestInitView(IView view)
        {
            _model.BeginInitView(view);
        }

        public void RemoveParcel(PostOffice po, IParcel parcel)
         {
             _model.RemoveParcel(po, parcel);
         }

         public void RequestParcelCollection(IView view, Shape shape)
         {
             _model.SetParcelCollection(view, shape);
         }

         public void SentParcel(PostOffice from, IParcel parcel)
         {
             _model.SentParcel(from, parcel);
         }

         /// <summary>
         /// There are two lookups, by color string or by shape; both return object, so callers cast
         /// the result to PostOffice, as CreateAndAdd does.
         /// </summary>
         public object GetPostOffice(string color)
         {
             return _model.GetPostOffice(color);
         }

         public object GetPostOffice(Shape shape)
         {
             return _model.GetPostOffice(shape);
         }
         public void CreateAndAdd(TypeDelivery td, TypePackage tp, StatusParcel status, string color_dest, DateTime time_arr,PostOffice from)
         {
             ITypeDelivery typeD = null;
             IPackageType typeP = null;

             // Any package value outside Hard, Light and Normal throws IndexOutOfRangeException
             // before a parcel is built or the model changes.
             switch (tp)
             {
                 case TypePackage.Hard:
                     {
                         typeP = new HardPackage();
                         break;
                     }
                 case TypePackage.Light:
                     {
                         typeP = new LightPackage();
                         break;
                     }
                 case TypePackage.Normal:
                     {
                         typeP = new NormalPackage();
                         break;
                     }
                 default:
                     {
                         throw new IndexOutOfRangeException();
                     }
             }

             // The same rule holds for delivery: the four known modes map to new strategy
             // instances, and anything else throws.
             switch(td)
             {
                 case TypeDelivery.ByAirPlain:
                     {
                         typeD = new ByAirplane();
                         break;
                     }
                 case TypeDelivery.ByCar:
                     {
                         typeD = new ByCar();
                         break;
                     }
                 case TypeDelivery.ByShip:
                     {
                         typeD = new ByShip();
                         break; 
                     }
                 case TypeDelivery.ByTrain:
                     {
                         typeD = new ByTrain();
                         break;
                     }
                 default:
                     {
                         throw new IndexOutOfRangeException();
                     }
             }
             
             // The cast throws InvalidCastException if the model returns a non-PostOffice object
             // for that color, while a null result passes through as a null destination. Example:
             // ByTrain, Hard and a color give a Parcel with ByTrain and HardPackage, addressed to
             // that color's office and added under from.
             _model.AddParcel(new Parcel(time_arr, status, (PostOffice) _model.GetPostOffice(color_dest), typeD, typeP),from);

         }
        #endregion
    }
}
