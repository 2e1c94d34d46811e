/*
 * Defines the parcel contract: arrival time, status, post office, packaging and delivery
 * strategies, a state object, visitor acceptance, drawing its packing or delivery, and restoring
 * values from a saved snapshot.
 */
using System;
using System.Windows.Shapes;

namespace Lab2_visual
{
    public interface IParcel
    {
        DateTime TimeArrival { get; set; }

        StatusParcel Status { get; set; }

        PostOffice Place { get; set; }

        IPackageType TypePackage { get; set; }

        ITypeDelivery TypeDelivery { get; set; }

        Sobitie.ISostoyanie State { get; set; }

        DateTime Accept(Visitor.Visitor visitor);

        void RunState();

        Shape DoPackage();

        void SetMomento(Hranitel.Momento moment);

        Shape DoDelivery();
    }
}
